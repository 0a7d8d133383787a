/*
 * Keyboard, button and grid handlers for a point-of-sale invoice form. Doctor search, remarks and
 * cell edits each run CheckInvMast and CheckInvTran on dtSales and then write it to a backup text
 * file named from "Pos2", the branch, the year and the sale type. The party panel uses each
 * button's caption as its mode, so a second click on the same button saves what the first click
 * opened. Party lookups set Fn_sysid, which SaveInvoice and btnFind_Click then check for credit
 * sales. SaveInvoice reports through invoiceSaveStopped, which btnsave_Click reads to decide
 * whether to send SMS and clear the screen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Timers;

using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PharmaPos : System.Windows.Forms.Form
    {
        /// <summary>
        /// Turns a possibly null value into a string for a SQL parameter: null becomes "" and
        /// anything else its ToString(), so every parameter built with it is sent as text.
        /// </summary>
        private static string SqlParamText(object value)
        {
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// Builds an incremental doctor search from single keystrokes in the shared gbstr buffer
        /// and commits the choice on Enter.
        /// </summary>
        private void txtDoctor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // These three characters are swallowed by setting Handled, so they reach neither the
            // text box nor the search buffer.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                // Every key except Enter, backspace included, is added to the buffer before the
                // search runs.
                if (e.KeyChar != 13)
                {
                    gbstr = gbstr + e.KeyChar.ToString();
                    // The backspace character has just been appended, so two characters are
                    // removed: the backspace itself and the character before it. For example,
                    // "abc" plus backspace becomes "abc\b" and then "ab". A lone backspace leaves
                    // it empty.
                    if (e.KeyChar == 8)
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    // The buffer is replaced by whatever SearchTextW returns, so the next
                    // keystroke builds on that result rather than on the raw typed text.
                    gbstr = GlobalClass.SearchTextW(gbstr, DtDoctor, "Doctor", txtPatient, dgvDoctor, e, "locide");
                    // A GId of "0" means no match, and DoctorId then keeps its earlier value.
                    if (GlobalClass.GId != "0")
                    {
                        DoctorId = GId;
                    }
                }

                // On Enter the grid selection is committed through dgvDoctor_KeyPress and the
                // buffer is emptied, so the next search starts fresh. Focus then moves to
                // txtRemark and the sale is checked and backed up. With branch 3, year 7 and sale
                // type 2, the file is "Pos2372.txt".
                if (e.KeyChar == 13)
                {
                    dgvDoctor_KeyPress(sender, e);
                    gbstr = "";
                    GlobalClass.navi(e, txtRemark);
                    CheckInvMast(dtSales);
                    CheckInvTran(dtSales);
                    GlobalClass.DtToBachUpTxtFile(dtSales, "Pos2".Trim() +
                        GlobalClass.GlobalBrID.ToString().Trim() +
                        GlobalClass.GlobalAcYear.ToString().Trim() +
                        SaleTypeV.ToString() + ".txt".Trim());
                }
            }
        }

        /// <summary>
        /// Only moves focus on to txtdsc; the date text itself is not checked here.
        /// </summary>
        private void txtInvDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtdsc);
        }

        /// <summary>
        /// Unlike the doctor box, this handler checks and backs up dtSales on every keystroke, not
        /// only on Enter.
        /// </summary>
        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtDoctorName);

            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            GlobalClass.DtToBachUpTxtFile(dtSales, "Pos2".Trim() +
                GlobalClass.GlobalBrID.ToString().Trim() +
                GlobalClass.GlobalAcYear.ToString().Trim() +
                SaleTypeV.ToString() + ".txt".Trim());
        }

        /// <summary>
        /// The caption works as a two-state switch. In "&amp;Edit" mode it loads the selected party
        /// into the panel and turns the caption into "&amp;Save". In "&amp;Save" mode it saves the
        /// party and restores the list view. New Party stays disabled in between, so only one party
        /// form is open at a time.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            if (btnEditParty.Text == "&Edit")
            {
                FlgParty = 0;
                

                // A party is loaded only when the grid has rows and the current row is actually
                // selected; otherwise the panel opens with whatever the fields already hold.
                if (DgvParty.Rows.Count > 0 && DgvParty.CurrentRow.Selected)
                {
                    index1 = DgvParty.CurrentRow.Index;
                    // Fn_sysid is taken from the first cell. It is the shared party id that
                    // SaveInvoice and btnFind_Click test against 0 for credit sales.
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());

                    DataTable dtpartyGo = new DataTable();
                    // Reads one party, limited to the current branch and year through fmtran and
                    // to groups 14 and 18 of account type 7, so a party outside those gives no
                    // row.
                    SqlDataAdapter sdaparty = new SqlDataAdapter("select" +
                                                                 "  fmaster.fn_sysid" +
                                                                 ",rtrim(fmaster.fname) as 'Name'" +
                                                                 ",rtrim(fmaster.town) as 'Town'" +
                                                                 ",rtrim(fmaster.add1) as 'Address1'" +
                                                                 ",rtrim(fmaster.add2) as 'Address2'" +
                                                                 ",fmaster.pan as 'Pan'" +
                                                                 ",fmaster.Lic1" +
                                                                 ",fmaster.Lic2" +
                                                                 ",fmaster.Lic3" +
                                                                 ",fmaster.tin as 'Tin'" +
                                                                 ",fmaster.mobile as 'Mobile'" +
                                                                 ",fmaster.Srin" +
                                                                 ",fmaster.telno" +
                                                                 ",fmaster.email" +
                                                                 ",fmaster.servicetax " +
                                                                 " from fmaster,groupinfo,fmtran " +
                                                                 " where fmaster.fn_sysid = fmtran.fn_sysid " +
                                                                 " and fmtran.acyear = @acyear " +
                                                                 " and fmaster.BrnId=groupinfo.brnid" +
                                                                 " and fmaster.Brnid=@brnid" +
                                                                 " and fmaster.grpid=groupinfo.grpid " +
                                                                 " and groupinfo.actype=7 and groupinfo.grpid in (14,18) " +
                                                                 " and fmaster.fn_sysid = @fnsysid "
                                                                 , GlobalClassSqlSev.Sqlcon);
                    sdaparty.SelectCommand.Parameters.AddWithValue("@acyear", SqlParamText(GlobalClass.GlobalAcYear));
                    sdaparty.SelectCommand.Parameters.AddWithValue("@brnid", SqlParamText(GlobalClass.GlobalBrID));
                    sdaparty.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
                    sdaparty.Fill(dtpartyGo);

                    // With no row, the text boxes are left as they were.
                    if (dtpartyGo.Rows.Count > 0)
                    {
                        txtSuplName.Text = dtpartyGo.Rows[0]["Name"].ToString();
                        txtAddrr1.Text = dtpartyGo.Rows[0]["Address1"].ToString();
                        txtAddrr2.Text = dtpartyGo.Rows[0]["Address2"].ToString();
                        // The three licence columns are joined with no separator, so "A1", "B2"
                        // and "" show as "A1B2".
                        txtOtherLic.Text = dtpartyGo.Rows[0]["Lic1"].ToString() + dtpartyGo.Rows[0]["Lic2"].ToString() + dtpartyGo.Rows[0]["Lic3"].ToString();
                        txtTin.Text = dtpartyGo.Rows[0]["Tin"].ToString();
                        txtSrin.Text = dtpartyGo.Rows[0]["Srin"].ToString();
                        txtTwnCty.Text = dtpartyGo.Rows[0]["Town"].ToString();
                        txtPhNo.Text = dtpartyGo.Rows[0]["mobile"].ToString();

                        txtStax.Text = dtpartyGo.Rows[0]["servicetax"].ToString();
                    }
                }

                PanelPart.Visible = true;
                PanelParty.Visible = true;

                PanelPart.Dock = System.Windows.Forms.DockStyle.Fill;

                PanelParty.BringToFront();
                btnEditParty.Text = "&Save";
                btnNewParty.Enabled = false;
            }
            else
            {
                // Saves using index1, the row remembered when Edit was pressed. If no row was
                // selected then, it holds whatever value it had before.
                SaveParty(index1);

                btnEditParty.Text = "&Edit";
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                btnNewParty.Enabled = true;
            }

        }

        /// <summary>
        /// Same caption-driven toggle as Edit. "&amp;New Party" clears and opens an empty form, and
        /// "&amp;Save" stores it. Edit is disabled while the form is open.
        /// </summary>
        private void btnNewParty_Click(object sender, EventArgs e)
        {
            if (btnNewParty.Text == "&New Party")
            {
                PanelPart.Visible = true;
                PanelParty.Visible = true;

                PanelParty.BringToFront();

                PanelPart.Dock = System.Windows.Forms.DockStyle.Fill;

                PanelPart.BringToFront();

                btnNewParty.Text = "&Save";
                ClearParty();
                btnEditParty.Enabled = false;
            }
            else
            {
                // Passes 0 where the edit path passes the remembered row index. Afterwards focus
                // returns to the party name box on the invoice.
                SaveParty(0);
                btnNewParty.Text = "&New Party";
                FlgParty = 0;
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                btnEditParty.Enabled = true;
                txtPartyName.Focus();
            }
        }

        /// <summary>
        /// Drops any open party form and reloads the whole party list for the current branch and
        /// year. It then resets both buttons to their first captions and shows the list again.
        /// </summary>
        private void btnPCancel_Click(object sender, EventArgs e)
        {
			FMastersale = new DataTable();
		    // This list selects lic1 as "Lic" and has neither "discntper" nor Lic1–Lic3.
		    // DgvPartyStyle therefore skips its discount branch, and "Lic" and "email" stay
		    // visible.
		    SqlDataAdapter sdaparty = new SqlDataAdapter("select fmaster.fn_sysid" +
														 ",rtrim(fmaster.fname) as 'Name'" +
                                                         ",rtrim(fmaster.town) as 'Town'" +
                                                         ",rtrim(fmaster.add1) as 'Address1'" +
                                                         ",rtrim(fmaster.add2) as 'Address2'" +
                                                         ",fmaster.pan as 'Pan'" +
                                                         ",fmaster.lic1 as 'Lic'" +
                                                         ",fmaster.tin as 'Tin'" +
                                                         ",fmaster.mobile as 'Mobile'" +
                                                         ",fmaster.Srin" +
                                                         ",fmaster.telno" +
                                                         ",fmaster.email " +
                                                         " from fmaster,groupinfo,fmtran " +
                                                         " where fmaster.fn_sysid = fmtran.fn_sysid " +
                                                         " and fmtran.acyear = @acyear " +
                                                         " and fmaster.BrnId=groupinfo.brnid" +
                                                         " and fmaster.Brnid=@brnid" +
														 " and fmaster.grpid=groupinfo.grpid " +
                                                         " and groupinfo.actype=7 and groupinfo.grpid in (14,18)"
                                                         ,GlobalClassSqlSev.Sqlcon);
            sdaparty.SelectCommand.Parameters.AddWithValue("@acyear", SqlParamText(GlobalClass.GlobalAcYear));
            sdaparty.SelectCommand.Parameters.AddWithValue("@brnid", SqlParamText(GlobalClass.GlobalBrID));
            sdaparty.Fill(FMastersale);

            // The grid is bound to a view sorted by name, not to the table, so rows show
            // alphabetically whatever order the query returns.
            DataView view = new DataView(FMastersale);
            view.Sort = "Name";

            DgvParty.DataSource = view;

            DgvPartyStyle();

            PanelPart.Visible = false;
            PanelParty.Visible = true;

            PanelParty.BringToFront();
            DgvParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
            ClearParty();
            HideFindDgv();
        }

        /// <summary>
        /// Sizes and hides party grid columns. It runs only when rows exist, and every column named
        /// outside the "discntper" branch must be present in the bound data. A table that has
        /// "discntper" is also expected to carry Lic1, Lic2 and Lic3.
        /// </summary>
        private void DgvPartyStyle()
        {
            if (DgvParty.Rows.Count > 0)
            {
                DgvParty.Columns["Name"].Width = 200;
                DgvParty.Columns["Town"].Width = 100;
                if (DgvParty.Columns.Contains("discntper"))
                {
                    DgvParty.Columns["discntper"].Width = 50;
                    DgvParty.Columns["discntper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DgvParty.Columns["Lic1"].Visible = false;
                    DgvParty.Columns["Lic2"].Visible = false;
                    DgvParty.Columns["Lic3"].Visible = false;
                }
                DgvParty.Columns["fn_sysid"].Visible = false;
                DgvParty.Columns["Address1"].Visible = false;
                DgvParty.Columns["Address2"].Visible = false;
                DgvParty.Columns["Pan"].Visible = false;
                DgvParty.Columns["Tin"].Visible = false;
                DgvParty.Columns["Mobile"].Visible = false;
                DgvParty.Columns["Srin"].Visible = false;
                DgvParty.Columns["telno"].Visible = false;
                // Turns off the blank new row so the grid only shows parties that exist.
                DgvParty.AllowUserToAddRows = false;
            }
        }

        /// <summary>
        /// An open invoice (sysnoGlobal not "0") marked Credit with no party blocks the search, the
        /// same rule SaveInvoice applies.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            if (sysnoGlobal != "0" && cmbcrd.SelectedItem.ToString() == "Credit" && Fn_sysid == 0)
            {
                MessageBox.Show("Party Name Not Selected.", "Message");
                txtPartyName.Focus();
                return;
            }
            // The Save button is hidden while browsing found invoices, and the service-invoice
            // table is emptied before the search runs.
            btnsave.Visible = false;
            dtSrvInv.Rows.Clear();
            FindSalesData();
            MskFDt.Focus();
            // The cursor goes back to the previously remembered row only if that index still
            // exists in the new result.
            if (dgvsale.Rows.Count > 0 && CurRowIndex < dgvsale.Rows.Count)
            {
                dgvsale.CurrentCell = dgvsale.Rows[CurRowIndex].Cells["Billno"];
            }
        }

        /// <summary>
        /// Lists invoices in the masked date range for the current branch, year and sale type,
        /// newest first. It returns true when at least one row was found.
        /// </summary>
        bool Display(string find)
        {
            dgvsale.DataSource = null;
            dgvsale.Rows.Clear();
            string frmDt = GlobalClass.YYYY_MM_DD(MskFDt);
            string toDt = GlobalClass.YYYY_MM_DD(MskTDt);
            bool recordstatus = false;

            // The inner query numbers rows by descending sysno and maps cacr 1 to Credit, 2 to
            // Cash, 3 to Card and 4 to UPI; any other code gives null. Rows whose waybilno is
            // 'SALES' are left out. The left join adds the party name but keeps invoices that have
            // no matching party.
            string ssql = "select * from (select invmaster.gstchkd,row_number() over (order by sysno desc) as RowSlno, invmaster.Sys, invno as BillNo,Prntype,convert(nvarchar(10), invdt,103) as invdt,LTRIM(RIGHT(CONVERT(VARCHAR(20), Invmaster.usrdt, 100), 7)) as Time,convert(nvarchar(10),chdt,103) as invdt1,Name,addr1,Town,Mobile,tranname as 'Doctor',orderno,round(invamt,2) as invamt,case when cacr=3 then 'Card' " +
            " when cacr=1 then 'Credit' when cacr=2 then 'Cash' when cacr=4 then 'UPI' end as cacr,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,lrno,formno,Document,invmaster.Rem,doctid from " + 
            " invmaster where invdt >= @frmdt and invdt <=@todt" +
            " and brnid=@brnid and acyear=@acyear" +
            " and  vctype=@vctype and waybilno <> 'SALES') x " +
            "  left join " +
            " (select fn_sysid,rtrim(fname) Fname from fmaster where brnid=@brnid) y on y.fn_sysid = " +
            " x.fn_sysid order by x.sysno desc ";
            SqlDataAdapter da = new SqlDataAdapter();
                if (ssql != "")
                {
                    da = new SqlDataAdapter(ssql, GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@frmdt", SqlParamText(frmDt));
                    da.SelectCommand.Parameters.AddWithValue("@todt", SqlParamText(toDt));
                    da.SelectCommand.Parameters.AddWithValue("@brnid", SqlParamText(GlobalClass.GlobalBrID));
                    da.SelectCommand.Parameters.AddWithValue("@acyear", SqlParamText(GlobalClass.GlobalAcYear));
                    da.SelectCommand.Parameters.AddWithValue("@vctype", SaleTypeV);
                    // Both the SalesFind table in QblDs and dtfind are emptied, so no rows from an
                    // earlier search remain.
                    QblDs.Tables["SalesFind"].Rows.Clear();
                    dtfind.Rows.Clear();
                    // CommandTimeout is in seconds, so this query may run for up to 6000 seconds
                    // before failing.
                    da.SelectCommand.CommandTimeout = 6000;
                    da.Fill(dtfind);
                }
                dvFind = new DataView(dtfind);
                dgvsale.DataSource = dvFind;
                GlobalClass.DmyToMdyFldInDt("invdt", dtfind);
                if (dvFind.Count > 0)
                {
                    showDgvSale(dgvsale, SaleTypeV, InvType);
                    recordstatus = true;
                }

            // Runs whether or not rows were found, so button visibility always follows the latest
            // search.
            BtnVisible();
            return recordstatus;
        }

        /// <summary>
        /// Set to true at the start of every SaveInvoice call and cleared only once all checks
        /// pass. It tells btnsave_Click whether a save went ahead.
        /// </summary>
        private bool invoiceSaveStopped;

        /// <summary>
        /// Runs the checks first: a party for credit sales, then the patient name and mobile when
        /// the credit-party rule is on, then a salesman when required. The first failure shows a
        /// message, focuses the field and stops. Otherwise the grid is prepared and, if an invoice
        /// number is set, scheme discounts are applied and the invoice is saved.
        /// </summary>
        void SaveInvoice()
        {
            invoiceSaveStopped = true;
            if (cmbcrd.SelectedItem.ToString() == "Credit" && Fn_sysid == 0)
            {
                MessageBox.Show("Party Name Not Selected.", "Message");
                txtPartyName.Focus();
                return;
            }
            if (cmbcrd.SelectedItem.ToString() == "Credit")
            {
                if (Fn_sysid != 0 && GlobalClass.CompulsoryCreditPartyMobile)
                {
                    if (txtPatient.Text.Trim() == "")
                    {
                        MessageBox.Show("Party Name Not Entered.", "Message");
                        txtPatient.Focus();
                        return;
                    }

                    if (txtMobno.Text.Trim() == "")
                    {
                        MessageBox.Show("Party Mobile No Not Entered.", "Message");
                        txtMobno.Focus();
                        return;
                    }
                }
            }

            // When a salesman is required but missing, nothing is saved. The caller sees this
            // through invoiceSaveStopped and does not go on.
            if (GlobalClass.CompulsorySalesManName && txtSalesMan.Text == "")
            {
                txtSalesMan.Text = "";
                MessageBox.Show("Salesman Name Not Entered.", "Message");
                txtSalesMan.Focus();
            }
            else
            {
                invoiceSaveStopped = false;
                PrintSave = false;
                callBfrSave();
                // sysnoGlobal is read after callBfrSave, which for an empty grid has already saved
                // and cleared the screen itself.
                if (sysnoGlobal != "0")
                {
                    ApplySchemeDisc();
                    SaveUpdateData(sysnoGlobal);
                }
            }
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            SaveInvoice();
            // A hidden Add button is taken to mean the invoice is still in progress. Only then, and
            // only if the save went ahead, are the SMS sent and the screen cleared.
            if (!btnAdd.Visible && !invoiceSaveStopped)
            {
                lblInvDiry.Text = "";
                // By this point the invoice has already been saved. A blank party name only stops
                // the SMS and the clearing of the screen.
                if (cmbcrd.SelectedItem.ToString() == "Credit")
                {
                    if (txtPartyName.Text == "")
                    {
                        MessageBox.Show("Party Name Should Not Be Blank", "Message");
                        txtPartyName.Focus();
                        return;
                    }
                }

                PosSmsSend();

                Clear(true);
            }
        }
        /// <summary>
        /// Resets the salesman id and puts the cursor in the product column of the last row. With
        /// new rows allowed that is the blank entry row: three items plus the blank row give Count
        /// 4 and rowindx 3.
        /// </summary>
        void SaleInvGridFocus()
        {
            slmidGlobal = 0;
            DGVSaleInv.AllowUserToAddRows = true;
            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            DGVSaleInv.Focus();
            rowindx = DGVSaleInv.Rows.Count - 1;
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
            // Clears the search buffer so typing in the grid does not continue an earlier search.
            gbstr = "";
            SelRowIndex = 0;
        }

        /// <summary>
        /// Prepares the item grid for saving. Turning off new rows first removes the blank entry
        /// row from Count, so a grid holding only that row counts as empty.
        /// </summary>
        void callBfrSave()
        {
            DGVSaleInv.AllowUserToAddRows = false;
            FlgDis = 0;
            if (dgvsale.Visible == true)
            {
                HideFindDgv();
            }

            // For an empty grid, an invoice that already has a number is saved, and the screen is
            // then cleared and made ready for a new sale.
            if (DGVSaleInv.Rows.Count == 0)
            {
                if (sysnoGlobal != "0")
                {
                    SaveUpdateData(sysnoGlobal);
                }
                Clear(true);
                SaleInvGridFocus();
            }
        }

        /// <summary>
        /// Remembers the clicked cell, which CellLeave compares against and SaleInvGridFocus
        /// overwrites.
        /// </summary>
        private void DGVSaleInv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            colindx = e.ColumnIndex;
            rowindx = e.RowIndex;
        }

        /// <summary>
        /// Leaving a cell in the remembered row recalculates that row's tax and then checks and
        /// backs up the sale. A flag value of 2 skips all of this.
        /// </summary>
        private void DGVSaleInv_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (flag != 2)
            {
                if (e.RowIndex == rowindx)
                {
                    TaxCalculation(e.RowIndex);
                    CheckInvMast(dtSales);
                    CheckInvTran(dtSales);
                    GlobalClass.DtToBachUpTxtFile(dtSales, "Pos2".Trim() +
                        GlobalClass.GlobalBrID.ToString().Trim() +
                        GlobalClass.GlobalAcYear.ToString().Trim() +
                        SaleTypeV.ToString() + ".txt".Trim());
                }
            }
        }
    }
}
