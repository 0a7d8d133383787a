/*
 * Handles picking and maintaining the doctor on the sale form. A type-ahead name box searches the
 * DocPec rows for the current branch, and the arrow and page keys move a selection through
 * dgvDoctor. Enter or a double-click then commits the doctor's id to DocId and the name to
 * txtDoctorName. The New and Edit buttons swap the grid for an entry panel, and their captions
 * ("&New"/"&Edit" versus "&Save") are the only record of which mode is active. The shared fields
 * SelRowIndex, DocId, gbstr, GlobStr and FlgDoc carry selection and edit state between handlers,
 * and the rest pass key presses to GlobalClass.navi with the next field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Net.Sockets;
using System.Web.Script.Serialization;
using Fenlevio;
using DevComponents.DotNetBar;
using Fenlevio.Reports;
using RtnPrice;
using System.Drawing.Printing;
using System.Data.SqlTypes;
using System.Xml.Serialization;


namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        /// <summary>
        /// Moves the grid selection while focus stays in the name box. Every move copies the row's
        /// Name into the text box, takes its DocId when the cell is not empty, and clears GlobStr.
        /// Nothing happens when the grid has no rows.
        /// </summary>
        private void txtDoctorName_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvDoctor.Rows.Count > 0)
            {
                if (e.KeyCode == Keys.Up)
                {
                    // Up stops at the first row instead of wrapping, so pressing Up on row 0
                    // leaves it at 0.
                    if (SelRowIndex != 0)
                    {
                        SelRowIndex--;
                    }
                    else
                    {
                        SelRowIndex = 0;
                    }
                    // Setting CurrentCell as well as Selected moves the grid's current row, which
                    // btnEditDoc_Click and dgvDoctor_KeyPress read through CurrentRow.
                    dgvDoctor.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Name"];
                    // Writing Text raises txtDoctorName_TextChanged, which sets DoctorId from grid
                    // row 0, not from the row selected here.
                    txtDoctorName.Text = dgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    // An empty DocId cell leaves DocId holding the previous doctor's id.
                    if (dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = Convert.ToInt32(dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                    }
                    GlobStr = "";
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down stops at the last row, so with 5 rows the index never passes 4.
                    if (SelRowIndex != dgvDoctor.Rows.Count - 1)
                    {
                        SelRowIndex++;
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
                    // PageUp jumps ten rows back: index 14 becomes 4, while index 7 is clamped to
                    // 0.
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
                    // PageDown adds ten and then clamps. With 25 rows, index 20 becomes 30 and is
                    // cut back to 24.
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
                    // F4 only raises the doctor panel and changes no selection.
                    PanelDoctor.BringToFront();
                }
            }
        }
        /// <summary>
        /// Reloads the branch's doctors into DoctorPecentDt and puts the doctor area back into list
        /// mode, with the entry panel hidden, the grid shown and both buttons reset.
        /// </summary>
        public void showDocPanel()
        {
            // The branch id is sent as a string parameter, so only rows whose Brnid matches the
            // current branch come back.
            SqlDataAdapter adbtr = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid=@Brnid", GlobalClassSqlSev.Sqlcon);
            adbtr.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID.ToString());
            DoctorPecentDt = new DataTable();
            adbtr.Fill(DoctorPecentDt);
            DataView dt = new DataView(DoctorPecentDt);
            if (dt.Count > 0)
            {
                dt.Sort = "Name";
            }

            // Looking up a column by name returns null when the grid has no columns, so the guard
            // keeps the hiding code from failing before the grid is bound. Only Name and Town stay
            // visible.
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

            PanelDoc.Visible = false;
            dgvDoctor.Visible = true;
            // These captions are the exact values btnNewDoc_Click and btnEditDoc_Click test to
            // choose their mode, so they must match those checks.
            btnNewDoc.Text = "&New";
            btnEditDoc.Text = "&Edit";
            btnNewDoc.Enabled = true;
            btnEditDoc.Enabled = true;
        }

        /// <summary>
        /// Type-ahead search for the doctor name. GlobalClass.LockCharacter sees the key first, and
        /// '[', ']' and '%' are swallowed before any search runs.
        /// </summary>
        private void txtDoctorName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }

            else
            {


                // Every key except Enter refreshes the search and shows panelD.
                if (e.KeyChar != 13)
                {
                    panelD.Visible = true;
                    // The typed character is appended before the Backspace check, so Backspace
                    // removes itself and the character before it. For example, "abc" plus
                    // Backspace gives "abc\b" (length 4), which is cut to "ab". A lone backspace
                    // leaves it empty.
                    gbstr = gbstr + e.KeyChar.ToString();
                    if (e.KeyChar == 8)
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                    // The doctor table is read again from the database on each keystroke, so a
                    // doctor saved a moment ago is already searchable.
                    SqlDataAdapter adbtr = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid=@Brnid", GlobalClassSqlSev.Sqlcon);
                    adbtr.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID.ToString());
                    DoctorPecentDt = new DataTable();
                    adbtr.Fill(DoctorPecentDt);
                    // SearchTextNC returns the new search buffer, which replaces gbstr, and works
                    // against the grid, the name box and the DocId column.
                    gbstr = GlobalClass.SearchTextNC(gbstr, DoctorPecentDt, "Name", txtDoctorName, dgvDoctor, e, "DocId");
                    // DocId is taken from GId only when GId is not "0". Otherwise DocId keeps its
                    // earlier value.
                    if (GId != "0")
                    {
                        DocId = Convert.ToInt32(GId);
                    }
                    // While no doctor id is held, the doctor panel stays hidden.
                    if (DocId == 0)
                    {
                        PanelDoctor.Visible = false;
                    }
                }
                // On Enter, when DisplayRegdNoInPharmaPos is set, focus just moves to txtRegdNo
                // and gbstr is kept. Otherwise an empty name resets DocId to 0 and moves on to
                // txtdsc. A typed name is committed through dgvDoctor_KeyPress, and then the
                // buffer is cleared.
                if (e.KeyChar == 13)
                {
                    if (!GlobalClass.DisplayRegdNoInPharmaPos)
                    {
                        if (txtDoctorName.Text == "")
                        {
                            GlobalClass.navi(e, txtdsc);
                            DocId = 0;
                        }
                        else
                        {
                            dgvDoctor_KeyPress(sender, e);
                        }

                        gbstr = "";
                    }
                    else
                    {
                        txtRegdNo.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the string DoctorId, which is separate from the int DocId, in step with the name
        /// box. Clearing the box resets DoctorId to "0" and empties both search buffers. Any other
        /// text takes the id of grid row 0.
        /// </summary>
        private void txtDoctorName_TextChanged(object sender, EventArgs e)
        {
            if (txtDoctorName.Text == "")
            {
                DoctorId = "0";
                GlobStr = "";
                gbstr = "";
            }
            else
            {
                if (dgvDoctor.Rows.Count > 0)
                {
                    DoctorId = dgvDoctor.Rows[0].Cells["DocId"].Value.ToString();
                }
            }

        }
        /// <summary>
        /// Empties the entry panel and prepares a new record: DocId 0 and FlgDoc 1. Both values are
        /// later passed to GlobalClass.SaveDataDoctor.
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
        /// Works in two steps, keyed on the caption. On "&amp;New" it opens an empty entry panel,
        /// turns itself into "&amp;Save" and disables Edit. On "&amp;Save" it checks the fields,
        /// stores the doctor and returns to the sale.
        /// </summary>
        private void btnNewDoc_Click(object sender, EventArgs e)
        {
            if (btnNewDoc.Text == "&New")
            {
                PanelDoc.Visible = true;
                dgvDoctor.Visible = false;
                PanelDoc.Dock = DockStyle.Fill;
                PanelDoc.BringToFront();
                btnNewDoc.Text = "&Save";
                ClearDoc();
                btnEditDoc.Enabled = false;
                txtDocName.Focus();
            }
            else
            {
                // Only the name and the town are required. Both addresses and the phone may be
                // left blank.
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
                    // A new record is saved with 1 as the first argument (Edit passes 0), the
                    // ClearDoc value FlgDoc 1 and DocId "0". The value returned becomes DocId and
                    // is used to read the stored row back.
                    DocId = Convert.ToInt32(GlobalClass.SaveDataDoctor(1, txtDocName.Text.Trim(), txtDocTwnCty.Text.Trim(), txtDocAddrr1.Text.Trim(), txtDocAddrr2.Text.Trim(), txtDocPhNo.Text.Trim(), FlgDoc, DocId.ToString()));
                    SqlDataAdapter adbtr = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid=@Brnid and DocId = @DocId", GlobalClassSqlSev.Sqlcon);
                    adbtr.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID.ToString());
                    adbtr.SelectCommand.Parameters.AddWithValue("@DocId", DocId.ToString());
                    DoctorPecentDt = new DataTable();

                    adbtr.Fill(DoctorPecentDt);
                    if (DoctorPecentDt.Rows.Count > 0)
                    {
                        // The name box shows the name as stored in DocPec, not the text typed into
                        // txtDocName.
                        txtDoctorName.Text = DoctorPecentDt.Rows[0]["Name"].ToString();
                    }
                    txtDoctorName.SelectionStart = 0;
                    // This selects the first GlobStr.Length characters of the name. It selects
                    // nothing when GlobStr is empty.
                    txtDoctorName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    txtUBarcode.Focus();
                    // FlgDoc drops back to 0 after a save, so a later save from Edit does not
                    // carry the new-record flag.
                    FlgDoc =0;
                    btnNewDoc.Text = "&New";
                    PanelDoc.Visible = false;
                    PanelDoctor.Visible = false;
                    dgvDoctor.Visible = false;
                    btnEditDoc.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Also works in two steps, keyed on the caption, and does nothing while the name box is
        /// empty. On "&amp;Edit" it loads the current grid row into the entry panel. On "&amp;Save"
        /// it stores the changes.
        /// </summary>
        private void btnEditDoc_Click(object sender, EventArgs e)
        {
            if (txtDoctorName.Text == "")
            {

            }
            else
            {
                if (btnEditDoc.Text == "&Edit" && txtDoctorName.Text != "")
                {
                    // Editing sets FlgDoc to 0 before the save.
                    FlgDoc = 0;
                    // Fields are loaded only when the grid's current row is selected. Otherwise
                    // the panel opens with whatever the entry fields already hold.
                    if (dgvDoctor.CurrentRow.Selected)
                    {
                        index1 = dgvDoctor.CurrentRow.Index;
                        // The id is read from the grid's DocId column by name, so the column
                        // order of the grid does not matter here.
                        DocId = Convert.ToInt32(dgvDoctor.Rows[index1].Cells["DocId"].Value.ToString());
                        SqlDataAdapter adbtr = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid=@Brnid and DocId = @DocId", GlobalClassSqlSev.Sqlcon);
                        adbtr.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID.ToString());
                        adbtr.SelectCommand.Parameters.AddWithValue("@DocId", DocId.ToString());
                        DoctorPecentDt = new DataTable();

                        adbtr.Fill(DoctorPecentDt);

                        if (DoctorPecentDt.Rows.Count > 0)
                        {
                            txtDocName.Text = DoctorPecentDt.Rows[0]["Name"].ToString();
                            txtDocAddrr1.Text = DoctorPecentDt.Rows[0]["addr1"].ToString();
                            txtDocAddrr2.Text = DoctorPecentDt.Rows[0]["addr2"].ToString();
                            txtDocTwnCty.Text = DoctorPecentDt.Rows[0]["Town"].ToString();
                            txtDocPhNo.Text = DoctorPecentDt.Rows[0]["Phno"].ToString();
                        }
                    }
                    PanelDoc.Visible = true;
                    dgvDoctor.Visible = false;
                    PanelDoc.Dock = DockStyle.Fill;
                    PanelDoc.BringToFront();
                    btnEditDoc.Text = "&Save";

                    btnNewDoc.Enabled = false;
                }
                else
                {
                    // The edit save passes 0 as the first argument with the existing DocId. The
                    // name box then takes the typed name directly, with no second database read as
                    // New does.
                    DocId = Convert.ToInt32(GlobalClass.SaveDataDoctor(0, txtDocName.Text.Trim(), txtDocTwnCty.Text.Trim(), txtDocAddrr1.Text.Trim(), txtDocAddrr2.Text.Trim(), txtDocPhNo.Text.Trim(), FlgDoc, DocId.ToString()));
                    txtDoctorName.Text = txtDocName.Text.Trim();
                    btnEditDoc.Text = "&Edit";
                    PanelDoc.Visible = false;
                    PanelDoctor.Visible = false;
                    dgvDoctor.Visible = false;
                    btnNewDoc.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Abandons any entry or edit. It reloads and resets the grid the same way showDocPanel
        /// does, clears the name box (which resets DoctorId and the search buffers through
        /// TextChanged), returns the panels and buttons to list mode, and calls ClearDoc last.
        /// </summary>
        private void btnDCancel_Click(object sender, EventArgs e)
        {
            SqlDataAdapter adbtr = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid=@Brnid", GlobalClassSqlSev.Sqlcon);
            adbtr.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID.ToString());
            DoctorPecentDt = new DataTable();
            adbtr.Fill(DoctorPecentDt);
            DataView dt = new DataView(DoctorPecentDt);
            if (dt.Count > 0)
            {
                dt.Sort = "Name";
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

            txtDoctorName.Text = "";
            txtDoctorName.Focus();
            PanelDoc.Visible = false;
            PanelDoctor.Visible = false;
            dgvDoctor.Visible = true;
            btnNewDoc.Text = "&New";
            btnEditDoc.Text = "&Edit";
            btnNewDoc.Enabled = true;
            btnEditDoc.Enabled = true;
            // Because ClearDoc runs last, DocId ends at 0 and FlgDoc at 1 after a cancel.
            ClearDoc();
        }

        /// <summary>
        /// On every key press in the reference box, not only Enter, this passes the key to navi,
        /// runs both checks on dtSales and writes dtSales to a backup text file. With branch "3",
        /// year "5" and SaleTypeV 1, the file name is "Pos2351.txt".
        /// </summary>
        private void txtRefNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtRemark);
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            GlobalClass.DtToBachUpTxtFile(dtSales, "Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
        }

        /// <summary>
        /// The next field depends on which boxes are visible: patient town first, then mobile
        /// number, otherwise the doctor name.
        /// </summary>
        private void txtPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (txtPatientTown.Visible)
                GlobalClass.navi(e, this.txtPatientTown);
            else if (this.txtMobno.Visible)
                GlobalClass.navi(e, this.txtMobno);
            else
                GlobalClass.navi(e, this.txtDoctorName);
        }

        /// <summary>
        /// Commits the double-clicked row when the grid's current row is selected. Any exception is
        /// swallowed, including the one raised by Rows[-1] when a column header is double-clicked.
        /// </summary>
        private void DgvDoctor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvDoctor.CurrentRow.Selected == true)
                {
                    int RowIndex = e.RowIndex;
                    txtDoctorName.Text = dgvDoctor.Rows[RowIndex].Cells["Name"].Value.ToString();
                    if (dgvDoctor.Rows[RowIndex].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = Convert.ToInt32(dgvDoctor.Rows[RowIndex].Cells["DocId"].Value.ToString());
                    }
                    PanelDoc.Visible = false;
                    PanelDoctor.Visible = false;
                    dgvDoctor.Visible = false;
                    // When the row's name is not empty, DocId and the name are confirmed against
                    // DocPec for the branch. A row with a blank name falls back to the grid's own
                    // cells.
                    if (txtDoctorName.Text != "")
                    {
                        SqlDataAdapter adbtr = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid=@Brnid and DocId = @DocId", GlobalClassSqlSev.Sqlcon);
                        adbtr.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID.ToString());
                        adbtr.SelectCommand.Parameters.AddWithValue("@DocId", DocId.ToString());
                        DoctorPecentDt = new DataTable();
                        adbtr.Fill(DoctorPecentDt);
                        if (DoctorPecentDt.Rows.Count > 0)
                        {
                            DocId = Convert.ToInt32(DoctorPecentDt.Rows[0]["DocId"].ToString());
                            txtDoctorName.Text = DoctorPecentDt.Rows[0]["Name"].ToString();
                        }

                    }
                    else
                    {
                        DocId = Convert.ToInt32(dgvDoctor.Rows[RowIndex].Cells["DocId"].Value.ToString());
                        txtDoctorName.Text = dgvDoctor.Rows[RowIndex].Cells["Name"].Value.ToString();
                    }
                    txtDoctorName.SelectionStart = 0;
                    txtDoctorName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    // Focus goes to the cancel button after the pick, and the search selection is
                    // reset to row 0.
                    btnDCancel.Focus();
                }
            }
            catch { }
        }

        /// <summary>
        /// Commits the doctor on Enter. It is also called from txtDoctorName_KeyPress, so Enter in
        /// the name box takes the grid's current row. Other keys are ignored.
        /// </summary>
        private void dgvDoctor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    if (dgvDoctor.Rows.Count > 0)
                    {
                        this.dgvDoctor.Select();
                        DocId = Convert.ToInt32(dgvDoctor.CurrentRow.Cells["DocId"].Value.ToString());
                        // rowindexDocGrd holds the row last left, as recorded by
                        // dgvDoctor_RowLeave, which need not be the current row.
                        int rowindx = rowindexDocGrd;
                        PanelDoc.Visible = false;
                        PanelDoctor.Visible = false;
                        dgvDoctor.Visible = false;

                        if (txtDoctorName.Text != "")
                        {
                            // The row must match the id and the typed name. When they differ,
                            // DoctorId becomes "0" while DocId keeps the grid's value.
                            SqlDataAdapter adbtr = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid=@Brnid and DocId = @DocId and name=@Name", GlobalClassSqlSev.Sqlcon);
                            adbtr.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID.ToString());
                            adbtr.SelectCommand.Parameters.AddWithValue("@DocId", DocId.ToString());
                            adbtr.SelectCommand.Parameters.AddWithValue("@Name", txtDoctorName.Text.Trim());
                            DoctorPecentDt = new DataTable();
                            adbtr.Fill(DoctorPecentDt);
                            if (DoctorPecentDt.Rows.Count > 0)
                            {
                                DocId = Convert.ToInt32(dgvDoctor.CurrentRow.Cells["DocId"].Value.ToString());
                                txtDoctorName.Text = DoctorPecentDt.Rows[0]["Name"].ToString();
                            }
                            else
                            {
                                DoctorId = "0";
                            }
                        }
                        else
                        {
                            // With an empty name box, the id and name come from the row last left
                            // rather than from the current row.
                            DocId = Convert.ToInt32(dgvDoctor.Rows[rowindx].Cells["DocId"].Value.ToString());
                            txtDoctorName.Text = dgvDoctor.Rows[rowindx].Cells["Name"].Value.ToString();
                        }
                        txtDoctorName.SelectionStart = 0;
                        txtDoctorName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        if (e.KeyChar == 13)
                        {
                            GlobalClass.navi(e, txtdsc);
                        }
                    }
                    else
                    {
                        GlobalClass.navi(e, txtdsc);
                    }

                }
                catch
                {
                    SqlDataAdapter adbtr = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid=@Brnid and DocId = @DocId", GlobalClassSqlSev.Sqlcon);
                    adbtr.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID.ToString());
                    adbtr.SelectCommand.Parameters.AddWithValue("@DocId", DocId.ToString());
                    DoctorPecentDt = new DataTable();
                    adbtr.Fill(DoctorPecentDt);

                    if (DoctorPecentDt.Rows.Count > 0)
                    {
                        DocId = Convert.ToInt32(DoctorPecentDt.Rows[0]["DocId"].ToString());
                        txtDoctorName.Text = DoctorPecentDt.Rows[0]["Name"].ToString();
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

        /// <summary>
        /// Records the row being left, for later use by dgvDoctor_KeyPress when the name box is
        /// empty.
        /// </summary>
        private void dgvDoctor_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexDocGrd = e.RowIndex;
        }

        /// <summary>
        /// Entering the remarks box hides the doctor panel.
        /// </summary>
        private void txtRemark_Enter(object sender, EventArgs e)
        {
            PanelDoctor.Visible = false;
        }

        /// <summary>
        /// Left arrow moves back to the patient box.
        /// </summary>
        private void txtRefNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                txtPatient.Focus();
            }
        }

        /// <summary>
        /// Left arrow moves back to cmbcrd.
        /// </summary>
        private void cmbsale_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Left)
            {
                cmbcrd.Focus();
            }
        }

        /// <summary>
        /// This handler and PanelParty_VisibleChanged keep the doctor and party panels from showing
        /// together. Each acts only when its own panel becomes visible, so hiding the other panel
        /// does not set off a loop.
        /// </summary>
        private void PanelDoctor_VisibleChanged(object sender, EventArgs e)
        {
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
                // The party panel is placed from the fixed 350 and 300 and from a quarter of the
                // sale grid's size, so a grid of 800 by 400 gives 200 and 100.
                GlobalClass.CtrlSizeLocation(PanelParty, 350, 300, DGVSaleInv.Width / 4, DGVSaleInv.Height / 4);
            }
        }

        /// <summary>
        /// Behaves exactly like the doctor cancel button.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            btnDCancel_Click(sender, e);
        }

        /// <summary>
        /// The next field depends on which boxes are visible: mobile number first, then reference
        /// number, otherwise the doctor name.
        /// </summary>
        private void txtPatientTown_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (this.txtMobno.Visible)
                GlobalClass.navi(e, this.txtMobno);
            else if (this.txtRefNo.Visible)
                GlobalClass.navi(e, this.txtRefNo);
            else
                GlobalClass.navi(e, this.txtDoctorName);
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            AddNewRow();
        }
        /// <summary>
        /// Turning on AllowUserToAddRows before the lookup lets the grid show its new-row line as
        /// the last row, so Rows.Count-1 points there. The product name cell of that row becomes
        /// current, and rowindx records its index.
        /// </summary>
        private void AddNewRow()
        {
            DGVSaleInv.AllowUserToAddRows = true;
            DGVSaleInv.Enabled = true;
            DGVSaleInv.Focus();
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count-1].Cells["ColPrdName"];
            rowindx = DGVSaleInv.Rows.Count - 1;
        }

        /// <summary>
        /// Supplier name starts the chain through address 1, address 2, town, phone, Tin, Srin,
        /// OtherLic and dblDisc, and each box passes its key to navi with the next one.
        /// </summary>
        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtAddrr1);
        }

        private void txtAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtAddrr2);
        }

        private void txtAddrr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtTwnCty);
        }

        private void txtTwnCty_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtPhNo);
        }

        private void txtPhNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtTin);
        }

        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtSrin);
        }

        private void txtSrin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtOtherLic);
        }

        private void txtOtherLic_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.dblDisc);
        }

        /// <summary>
        /// The chain ends at btnEditParty rather than at another input box.
        /// </summary>
        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.btnEditParty);
        }

    }
}
