/*
 * Event handlers for a sales-entry form. They cover choosing, adding and editing a doctor in the
 * DocPec table, moving between fields by key, filtering and stepping through a sales list, copying
 * an invoice, and a daily summary of invoice totals. The doctor handlers share DocId, FlgDoc and
 * DoctorPecentDt, and they switch the visibility of PanelDoc, PanelDoctor and dgvDoctor. The
 * captions of btnNewDoc and btnEditDoc ("&New" or "&Edit" versus "&Save") act as the mode flag
 * that decides whether a click opens the entry panel or saves it. Every doctor query filters by
 * GlobalClass.GlobalBrID, and queries for a single doctor also filter by DocId. Sales browsing
 * filters dvFind from txtfind and moves CurRowIndex through RowNavigation and GridNavigation.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace Fenlevio.Entry
{
    public partial class DoctPres : System.Windows.Forms.Form
    {
        /// <summary>
        /// Works as a two-state button. With the "&amp;New" caption it opens PanelDoc over the form
        /// with cleared fields and disables Edit, so only one button can be in save mode. With the
        /// "&amp;Save" caption it checks the fields, saves through SaveDataDoctor and puts the
        /// stored name into txtDoctorName.
        /// </summary>
        private void btnNewDoc_Click(object sender, EventArgs e)
        {
            if (btnNewDoc.Text == "&New")
            {
                PanelDoc.Visible = true;
                dgvDoctor.Visible = false;
                PanelDoc.Dock = DockStyle.Fill;
                PanelDoc.BringToFront();
                // Setting the caption to "&Save" is what sends the next click to the else branch.
                // ClearDoc runs after that, so entry starts from whatever ClearDoc leaves in the
                // fields.
                btnNewDoc.Text = "&Save"; ClearDoc();
                btnEditDoc.Enabled = false;
                txtDocName.Focus();
            }
            else
            {
                // Only the name and the town are required; the address lines and the phone may be
                // empty. The check compares the untrimmed text with the empty string, while the
                // values passed to SaveDataDoctor are trimmed.
                if (txtDocName.Text == "")
                {
                    MessageBox.Show("Doctor Name Should Not Be Blank."); txtDocName.Focus();
                }
                else
                    if (txtDocTwnCty.Text == "")
                    {
                        MessageBox.Show("Town Should Not Be Blank."); txtDocTwnCty.Focus();
                    }
                    else
                    {
                        // The first argument is 1 here and 0 in btnEditDoc_Click. FlgDoc and the
                        // current DocId, as a string, are also passed. The returned value,
                        // converted to int, becomes the new DocId that the read-back below queries
                        // by.
                        DocId = Convert.ToInt32(GlobalClass.SaveDataDoctor(1, txtDocName.Text.Trim(), txtDocTwnCty.Text.Trim(), txtDocAddrr1.Text.Trim(),
                                       txtDocAddrr2.Text.Trim(), txtDocPhNo.Text.Trim(), FlgDoc, DocId.ToString()));

                        SqlDataAdapter sda;
                        // The row just saved is read back by branch and id, so txtDoctorName shows
                        // the name as stored rather than as typed.
                        sda = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec " +
                                                    "where Brnid=@Brnid and DocId = @DocId", GlobalClassSqlSev.Sqlcon);
                        sda.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID.ToString());
                        sda.SelectCommand.Parameters.AddWithValue("@DocId", DocId);

                        DoctorPecentDt = new DataTable();
                        sda.Fill(DoctorPecentDt);
                        // If no row matches, txtDoctorName keeps its previous text and
                        // DoctorPecentDt is left empty.
                        if (DoctorPecentDt.Rows.Count > 0)
                        {
                            txtDoctorName.Text = DoctorPecentDt.Rows[0]["Name"].ToString();
                        }
                       
                        // The selection runs from the start for the length of GlobStr, not of the
                        // doctor name. The same pattern is repeated in the other doctor handlers
                        // below.
                        txtDoctorName.SelectionStart = 0;
                        txtDoctorName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        txtUBarcode.Focus();
                        // FlgDoc goes back to 0, the value btnEditDoc_Click also sets before
                        // editing.
                        FlgDoc = 0;

                        // This restores the New caption, hides all three doctor views so the
                        // billing fields are uncovered again, and re-enables Edit, which was
                        // disabled when the panel opened.
                        btnNewDoc.Text = "&New";
                        PanelDoc.Visible = false;
                        PanelDoctor.Visible = false;
                        dgvDoctor.Visible = false;
                        btnEditDoc.Enabled = true;


                    }
            }
        }

        /// <summary>
        /// Does nothing while txtDoctorName is empty, so a doctor must already be chosen. In the
        /// "&amp;Edit" state it loads the doctor into the entry fields and opens PanelDoc. In the
        /// "&amp;Save" state it saves with first argument 0 and copies the name back.
        /// </summary>
        private void btnEditDoc_Click(object sender, EventArgs e)
        {
            if (txtDoctorName.Text == "")
            {
            }
            else
                if (btnEditDoc.Text == "&Edit" && txtDoctorName.Text != "")
                {
                    FlgDoc = 0;
                    // Fields are loaded only when the grid has a current row and that row is
                    // selected. Otherwise the panel opens with whatever the entry fields hold, and
                    // DocId keeps its last value, for example the one set by a double-click.
                    if (dgvDoctor.CurrentRow != null && dgvDoctor.CurrentRow.Selected)
                    {
                        index1 = dgvDoctor.CurrentRow.Index;
                        // The id is read from the first cell by position, whereas the double-click
                        // and Enter handlers read the cell named "DocId".
                        DocId = Convert.ToInt32(dgvDoctor.Rows[index1].Cells[0].Value.ToString());

                        SqlDataAdapter sda;
                        sda = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec " +
                                                    "where Brnid=@Brnid and DocId = @DocId", GlobalClassSqlSev.Sqlcon);
                        sda.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID.ToString());
                        sda.SelectCommand.Parameters.AddWithValue("@DocId", DocId);

                        DoctorPecentDt = new DataTable();
                        sda.Fill(DoctorPecentDt);
                        if (DoctorPecentDt.Rows.Count > 0)
                        {
                            txtDocName.Text = DoctorPecentDt.Rows[0]["Name"].ToString();
                            txtDocAddrr1.Text = DoctorPecentDt.Rows[0]["addr1"].ToString();
                            txtDocAddrr2.Text = DoctorPecentDt.Rows[0]["addr2"].ToString();
                            txtDocTwnCty.Text = DoctorPecentDt.Rows[0]["Town"].ToString();
                            txtDocPhNo.Text = DoctorPecentDt.Rows[0]["Phno"].ToString();
                        }

                    }
                    // These steps run whether or not a row was loaded, and changing the caption to
                    // "&Save" routes the next click to the save branch. New is disabled until the
                    // save finishes.
                    PanelDoc.Visible = true;
                    dgvDoctor.Visible = false;
                    PanelDoc.Dock = DockStyle.Fill;
                    PanelDoc.BringToFront();
                    btnEditDoc.Text = "&Save";
                    btnNewDoc.Enabled = false;
                }
                else
                {
                    // Unlike btnNewDoc_Click, this branch does not check for a blank name or town
                    // before saving. It saves under the DocId loaded in the edit branch, and the
                    // returned value replaces DocId.
                    DocId = Convert.ToInt32(GlobalClass.SaveDataDoctor(0, txtDocName.Text.Trim(), txtDocTwnCty.Text.Trim(),
                                  txtDocAddrr1.Text.Trim(), txtDocAddrr2.Text.Trim(), txtDocPhNo.Text.Trim(), FlgDoc, DocId.ToString()));
                    // The chosen-doctor box takes the trimmed entry text directly, without a
                    // second query.
                    txtDoctorName.Text = txtDocName.Text.Trim();
                    btnEditDoc.Text = "&Edit";
                    PanelDoc.Visible = false;
                    PanelDoctor.Visible = false;
                    dgvDoctor.Visible = false;
                    btnNewDoc.Enabled = true;
                }
        }
        /// <summary>
        /// Returns the doctor area to its listing state. It reloads every DocPec row of the branch
        /// into DoctorPecentDt, hides the non-display columns of dgvDoctor, clears the chosen
        /// doctor, resets both button captions and enables both buttons.
        /// </summary>
        private void btnDCancel_Click(object sender, EventArgs e)
        {
            SqlDataAdapter sda;
            sda = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec " +
                                        "where Brnid=@Brnid", GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID.ToString());

            DoctorPecentDt = new DataTable();
            sda.Fill(DoctorPecentDt);
            DataView dv = new DataView(DoctorPecentDt);
            if (dv.Count > 0)
            {
                // Sorting by Name is applied only when at least one row came back.
                dv.Sort = "Name";
            }
            // The hiding is guarded by the column count because the grid may have no columns yet.
            // When it has columns, each of the six names indexed here must exist in it.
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
            // Restoring both captions cancels whichever button was in save mode, and re-enabling
            // both undoes the disabling done when the panel opened.
            btnNewDoc.Text = "&New";
            btnEditDoc.Text = "&Edit";
            btnNewDoc.Enabled = true;
            btnEditDoc.Enabled = true;
            ClearDoc();

        }
        /// <summary>
        /// Runs on every key press in the field. After navi it checks dtSales with CheckInvMast and
        /// CheckInvTran and writes it to a backup text file whose name joins "Pos2", the branch id,
        /// the accounting year and OrderTypeV with no separators. For example, branch 3, year 7 and
        /// order type 1 give "Pos2371.txt".
        /// </summary>
        private void txtRefNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtRemark);

            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            GlobalClass.DtToBachUpTxtFile(dtSales, "Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() +
                                   GlobalClass.GlobalAcYear.ToString().Trim() + OrderTypeV.ToString() + ".txt".Trim());
        }
        /// <summary>
        /// Leads from the patient field to the doctor field.
        /// </summary>
        private void txtPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtDoctorName);
        }

        /// <summary>
        /// Takes the name and id from the clicked row, hides the doctor views, then refreshes the
        /// name from DocPec by that id. The empty catch swallows any failure, such as a header row
        /// index of -1 or a null cell value, and leaves the form as far as it got.
        /// </summary>
        private void DgvDoctor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvDoctor.CurrentRow.Selected)
                {
                    int inc = e.RowIndex;
                    // The name and id come from the clicked row e.RowIndex.
                    // Its cells are read again when the name ends up empty.
                    txtDoctorName.Text = dgvDoctor.Rows[inc].Cells["Name"].Value.ToString();
                    // DocId is converted only when the cell text is non-empty; a DBNull cell gives
                    // an empty string here. In that case DocId keeps its previous value.
                    if (dgvDoctor.Rows[inc].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = Convert.ToInt32(dgvDoctor.Rows[inc].Cells["DocId"].Value.ToString());
                    }

                    PanelDoc.Visible = false;
                    PanelDoctor.Visible = false;
                    dgvDoctor.Visible = false;
                    if (txtDoctorName.Text != "")
                    {
                        SqlDataAdapter sda;
                        sda = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec " +
                                                   "where Brnid=@Brnid and DocId = @DocId", GlobalClassSqlSev.Sqlcon);
                        sda.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID.ToString());
                        sda.SelectCommand.Parameters.AddWithValue("@DocId", DocId);

                        DoctorPecentDt = new DataTable();
                        sda.Fill(DoctorPecentDt);
                        if (DoctorPecentDt.Rows.Count > 0)
                        {
                            // DocId is rewritten from the row it was queried by, so its value does
                            // not change.
                            DocId = Convert.ToInt32(DoctorPecentDt.Rows[0]["DocId"].ToString());
                            txtDoctorName.Text = DoctorPecentDt.Rows[0]["Name"].ToString();
                        }
                    }
                    else
                    {
                        DocId = Convert.ToInt32(dgvDoctor.Rows[inc].Cells["DocId"].Value.ToString());
                        txtDoctorName.Text = dgvDoctor.Rows[inc].Cells["Name"].Value.ToString();
                    }

                    // The selection and SelRowIndex are reset and focus moves to btnDCancel, the
                    // same ending as the New and Enter paths.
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
        /// <summary>
        /// Acts only on Enter. If a doctor name is already shown, it refreshes that doctor by the
        /// existing DocId and does not read the grid. If the name is empty, it takes the id and
        /// name from row rowindexDocGrd. It then fetches a bill number when flg is 1 and hands the
        /// key to navi toward txtMobno.
        /// </summary>
        private void dgvDoctor_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            if (e.KeyChar == '\r')
            {
                try
                {
                    if (dgvDoctor.Rows.Count > 0)
                    {
                        // The row comes from rowindexDocGrd, which dgvDoctor_RowLeave records, and
                        // not from dgvDoctor.CurrentRow.
                        int inc = rowindexDocGrd;
                        PanelDoc.Visible = false;
                        PanelDoctor.Visible = false;
                        dgvDoctor.Visible = false;
                        if (txtDoctorName.Text != "")
                        {
                            SqlDataAdapter sda;
                            sda = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec " +
                                                       "where Brnid=@Brnid and DocId = @DocId", GlobalClassSqlSev.Sqlcon);
                            sda.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID.ToString());
                            sda.SelectCommand.Parameters.AddWithValue("@DocId", DocId);

                            DoctorPecentDt = new DataTable();
                            sda.Fill(DoctorPecentDt);
                            if (DoctorPecentDt.Rows.Count > 0)
                            {
                                DocId = Convert.ToInt32(DoctorPecentDt.Rows[0]["DocId"].ToString());
                                txtDoctorName.Text = DoctorPecentDt.Rows[0]["Name"].ToString();
                            }
                        }
                        else
                        {
                            DocId = Convert.ToInt32(dgvDoctor.Rows[inc].Cells["DocId"].Value.ToString());
                            txtDoctorName.Text = dgvDoctor.Rows[inc].Cells["Name"].Value.ToString();
                        }

                        txtDoctorName.SelectionStart = 0;
                        txtDoctorName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                       
                        if (e.KeyChar == '\r')
                        {
                            // flg is set to 1 by the two copy-invoice menu handlers in this file;
                            // in that case txtBillNo is refilled by FetchLBillNo.
                            if (flg == 1)
                            {
                                txtBillNo.Text = FetchLBillNo();
                            }
                            GlobalClass.navi(e, txtMobno);
                        }
                    }
                    else
                    {
                        // An empty grid skips the lookup and just passes Enter on to navi.
                        GlobalClass.navi(e, txtMobno);
                    }
                }
                catch
                {
                    // If anything in the try block throws, for example a row index outside the
                    // grid or a null cell, this repeats the lookup by the current DocId and then
                    // the same bill-number and navigation steps. The statements in this block are
                    // not themselves wrapped in a try.
                    SqlDataAdapter sda;
                    sda = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec " +
                                               "where Brnid=@Brnid and DocId = @DocId", GlobalClassSqlSev.Sqlcon);
                    sda.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID.ToString());
                    sda.SelectCommand.Parameters.AddWithValue("@DocId", DocId);

                    DoctorPecentDt = new DataTable();
                    sda.Fill(DoctorPecentDt);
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
                    GlobalClass.navi(e, txtMobno);
                }

            }
        }
        private void dgvDoctor_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Records the index of the row being left; dgvDoctor_KeyPress reads it when Enter is
            // pressed.
            rowindexDocGrd = e.RowIndex;
        }
        private void txtRemark_Enter(object sender, EventArgs e)
        {
            PanelDoctor.Visible = false;
        }

        private void txtRefNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                txtPatient.Focus();
            }
        }
        private void cmbsale_KeyDown(object sender, KeyEventArgs e)
        {
            

            if (e.KeyCode == Keys.Left)
            {
                cmbcrd.Focus();
            }
        }
        /// <summary>
        /// PanelDoctor and PanelParty exclude each other: showing either one hides the other.
        /// </summary>
        private void PanelDoctor_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelDoctor.Visible)
            { PanelParty.Visible = false; }
        }
        private void PanelParty_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelParty.Visible)
            { PanelDoctor.Visible = false; }
            else
            {
                // Hiding the party panel re-enables panelBtn.
                panelBtn.Enabled = true;
            }
        }

        /// <summary>
        /// Behaves exactly like the doctor cancel button, passing the same sender and arguments.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            btnDCancel_Click(sender, e);
        }
        private void txtPatientTown_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, btnsave);
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            AddNewRow();
        }
        /// <summary>
        /// Turning on AllowUserToAddRows gives the grid its new-row placeholder as the last row, so
        /// Rows.Count - 1 points at it. Focus goes to its ColPrdName cell, and rowindx records that
        /// index.
        /// </summary>
        private void AddNewRow()
        {
            DGVSaleInv.AllowUserToAddRows = true;
            DGVSaleInv.Enabled = true;
            DGVSaleInv.Focus();
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
            rowindx = DGVSaleInv.Rows.Count - 1;
        }
        
        /// <summary>
        /// Party fields form a chain: name, address 1, address 2, town, phone, txtTin, txtSrin,
        /// other licence, discount, then btnEditParty.
        /// </summary>
        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            GlobalClass.navi(e, btnEditParty);
        }

        private void txtfind_TextChanged(object sender, EventArgs e)
        {
            TotAmtSum = 0;
            // Single quotes are doubled so a quote in the search text stays inside the filter's
            // string literals; "O'Neil" becomes "O''Neil". Other characters, including LIKE
            // wildcards, pass through unchanged.
            string findText = txtfind.Text.Trim().Replace("'", "''");
            // Mobile, Billno, addr1, ordno, invdt, Name, Town and cacr match as prefixes. invamt
            // is converted to text and matches anywhere, so "25" matches a bill number of "250"
            // through the prefix test and an amount of 1250 through the contains test.
            dvFind.RowFilter = "Mobile like '" + findText + "%' or Billno like '" + findText + "%' or addr1 like '" + findText + "%' or ordno like '" + findText +
                               "%' or invdt like '" + findText + "%' or Name like '" + findText + "%' or Town like '" + findText + "%' or cacr like '" + findText + "%' " +
                                "or Convert([invamt],System.String) like '%" + findText + "%'";

            dgvsale.DataSource = dvFind;
            // TotAmtSum is zeroed above and recomputed by FindGridRowColour over the filtered
            // grid, so it reflects only the rows that pass the current filter.
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, OrderTypeV);
            BtnVisible();
        }
        /// <summary>
        /// Acts only on a right click. It groups the invoices of the date in txtCurDt with vctype 1
        /// and status 0 by cacr and shows one line per group. Codes 2, 1 and 3 map to Cash, Credit
        /// and Card, padded to six characters; any other cacr gives a null Type.
        /// </summary>
        private void InvAmountSum(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                string CurDate = GlobalClass.YYYY_MM_DD(txtCurDt);
                DataTable dtCalc = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter();
                string Query = "select case when cacr = 2 then 'Cash  ' when cacr = 1 then  'Credit' when cacr = 3 then 'Card  ' end as 'Type',"
                                + "  count(*) as 'Total Invoice',round(sum(invamt),2) as 'Amount' from invmaster where invdt = @InvDt and vctype = 1 and status=0 group by invdt, cacr";

                da = new SqlDataAdapter(Query, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@InvDt", CurDate);
                da.Fill(dtCalc);
                String Amt = "";
                // The first row starts the text and every later row is prefixed with a newline.
                // Two groups would show as "Cash   : Invoices : 4 Amount : 1520.5" followed by a
                // Credit line.
                for (int i = 0; i < dtCalc.Rows.Count; i++)
                {
                    if (Amt == "")
                    {
                        Amt = dtCalc.Rows[i].ItemArray[dtCalc.Columns.IndexOf("Type")].ToString()
                                      + " : "
                                      + "Invoices : "
                                      + dtCalc.Rows[i].ItemArray[dtCalc.Columns.IndexOf("Total Invoice")].ToString()
                                      + " Amount : "
                                      + dtCalc.Rows[i].ItemArray[dtCalc.Columns.IndexOf("Amount")].ToString();
                    }
                    else
                    {
                        Amt = Amt
                                    + "\n"
                                    + dtCalc.Rows[i].ItemArray[dtCalc.Columns.IndexOf("Type")].ToString()
                                    + " : "
                                    + "Invoices : "
                                    + dtCalc.Rows[i].ItemArray[dtCalc.Columns.IndexOf("Total Invoice")].ToString()
                                    + " Amount : "
                                    + dtCalc.Rows[i].ItemArray[dtCalc.Columns.IndexOf("Amount")].ToString();
                    }
                }
                // No message appears when the date has no matching invoices.
                if (Amt != "")
                {
                    MessageBox.Show(Amt, "Sale Total");
                }
            }
        }
        /// <summary>
        /// Showing the stock panel puts focus on txtPrd; hiding it re-enables panelBtn.
        /// </summary>
        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (Panel_StockInfo.Visible)
            {
                txtPrd.Focus();
            }
            else
            {
                panelBtn.Enabled = true;
            }
        }

        /// <summary>
        /// Stock fields form a chain: product, pack, manufacturer, group, barcode, textBoxX1, then
        /// txtUnit. txtCompany only runs LockCharacter, and txtSRack leads to numPRate.
        /// </summary>
        private void txtPrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPack);
        }

        private void CmbMFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, CmbGrpName);
        }

        private void CmbGrpName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUBarcode);
        }

        private void txtUBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, textBoxX1);
        }

        private void textBoxX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUnit);
        }

        private void txtPack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, CmbMFName);
        }

        private void txtCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
        }

        private void txtSRack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numPRate);
        }
        private void dgvsale_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks sort dvFind through DateWiseDvSort, which is given "invdt" as the date
            // column.
            GlobalClass.DateWiseDvSort(e, "invdt", dvFind, dgvsale);
        }

        private void panelBtn_MouseDown(object sender, MouseEventArgs e)
        { 
            // A right click on panelBtn opens the daily sale summary; other buttons do nothing
            // here.
            InvAmountSum(e);
        }



        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            TransferToSalesRtn();
        }


        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            // After confirmation it sets flg and CopyBill and runs callBfrSave. flg = 1 also makes
            // the doctor Enter handler refetch the bill number.
            if (MessageBox.Show("Do you want to copy\n" + "Invoice no" + " - " + txtBillNo.Text.ToString(), "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                
                flg = 1;
                CopyBill = true;
                callBfrSave();
            }
        }

        /// <summary>
        /// Same as the copy above, but it also sets CopyToSaleReturn and recalculates the tax
        /// totals with TaxCalcTot after callBfrSave.
        /// </summary>
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to copy\n" + "Invoice no" + " - " + txtBillNo.Text.ToString(), "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {               
                
                flg = 1;
                CopyBill = true;
                CopyToSaleReturn = true;
                callBfrSave();
                TaxCalcTot();
            }

            }

        private void txtRemark_Leave(object sender, EventArgs e)
        {
            // Each Leave handler runs RemvCharLeaveEvnt on its own text box.
            GlobalClass.RemvCharLeaveEvnt(txtRemark);
        }

        private void txtPatientTown_Leave(object sender, EventArgs e)
        {
            GlobalClass.RemvCharLeaveEvnt(txtPatientTown);
        }

        private void txtRefNo_Leave(object sender, EventArgs e)
        {
            GlobalClass.RemvCharLeaveEvnt(txtRefNo);
        }

        private void txtPatient_Leave(object sender, EventArgs e)
        {
            GlobalClass.RemvCharLeaveEvnt(txtPatient);
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            // Rows.Clear keeps the table's columns, so Fill adds rows into the existing schema. At
            // most 100 products of the branch are loaded, ordered by name and then pack.
            GlobalDataTable.stkprddt.Rows.Clear();
            SqlDataAdapter da;
            da = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate," +
                                     "round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd," +
                                     "SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid in (" + GlobalClass.GlobalBrID + ") order by prdname,prdpack ", GlobalClassSqlSev.Sqlcon);
            da.Fill(GlobalDataTable.stkprddt);
        }

        /// <summary>
        /// A negative index does nothing. When dgvsale is visible, it moves GridViewName to the
        /// Billno cell of the given row. When dgvsale is hidden, it checks the index against
        /// dgvsale's rows, then loads the invoice whose sysno is in row CurRowIndex through
        /// disp_Sales. Callers pass CurRowIndex as RowIndex, so both point at the same row.
        /// </summary>
        private void GridNavigation(DataGridView GridViewName, int RowIndex)
        {
            if (RowIndex >= 0)
            {
                if (dgvsale.Visible)
                {
                    if (GridViewName.Rows.Count > 0)
                    {
                        GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["Billno"];
                        GridViewName.Focus();
                    }
                }
                else
                {
                    if (dgvsale.Rows.Count > 0 && RowIndex < dgvsale.Rows.Count)
                    {
                        dgvsale.CurrentCell = dgvsale.Rows[RowIndex].Cells["Billno"];
                        OrdIdGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString();
                        disp_Sales(OrdIdGlobal);
                        GridViewName.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// "Next" moves CurRowIndex down toward row 0, first decrementing and then showing that
        /// row. From index 2 in a five-row view it shows row 1. At 0 it stops. Both branches
        /// require rows in dataviewname and dvFind, and callers pass dvFind for both.
        /// </summary>
        private void RowNavigation(DataView dataviewname, string ButtonName)
        {
            if (ButtonName == "Next")
            {
                if (dataviewname.Count > 0)
                {
                    if (dvFind.Count > 0)
                    {
                        if (CurRowIndex > 0)
                        {

                            CurRowIndex--;
                            GridNavigation(dgvsale, CurRowIndex);
                        }

                    }

                }
            }
            else if (ButtonName == "Prev")
            {
                if (dataviewname.Count > 0)
                {
                    if (dvFind.Count > 0)
                    {
                        // "Prev" is bounded by the row count of the filtered view. It shows the
                        // row at the current index first, then advances the index.
                        if (CurRowIndex < dvFind.Count - 1)
                        {
                            if (CurRowIndex == 0)
                            {
                                GridNavigation(dgvsale, CurRowIndex);
                                CurRowIndex++;
                            }
                            else
                            {
                                GridNavigation(dgvsale, CurRowIndex);
                                CurRowIndex++;
                            }
                        }
                    }
                }
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Loads the sales data only when the filtered view is empty, then steps.
            if (dvFind.Count == 0)
            {
                FindSalesData();
            }
            RowNavigation(dvFind, "Next");
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // When the sales grid is empty, it loads the data and switches from the find list to
            // the invoice view. For OrderTypeV 2 with a non-empty InvnoGlobal, the invoice grid
            // and panels are locked; otherwise they are editable.
            if (dgvsale.Rows.Count == 0)
            {
                FindSalesData();
                PanelFind.Visible = false;
                DGVSaleInv.Visible = true;
                panelTop.Visible = true;
                panelInvMast.Visible = true;
                dgvsale.Visible = false;
                PanelDoctor.Visible = false;
                if (OrderTypeV == 2 && InvnoGlobal != "")
                {
                    DGVSaleInv.ReadOnly = true;
                    DGVSaleInv.Enabled = false;
                    panelTop.Enabled = false;
                    panelInvMast.Enabled = false;
                }
                else
                {
                    DGVSaleInv.ReadOnly = false;
                    DGVSaleInv.Enabled = true;
                    panelTop.Enabled = true;
                    panelInvMast.Enabled = true;
                }
                BtnVisible();
                DGVSaleInv.AllowUserToAddRows = false;
                DGVSaleInv.Focus();
            }
            // Runs whether or not the data was just loaded, stepping from the current CurRowIndex.
            RowNavigation(dvFind, "Prev");
        }

    }
}
