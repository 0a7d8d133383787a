/*
 * Part of the utility-bill form that handles choosing a party, showing that party's running
 * balance, opening the invoice grid for entry, listing saved invoices and reloading one invoice.
 * Typing in the party box builds a search prefix in gbstr, queries matching parties and records
 * the chosen Fn_sysid. Pressing Enter confirms the party, may fill the bill number, prepares the
 * grid through SaleInvGridFocus and reports the balance through ShowPrevBalance. Display filters
 * the invoice list for a date range and search text, and DispSingleSaleInvSrv loads one invoice's
 * header, lines and tax rows by sysno through SysnoQueryToDt. SaleTypeV chooses which date column
 * and line-table join are used throughout.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each keystroke starts from an empty result table, and the party list panel is shown
            // even for swallowed keys.
            dtfname = new DataTable();

            PanelParty.Visible = true;
            PanelParty.BringToFront();

            // '[', ']' and '%' are pattern characters in a SQL Server LIKE, so they are dropped
            // rather than added to the prefix sent as @fname.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
                e.Handled = true;
            else
            {
                if (e.KeyChar != (char)13)
                {
                    // The typed character is appended before checking for backspace, so a
                    // backspace must remove two characters: itself and the one before it.
                    gbstr = gbstr + e.KeyChar;

                    if (e.KeyChar == '\b')
                    {
                        // Example: "ab" plus '\b' gives "ab\b" (length 3) and becomes "a". With an
                        // empty prefix, "\b" has length 1, and Math.Max keeps the cut at 0, giving
                        // "".
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    }

                    // Matches parties of the current branch whose name starts with the prefix,
                    // that have an fmtran row for the current accounting year, and whose group has
                    // actype 7 and grpid 14 or 18.
                    SqlDataAdapter itm = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and fmaster.fname like @fname and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) ", GlobalClassSqlSev.Sqlcon);
                    itm.SelectCommand.Parameters.AddWithValue("@fname", gbstr + "%");
                    itm.Fill(dtfname);
                    // SearchText2 returns the prefix to keep for the next keystroke, so gbstr is
                    // replaced by its result and not by the local value.
                    gbstr = GlobalClass.SearchText2(gbstr, dtfname, "Name", "town", txtPartyName, DgvParty, e,"fn_sysid");

                    // Fn_sysid is updated only when GlobalClass.GId is non-empty, so an earlier
                    // selection stays in place otherwise.
                    if (GlobalClass.GId != "")
                    {
                        Fn_sysid = Convert.ToInt32(GlobalClass.GId);               
                    }
                }

                // Enter never reaches the search block above, so confirming a party does not run
                // another query.
                if (e.KeyChar == 13)
                {
                    // The grid's own key handler runs first, and gbstr is cleared so the next
                    // search starts fresh.
                    DgvParty_KeyPress(sender, e);
                    gbstr = "";

                    if (GlobalClass.AllowSmanInfo)
                    {
                        GlobalClass.navi(e, txtSalesMan);
                    }
                    else
                    {
                        // A bill number is fetched only when flg is 1 and the category combo is
                        // hidden. If FetchLBillNo returns empty, the bill box is highlighted and
                        // the method returns early, leaving the party panel open and skipping the
                        // grid and balance steps.
                        if (flg == 1 && cmbCatagory.Visible != true)
                        {
                            if (FetchLBillNo() != "")
                            {
                                txtbill.Text = FetchLBillNo();
                            }
                            else
                            {
                                txtbill.Focus();
                                txtbill.BackColor = Color.Salmon;
                                return;
                            }
                        }
                        PanelParty.Visible = false;
                        SaleInvGridFocus();

                        // The invoice date is passed in year-month-day form for the @invdt
                        // parameter, and sysnoGlobal identifies the invoice whose own amount is
                        // left out of the balance.
                        ShowPrevBalance(GlobalClass.YYYY_MM_DD(txtInvDt), Fn_sysid.ToString(), sysnoGlobal);
                    }
                }
            }
        }


        /// <summary>
        /// Computes the opening balance plus debits minus credits from the start of the accounting
        /// year through InvDt, minus the amount of invoice sysno. The result is stored in the
        /// PrevBal field and shown in lblMsg. A party id of "0" does nothing.
        /// </summary>
        private void ShowPrevBalance(string InvDt, string Fn_sysid, string sysno)
        {
            if (Fn_sysid != "0")
            {               
                // The accounting year starts on April 1 of GlobalAcYear.
                string sfdt = GlobalClass.GlobalAcYear + "-04-01";

                DataTable dtprev1 = new DataTable();
                // The trbal column (movement before April 1) is read but not used below. Because
                // rows are grouped by fn_sysid with ELSE 0, dr and cr are numbers whenever a row
                // comes back, never NULL.
                SqlDataAdapter cmdprev1 = new SqlDataAdapter("select fn_sysid, SUM(case when (fdate < @sfdt ) then (dramt+cadr)-(cacr+cramt) else 0 end ) trbal, SUM(case when (fdate between @sfdt and @invdt)  then dramt+cadr else 0 end) dr,SUM(case when (fdate between @sfdt and @invdt) then cramt+cacr else 0 end) cr from Fintran where brnid= " + GlobalClass.GlobalBrID + " and acyear = " + GlobalClass.GlobalAcYear + " and fn_sysid=@fn_sysid group by fn_sysid", GlobalClassSqlSev.Sqlcon);
                cmdprev1.SelectCommand.Parameters.AddWithValue("@sfdt", sfdt);
                cmdprev1.SelectCommand.Parameters.AddWithValue("@invdt", InvDt);
                cmdprev1.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysid);
                cmdprev1.Fill(dtprev1);

                DataTable dtprev = new DataTable();
                SqlDataAdapter cmdprev = new SqlDataAdapter("select opbal from fmtran where  acyear = " + GlobalClass.GlobalAcYear + " and fn_sysid=@fn_sysid", GlobalClassSqlSev.Sqlcon);
                cmdprev.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysid);
                cmdprev.Fill(dtprev);

                // With no Fintran rows for this party, branch and year, nothing is computed and
                // the label keeps its previous text.
                if (dtprev1.Rows.Count > 0)
                {
                    lblMsg.Dock = DockStyle.Fill;

                    decimal CurInv=0;
                    DataTable dtCinv = new DataTable();
                    cmdprev1 = new SqlDataAdapter("select invamt from invmaster where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                    cmdprev1.SelectCommand.Parameters.AddWithValue("@sysno", sysno);
                    cmdprev1.Fill(dtCinv);

                    if (dtCinv.Rows.Count > 0)
                    {
                        // When the sysno has no invmaster row, CurInv stays 0 and nothing is
                        // subtracted.
                        CurInv = Convert.ToDecimal(dtCinv.Rows[0]["invamt"].ToString());
                    }

                    if (dtprev.Rows.Count > 0)
                    {
                        PrevBal = Convert.ToDecimal(Convert.ToDecimal(dtprev.Rows[0]["opbal"].ToString()));
                    }

                    // Example: opbal 1000, dr 500, cr 300 and current invoice 200 give 1000 + (500
                    // - 300) - 200 = 1000.
                    PrevBal = PrevBal +  (Convert.ToDecimal(Convert.ToDecimal(dtprev1.Rows[0]["dr"].ToString()) - Convert.ToDecimal(Convert.ToDecimal(dtprev1.Rows[0]["cr"].ToString())))) - CurInv;

                    // A zero balance leaves the label text unchanged, even though the label was
                    // already docked to fill.
                    if (PrevBal != 0)
                    {
                        lblMsg.Text = "Previous Balance is Rs."+PrevBal.ToString()+" as on date "+ GlobalClass.DD_MM_YYYY(txtInvDt);
                    }                
                }
            }
        }

        /// <summary>
        /// Makes sure the sales grid has an editable row, puts the cursor in that row's
        /// product-name cell, and clears the search state used by the party lookup.
        /// </summary>
        private void SaleInvGridFocus()
        {
            txtSalesMan.SelectionStart = 0;
            // Selects the salesman text up to the length of GlobStr.
            txtSalesMan.SelectionLength = GlobStr.Length;

            // An empty grid gets a first row numbered 1, colored by StypeG: a blue shade for 8 and
            // white for 1, with other values left at the default color.
            if (DGVSaleInv.Rows.Count == 0)
            {
                DGVSaleInv.Rows.Add(1);
                rowindx = 0;
                DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value = rowindx + 1;

                if (StypeG == 8)
                    DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = Color.FromArgb(147, 160, 219);
                else if (StypeG == 1)
                    DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = Color.White;
            }

            else if (DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"].Value != null && DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColQnty"].Value != null)
            {
                // A new row is added only when the last row has both a product and a quantity.
                // Otherwise rowindx keeps its earlier value and the existing last row is reused.
                DGVSaleInv.Rows.Add(1);
                rowindx = DGVSaleInv.Rows.Count - 1;
                DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value = rowindx + 1;
            }

            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            DGVSaleInv.Focus();
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;

            // When the grid shows its own blank new row, the cursor goes to the last row, which is
            // that placeholder, instead of rowindx.
            if (!DGVSaleInv.AllowUserToAddRows)
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
            else
            {
                rowindx = DGVSaleInv.Rows.Count - 1;
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
            }

            gbstr = "";
            SelRowIndex = 0;
        }

        /// <summary>
        /// Refills the SalesFind table for the selected date range and binds a filtered view to
        /// dgvsale. Returns true only if at least one row matches, and showDgvSale runs only in
        /// that case.
        /// </summary>
        private bool Display(string find)
        {
            dgvsale.DataSource = null;

            string fdt = GlobalClass.YYYY_MM_DD(MskFDt);
            string tdt = GlobalClass.YYYY_MM_DD(MskTDt);

            // This local flg shadows the form field of the same name, so the list search never
            // changes the field checked during party entry.
            bool flg = false;
            string qry = "";

            // Both tables are cleared so Fill does not add rows to the previous results.
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();

            // Type 2 filters and shows the challan date (chdt), and other types use invdt. Both
            // exclude POS and PPOS waybills and number rows by descending sysno.
            if (SaleTypeV == 2)
                qry = "select ROW_NUMBER() OVER(ORDER BY sysno desc) AS Row,invmaster.Sys,challan as ChlNo, invno,convert(nvarchar(20),chdt,103) as invdt,LTRIM(RIGHT(CONVERT(VARCHAR(20), Invmaster.usrdt, 100), 7)) as Time,convert(nvarchar(20),chdt,101) as invdt1,Name,Town,case when invamt is null then 0 else invamt end as invamt, case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr ,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, left(sys,1) as mac,Orderno,Brnid,prntype,drvlicno from invmaster where invmaster.acyear='" + GlobalClass.GlobalAcYear + "' and chdt >= @fdt and chdt <= @tdt and brnid='" + GlobalClass.GlobalBrID + "' and vctype=" + SaleTypeV + " and waybilno not in('POS','PPOS')  order by sysno desc";
            else
                qry = "select ROW_NUMBER() OVER(ORDER BY sysno desc) AS Row,invmaster.Sys,challan as ChlNo, invno,convert(nvarchar(20),invdt,103) as invdt,LTRIM(RIGHT(CONVERT(VARCHAR(20), Invmaster.usrdt, 100), 7)) as Time,convert(nvarchar(20),invdt,101) as invdt1,Name,Town,case when invamt is null then 0 else invamt end as invamt, case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr ,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, left(sys,1) as mac,Orderno,Brnid,prntype,drvlicno from invmaster where invmaster.acyear='" + GlobalClass.GlobalAcYear + "' and invdt >= @fdt and invdt <= @tdt and brnid='" + GlobalClass.GlobalBrID + "' and vctype=" + SaleTypeV + " and waybilno not in('POS','PPOS') order by sysno desc";

            SqlDataAdapter cmd = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            cmd.SelectCommand.Parameters.AddWithValue("@fdt", fdt);
            cmd.SelectCommand.Parameters.AddWithValue("@tdt", tdt);

            cmd.Fill(QblDs.Tables["SalesFind"]);
            DataView source = new DataView(QblDs.Tables["SalesFind"]);
            // Single quotes are doubled for the RowFilter string literal, so "O'N" becomes "O''N".
            // A null search is treated as empty, which matches every row.
            find = (find ?? "").Replace("'", "''");

            // Type 15 adds an optional manufacturer filter. Selecting the "-- All Manufacture --"
            // entry skips it.
            if (SaleTypeV == 15)
            {
                cmbMfgName.Visible = true;

                string mfgid = cmbMfgName.SelectedValue.ToString();
                if (cmbMfgName.Text.Trim() == "-- All Manufacture --")
                    source.RowFilter = "Sys like '" + find + "%' or invno like '" + find + "%' or name like '" + find + "%' or Town like '" + find + "%' or cacr like '" + find + "%' or Convert([invamt],System.String) like '%" + find + "%'";
                else
                    source.RowFilter = "mfrid='" + mfgid + "' and (Sys like '" + find + "%' or invno like '" + find + "%' or name like '" + find + "%' or Town like '" + find + "%' or cacr like '" + find + "%' or Convert([invamt],System.String) like '%" + find + "%')";
            }
            else
            {
                source.RowFilter = "Sys like '" + find + "%' or invno like '" + find + "%' or name like '" + find + "%' or Town like '" + find + "%' or cacr like '" + find + "%' or Convert([invamt],System.String) like '%" + find + "%'";
                cmbMfgName.Visible = false;
            }

            // The branch condition is wrapped around every filter, including the manufacturer one.
            source.RowFilter = "(" + source.RowFilter + ") and Brnid = '" + GlobalClass.GlobalBrID.ToString() + "'";
            dgvsale.DataSource = source;

            if (source.Count > 0)
            {
                showDgvSale(dgvsale, SaleTypeV, InvType);
                flg = true;
            }                

            // BtnVisible runs whether or not any rows matched.
            BtnVisible();

            return flg;
        }

        /// <summary>
        /// Loads invoice header, lines and tax summary for one sysno into the three form tables,
        /// then shows them in order once all three are loaded. The parameter, not the field of the
        /// same name, is used for every query.
        /// </summary>
        private void DispSingleSaleInvSrv(string sysnoGlobal)
        {
            flag = 1;
            dtInvMast = new DataTable();
            dtInvTran = new DataTable();
            dtInvTaxInfo = new DataTable();

            string queryMast ="";

            // For type 2, the challan number is returned under the name invno.
            if (SaleTypeV == 2)
                queryMast = "select challan as invno,name,town,addr1,case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,tranname,mobile,drvlicno,pan,srin,stid,allowtax from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno=@sysno";
            else
                queryMast = "select invno,name,town,addr1,case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,tranname,mobile,challan,convert(nvarchar(10),chdt,102) chdt,drvlicno,pan,srin,stid,allowtax from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno=@sysno";

            dtInvMast = SysnoQueryToDt(queryMast, sysnoGlobal);

            string queryTran = "";
            // Type 2 finds lines through invtran.chladjsysid, which is returned as sysno, and
            // takes the group name from stkgroup. Other types match invtran.sysno and take the
            // name from taxmast.taxdesc.
            if (SaleTypeV == 2)
                queryTran ="select invtran.slno,invtran.chladjsysid as sysno,batchinfo.size,invtran.HsnCode,invtran.batchno,invtran.batchid,invtran.rq,invtran.qty,invtran.free,invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,invtran.taxsuf,invtran.saltax,invtran.othtax,invtran.edcess,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,batchinfo.prdbarcd as 'ProdCode',batchinfo.Barcode,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.saltax,invtran.remarks,invtran.RateVar,invtran.ActualRt,stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid,invtran.expmnth,chlno,CONVERT(varchar(10),chldt,103) chldt,stockinfo.Srack from invtran, batchinfo,stockinfo,stkgroup where  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and stockinfo.stkgrpid= stkgroup.stkgrpid and  invtran.taxid= stkgroup.staxid and invtran.chladjsysid=@sysno and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.slno";
            else
                queryTran = "select invtran.slno,invtran.sysno,batchinfo.size,invtran.HsnCode,invtran.batchno,invtran.batchid,invtran.rq,invtran.qty,invtran.free,invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,invtran.taxsuf,invtran.saltax,invtran.othtax,invtran.edcess,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,batchinfo.prdbarcd as 'ProdCode',batchinfo.Barcode,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.saltax,invtran.remarks,invtran.RateVar,invtran.ActualRt,taxdesc as stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid,invtran.expmnth,chlno,CONVERT(varchar(10),chldt,103) chldt,stockinfo.Srack from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno=@sysno and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.slno";
         
            dtInvTran = SysnoQueryToDt(queryTran, sysnoGlobal);

            // The tax summary query is the same for every sale type.
            string queryTax = "select invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  invtaxinfo.sysno=@sysno and invtaxinfo.brnid='" + GlobalClass.GlobalBrID + "'";
            dtInvTaxInfo = SysnoQueryToDt(queryTax, sysnoGlobal);
           
            DispInvMastData();
            DispInvTranData();
            DispInvTaxData();
        }

        private static DataTable SysnoQueryToDt(string query, string sysno)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            adp.SelectCommand.Parameters.AddWithValue("@sysno", sysno);
            adp.Fill(dt);
            return dt;
        }
    }

}
