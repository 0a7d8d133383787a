/*
 * Handles the doctor lookup and entry panel on the challan form, plus a few keyboard, grid and
 * combo handlers for the same form. The New and Edit buttons each act as two-state toggles keyed
 * on their caption: the first click opens PanelDoc over the form, and the second validates the
 * fields, saves through GlobalClass.SaveDataDoctor and writes the result back to txtDoctorName.
 * The handlers share the form fields DocId, FlgDoc, rowindexDocGrd and SelRowIndex, so the order
 * of clicks matters: ClearDoc sets FlgDoc to 1 for a new doctor, and Edit resets it to 0. Grid
 * selection by double-click or Enter resolves the chosen doctor against
 * GlobalDataTable.DoctorPecentDt and then moves focus on to the sale entry.
 */
using DevComponents.DotNetBar;
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        #region UserDefine Events
        /// <summary>
        /// Acts on the button caption: "&amp;New" opens a blank entry panel, and any other caption
        /// (set to "Save&amp;Exit" below) validates the fields and saves.
        /// </summary>
        private void btnNewDoc_Click(object sender, EventArgs e)
        {
            if (btnNewDoc.Text == "&New")
            {
                PanelDoc.Visible = true;
                PanelDoctor.Visible = true;
                DgvDoctor.Visible = false;
               
                // Fill docking and BringToFront make the panel cover the form; showing PanelDoctor
                // also fires PanelDoctor_VisibleChanged, which disables panelbutn.
                PanelDoc.Dock = DockStyle.Fill;
                PanelDoc.BringToFront();
                btnNewDoc.Text = "Save&Exit";
                // ClearDoc zeroes DocId and sets FlgDoc to 1, and both values are passed to the
                // save call on the next click.
                ClearDoc();
                // Edit is disabled so the two toggles cannot both be in their save state at once.
                btnEditDoc.Enabled = false;
                txtDocName.Focus();
            }
            else
            {
                // Name and town are checked in that order, and only the first empty one is
                // reported and focused.
                if (txtDocName.Text == "")
                {
                    MessageBox.Show("Doctor Name Should Not Be Blank.");
                    txtDocName.Focus();
                }
                else if (txtDocTwnCty.Text == "")
                {
                    MessageBox.Show("Town Should Not Be Blank.");
                    txtDocTwnCty.Focus();
                }
                else
                {
                    // The first argument is 1 here and 0 in the edit save; the returned value is
                    // converted to int and becomes the current DocId.
                    DocId = Convert.ToInt32(GlobalClass.SaveDataDoctor(1, txtDocName.Text.Trim(), txtDocTwnCty.Text.Trim(), txtDocAddrr1.Text.Trim(), txtDocAddrr2.Text.Trim(), txtDocPhNo.Text.Trim(), FlgDoc,DocId.ToString()));

                    // The filter compares DocId as quoted text; for DocId 12 the expression is
                    // DocId = '12'.
                    DataRow[] foundRows = GlobalDataTable.DoctorPecentDt.Select("DocId = '" + DocId + "'");
                    if (foundRows.Length > 0)
                    {
                        txtDoctorName.Text = foundRows[0]["Name"].ToString();
                    }
                    else
                    {
                        // If the saved id is not found in DoctorPecentDt, a message is shown and
                        // txtDoctorName keeps its earlier text.
                        MessageBox.Show("Not Same Mac");
                    }

                    txtDoctorName.SelectionStart = 0;
                    txtDoctorName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    txtUBarcode.Focus();
                    // FlgDoc goes back to 0 so that a later edit save does not carry the
                    // new-record flag.
                    FlgDoc = 0;
                    btnNewDoc.Text = "&New";
                    PanelDoc.Visible = false;
                    PanelDoctor.Visible = false;
                    DgvDoctor.Visible = false;
                    btnEditDoc.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Works like the New toggle: "&amp;Edit" loads the selected grid row into the panel, and
        /// the "Save&amp;Exit" caption saves. It returns early when no doctor has been chosen.
        /// </summary>
        private void btnEditDoc_Click(object sender, EventArgs e)
        {
            if (txtDoctorName.Text == "")
            {
                return;
            }
            else if (btnEditDoc.Text == "&Edit" && txtDoctorName.Text != "")
            {
                FlgDoc = 0;
                // Fields are loaded only when the grid's current row is selected; otherwise the
                // panel opens with whatever the fields already hold, and DocId keeps its earlier
                // value.
                if (DgvDoctor.CurrentRow.Selected)
                {
                    index1 = DgvDoctor.CurrentRow.Index;
                    // Cell 0 of the row is read as the doctor id before it is looked up in
                    // DoctorPecentDt.
                    DocId = Convert.ToInt32(DgvDoctor.Rows[index1].Cells[0].Value.ToString());

                    DataRow[] foundRows = GlobalDataTable.DoctorPecentDt.Select("DocId = '" + DocId + "'");

                    // foundRows[0] is read without a length check, so the id from the grid is
                    // expected to exist in the table.
                    txtDocName.Text = foundRows[0]["Name"].ToString();
                    txtDocAddrr1.Text = foundRows[0]["addr1"].ToString();
                    txtDocAddrr2.Text = foundRows[0]["addr2"].ToString();
                    txtDocTwnCty.Text = foundRows[0]["Town"].ToString();
                    txtDocPhNo.Text = foundRows[0]["Phno"].ToString();
                }
                PanelDoc.Visible = true;
                PanelDoctor.Visible = true;
                DgvDoctor.Visible = false;
                PanelDoc.Dock = DockStyle.Fill;
                PanelDoc.BringToFront();
                btnEditDoc.Text = "Save&Exit";
                btnNewDoc.Enabled = false;
            }
            else if (txtDocName.Text.Trim() == "")
            {
                MessageBox.Show("Doctor Name Should Not Be Blank.");
                txtDocName.Focus();
            }
            else if (txtDocTwnCty.Text.Trim() == "")
            {
                MessageBox.Show("Town Should Not Be Blank.");
                txtDocTwnCty.Focus();
            }
            else
            {
                DocId = Convert.ToInt32(GlobalClass.SaveDataDoctor(0, txtDocName.Text.Trim(), txtDocTwnCty.Text.Trim(), txtDocAddrr1.Text.Trim(), txtDocAddrr2.Text.Trim(), txtDocPhNo.Text.Trim(), FlgDoc, DocId.ToString()));
                // The display name comes from the trimmed text box rather than a table lookup.
                txtDoctorName.Text = txtDocName.Text.Trim();
               
                btnEditDoc.Text = "&Edit";
                PanelDoc.Visible = false;
                PanelDoctor.Visible = false;
                DgvDoctor.Visible = false;
                btnNewDoc.Enabled = true;
            }
        }

        /// <summary>
        /// Puts the form back into list mode: the grid is shown, both buttons get their default
        /// captions and are enabled, and ClearDoc resets the entry fields and flags.
        /// </summary>
        private void btnDCancel_Click(object sender, EventArgs e)
        {
            System.Data.DataView dv = new System.Data.DataView(GlobalDataTable.DoctorPecentDt);
            if (dv.Count > 0)
            {
                dv.Sort = "Name";
            }            //To Hide Columns

            // Column hiding runs only after the grid has been bound, because indexing a missing
            // column name would throw.
            if (DgvDoctor.Columns.Count > 0)
            {
                DgvDoctor.Columns["type"].Visible = false;
                DgvDoctor.Columns["addr1"].Visible = false;
                DgvDoctor.Columns["addr2"].Visible = false;
                DgvDoctor.Columns["Phno"].Visible = false;
                DgvDoctor.Columns["DocId"].Visible = false;
                DgvDoctor.Columns["Brnid"].Visible = false;

                DgvDoctor.AllowUserToAddRows = false;
            }

            txtDoctorName.Text = "";
            txtDoctorName.Focus();
            PanelDoc.Visible = false;
            PanelDoctor.Visible = false;
            DgvDoctor.Visible = true;
            btnNewDoc.Text = "&New";
            btnEditDoc.Text = "&Edit";
            btnNewDoc.Enabled = true;
            btnEditDoc.Enabled = true;
            ClearDoc();
        }

        /// <summary>
        /// Double-clicking a row picks that doctor. Any exception along this path is caught and
        /// ignored, so a failed lookup leaves the fields partly updated.
        /// </summary>
        private void DgvDoctor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                if (DgvDoctor.CurrentRow.Selected)
                {
                    int i = e.RowIndex;
                    // Reads the clicked row e.RowIndex.
                    txtDoctorName.Text = DgvDoctor.Rows[i].Cells["Name"].Value.ToString();
                    // DocId is taken from the row only when its cell is non-empty; otherwise the
                    // earlier DocId is kept for the lookup below.
                    if (DgvDoctor.Rows[i].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = Convert.ToInt32(DgvDoctor.Rows[i].Cells["DocId"].Value.ToString());
                    }
                    PanelDoc.Visible = false;
                    PanelDoctor.Visible = false;
                    DgvDoctor.Visible = false;
                    // When a name was read, the table row for DocId supplies both the id and the
                    // name; the else branch runs only when the Name cell was empty.
                    if (txtDoctorName.Text != "")
                    {
                        DataRow[] foundRows = GlobalDataTable.DoctorPecentDt.Select("DocId = '" + DocId + "'");
                        DocId = Convert.ToInt32(foundRows[0]["DocId"].ToString());
                        txtDoctorName.Text = foundRows[0]["Name"].ToString();
                    }
                    else
                    {
                        DocId = Convert.ToInt32(DgvDoctor.Rows[i].Cells["DocId"].Value.ToString());
                        txtDoctorName.Text = DgvDoctor.Rows[i].Cells["Name"].Value.ToString();
                    }
                    txtDoctorName.SelectionStart = 0;
                    txtDoctorName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    btnDCancel.Focus();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Only Enter is handled. The row index comes from rowindexDocGrd, which DgvDoctor_RowLeave
        /// records, and not from the current cell.
        /// </summary>
        private void DgvDoctor_KeyPress(object sender, KeyPressEventArgs e)
        {
            int i;
            if (e.KeyChar == '\r')
            {
                try
                {
                    if (DgvDoctor.Rows.Count > 0)
                    {
                        if (DgvDoctor.CurrentRow.Selected)
                        {
                            i = rowindexDocGrd;
                            PanelDoc.Visible = false;
                            PanelDoctor.Visible = false;
                            DgvDoctor.Visible = false;
                            // With a doctor name already shown, the current DocId is resolved in
                            // the table; otherwise the id and name come from grid row i.
                            if (txtDoctorName.Text != "")
                            {
                                DataRow[] foundRows = GlobalDataTable.DoctorPecentDt.Select("DocId = '" + DocId + "'");


                                DocId = Convert.ToInt32(foundRows[0]["DocId"].ToString());
                                txtDoctorName.Text = foundRows[0]["Name"].ToString();
                            }
                            else
                            {
                                DocId = Convert.ToInt32(DgvDoctor.Rows[i].Cells["DocId"].Value.ToString());
                                txtDoctorName.Text = DgvDoctor.Rows[i].Cells["Name"].Value.ToString();
                            }
                            txtDoctorName.SelectionStart = 0;
                            txtDoctorName.SelectionLength = GlobStr.Length;
                            SelRowIndex = 0;
                            if (e.KeyChar == '\r')
                            {
                                if (flg == 1)
                                {
                                    // When flg is 1, the bill number is refreshed from
                                    // FetchLBillNo before focus moves to the sale grid.
                                    txtbill.Text = FetchLBillNo();
                                }
                                SaleInvGridFocus();

                                GlobalClass.navi(e, txtSalesMan);
                            }
                        }
                    }
                }
                catch
                {
                    // If the main path throws, the lookup is repeated by the current DocId, this
                    // time only when a row is found, and the same bill-number and focus steps
                    // follow; a second failure is shown in a message box.
                    try
                    {
                        DataRow[] foundRows = GlobalDataTable.DoctorPecentDt.Select("DocId = '" + DocId + "'");
                        if (foundRows.Length > 0)
                        {
                            DocId = Convert.ToInt32(foundRows[0]["DocId"].ToString());
                            txtDoctorName.Text = foundRows[0]["Name"].ToString();
                        }
                        txtDoctorName.SelectionStart = 0;
                        txtDoctorName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        if (flg == 1)
                        {
                            txtbill.Text = FetchLBillNo();
                        }
                        SaleInvGridFocus();
                        GlobalClass.navi(e, txtSalesMan);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }
        #endregion

        #region UserDefineMethods

        /// <summary>
        /// Clears the entry fields and resets DocId to 0 and FlgDoc to 1, which the New branch of
        /// btnNewDoc_Click relies on.
        /// </summary>
        private void ClearDoc()
        {
            txtDocName.Text = "";
            txtDocAddrr1.Text = "";
            txtDocAddrr2.Text = "";
            txtDocTwnCty.Text = "";
            txtDocPhNo.Text = "";
            DocId = 0;
            FlgDoc = 1;
        }

        /// <summary>
        /// Records the row being left; DgvDoctor_KeyPress reads this index when Enter is pressed.
        /// </summary>
        private void DgvDoctor_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexDocGrd = e.RowIndex;
        }

        private void txtRefNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key first goes to LockCharacter and is then passed to navi with txtDoctorName
            // as the next control.
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtDoctorName);
        }

        /// <summary>
        /// While the doctor panel is shown, panelbutn is disabled and PanelPrd is hidden; hiding
        /// the panel only re-enables panelbutn, so PanelPrd stays hidden.
        /// </summary>
        private void PanelDoctor_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelDoctor.Visible)
            {
                panelbutn.Enabled = false;
                PanelPrd.Visible = false;
            }
            else
            {
                panelbutn.Enabled = true;
            }
        }

        /// <summary>
        /// The KeyPress handlers below chain the entry fields in order: name, address 1, address 2,
        /// town, phone, and then the New button. Only the name and address 1 fields also call
        /// LockCharacter.
        /// </summary>
        private void txtDocName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtDocAddrr1);
        }

        private void txtDocAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtDocAddrr2);
        }

        private void txtDocAddrr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtDocTwnCty);
        }

        private void txtDocTwnCty_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtDocPhNo);
        }

        private void txtDocPhNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnNewDoc);
        }

        /// <summary>
        /// Applies the same enable and hide rule as PanelDoctor_VisibleChanged, driven by
        /// PanelParty.
        /// </summary>
        private void PanelParty_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelParty.Visible)
            {
                panelbutn.Enabled = false;
                PanelPrd.Visible = false;
            }
            else
            {
                panelbutn.Enabled = true;
            }
        }
        #region Colour

     
        private void dgvsale_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The grid colours are applied again after a header click, and the sum returned by
            // FindGridRowColour replaces TotAmtSum.
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
        }

        #endregion

        private void cmbcrd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "Cash" and "Card" both call ShowCAsh; every other item calls ShowPart. SelectedItem
            // is used directly, so the handler expects an item to be selected.
            if (cmbcrd.SelectedItem.ToString() == "Cash" || cmbcrd.SelectedItem.ToString() == "Card")
            {
                this.ShowCAsh();
            }
            else
            {
                this.ShowPart();
            }
        }
        #endregion

        private void txtbill_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            AddNewRow();
        }
        /// <summary>
        /// Moves the sale grid to its blank entry row at the product-name column.
        /// </summary>
        private void AddNewRow() //Used in this Page Only
        {
            // AllowUserToAddRows must be set before Rows.Count is read, so that the blank new row
            // exists and is last; with three data rows, Rows.Count is 4 and row 3 is chosen.
            this.DGVSaleInv.AllowUserToAddRows = true;
            this.DGVSaleInv.Enabled = true;
            this.DGVSaleInv.Focus();
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
            // rowindx is set to that same last index for later use by the sale-grid code.
            rowindx = DGVSaleInv.Rows.Count - 1;
        }

        private delegate void MyDelegate();
     }
}
