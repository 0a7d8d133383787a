/*
 * Handles events on the point-of-sale form. When the form becomes visible with a pending hand-off
 * id in GlobalClass, it reloads that sale. It runs a doctor lookup in which typed keys, arrow keys
 * and grid clicks all resolve a DocId against GlobalDataTable.DoctorPecentDt. An embedded editor
 * saves new or changed doctors. The handlers share form state: gbstr (the typed search buffer),
 * GlobStr, SelRowIndex, DocId, rowindexDocGrd and FlgDoc. The New and Edit button captions act as
 * mode flags, and PanelDoctor and PanelParty hide each other whenever one is shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        /// <summary>
        /// Acts only when another page has left a transaction id in GlobalClass.SendTrnSysId, and
        /// clears that id at the end, so each hand-off reloads the sale once. CurenPageName is
        /// updated on every visibility change, whether the form is shown or hidden.
        /// </summary>
        private void Pos2_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendTrnSysId != "")
            {
                DGVSaleInv.Rows.Clear();

                // Both backup file names are built from branch, accounting year and the current
                // SaleTypeV. SaleTypeV is reassigned from SendVcType further down, so these
                // deletes use the value held before the hand-off.
                File.Delete(GlobalClass.ActualPathForBackUpFile("POS2".Trim() + GlobalClass.GlobalBrID.ToString() .Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                File.Delete(GlobalClass.ActualPathForBackUpFile("Pos2Log".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));

                // Fresh tables replace any rows left from an earlier sale; BackUpSaleTable and
                // LogTable are then given the new instances to set up.
                dtSales = new DataTable();
                dtLSales = new DataTable();

                GlobalClass.BackUpSaleTable(dtSales);
                GlobalClass.BackUpSaleTable(dtLSales);

                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);

                // The server branch passes the system id and true to disp_Sales and updates
                // SaleTypeV afterwards. The local branch sets SaleTypeV first and then passes the
                // local id with false.
                if (GlobalClass.FromSrv)
                {
                    sysnoGlobal = sysnoGlobal1 = GlobalClass.SendTrnSysId.ToString();
                    disp_Sales(sysnoGlobal, true);
                    SaleTypeV = GlobalClass.SendVcType;
                }
                else if (!GlobalClass.FromSrv)
                {
                    locIdeGlobal = locIdeGlobal1 = GlobalClass.SendTrnSysId.ToString();
                    SaleTypeV = GlobalClass.SendVcType;
                    disp_Sales(locIdeGlobal, false);
                }              
               

                DGVSaleInv.Visible = true;
                panelTop.Visible = true;
                panelInvMast.Visible = true;

                dgvsale.Visible = false;
                PanelDoctor.Visible = false;

                // A sale of type 2 that already has an invoice number keeps its header panels
                // read-only. The grid's Enabled state is not touched in that case, while every
                // other case re-enables the grid and both panels.
                if (SaleTypeV == 2 && InvnoGlobal != "")
                {
                    panelTop.Enabled = false;
                    panelInvMast.Enabled = false;
                }
                else
                {
                    DGVSaleInv.Enabled = true;
                    panelTop.Enabled = true;
                    panelInvMast.Enabled = true;
                }
                BtnVisible();

                // Empties the SaleBill table in QblDs so rows from an earlier sale do not carry
                // over.
                QblDs.Tables["SaleBill"].Rows.Clear();
                DGVSaleInv.Focus();

                // Puts the cursor on the product name cell of the last grid row and stores that
                // index in rowindx. With an empty grid this step is skipped and rowindx keeps its
                // old value.
                if (DGVSaleInv.Rows.Count > 0)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                    rowindx = DGVSaleInv.Rows.Count - 1;
                }
                // Resetting SendTrnSysId to "" is what stops later VisibleChanged events from
                // repeating the reload.
                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                GlobalClass.SendTrnSysId = "";
                FlgDis = 1;
            }
            GlobalClass.CurenPageName = this.Name;
        }

        int index2 = 0, GpRowsIndex = 0;
        
        string party;

        private void btnPartyClose_Click(object sender, EventArgs e)
        {
            PanelParty.Visible = false;
        }

        private void panelPartyTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the cursor in screen coordinates; MouseMove measures each step from this
            // point.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelPartyTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Moves the panel by the cursor's change since the last event, then rebases.
                // Example: panel at (100,50) with the cursor going from (300,200) to (310,195)
                // lands at (110,45).
                PanelParty.Location = new Point(PanelParty.Location.X - dragposition.X + Cursor.Position.X, PanelParty.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelPartyTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            // gbstr is the search buffer that the doctor lookup also uses, so clearing the party
            // name resets it for both.
            if (txtPartyName.Text == "")
            {
                gbstr = "";
            }
        }

        private void txtDoctorName_Enter(object sender, EventArgs e)
        {
            // Builds a new view over the doctor table each time the box gains focus. With text
            // already typed, it shows names that start with it, and single quotes are doubled so a
            // name such as O'Neil does not break the filter expression. With no text, it sorts the
            // view by Name.
            DataView dv = new DataView(GlobalDataTable.DoctorPecentDt);

                if (txtDoctorName.Text != "")
                {
                    gbstr = txtDoctorName.Text.Trim();
                    dv.RowFilter = "Name like '" + gbstr.Replace("'", "''") + "%'";
                }
                else
                {
                    if (dv.Count > 0)
                    {
                        dv.Sort = "Name";
                    }
                }
                dgvDoctor.DataSource = dv;

                // The emptiness check reads DtDoctor, not the view just bound to dgvDoctor, so the
                // panel opens only when that table has no rows.
                if (DtDoctor.Rows.Count == 0)
                {
                    PanelDoctor.Visible = true;
                    return;
                }
        }

        private void txtDoctorName_KeyDown(object sender, KeyEventArgs e)
        {
            // Nothing happens on an empty grid, so the row indexing below always has at least one
            // row. Each move keeps SelRowIndex within 0 to Count-1. It then selects the Name cell,
            // copies the name into the textbox and takes DocId from the row when its DocId cell is
            // not blank. Finally it clears GlobStr.
            if (dgvDoctor.Rows.Count > 0)
            {
                if (e.KeyCode == Keys.Up)
                {
                    // Up stops at the first row; at index 0 it stays 0.
                    if (SelRowIndex != 0)
                    {
                        SelRowIndex = SelRowIndex - 1;
                    }
                    else
                    {
                        SelRowIndex = 0;
                    }
                    dgvDoctor.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Name"];
                    txtDoctorName.Text = dgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    if (dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = Convert.ToInt32(dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                    }
                    GlobStr = "";
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down stops at the last row instead of wrapping.
                    if (SelRowIndex != dgvDoctor.Rows.Count - 1)
                    {
                        SelRowIndex = SelRowIndex + 1;
                    }
                    else
                    {
                        SelRowIndex = dgvDoctor.Rows.Count - 1;
                    }
                    dgvDoctor.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Name"];
                    txtDoctorName.Text = dgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    if (dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = Convert.ToInt32(dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                    }
                    GlobStr = "";
                }
                else if (e.KeyCode == Keys.PageUp)                    
                {
                    // PageUp steps back ten rows and floors at 0. Example: from 15 it goes to 5;
                    // from 4 it goes to 0.
                    if (SelRowIndex > 9)
                    {
                        SelRowIndex = SelRowIndex - 10;
                    }
                    else
                    {
                        SelRowIndex = 0;
                    }
                    dgvDoctor.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Name"];
                    txtDoctorName.Text = dgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    if (dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = Convert.ToInt32(dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                    }
                    GlobStr = "";
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    // PageDown steps ten rows and clamps to the last row. Example: from 95 in a
                    // 100-row grid it goes to 105, which is cut back to 99.
                    SelRowIndex = SelRowIndex + 10;
                    if (SelRowIndex >= dgvDoctor.Rows.Count)
                    {
                        SelRowIndex = dgvDoctor.Rows.Count - 1;
                    }

                    dgvDoctor.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Name"];
                    txtDoctorName.Text = dgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    if (dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = Convert.ToInt32(dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                    }
                    GlobStr = "";
                }
                else if (e.KeyCode == Keys.F4)
                {
                    // F4 opens the doctor panel on top without changing the selection or DocId.
                    PanelDoctor.Visible = true;
                    PanelDoctor.BringToFront();
                }
            }
        }

        public void showDocPanel()
        {            
                    DataView dv = new DataView(GlobalDataTable.DoctorPecentDt);
                    if (dv.Count > 0)
                    {
                        dv.Sort = "Name";
                    }

                    // The columns are looked up by name, so this runs only once the grid has been
                    // bound. The checked count only proves that some columns exist.
                    if (dgvDoctor.Columns.Count > 0)
                    {                        
                        dgvDoctor.Columns["type"].Visible = false;
                        dgvDoctor.Columns["addr1"].Visible = false;
                        dgvDoctor.Columns["addr2"].Visible = false;
                        dgvDoctor.Columns["Phno"].Visible = false;
                        dgvDoctor.Columns["DocId"].Visible = false;
                        dgvDoctor.Columns["Brnid"].Visible = false;
                        dgvDoctor.AllowUserToAddRows = false;
                    }

                    // Returns the panel to list mode: the editor is hidden and the grid shown.
                    // Both captions are reset, and btnNewDoc_Click and btnEditDoc_Click read these
                    // captions to decide between opening and saving.
                    PanelDoc.Visible = false;
                    PanelDoctor.Visible = true;
                    dgvDoctor.Visible = true;
                    btnNewDoc.Text = "&New";
                    btnEditDoc.Text = "&Edit";
                    btnNewDoc.Enabled = true;
                    btnEditDoc.Enabled = true;

        }

        private void txtDoctorName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // Square brackets and percent signs have special meaning in DataView LIKE filters, so
            // they are kept out of the search text entirely.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar != 13)
            {
                panelD.Visible = true;
                // The key is appended to gbstr before the backspace check. A backspace therefore
                // removes two characters: the backspace itself and the one before it. Example:
                // "abc" becomes "abc\b", then "ab". On an empty buffer the length floor of 0 gives
                // "".
                gbstr = gbstr + e.KeyChar.ToString();

                if (e.KeyChar == 8)
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                // SearchTextNC returns the updated buffer. When GlobalClass.GId comes back
                // non-empty it becomes DocId, and a DocId of 0 keeps the doctor panel hidden.
                gbstr = GlobalClass.SearchTextNC(gbstr, GlobalDataTable.DoctorPecentDt, "Name", txtDoctorName, dgvDoctor, e, "DocId");
                if (GlobalClass.GId != "")
                {
                    DocId = Convert.ToInt32(GlobalClass.GId);
                }
                if (DocId == 0)
                {
                    PanelDoctor.Visible = false;
                }
                else
                {
                    PanelDoctor.Visible = true;
                }
            }
            // On Enter, an empty box clears DocId and moves on to the patient town. Otherwise the
            // choice is committed through the grid's Enter handler. Either way, the search buffer
            // starts fresh for the next entry.
            if (e.KeyChar == 13)
            {
                if (txtDoctorName.Text == "")
                {
                    GlobalClass.navi(e, txtPatientTown);
                    DocId = 0;
                }
                else
                {
                    dgvDoctor_KeyPress(sender, e);
                }
                gbstr = "";
            }
        }

       

        private void txtDoctorName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the name empties both search buffers and reopens the doctor list, so
            // selecting a doctor starts from scratch.
            if (txtDoctorName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelDoctor.Visible = true;
                return;
            }
        }

        /// <summary>
        /// Resets the editor for a new doctor. FlgDoc 1 is passed to SaveDataDoctor, and the Edit
        /// path and a completed New save set it back to 0.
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

        private void btnNewDoc_Click(object sender, EventArgs e)
        {
            // The caption decides the mode. "&New" opens a blank editor over the whole panel and
            // disables Edit. Any other caption, "Save&Exit" once opened, validates the fields and
            // saves.
            if (btnNewDoc.Text == "&New")
            {
                PanelDoc.Visible = true;
                PanelDoctor.Visible = true;
                dgvDoctor.Visible = false;
                PanelDoc.Dock = DockStyle.Fill;
                PanelDoc.BringToFront();
                btnNewDoc.Text = "Save&Exit";
                ClearDoc();
                btnEditDoc.Enabled = false;
                txtDocName.Focus();
            }
            
            else
            {
                // Name and town are the two required fields; the others may be blank.
                if (txtDocName.Text == "")
                {
                    MessageBox.Show("Doctor Name Should Not Be Blank.");
                    txtDocName.Focus();
                    return;
                }
                else if (txtDocTwnCty.Text == "")
                {
                    MessageBox.Show("Town Should Not Be Blank.");
                    txtDocTwnCty.Focus();
                    return;
                }
                // SaveDataDoctor's return value is converted to the doctor id, with 1 as its first
                // argument on this path. The new name is then read back from DoctorPecentDt by
                // that id. When no row matches, a message is shown and the doctor textbox keeps
                // its previous text.
                DocId = Convert.ToInt32(GlobalClass.SaveDataDoctor(1, txtDocName.Text.Trim(), txtDocTwnCty.Text.Trim(), txtDocAddrr1.Text.Trim(), txtDocAddrr2.Text.Trim(), txtDocPhNo.Text.Trim(), FlgDoc, DocId.ToString()));
                DataRow[] row1 = GlobalDataTable.DoctorPecentDt.Select("DocId = '" + DocId + "'");
                if (row1.Length > 0)
                {
                    txtDoctorName.Text = row1[0]["Name"].ToString();
                }
                else
                {
                    MessageBox.Show("Not Same Mac");
                }
                txtDoctorName.SelectionStart = 0;
                txtDoctorName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;
                // After saving, focus goes to the barcode box and the panel returns to New mode
                // with Edit re-enabled.
                txtUBarcode.Focus();
                FlgDoc = 0;
                btnNewDoc.Text = "&New";
                PanelDoc.Visible = false;
                PanelDoctor.Visible = false;
                dgvDoctor.Visible = false;
                btnEditDoc.Enabled = true;               
            }                                   
        }

        private void btnEditDoc_Click(object sender, EventArgs e)
        {
            // Editing needs a chosen doctor, so an empty name box makes both modes do nothing.
            if (txtDoctorName.Text == "")
            {
                return;
            }
            if (btnEditDoc.Text == "&Edit" && txtDoctorName.Text != "")
            {
                FlgDoc = 0;

                // The id is read from the first cell by position, and the editor is filled from
                // the first DoctorPecentDt row with that id. When the current row is not selected,
                // the editor opens with its existing contents and the DocId already held.
                if (dgvDoctor.CurrentRow.Selected)
                {
                    index1 = dgvDoctor.CurrentRow.Index;
                    DocId = Convert.ToInt32(dgvDoctor.Rows[index1].Cells[0].Value.ToString());

                    DataRow[] row1 = GlobalDataTable.DoctorPecentDt.Select("DocId = '" + DocId + "'");
                    txtDocName.Text = row1[0]["Name"].ToString();
                    txtDocAddrr1.Text = row1[0]["addr1"].ToString();
                    txtDocAddrr2.Text = row1[0]["addr2"].ToString();
                    txtDocTwnCty.Text = row1[0]["Town"].ToString();
                    txtDocPhNo.Text = row1[0]["Phno"].ToString();


                }
                PanelDoc.Visible = true;
                PanelDoctor.Visible = true;
                dgvDoctor.Visible = false;
                PanelDoc.Dock = DockStyle.Fill;
                PanelDoc.BringToFront();
                btnEditDoc.Text = "Save&Exit";
                btnNewDoc.Enabled = false;

            }            
            else
            {
                // Saving an edit passes 0 as the first argument with the current DocId and FlgDoc.
                // The editor's name is copied into the doctor box as typed, not read back from the
                // table.
                DocId = Convert.ToInt32(GlobalClass.SaveDataDoctor(0, txtDocName.Text.Trim(), txtDocTwnCty.Text.Trim(), txtDocAddrr1.Text.Trim(), txtDocAddrr2.Text.Trim(), txtDocPhNo.Text.Trim(), FlgDoc, DocId.ToString()));
                txtDoctorName.Text = txtDocName.Text.Trim();
                btnEditDoc.Text = "&Edit";
                PanelDoc.Visible = false;

                PanelDoctor.Visible = false;
                dgvDoctor.Visible = false;
                btnNewDoc.Enabled = true;                
            }
        }

        private void btnDCancel_Click(object sender, EventArgs e)
        {
            // The column hiding and caption reset repeat those in showDocPanel.
            DataView dv = new DataView(GlobalDataTable.DoctorPecentDt);
            if (dv.Count > 0)
            {
                dv.Sort = "Name";
            }

            if (dgvDoctor.Columns.Count > 0)
            {
                dgvDoctor.Columns["type"].Visible = false;
                dgvDoctor.Columns["addr1"].Visible = false;
                dgvDoctor.Columns["addr2"].Visible = false;
                dgvDoctor.Columns["Phno"].Visible = false;
                dgvDoctor.Columns["DocId"].Visible = false;
                dgvDoctor.Columns["Brnid"].Visible = false;
                dgvDoctor.AllowUserToAddRows = false;
            }

            // Clearing the text fires txtDoctorName_TextChanged, which shows PanelDoctor. The
            // panel is hidden again a few lines later, so this order leaves it closed. ClearDoc
            // runs last, so DocId ends at 0 and FlgDoc at 1.
            txtDoctorName.Text = "";
            txtDoctorName.Focus();
            PanelDoc.Visible = false;
            PanelDoctor.Visible = false;
            dgvDoctor.Visible = true;
            btnNewDoc.Text = "&New";
            btnEditDoc.Text = "&Edit";
            btnNewDoc.Enabled = true;
            btnEditDoc.Enabled = true;
            ClearDoc();
        }

        private void txtRefNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press here, not only Enter, re-checks the invoice master and lines in
            // dtSales and rewrites the backup text file for this branch, year and sale type.
            GlobalClass.navi(e, txtRemark);
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            GlobalClass.DtToBachUpTxtFile(dtSales, "Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
        }

        private void txtPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same backup step as txtRefNo_KeyPress, after LockCharacter has seen the key and with
            // txtRefNo as the next field.
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtRefNo);
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            GlobalClass.DtToBachUpTxtFile(dtSales, "Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
        }

        /// <summary>
        /// The name and id are taken from the clicked row, not from SelRowIndex, the keyboard
        /// selection. The clicked row index is used again when the text comes out empty. Any exception is
        /// swallowed, so a bad row just leaves the fields as they are.
        /// </summary>
        private void DgvDoctor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvDoctor.CurrentRow.Selected)
                {
                    int index = e.RowIndex;
                    txtDoctorName.Text = dgvDoctor.Rows[index].Cells["Name"].Value.ToString();
                    if (dgvDoctor.Rows[index].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = Convert.ToInt32(dgvDoctor.Rows[index].Cells["DocId"].Value.ToString());
                    }
                    PanelDoc.Visible = false;
                    PanelDoctor.Visible = false;
                    dgvDoctor.Visible = false;
                    // With a name in the box, the name and id are re-read from DoctorPecentDt by
                    // DocId, so the box shows the table's spelling.
                    if (txtDoctorName.Text != "")
                    {
                        DataRow[] row1 = GlobalDataTable.DoctorPecentDt.Select("DocId = '" + DocId + "'");
                        DocId = Convert.ToInt32(row1[0]["DocId"].ToString());
                        txtDoctorName.Text = row1[0]["Name"].ToString();
                    }
                    else
                    {
                        DocId = Convert.ToInt32(dgvDoctor.Rows[index].Cells["DocId"].Value.ToString());
                        txtDoctorName.Text = dgvDoctor.Rows[index].Cells["Name"].Value.ToString();
                    }
                    txtDoctorName.SelectionStart = 0;
                    txtDoctorName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    btnDCancel.Focus();
                }
            }
            catch
            {
            }
        }


        private void dgvDoctor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter is handled. The empty-text path uses rowindexDocGrd, the row last left in
            // the grid, instead of the current row.
            if (e.KeyChar == 13)
            {
                try
                {
                    if (dgvDoctor.Rows.Count > 0)
                    {
                        int index = rowindexDocGrd;
                        PanelDoc.Visible = false;
                        PanelDoctor.Visible = false;
                        dgvDoctor.Visible = false;

                        // With a name present, DocId must match a DoctorPecentDt row. No match
                        // makes row1[0] throw, which sends control to the catch block below.
                        if (txtDoctorName.Text != "")
                        {
                            DataRow[] row1 = GlobalDataTable.DoctorPecentDt.Select("DocId = '" + DocId + "'");
                            DocId = Convert.ToInt32(row1[0]["DocId"].ToString());
                            txtDoctorName.Text = row1[0]["Name"].ToString();
                        }
                        else
                        {
                            DocId = Convert.ToInt32(dgvDoctor.Rows[index].Cells["DocId"].Value.ToString());
                            txtDoctorName.Text = dgvDoctor.Rows[index].Cells["Name"].Value.ToString();
                        }

                        txtDoctorName.SelectionStart = 0;
                        txtDoctorName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        
                        if (e.KeyChar == 13)
                        {
                            // When flg is 1 a new bill number is fetched before focus moves on to
                            // the discount field.
                            if (flg == 1)
                            {
                                txtBillNo.Text = FetchLBillNo();
                            }
                            GlobalClass.navi(e, txtdsc);
                        }
                    }
                    else
                    {
                        // An empty grid skips the selection and goes straight to the patient town.
                        GlobalClass.navi(e, txtPatientTown);
                    }
                }
                catch
                {
                    // Any exception from the block above lands here, such as no match for DocId or
                    // a stale remembered index. The lookup is retried only when a match exists,
                    // and the rest still runs: selection, bill number and navigation to txtdsc.
                    DataRow[] row1 = GlobalDataTable.DoctorPecentDt.Select("DocId = '" + DocId + "'");
                    if (row1.Length > 0)
                    {
                        DocId = Convert.ToInt32(row1[0]["DocId"].ToString());
                        txtDoctorName.Text = row1[0]["Name"].ToString();

                    }

                    txtDoctorName.SelectionStart = 0;
                    txtDoctorName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    if (flg == 1)
                    {
                        txtBillNo.Text = FetchLBillNo();
                    }
                    GlobalClass.navi(e, txtdsc);
                }
            }
        }

        private void dgvDoctor_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // RowLeave reports the row being left, so this holds the row that was current before
            // the latest move. dgvDoctor_KeyPress reads it when the doctor box is empty.
            rowindexDocGrd = e.RowIndex;
        }

        private void txtRemark_Enter(object sender, EventArgs e)
        {
            // Moving on to the remark closes any open doctor list.
            PanelDoctor.Visible = false;
        }

        private void txtRefNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Left arrow steps back one field in the entry order.
            if (e.KeyCode == Keys.Left)
            {
                txtPatient.Focus();
            }
        }

        private void cmbsale_KeyDown(object sender, KeyEventArgs e)
        {
            // Left arrow steps back from the sale combo to cmbcrd.
            if (e.KeyCode == Keys.Left)
            {
                cmbcrd.Focus();
            }
        }

        private void PanelDoctor_VisibleChanged(object sender, EventArgs e)
        {
                // The two lookup panels share screen space, so showing one hides the other. Hiding
                // raises the other panel's handler with Visible false, so the two handlers do not
                // call each other back and forth.
                if (PanelDoctor.Visible)
                {
                    PanelParty.Visible = false;
                }
        }

        private void PanelParty_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelParty.Visible)
                {
                    PanelDoctor.Visible = false;
                }
        }

        #region Customer/party Events

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Behaves exactly like the doctor Cancel button.
            btnDCancel_Click(sender, e);
        }
        #endregion

        private void txtPatientTown_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // After the patient town, the next field is the save button.
            GlobalClass.navi(e, btnsave);
        }

        #region Right Click Menu Events

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Context menu entry that adds a line to the sale.
            AddNewRow();
        }

        #endregion

        #region Functions

        private void AddNewRow()
        {
            // Allowing user-added rows gives the grid its new-row placeholder as the last row when
            // the grid accepts new rows, so Rows.Count-1 puts the cursor on that blank line.
            // rowindx is kept in step with it.
            DGVSaleInv.AllowUserToAddRows = true;
            DGVSaleInv.Enabled = true;
            DGVSaleInv.Focus();            
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
            rowindx = DGVSaleInv.Rows.Count - 1;            
        }

        #endregion

        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each of these handlers passes the key press to GlobalClass.navi with the next field
            // in the party chain. The order is name, txtAddrr1, txtAddrr2, txtTwnCty, txtPhNo,
            // txtTin, txtSrin, txtOtherLic, dblDisc and finally btnEditParty.
            GlobalClass.navi(e, txtAddrr1);
        }

        private void txtAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtAddrr2);
        }

        private void txtAddrr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTwnCty);
        }

        private void txtTwnCty_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPhNo);
        }

        private void txtPhNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTin);
        }

        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSrin);
        }

        private void txtSrin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtOtherLic);
        }

        private void txtOtherLic_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblDisc);
        }

        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The chain ends on the party edit button rather than another field.
            GlobalClass.navi(e, btnEditParty);
        }

       


    }
}
