/*
 * Handles the doctor lookup and entry panel of the sales invoice form, along with keyboard
 * navigation between fields, invoice search and browsing, daily sale totals and the copy-invoice
 * commands. The doctor handlers share DocId, FlgDoc and DoctorPecentDt: a grid row or a save sets
 * DocId, and the new-doctor save, double-click and Enter paths then reread that DocPec row for the
 * current branch to put the stored name into txtDoctorName. btnNewDoc and btnEditDoc use their own
 * captions as a two-state mode, switching between opening PanelDoc and saving through
 * GlobalClass.SaveDataDoctor, and btnDCancel puts both back. Search text filters dvFind, which the
 * Next and Previous buttons step through using CurRowIndex and GridNavigation to load each
 * invoice.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Resources;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {

        /// <summary>
        /// The button's caption is the mode: "&amp;New" opens the empty entry panel over the grid,
        /// and "&amp;Save" validates and stores the record, then sets the caption back to
        /// "&amp;New". Edit is disabled while the panel is open, so the two modes cannot be active
        /// at once.
        /// </summary>
        private void btnNewDoc_Click(object sender, EventArgs e)
        {
            //Add New Doctor
            if (btnNewDoc.Text == "&New")
            {
                PanelDoc.Visible = true;
                dgvDoctor.Visible = false;

                // Docking to Fill and calling BringToFront make the panel cover the doctor area
                // rather than sit behind other controls.
                PanelDoc.Dock = DockStyle.Fill;
                PanelDoc.BringToFront();

                btnNewDoc.Text = "&Save";

                ClearDoc();

                btnEditDoc.Enabled = false;
                txtDocName.Focus();
            }
            else
            {
                // Name and town are the only required fields. Each failed check focuses the empty
                // box and returns with the panel still open and the caption still "&Save".
                if (txtDocName.Text == "")
                {
                    MessageBox.Show("Doctor Name Should Not Be Blank.");
                    txtDocName.Focus();
                    return;
                }

                if (txtDocTwnCty.Text == "")
                {
                    MessageBox.Show("Town Should Not Be Blank.");
                    txtDocTwnCty.Focus();
                    return;
                }

                // The first argument is 1 here and 0 on the edit save. The returned value becomes
                // DocId; Convert.ToInt32 throws if it is not a number string, and the panel then
                // stays open.
                DocId = Convert.ToInt32(GlobalClass.SaveDataDoctor(1, txtDocName.Text.Trim(), txtDocTwnCty.Text.Trim(),
                txtDocAddrr1.Text.Trim(), txtDocAddrr2.Text.Trim(), txtDocPhNo.Text.Trim(), FlgDoc, DocId.ToString()));

                // Rereads the saved row for this branch and DocId so that txtDoctorName shows the
                // name as stored. If no row is found, the box keeps its old text.
                SqlDataAdapter da = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid='" + GlobalClass.GlobalBrID + "' and DocId = '" + DocId + "'", GlobalClassSqlSev.Sqlcon);
                DoctorPecentDt = new DataTable();
                da.Fill(DoctorPecentDt);

                if (DoctorPecentDt.Rows.Count > 0)
                {
                    txtDoctorName.Text = DoctorPecentDt.Rows[0]["Name"].ToString();
                }

                // Selects GlobStr.Length characters from the start and resets SelRowIndex to 0;
                // the double-click and Enter handlers end the same way.
                txtDoctorName.SelectionStart = 0;
                txtDoctorName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;

                txtUBarcode.Focus();

                // FlgDoc returns to 0 and the doctor panels and grid are hidden, which leaves the
                // form on invoice entry with focus on txtUBarcode.
                FlgDoc = 0;
                btnNewDoc.Text = "&New";

                PanelDoc.Visible = false;
                PanelDoctor.Visible = false;
                dgvDoctor.Visible = false;

                btnEditDoc.Enabled = true;
            }

        }

        /// <summary>
        /// Uses the same caption switch as btnNewDoc_Click: "&amp;Edit" loads the chosen doctor
        /// into PanelDoc, and any other caption saves it back. Nothing happens while txtDoctorName
        /// is blank, so a doctor must be picked first.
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

                    FlgDoc = 0;

                    // With no current row, or if that row is not selected, the panel opens with
                    // whatever the fields already hold.
                    if (dgvDoctor.CurrentRow != null && dgvDoctor.CurrentRow.Selected)
                    {
                        index1 = dgvDoctor.CurrentRow.Index;
                        // DocId is read from the row's first cell. Convert.ToInt32 throws if that
                        // cell is empty or not numeric.
                        DocId = Convert.ToInt32(dgvDoctor.Rows[index1].Cells[0].Value.ToString());

                        SqlDataAdapter da = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid='" + GlobalClass.GlobalBrID + "' and DocId = '" + DocId + "'", GlobalClassSqlSev.Sqlcon);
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
                    // New stays disabled until this save finishes, just as the new path disables
                    // Edit.
                    btnNewDoc.Enabled = false;

                }
                else
                {

                    // Saves with first argument 0 and the DocId loaded for editing; FlgDoc was set
                    // to 0 when edit mode opened. The blank-name and blank-town checks of the
                    // new-doctor save are not run before this call.
                    DocId = Convert.ToInt32(GlobalClass.SaveDataDoctor(0, txtDocName.Text.Trim(), txtDocTwnCty.Text.Trim(),
                    txtDocAddrr1.Text.Trim(), txtDocAddrr2.Text.Trim(), txtDocPhNo.Text.Trim(), FlgDoc, DocId.ToString()));

                    // The main doctor box takes the edited name straight from the panel instead of
                    // rereading DocPec.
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
        /// Returns the doctor area to its browse state: reloads every DocPec row for the branch
        /// with no DocId filter, shows the grid, restores both captions, enables both buttons and
        /// clears the entry fields. buttonX1 also runs this handler.
        /// </summary>
        private void btnDCancel_Click(object sender, EventArgs e)
        {
            SqlDataAdapter da = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DoctorPecentDt = new DataTable();
            da.Fill(DoctorPecentDt);

            DataView dvDoctor = new DataView(DoctorPecentDt);
            if (dvDoctor.Count > 0)
            {
                dvDoctor.Sort = "Name";
            }
            // Columns are hidden only when the grid already has columns. Of the queried columns,
            // Name and Town are the ones left visible.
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


            ClearDoc();
        }

        /// <summary>
        /// Runs on every key press in the reference box. After navi handles the key toward
        /// txtRemark, dtSales goes through CheckInvMast and CheckInvTran and is written to a text
        /// file. The file name joins "Pos2", the branch id, the account year and OrderTypeV, so
        /// branch 3, year 7 and order type 1 give "Pos2371.txt".
        /// </summary>
        private void txtRefNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtRemark);
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            GlobalClass.DtToBachUpTxtFile(dtSales, ("Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim()) + GlobalClass.GlobalAcYear.ToString().Trim() + OrderTypeV.ToString() + ".txt".Trim());
        }


        private void txtPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtMobno);
        }

        /// <summary>
        /// Picks the double-clicked doctor: DocId comes from the row, then the DocPec row is reread
        /// to set DocId and the name. Any exception is swallowed, and state stays as far as it got.
        /// Examples are RowIndex -1 from a header double-click, which makes Rows[-1] throw, or a
        /// null current row.
        /// </summary>
        private void DgvDoctor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvDoctor.CurrentRow.Selected)
                {
                    int index1 = e.RowIndex;

                    txtDoctorName.Text = dgvDoctor.Rows[index1].Cells["Name"].Value.ToString();

                    // An empty DocId cell keeps the previous DocId, so the reread below would use
                    // the last chosen doctor's id.
                    if (dgvDoctor.Rows[index1].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = Convert.ToInt32(dgvDoctor.Rows[index1].Cells["DocId"].Value.ToString());
                    }

                    PanelDoc.Visible = false;
                    PanelDoctor.Visible = false;
                    dgvDoctor.Visible = false;


                    //Fetch Data Here........
                    if (txtDoctorName.Text != "")
                    {
                        SqlDataAdapter da = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid='" + GlobalClass.GlobalBrID + "' and DocId = '" + DocId.ToString() + "'", GlobalClassSqlSev.Sqlcon);
                        DoctorPecentDt = new DataTable();
                        da.Fill(DoctorPecentDt);

                        // If no row matches, the name taken from the grid stays in place.
                        if (DoctorPecentDt.Rows.Count > 0)
                        {
                            DocId = Convert.ToInt32(DoctorPecentDt.Rows[0]["DocId"].ToString());
                            txtDoctorName.Text = DoctorPecentDt.Rows[0]["Name"].ToString();
                        }
                    }
                    else
                    {
                        // A blank name here means the clicked row had no name; its cells are
                        // read again.
                        DocId = Convert.ToInt32(dgvDoctor.Rows[index1].Cells["DocId"].Value.ToString());
                        txtDoctorName.Text = dgvDoctor.Rows[index1].Cells["Name"].Value.ToString();
                    }

                    txtDoctorName.SelectionStart = 0;
                    txtDoctorName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;

                    // Focus moves to btnDCancel, whose handler resets the doctor area.
                    btnDCancel.Focus();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Only Enter is handled. The row comes from rowindexDocGrd, which dgvDoctor_RowLeave
        /// records, not from the current row. When txtDoctorName already holds a name, the lookup
        /// uses the existing DocId and the grid row is not read at all.
        /// </summary>
        private void dgvDoctor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                try
                {
                    if (dgvDoctor.Rows.Count > 0)
                    {
                        int index1;
                        index1 = rowindexDocGrd;

                        PanelDoc.Visible = false;
                        PanelDoctor.Visible = false;
                        dgvDoctor.Visible = false;

                        //Fetch Data Here........
                        if (txtDoctorName.Text != "")
                        {
                            SqlDataAdapter da = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid='" + GlobalClass.GlobalBrID + "' and DocId = '" + DocId + "'", GlobalClassSqlSev.Sqlcon);
                            DoctorPecentDt = new DataTable();
                            da.Fill(DoctorPecentDt);

                            if (DoctorPecentDt.Rows.Count > 0)
                            {
                                DocId = Convert.ToInt32(DoctorPecentDt.Rows[0]["DocId"].ToString());
                                txtDoctorName.Text = DoctorPecentDt.Rows[0]["Name"].ToString();
                            }
                        }
                        else
                        {
                            DocId = Convert.ToInt32(dgvDoctor.Rows[index1].Cells["DocId"].Value.ToString());
                            txtDoctorName.Text = dgvDoctor.Rows[index1].Cells["Name"].Value.ToString();
                        }

                        txtDoctorName.SelectionStart = 0;
                        txtDoctorName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;

                        if (e.KeyChar == (char)13)
                        {
                            // flg is 1 after a copy command from the menu. In that case
                            // FetchLBillNo supplies a fresh bill number for txtBillNo before focus
                            // moves on to txtdsc.
                            if (flg == 1)
                            {
                                txtBillNo.Text = FetchLBillNo();
                            }

                            
                            GlobalClass.navi(e, txtdsc);
                        }
                    }
                    else
                    {
                        // With an empty grid, the key only moves focus to txtdsc.
                        GlobalClass.navi(e, txtdsc);
                    }
                }
                catch (Exception ex)
                {
                    //Fetch Data Here........
                    SqlDataAdapter da = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid='" + GlobalClass.GlobalBrID + "' and DocId = '" + DocId + "'", GlobalClassSqlSev.Sqlcon);
                    // After any failure above, such as a grid index out of range, the handler
                    // rereads by the current DocId without using the grid. It then finishes like
                    // the try path: the selection is reset, a bill number is fetched when flg is
                    // 1, and focus moves to txtdsc.
                    DoctorPecentDt = new DataTable();
                    da.Fill(DoctorPecentDt);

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


        private void dgvDoctor_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Stores the index of the row being left, for dgvDoctor_KeyPress to use.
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
        /// PanelDoctor and PanelParty are kept mutually exclusive: showing either one hides the
        /// other, and hiding PanelParty re-enables panelBtn.
        /// </summary>
        private void PanelDoctor_VisibleChanged(object sender, EventArgs e)
        {
            //if visible then hide the party panel
            if (PanelDoctor.Visible == true)
            {
                PanelParty.Visible = false;
            }
        }

        private void PanelParty_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelParty.Visible == true)
            {
                PanelDoctor.Visible = false;
            }
            else
            {
                panelBtn.Enabled = true;
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            //Cancel Doctor entry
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
        /// Turning on AllowUserToAddRows gives the grid its trailing new row, so Rows.Count - 1 is
        /// that blank row. The current cell moves to its ColPrdName column, and rowindx records the
        /// row.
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
        /// Enter moves through the party fields in this order: name, the two address lines, town,
        /// phone, txtTin, txtSrin, txtOtherLic, dblDisc, then btnEditParty.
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

        /// <summary>
        /// Rebuilds the search filter on each change. TotAmtSum starts at 0 and takes the value
        /// FindGridRowColour returns for the filtered rows, given the order type; BtnVisible then
        /// runs.
        /// </summary>
        private void txtfind_TextChanged(object sender, EventArgs e)
        {
            TotAmtSum = 0;

            // Single quotes are doubled so they stay inside the filter literals, turning it's into
            // it''s.
            string findText = txtfind.Text.Trim().Replace("'", "''");

            // Text columns match on a prefix, while invamt is converted to a string and matched
            // anywhere, so "25" matches an amount of 125.
            dvFind.RowFilter = "Mobile like '" + findText + "%' or Billno like '" + findText + "%' or addr1 like '" + findText + "%' or ordno like '" + findText + "%' or invdt like '" + findText + "%' or Name like '" + findText + "%' or Town like '" + findText + "%' or cacr like '" + findText + "%' or Convert([invamt],System.String) like '%" + findText + "%'";

            dgvsale.DataSource = dvFind;
            TotAmtSum =  GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, OrderTypeV);
       
            BtnVisible();
        }

        /// <summary>
        /// Only a right click shows anything. Totals come from invmaster rows dated txtCurDt with
        /// vctype 1 and status 0, grouped by cacr and labelled Cash for 2, Credit for 1 and Card
        /// for 3. Cash and Card are padded to Credit's six characters so the lines align. A cacr
        /// value outside these gives a null Type, which prints as an empty label.
        /// </summary>
        private void InvAmountSum(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                string Date = GlobalClass.YYYY_MM_DD(txtCurDt);

                System.Data.DataTable dtInvTotalAmount = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter daInvTotalAmount = new System.Data.SqlClient.SqlDataAdapter();
                string querytotalSaleInv = ("select case when cacr = 2 then 'Cash  ' when cacr = 1 then  'Credit' when cacr = 3 then 'Card  ' end as 'Type',  count(*) as 'Total Invoice',round(sum(invamt),2) as 'Amount' from invmaster where invdt = '" +
                    Date + "' and vctype = 1 and status=0 group by invdt, cacr");

                daInvTotalAmount = new System.Data.SqlClient.SqlDataAdapter(querytotalSaleInv, GlobalClassSqlSev.Sqlcon);
                daInvTotalAmount.Fill(dtInvTotalAmount);

                string _strMsg = ""; 
                // Each group becomes one line of the form "Type : Invoices : count Amount : sum",
                // and lines are joined by newlines. For example, one line reads "Cash   : Invoices
                // : 12 Amount : 3450.5". If there are no rows, no message is shown.
                for (int i =0; i < dtInvTotalAmount.Rows.Count; i++)
                {
                    if (_strMsg == "")
                        _strMsg = (
                        dtInvTotalAmount.Rows[i].ItemArray[dtInvTotalAmount.Columns.IndexOf("Type")].ToString() + " : Invoices : " +
                        dtInvTotalAmount.Rows[i].ItemArray[dtInvTotalAmount.Columns.IndexOf("Total Invoice")].ToString() + 
                        " Amount : " + dtInvTotalAmount.Rows[i].ItemArray[dtInvTotalAmount.Columns.IndexOf("Amount")].ToString());
                    else
                        _strMsg = (_strMsg  + "\n" +
                        dtInvTotalAmount.Rows[i].ItemArray[dtInvTotalAmount.Columns.IndexOf("Type")].ToString() + " : Invoices : " +
                        dtInvTotalAmount.Rows[i].ItemArray[dtInvTotalAmount.Columns.IndexOf("Total Invoice")].ToString() + 
                        " Amount : " + dtInvTotalAmount.Rows[i].ItemArray[dtInvTotalAmount.Columns.IndexOf("Amount")].ToString());
                }

                if(_strMsg != "")
                    MessageBox.Show(_strMsg, "Sale Total");

            }
        }

        /// <summary>
        /// Showing the stock-info panel puts focus on txtPrd; hiding it re-enables panelBtn, as
        /// hiding PanelParty does.
        /// </summary>
        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            //if visible set focus

            if (Panel_StockInfo.Visible == true)
            {
                txtPrd.Focus();
            }
            else
            {
                panelBtn.Enabled = true;
            }
        }


        /// <summary>
        /// Enter moves through the stock-info fields in the order txtPrd, txtPack, CmbMFName,
        /// CmbGrpName, txtUBarcode, textBoxX1, then txtUnit. Each handler passes the key through
        /// LockCharacter first.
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

        /// <summary>
        /// txtCompany only passes keys through LockCharacter and has no next field.
        /// </summary>
        private void txtCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
        }

        /// <summary>
        /// Enter moves from txtSRack to numPRate.
        /// </summary>
        private void txtSRack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numPRate);
        }

        private void dgvsale_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks sort dvFind through DateWiseDvSort, which is given invdt as the date
            // column.
            GlobalClass.DateWiseDvSort(e, "invdt", dvFind, dgvsale);
        }

        private void panelBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // A mouse press on the button panel goes to InvAmountSum, which acts only on the right
            // button.
            InvAmountSum(e);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            TransferToSalesRtn();
        }

        /// <summary>
        /// Both copy commands set flg to 1 and CopyBill before callBfrSave, and flg also makes
        /// dgvDoctor_KeyPress fetch a new bill number. The sale-return copy below also sets
        /// CopyToSaleReturn before the call and runs TaxCalcTot after it.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            // copy bill from saleInvoice

            DialogResult dr = MessageBox.Show("Do you want to copy\nInvoice no - " + txtBillNo.Text.ToString(), "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                flg = 1;
                CopyBill = true;

                callBfrSave();
            }
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            // copy bill from saleInvoice

            DialogResult dr = MessageBox.Show("Do you want to copy\nInvoice no - " + txtBillNo.Text.ToString(), "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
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
            // Fetch Product Details
            GlobalDataTable.stkprddt.Rows.Clear();
            // Refills the shared GlobalDataTable.stkprddt. Rows are cleared first so the fill does
            // not add to old ones. At most 100 products whose Brnid is in GlobalBrID are loaded,
            // ordered by name and pack, with MRP and each rate rounded to two places.
            SqlDataAdapter da = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd"
           + " ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid in (" + GlobalClass.GlobalBrID + ") order by prdname,prdpack ", GlobalClassSqlSev.Sqlcon);
            da.Fill(GlobalDataTable.stkprddt);
        }


        /// <summary>
        /// Moves to RowIndex. While the result grid dgvsale is visible, it only moves the current
        /// cell to Billno in GridViewName. In entry view, it checks RowIndex against dgvsale's row
        /// count, then loads the invoice whose sysno is at CurRowIndex through disp_Sales. The
        /// calls in RowNavigation pass CurRowIndex, so both indexes match.
        /// </summary>
        private void GridNavigation(DataGridView GridViewName, int RowIndex)
        {
            if (RowIndex >= 0)
            {
                if (dgvsale.Visible == true)
                {
                    if (GridViewName.Rows.Count > 0)
                    {
                        GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["Billno"];
                        GridViewName.Focus();
                    }
                }
                else
                {
                    if (dgvsale.Rows.Count > 0)
                    {
                        if (RowIndex < dgvsale.Rows.Count)
                        {
                            dgvsale.CurrentCell = dgvsale.Rows[RowIndex].Cells["Billno"];
                            OrdIdGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString();
                            disp_Sales(OrdIdGlobal);
                            GridViewName.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// "Next" moves toward row 0 and "Prev" toward the end of dvFind, and each stops at its end
        /// without wrapping. With five filtered rows and index 4, Prev does nothing and Next goes
        /// to 3.
        /// </summary>
        private void RowNavigation(DataView dataviewname, string ButtonName)
        {
            if (ButtonName == "Next")
            {
                if (dataviewname.Count > 0)
                {
                    if (dvFind.Count > 0 && CurRowIndex > 0)
                    {
                        CurRowIndex = CurRowIndex - 1;
                        GridNavigation(dgvsale, CurRowIndex);
                    }
                }
            }
            else if (ButtonName == "Prev")
            {
                if (dataviewname.Count > 0)
                {
                    // "Prev" raises the index and then navigates. The limit uses the filtered
                    // view count.
                    if (dvFind.Count > 0 && CurRowIndex < dvFind.Count - 1)
                    {
                        if (CurRowIndex == 0)
                        {
                            CurRowIndex = CurRowIndex + 1;
                            GridNavigation(dgvsale, CurRowIndex);
                        }
                        else
                        {
                            CurRowIndex = CurRowIndex + 1;
                            GridNavigation(dgvsale, CurRowIndex);
                        }
                    }
                }
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (dvFind.Count == 0)
            {
                // Search data is loaded first when dvFind is empty. The step still needs
                // CurRowIndex above 0 to move.
                FindSalesData();
            }
            RowNavigation(dvFind, "Next");
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // With an empty result grid, loads data and switches to the invoice entry view, and
            // the first "Prev" shows the list's first row. Order type 2 with an existing invoice
            // opens read-only.
            if (dgvsale.Rows.Count == 0)
            {
                FindSalesData();
                // Set to -1 so the Prev step below raises it to 0. Because dgvsale is now hidden,
                // GridNavigation takes its entry-view branch and loads that invoice through
                // disp_Sales.
                CurRowIndex = -1;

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
                // Turns off the trailing new row, so the loaded invoice shows no blank line.
                DGVSaleInv.AllowUserToAddRows = false;
                DGVSaleInv.Focus();
            }
            RowNavigation(dvFind, "Prev");
        }
    }
}
