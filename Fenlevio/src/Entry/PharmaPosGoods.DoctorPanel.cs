/*
 * Handles doctor lookup, selection and upkeep for the sale form, and patient lookup by reference
 * number. Each keystroke in txtDoctorName reloads the branch's DocPec rows into DoctorPecentDt and
 * passes them to GlobalClass.SearchTextNC. Arrow and page keys move SelRowIndex over dgvDoctor,
 * and Enter confirms through dgvDoctor_KeyPress. The handlers share DocId, DoctorId, SelRowIndex,
 * GlobStr and gbstr as form state. btnNewDoc and btnEditDoc each switch between an open mode and a
 * save mode by their caption, with FlgDoc passed to GlobalClass.SaveDataDoctor. The party grid is
 * driven through PartyRowIndex and read by FetchRowData.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        /// <summary>
        /// Moves the doctor grid's selection while focus stays in the name box. Up and Down move
        /// one row, and PageUp and PageDown move ten, clamped to 0 through Rows.Count - 1. Each
        /// move copies the row's Name into the box and, when the DocId cell is not blank, into
        /// DocId. With an empty grid, no key here does anything.
        /// </summary>
        private void txtDoctorName_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvDoctor.Rows.Count > 0)
            {
                if (e.KeyCode == Keys.Up)
                {
                    // At row 0 Up stays at 0 instead of going to -1, which would fail the row
                    // lookups below.
                    if (SelRowIndex != 0)
                    {
                        SelRowIndex--;

                    }
                    else
                    {
                        SelRowIndex = 0;
                    }
                    // Setting CurrentCell as well as Selected moves the grid's current row to
                    // SelRowIndex, so a later read of dgvDoctor.CurrentRow in dgvDoctor_KeyPress
                    // sees the same doctor.
                    dgvDoctor.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Name"];
                    txtDoctorName.Text = dgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    // A blank DocId cell leaves DocId holding its previous value rather than
                    // failing the integer conversion.
                    if (dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = System.Convert.ToInt32(dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                    }
                    // GlobStr supplies the selection length used after a doctor is confirmed, so
                    // clearing it here makes that selection zero-length.
                    GlobStr = "";
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // At the last row Down stays put, so the index never passes Rows.Count - 1.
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
                        DocId = System.Convert.ToInt32(dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                    }
                    GlobStr = "";
                }
                else if (e.KeyCode == Keys.Prior)
                {
                    // The index is only reduced by ten when the result cannot go negative. For
                    // example, 12 becomes 2, while 6 becomes 0.
                    if (SelRowIndex > 9)
                    {
                        SelRowIndex -= 10;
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
                        DocId = System.Convert.ToInt32(dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                    }
                    GlobStr = "";
                }
                else if (e.KeyCode == Keys.Next)
                {
                    // Unlike PageUp, ten is added first and the result is clamped afterwards. For
                    // example, with 25 rows, index 20 becomes 30 and is then clamped to 24.
                    SelRowIndex += 10;
                    if (SelRowIndex >= dgvDoctor.Rows.Count)
                    {
                        SelRowIndex = dgvDoctor.Rows.Count - 1;
                    }

                    dgvDoctor.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Name"];
                    txtDoctorName.Text = dgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    if (dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = System.Convert.ToInt32(dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                    }
                    GlobStr = "";
                }
                else if (e.KeyCode == Keys.F4)
                {
                    // F4 raises the doctor panel above other controls without changing the
                    // selection.
                    PanelDoctor.BringToFront();
                }

            }
        }

        /// <summary>
        /// Rebinds dgvDoctor to every doctor of the current branch, sorted by Name, with only the
        /// Name and Town columns left visible. It then returns the New and Edit buttons to their
        /// opening captions and shows the grid in place of the entry panel.
        /// </summary>
        public void showDocPanel()
        {

            SqlDataAdapter da = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid=@Brnid", GlobalClassSqlSev.Sqlcon);
            // The branch id is sent as a string parameter taken from GlobalClass.GlobalBrID.
            da.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DoctorPecentDt = new DataTable();
            da.Fill(DoctorPecentDt);
            DataView dvDoc = new DataView(DoctorPecentDt);

            // The sort is applied only when the view holds rows.
            if (dvDoc.Count > 0)
            {
                dvDoc.Sort = "Name";
            }
            dgvDoctor.DataSource = dvDoc;
            // The column lookups by name below need the bound columns to exist, so they run only
            // after binding has produced columns.
            if (dgvDoctor.Columns.Count > 0)
            {
                dgvDoctor.Columns["type"].Visible = false;

                dgvDoctor.Columns["addr1"].Visible = false;
                dgvDoctor.Columns["addr2"].Visible = false;
                dgvDoctor.Columns["Phno"].Visible = false;
                dgvDoctor.Columns["DocId"].Visible = false;
                dgvDoctor.Columns["Brnid"].Visible = false;
                // Hiding the new-row placeholder keeps Rows.Count equal to the number of doctors,
                // which the clamping in txtDoctorName_KeyDown relies on.
                dgvDoctor.AllowUserToAddRows = false;
            }

            PanelDoc.Visible = false;
            dgvDoctor.Visible = true;
            btnNewDoc.Text = "&New";
            btnEditDoc.Text = "&Edit";
            btnNewDoc.Enabled = true;
            btnEditDoc.Enabled = true;
        }
        /// <summary>
        /// Builds the incremental search text in gbstr on every key other than Enter, and handles
        /// Enter as the confirm step. The characters ']', '[' and '%' (93, 91, 37) are marked
        /// handled and dropped before they reach the box or the search text.
        /// </summary>
        private void txtDoctorName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == 93 || e.KeyChar == 91 || e.KeyChar == 37)
            {
                e.Handled = true;
                return;
            }
            else
            {
                // Any key other than Enter shows panelD, extends gbstr and runs a fresh search.
                if (e.KeyChar != 13)
                {
                    panelD.Visible = true;
                    gbstr += e.KeyChar.ToString();
                    // The backspace character has just been appended, so cutting two characters
                    // drops both it and the character before it. For example, "ab" becomes "ab\b"
                    // (length 3) and then "a". A lone backspace leaves gbstr
                    // empty.
                    if (e.KeyChar == 8)
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    // The whole doctor list for the branch is fetched again on each keystroke.
                    // SearchTextNC receives gbstr, that table, the Name and DocId column names,
                    // the box, the grid and the key event, and its return value becomes the new
                    // gbstr.
                    SqlDataAdapter da = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid=@Brnid", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    DoctorPecentDt = new DataTable();
                    da.Fill(DoctorPecentDt);
                    gbstr = GlobalClass.SearchTextNC(gbstr, DoctorPecentDt, "Name", txtDoctorName, dgvDoctor, e, "DocId");


                    // GId is compared as a string: any value other than "0" is converted into
                    // DocId, otherwise DocId keeps its earlier value.
                    if (GId != "0")
                    {
                        DocId = System.Convert.ToInt32(GId);
                    }
                    // With no doctor id set, the doctor panel is hidden.
                    if (DocId == 0)
                    {
                        PanelDoctor.Visible = false;
                    }
                }
                // On Enter, when DisplayRegdNoInPharmaPos is false, an empty box clears DocId and
                // calls navi toward txtdsc, while a filled box is confirmed through
                // dgvDoctor_KeyPress with this same event. Either way the search text is reset and
                // focus moves to the product cell of the last sale row. When the flag is true,
                // only focus moves, to btnsave.
                if (e.KeyChar == 13)
                {
                    if (GlobalClass.DisplayRegdNoInPharmaPos == false)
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
                        DGVSaleInv.Focus();
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                        // rowindx is kept equal to the sale row that was just made current.
                        rowindx = DGVSaleInv.Rows.Count - 1;
                        PanelHideShortExp.Visible = false;
                    }
                    else
                    {
                        btnsave.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Clearing the box resets DoctorId to "0" and empties both search strings, so the next
        /// keystroke starts a new search. Otherwise DoctorId, a string kept apart from the integer
        /// DocId, takes the DocId of the grid's first row.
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
        /// Blanks the entry fields and sets DocId to 0 and FlgDoc to 1. FlgDoc is set back to 0
        /// after a save and when editing starts, and is passed to SaveDataDoctor.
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
        /// Acts according to its caption. With "&amp;New" it fills the area with a cleared entry
        /// panel, switches its caption to "&amp;Save" and disables Edit. With "&amp;Save" it checks
        /// that the name and town are filled, saves, and reloads the saved doctor.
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
                // check blank entry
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

                    // The first argument is 1 here and 0 in the Edit save. The return value is
                    // converted to an int and becomes DocId, the key for the reload below.
                    DocId = Convert.ToInt32(GlobalClass.SaveDataDoctor(1, txtDocName.Text.Trim(), txtDocTwnCty.Text.Trim(), txtDocAddrr1.Text.Trim(), txtDocAddrr2.Text.Trim(), txtDocPhNo.Text.Trim(), FlgDoc, DocId.ToString()));
                    SqlDataAdapter da = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid=@Brnid and DocId = @DocId", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    da.SelectCommand.Parameters.AddWithValue("@DocId", DocId.ToString());
                    DoctorPecentDt = new DataTable();
                    da.Fill(DoctorPecentDt);
                    // If no row comes back for that id, txtDoctorName keeps its earlier text.
                    if (DoctorPecentDt.Rows.Count > 0)
                    {
                        txtDoctorName.Text = DoctorPecentDt.Rows[0]["Name"].ToString();
                    }
                    txtDoctorName.SelectionStart = 0;
                    // The first GlobStr.Length characters are selected, which is none after a grid
                    // move has cleared GlobStr.
                    txtDoctorName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    txtUBarcode.Focus();
                    // FlgDoc returns to 0 once the save is done, undoing the 1 set by ClearDoc.
                    FlgDoc = 0;
                    btnNewDoc.Text = "&New";
                    PanelDoc.Visible = false;
                    PanelDoctor.Visible = false;
                    dgvDoctor.Visible = false;
                    btnEditDoc.Enabled = true;


                }
            }
        }
        /// <summary>
        /// Does nothing while the doctor name box is empty. With the "&amp;Edit" caption it loads
        /// the selected grid row's record into the entry panel and switches to "&amp;Save". With
        /// "&amp;Save" it stores the panel's fields under the current DocId.
        /// </summary>
        private void btnEditDoc_Click(object sender, EventArgs e)
        {
            if (txtDoctorName.Text == "")
            {

            }
            else if (btnEditDoc.Text == "&Edit" && txtDoctorName.Text != "")
            {
                FlgDoc = 0;
                // Without a current, selected row, the panel opens with whatever the entry fields
                // last held, and DocId is unchanged.
                if (dgvDoctor.CurrentRow != null && dgvDoctor.CurrentRow.Selected)
                {
                    index1 = dgvDoctor.CurrentRow.Index;
                    DocId = System.Convert.ToInt32(dgvDoctor.Rows[index1].Cells["DocId"].Value.ToString());
                    SqlDataAdapter da = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid=@Brnid and DocId = @DocId", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    da.SelectCommand.Parameters.AddWithValue("@DocId", DocId.ToString());
                    DoctorPecentDt = new DataTable();
                    da.Fill(DoctorPecentDt);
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
                // The save passes 0 as the first argument, together with FlgDoc (0, set when
                // editing began) and the current DocId. The name box then takes the trimmed entry
                // name directly, without reading the record again.
                DocId = Convert.ToInt32(GlobalClass.SaveDataDoctor(0, txtDocName.Text.Trim(), txtDocTwnCty.Text.Trim(), txtDocAddrr1.Text.Trim(), txtDocAddrr2.Text.Trim(), txtDocPhNo.Text.Trim(), FlgDoc, DocId.ToString()));
                txtDoctorName.Text = txtDocName.Text.Trim();
                btnEditDoc.Text = "&Edit";
                PanelDoc.Visible = false;
                PanelDoctor.Visible = false;
                dgvDoctor.Visible = false;
                btnNewDoc.Enabled = true;
            }
        }
        /// <summary>
        /// Repeats showDocPanel's reload and binding, then clears the doctor name box, hides both
        /// panels, shows the grid, restores the button captions and runs ClearDoc, which leaves
        /// DocId at 0 and FlgDoc at 1.
        /// </summary>
        private void btnDCancel_Click(object sender, EventArgs e)
        {
            SqlDataAdapter da = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid=@Brnid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DoctorPecentDt = new DataTable();
            da.Fill(DoctorPecentDt);
            DataView dvDoc = new DataView(DoctorPecentDt);

            if (dvDoc.Count > 0)
            {
                dvDoc.Sort = "Name";
            }
            dgvDoctor.DataSource = dvDoc;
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
            // If the box held text, emptying it raises txtDoctorName_TextChanged, which resets
            // DoctorId and the search strings.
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

        /// <summary>
        /// FetchRowData runs first, so on Enter a party picked from the list has already filled
        /// txtRefNo when ShowIssueHistory reads it.
        /// </summary>
        private void txtRefNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            FetchRowData(e);
            if (e.KeyChar == 13)
            {
                ShowIssueHistory(txtRefNo.Text.Trim());
                txtDoctorName.Focus();
            }
        }

        /// <summary>
        /// Acts only on Enter while PanelParty is visible. With rows, it copies the row at
        /// PartyRowIndex into the patient, party, reference and address fields and hides the list.
        /// With no rows and a filled reference number, it checks fmaster for that mobile number in
        /// the branch.
        /// </summary>
        private void FetchRowData(KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && PanelParty.Visible == true && DgvParty.Rows.Count > 0)
            {
                // The party id comes from the fn_sysid cell through Convert.ToInt32.
                Fn_sysid = Convert.ToInt32(DgvParty.Rows[PartyRowIndex].Cells["fn_sysid"].Value);
                txtPatient.Text = DgvParty.Rows[PartyRowIndex].Cells["fname"].Value.ToString();
                txtRefNo.Text = DgvParty.Rows[PartyRowIndex].Cells["mobile1"].Value.ToString();
                txtPartyName.Text = DgvParty.Rows[PartyRowIndex].Cells["fname"].Value.ToString();
                // The address label and the patient town box both get add1 and add2 joined by a
                // comma and a space.
                lbladdr.Text = DgvParty.Rows[PartyRowIndex].Cells["add1"].Value.ToString() + ", " +
                               DgvParty.Rows[PartyRowIndex].Cells["add2"].Value.ToString();
                txtPatientTown.Text = DgvParty.Rows[PartyRowIndex].Cells["add1"].Value.ToString() + ", " +
                                      DgvParty.Rows[PartyRowIndex].Cells["add2"].Value.ToString();
                // The index is reset so the next time the list opens, it starts at the top.
                PartyRowIndex = 0;
                PanelParty.Visible = false;
            }
            else if (e.KeyChar == 13 && PanelParty.Visible == true && DgvParty.Rows.Count == 0 && txtRefNo.Text.Trim() != "")
            {
                SqlDataAdapter adpt =
                    new SqlDataAdapter("Select mobile1 from fmaster where brnid=@Brnid and mobile1=@Mobile", GlobalClassSqlSev.Sqlcon);
                adpt.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
                adpt.SelectCommand.Parameters.AddWithValue("@Mobile", txtRefNo.Text.Trim());
                DataTable dt = new DataTable();
                adpt.Fill(dt);
                // When the number is found, nothing here changes and the party list stays visible.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show(txtRefNo.Text.Trim() + "\nFamily Id Not found", "Message");
                    Fn_sysid = 0;
                    txtPatient.Text = "";
                    txtPartyName.Text = "";
                    lbladdr.Text = "";
                    // Because the reference box is cleared here, txtRefNo_KeyPress then passes an
                    // empty string to ShowIssueHistory.
                    txtRefNo.Text = "";
                    PartyRowIndex = 0;
                    PanelParty.Visible = false;

                }

            }

        }

        /// <summary>
        /// Lets Enter in the patient box pick a party in the same way, without loading history or
        /// moving focus.
        /// </summary>
        private void txtPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            FetchRowData(e);
        }

        /// <summary>
        /// Takes the double-clicked row's doctor only while the grid's current row is selected. Any
        /// exception is swallowed, for example a null CurrentRow, or a header double-click whose
        /// RowIndex is -1.
        /// </summary>
        private void DgvDoctor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                if (dgvDoctor.CurrentRow.Selected)
                {
                    // e.RowIndex, the clicked row, is used rather than SelRowIndex.
                    int index1 = e.RowIndex;
                    txtDoctorName.Text = dgvDoctor.Rows[index1].Cells["Name"].Value.ToString();
                    if (dgvDoctor.Rows[index1].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = System.Convert.ToInt32(dgvDoctor.Rows[index1].Cells["DocId"].Value.ToString());
                    }
                    PanelDoc.Visible = false;
                    PanelDoctor.Visible = false;
                    dgvDoctor.Visible = false;
                    // The box was just filled from the row's Name, so the else branch runs only
                    // when that Name cell is empty.
                    if (txtDoctorName.Text != "")
                    {
                        SqlDataAdapter da = new SqlDataAdapter(
                            "select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid=@Brnid and DocId = @DocId", GlobalClassSqlSev.Sqlcon);
                        da.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        da.SelectCommand.Parameters.AddWithValue("@DocId", DocId.ToString());
                        DoctorPecentDt = new DataTable();
                        da.Fill(DoctorPecentDt);
                        if (DoctorPecentDt.Rows.Count > 0)
                        {
                            // The stored DocId and Name for the branch and id replace the grid
                            // values.
                            DocId = System.Convert.ToInt32(DoctorPecentDt.Rows[0]["DocId"].ToString());
                            txtDoctorName.Text = DoctorPecentDt.Rows[0]["Name"].ToString();
                        }
                    }
                    else
                    {
                        DocId = System.Convert.ToInt32(dgvDoctor.Rows[index1].Cells["DocId"].Value.ToString());
                        txtDoctorName.Text = dgvDoctor.Rows[index1].Cells["Name"].Value.ToString();
                    }

                    txtDoctorName.SelectionStart = 0;
                    txtDoctorName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    // Focus goes to the cancel button, not back to the sale grid.
                    btnDCancel.Focus();
                }
            }
            catch { }

        }
        /// <summary>
        /// Confirms a doctor on Enter. It is also called from txtDoctorName_KeyPress with the text
        /// box's key event. DocId comes from the grid's current row and is checked against DocPec
        /// by branch, id and the typed name. Any failure falls to the catch block, which is the
        /// only place here that refreshes the bill number and calls navi toward btnsave.
        /// </summary>
        private void dgvDoctor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {

                try
                {

                    if (dgvDoctor.Rows.Count > 0)
                    {
                        dgvDoctor.Select();
                        DocId = System.Convert.ToInt32(dgvDoctor.CurrentRow.Cells["DocId"].Value.ToString());
                        // rowindexDocGrd is the row most recently left, as recorded by
                        // dgvDoctor_RowLeave, which is not necessarily the current row.
                        int index1 = rowindexDocGrd;
                        PanelDoc.Visible = false;
                        PanelDoctor.Visible = false;
                        dgvDoctor.Visible = false;
                        if (txtDoctorName.Text != "")
                        {
                            SqlDataAdapter da = new SqlDataAdapter(
                                "select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid=@Brnid and DocId = @DocId and name=@Name", GlobalClassSqlSev.Sqlcon);
                            da.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
                            da.SelectCommand.Parameters.AddWithValue("@DocId", DocId.ToString());
                            da.SelectCommand.Parameters.AddWithValue("@Name", txtDoctorName.Text.Trim());
                            DoctorPecentDt = new DataTable();
                            da.Fill(DoctorPecentDt);
                            if (DoctorPecentDt.Rows.Count > 0)
                            {
                                DocId = System.Convert.ToInt32(dgvDoctor.CurrentRow.Cells["DocId"].Value.ToString());
                                txtDoctorName.Text = DoctorPecentDt.Rows[0]["Name"].ToString();
                            }
                            else
                            {
                                // On no match only the string DoctorId becomes "0", and DocId
                                // keeps the grid row's id.
                                DoctorId = "0";
                            }
                        }
                        else
                        {
                            DocId = System.Convert.ToInt32(dgvDoctor.Rows[index1].Cells["DocId"].Value.ToString());
                            txtDoctorName.Text = dgvDoctor.Rows[index1].Cells["Name"].Value.ToString();
                        }

                        txtDoctorName.SelectionStart = 0;
                        txtDoctorName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                    }

                }
                catch
                {
                    // The record is read again with whatever DocId holds at this point, which may
                    // be a value set before the failure.
                    SqlDataAdapter da = new SqlDataAdapter(
                        "select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid=@Brnid and DocId = @DocId", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    da.SelectCommand.Parameters.AddWithValue("@DocId", DocId.ToString());
                    DoctorPecentDt = new DataTable();
                    da.Fill(DoctorPecentDt);
                    if (DoctorPecentDt.Rows.Count > 0)
                    {
                        DocId = System.Convert.ToInt32(DoctorPecentDt.Rows[0]["DocId"].ToString());
                        txtDoctorName.Text = DoctorPecentDt.Rows[0]["Name"].ToString();
                    }

                    txtDoctorName.SelectionStart = 0;
                    txtDoctorName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;

                    // The bill number is fetched again only when flg equals 1.
                    if (flg == 1)
                    {
                        txtBillNo.Text = FetchLBillNo();
                    }

                    GlobalClass.navi(e, btnsave);

                }

            }

        }


        /// <summary>
        /// Records the index of the row being left, for the empty-name branch of
        /// dgvDoctor_KeyPress.
        /// </summary>
        private void dgvDoctor_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexDocGrd = e.RowIndex;
        }

       

        /// <summary>
        /// Entering the remark box hides the doctor panel.
        /// </summary>
        private void txtRemark_Enter(object sender, EventArgs e)
        {
            PanelDoctor.Visible = false;
        }

        /// <summary>
        /// Moves PartyRowIndex over the party grid while PanelParty is visible, with the same keys
        /// as the doctor list: Up and Down by one, PageUp and PageDown by ten. FetchRowData reads
        /// this index on Enter.
        /// </summary>
        private void txtRefNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (PanelParty.Visible)
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (PartyRowIndex != 0)
                    {
                        PartyRowIndex--;
                    }
                    else
                    {
                        PartyRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (PartyRowIndex != DgvParty.Rows.Count - 1)
                    {
                        PartyRowIndex++;
                    }
                    else
                    {
                        PartyRowIndex = DgvParty.Rows.Count - 1;
                    }
                }
                else if (e.KeyCode == Keys.Prior)
                {
                    // Ten is subtracted before the check. For example, 15 becomes 5, while 4
                    // becomes -6 and is then set to 0.
                    PartyRowIndex -= 10;
                    if (PartyRowIndex > 0)
                    {
                    }
                    else
                    {
                        PartyRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.Next)
                {
                    // Ten is added, then any value past the last row is clamped to Rows.Count - 1.
                    PartyRowIndex += 10;
                    if (PartyRowIndex >= DgvParty.Rows.Count)
                    {
                        PartyRowIndex = DgvParty.Rows.Count - 1;
                    }

                }

                // Highlighting is skipped when the index lies outside the grid, for example when
                // the grid is empty.
                if (PartyRowIndex >= 0 && DgvParty.Rows.Count > PartyRowIndex)
                {
                    DgvParty.Rows[PartyRowIndex].Cells["fname"].Selected = true;
                    DgvParty.CurrentCell = DgvParty.Rows[PartyRowIndex].Cells["fname"];
                }

            }
        }

        /// <summary>
        /// Left arrow moves focus from cmbsale to cmbcrd.
        /// </summary>
        private void cmbsale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                cmbcrd.Focus();
            }
        }

        /// <summary>
        /// Showing the doctor panel hides the party panel, so the two lists do not overlap from
        /// this side.
        /// </summary>
        private void PanelDoctor_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelDoctor.Visible == true)
            {
                PanelParty.Visible = false;
            }
        }





    }
}
