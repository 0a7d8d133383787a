/*
 * Lists saved sales for a date range and loads a chosen invoice into the form. DisplaySale merges
 * rows fetched once from the server (marked LocIde '0') with rows read from the local invmaster
 * table into the shared SalesFind table, then filters and sorts them for the DGVSale grid.
 * Double-clicking a grid row stores its invno, sysno and LocIde in form fields and loads that
 * invoice in one of two ways: a direct local query, or a worker-thread exchange of zipped query
 * files with a web server. Both ways fill dtInvMast and dtInvTran, then the Disp*Data methods copy
 * the results onto the form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class KOT : Form
    {
        /// <summary>
        /// Returns true only when at least one row passes the text and branch filters; callers use
        /// the result to show or hide the grid headers.
        /// </summary>
        bool DisplaySale(string find)
        {
            DGVSale.DataSource = null;
            // tdt holds the from-date and ffdt the to-date, both taken from the pickers as
            // year-month-day text for the local query parameters.
            string tdt = GlobalClass.YYYY_MM_DD(MskFDt);
            string ffdt = GlobalClass.YYYY_MM_DD(MskTDt);
            bool retVal = false;
            string queryS = "";
            // Rows marked '0' are the server results and are kept, so one server download serves
            // repeated searches; all other rows are deleted before the local query refills the
            // table.
            DataRow[] r = QblDs.Tables["SalesFind"].Select("LocIde <> '0'");
            foreach (DataRow rr in r)
            {
                rr.Delete();
            }
            // The server is queried only when btnFind is checked and dtSrvInv is empty; the date
            // handlers clear dtSrvInv to force a new download.
            if (btnFind.Checked && dtSrvInv.Rows.Count == 0)
            {
                string tdt22 = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
                // The upper bound is the day after MskTDt, so a timestamp later on the last chosen
                // day still falls inside the range; for 5/3/2024 the bound is 5/4/2024.
                string fdt22 = MskTDt.Value.AddDays(1).Month + "/" + MskTDt.Value.AddDays(1).Day + "/" + MskTDt.Value.AddDays(1).Year;
                // When SaleTypeV is 2 both queries filter and show chdt and challan in place of
                // invdt and invno; the local version also requires status=0.
                if (SaleTypeV == 2)
                    queryS = "select '0' as LocIde,invmaster.Sys,challan as ChlNo, invno,convert(nvarchar(20),chdt,103) as invdt,convert(nvarchar(20),chdt,101) as invdt1,Name,Town,case when invamt is null then 0 else invamt end as invamt, case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr ,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, left(sys,1) as mac,Orderno,Brnid from invmaster where chdt >= '" + tdt22 + "' and chdt <='" + fdt22 + "' and brnid='" + GlobalClass.GlobalBrID + "' and vctype=" + SaleTypeV + "  order by mac, sys desc";
                else
                    queryS = "select '0' as LocIde,invmaster.Sys,challan as ChlNo, invno,convert(nvarchar(20),invdt,103) as invdt,convert(nvarchar(20),invdt,101) as invdt1,Name,Town,case when invamt is null then 0 else invamt end as invamt, case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr ,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, left(sys,1) as mac,Orderno,Brnid from invmaster where invdt >= '" + tdt22 + "' and invdt <='" + fdt22 + "' and brnid='" + GlobalClass.GlobalBrID + "' and vctype=" + SaleTypeV + "  order by mac, sys desc";
                // The returned table is kept in dtSrvInv, whose row count decides whether the next
                // call downloads again.
                dtSrvInv = GlobalClass.FindDataServerF(queryS, GlobalClass.fldsD, QblDs.Tables["SalesFind"], 1);
            }

            if (SaleTypeV == 2)
                queryS = "select invmaster.sysno,invmaster.Sys,challan as ChlNo, invno,convert(varchar(10),chdt,103) as invdt,convert(varchar(10),chdt,103) as invdt1,Name,Town,round(invamt,2) as invamt,case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, '' as mac from invmaster where chdt >= @fromDt and chdt <= @toDt and vctype=" + SaleTypeV + " and status=0 and brnid=@brnid order by mac, sys desc";
            else
                queryS = "select invmaster.sysno,invmaster.Sys,challan as ChlNo,invno,convert(varchar(10),invdt,103) as invdt,convert(varchar(10),invdt,103) as invdt1,Name,Town,round(invamt,2) as invamt, case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, '' as mac from invmaster where invdt >= @fromDt and invdt <= @toDt and vctype=" + SaleTypeV + " and brnid=@brnid order by invmaster.sysno desc";
            SqlDataAdapter da = new SqlDataAdapter();
            da = new SqlDataAdapter(queryS, GlobalClassSqlSev.Sqlcon);
            // The local query binds its dates and branch as parameters, while SaleTypeV is placed
            // into the text as a number.
            da.SelectCommand.Parameters.AddWithValue("@fromDt", tdt ?? "");
            da.SelectCommand.Parameters.AddWithValue("@toDt", ffdt ?? "");
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            da.Fill(QblDs.Tables["SalesFind"]);
            DataView dr;
            dr = new DataView();
            dr = new DataView(QblDs.Tables["SalesFind"]);
            // The search text is escaped before it is placed inside the quoted RowFilter literals
            // below.
            string findText = GlobalClass.EscapeFilterValue(find ?? "");
            // Sys, invno, name, Town and cacr match from the start, while invamt matches anywhere
            // in its text; searching 12 keeps invoice 1205 and also an amount of 3120.5.
            dr.RowFilter = "Sys like '" + findText + "%' or invno like '" + findText + "%' or name like '" + findText + "%' or Town like '" + findText + "%' or cacr like '" + findText + "%' or Convert([invamt],System.String) like '%" + findText + "%'";
            // Local rows carry an empty mac, so they sort ahead of server rows, whose mac is the
            // first character of Sys.
            dr.Sort = "mac,Sys desc";
            // The text filter is wrapped in brackets before the branch test is joined, so the
            // branch test applies to every alternative; rows with Brnid '0' or the current branch
            // stay.
            dr.RowFilter = "(" + dr.RowFilter + ") and (Brnid='0' or Brnid = '" + GlobalClass.GlobalBrID.ToString() + "')";
            DGVSale.DataSource = dr;
            if (dr.Count > 0)
            {
                GlobalClass.showDgvSale(DGVSale, SaleTypeV, InvType);
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Runs DisplaySale with the trimmed search box text and ignores its result.
        /// </summary>
        private void FindSalesData()
        {
            string find = txtSaleFind.Text.Trim();
            DisplaySale(find);
        }

        /// <summary>
        /// Empties the loaded invoice's master, line and tax tables so nothing from the previous
        /// invoice remains on screen.
        /// </summary>
        private void ClearInvoiceDt()
        {
            dtInvMast.Rows.Clear();
            dtInvTran.Rows.Clear();
            dtInvTaxInfo.Rows.Clear();
        }

        /// <summary>
        /// Opens the search panel: resets the running total, limits both pickers to the global
        /// period, runs the search and shows the results tab.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            ClearInvoiceDt();
            TotAmtSum = 0;
            // Both dates are parsed with GlobalClass.Formats under the invariant culture, so an
            // unmatched global date string throws a FormatException here.
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            // A to-date later than today is pulled back to the current time.
            if (MskTDt.Value > DateTime.Now)
            {
                MskTDt.Value = DateTime.Now;
            }
            // Column headers show only when the search returned rows.
            if (DisplaySale(txtSaleFind.Text.Trim()) == true)
            {
                DGVSale.ColumnHeadersVisible = true;
            }
            else
            {
                DGVSale.ColumnHeadersVisible = false;
            }
            // The results panel replaces the groups panel; txtSaleFind_ButtonCustom2Click switches
            // back.
            tabContrGroups.Visible = false;
            tabCustom.BringToFront();
            tabCustom.Dock = DockStyle.Fill;
            tabCustom.Visible = true;
            tabCustom.SelectedTabIndex = 2;
            txtSaleFind.Focus();
            // FindGridRowColour receives the zeroed total and returns the new total for the listed
            // sales.
            TotAmtSum = GlobalClass.FindGridRowColour(DGVSale, TotAmtSum, SaleTypeV);
        }

        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            // Clearing dtSrvInv makes DisplaySale download the server rows again for the new
            // dates, provided btnFind is checked.
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }

        /// <summary>
        /// Passes the key to GlobalClass.navi together with MskTDt as the target control.
        /// </summary>
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            // Clearing dtSrvInv makes DisplaySale download the server rows again for the new
            // dates, provided btnFind is checked.
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter refreshes; it calls DisplaySale directly and so skips the header and
            // total updates that btnFind_Click does.
            if (e.KeyChar == '\r')
            {
                dtSrvInv.Rows.Clear();
                QblDs.Tables["SalesFind"].Rows.Clear();
                DisplaySale(txtSaleFind.Text.Trim());
            }
        }

        /// <summary>
        /// Brings the groups panel back in place of the search results.
        /// </summary>
        private void txtSaleFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            tabContrGroups.Visible = true;
            tabContrGroups.BringToFront();
            tabContrGroups.Dock = DockStyle.Fill;
            tabCustom.Visible = false;
        }

        private void DGVSale_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header was clicked, so no invoice is loaded, though the
            // reset steps after this block still run.
            if (e.RowIndex != -1)
            {
                InvnoGlobal = "";
                sysnoGlobal = 0.ToString();
                DGV_Sale.AllowUserToAddRows = false;
                InvnoGlobal = DGVSale.Rows[e.RowIndex].Cells["invno"].Value.ToString();
                sysnoGlobal = DGVSale.Rows[e.RowIndex].Cells["sysno"].Value.ToString();
                // locIdeGlobal is also read by btnSave_Click, where an empty value means insert a
                // new order and any other value means update that one.
                locIdeGlobal = DGVSale.Rows[e.RowIndex].Cells["LocIde"].Value.ToString();
                // Copies of sysno and LocIde are kept because DispSingleSaleInvLoc later sets
                // sysnoGlobal to "0".
                sysnoGlobal1 = sysnoGlobal;
                locIdeGlobal1 = locIdeGlobal;
                // A LocIde of "0" or empty marks a server row, which is fetched on a worker
                // thread; any other value is read from the local database.
                if (locIdeGlobal == "0" || locIdeGlobal == "")
                {
                    GlobalClass.GlobalSrvSaleInv = true;
                    Thread t1 = new Thread(DispSingleSaleInvSrv);
                    t1.Start();
                    prg1 = new Progress();
                    // ShowDialog blocks here but keeps pumping messages, so the worker's Invoke
                    // calls can run on this thread; the code below runs after ProgFrmClose closes
                    // the dialog.
                    prg1.ShowDialog();
                }
                else
                {
                    GlobalClass.GlobalSrvSaleInv = false;
                    DispSingleSaleInvLoc();
                }
            }
            // After loading, SaleBill is emptied, the totals panel expands and focus lands on the
            // table number, with flg reset to 0.
            QblDs.Tables["SaleBill"].Rows.Clear();

            CalcExpPanel.Expanded = true;
            DgvDinning.Focus();
            txtTableNo.Focus();
            flg = 0;
        }

        /// <summary>
        /// Loads one local invoice by LocIde and branch into fresh tables, then shows them.
        /// </summary>
        private void DispSingleSaleInvLoc()
        {
            string queryS = "";
            dtInvMast = new DataTable();
            if (GlobalClass.GlobalSrvSaleInv == false)
            {
                // When SaleTypeV is 2 challan is returned under the name invno, so later code
                // reads one column name for both kinds.
                if (SaleTypeV == 2)
                    queryS = "select challan as invno,name,town,round(invamt,2) as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,Lrno from invmaster where vctype=" + SaleTypeV + " and brnid=@brnid and locIde=@locIde order by sysno desc";
                else
                    queryS = "select invno,name,town,round(invamt,2) as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,Lrno from invmaster where vctype=" + SaleTypeV + " and brnid=@brnid and locIde=@locIde order by sysno desc";
                SqlDataAdapter da4 = new SqlDataAdapter(queryS, GlobalClassSqlSev.Sqlcon);
                da4.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                da4.SelectCommand.Parameters.AddWithValue("@locIde", locIdeGlobal ?? "");
                da4.Fill(dtInvMast);
                // sysnoGlobal is set to "0" once the local master is read; the clicked value
                // survives in sysnoGlobal1.
                sysnoGlobal = 0.ToString();
            }
            if (GlobalClass.GlobalSrvSaleInv == false)
            {
                dtInvTran = new DataTable();
                // When SaleTypeV is 2 lines are linked by chladjsysid and named through stkgroup;
                // otherwise by sysno and taxmast.taxdesc, and both compare against LocIde.
                if (SaleTypeV == 2)
                    queryS = "select distinct '' as sysrec,invtran.slno,invtran.chladjsysid as sysno,batchinfo.size, invtran.batchno,invtran.rq,invtran.qty,invtran.mrp,invtran.retrate,invtran.disper,invtran.batchid,invtran.taxid,invtran.disamnt,invtran.amt,stockinfo.prdname,stockinfo.prdpack,stockinfo.unqbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.free,invtran.stype,invtran.othtax,invtran.remarks,RateVar,ActualRt,invtran.sqper,stkgrpName,invtran.sqamt,invtran.spldisamt,invtran.unitid,stockinfo.box,LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid,invtran.slmid,invtran.brnid from invtran, batchinfo,stockinfo,stkgroup,invmaster where invtran.chladjsysid=invmaster.sysno and batchinfo.batchid=invtran.batchid and stockinfo.stkgrpid= stkgroup.stkgrpid and stockinfo.sysprd=batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and invtran.taxid= stkgroup.staxid and invtran.chladjsysid=@locIde and invtran.brnid=@brnid order by invtran.slno ";
                else
                    queryS = "select distinct '' as sysrec,invtran.slno,invtran.sysno,batchinfo.size,invtran.batchno,invtran.rq,invtran.qty,invtran.mrp,invtran.retrate,invtran.disper,invtran.batchid,invtran.taxid,invtran.disamnt,invtran.amt,stockinfo.prdname,stockinfo.prdpack,stockinfo.unqbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.free,invtran.stype,invtran.othtax,invtran.remarks,RateVar,ActualRt,invtran.sqper,taxdesc as stkgrpName,invtran.sqamt,invtran.spldisamt,invtran.unitid,stockinfo.box,LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid,invtran.slmid,invtran.brnid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid= taxmast.taxid  and invtran.sysno=@locIde and invtran.brnid=@brnid order by invtran.slno ";

                SqlDataAdapter da5 = new SqlDataAdapter(queryS, GlobalClassSqlSev.Sqlcon);
                da5.SelectCommand.Parameters.AddWithValue("@locIde", locIdeGlobal ?? "");
                da5.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                da5.Fill(dtInvTran);
            }

            DispInvMastData();
            DispInvTranData();
            // dtInvTaxInfo is not refilled on this path, so DispInvTaxData works with whatever
            // that table already holds.
            DispInvTaxData();
        }

        /// <summary>
        /// Runs on a worker thread: writes three tagged queries to a text file, zips and uploads
        /// it, then downloads, unzips and reads three result files.
        /// </summary>
        private void DispSingleSaleInvSrv()
        {
            string dSIs = "DispSingSaleInvLoc.txt";
            string trns1 = "SaleMastSrv.txt";
            string trns2 = "SaleTranSrv.txt";
            string trns3 = "SaleTaxSrv.txt";
            // Files left by an earlier run are removed before new ones are written under the same
            // local names.
            GlobalClass.DeleteBFW(dSIs, trns1);
            GlobalClass.DeleteBFW(dSIs, trns2);
            GlobalClass.DeleteBFW(dSIs, trns3);
            Random ran = new Random();
            int id = ran.Next();
            dSIs = GlobalClass.ActualPathForCsvFile(dSIs);

            // Branch, machine abbreviation, current time and a random number form the prefix of
            // the three result file names that the server's files are downloaded by.
            string attachsGR = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + id.ToString();
            string att1 = attachsGR + "-SaleMast.txt.zip";
            string att2 = attachsGR + "-SaleTran.txt.zip";
            string att3 = attachsGR + "-SaleTax.txt.zip";
            // The request file is created fresh, replacing any earlier content.
            FileStream TxtFile = new FileStream(dSIs, FileMode.Create, FileAccess.Write);
            StreamWriter Write = new StreamWriter(TxtFile);
            string queryS = "";
            // Doubling single quotes keeps a quote inside sysnoGlobal from ending the SQL string
            // literal; a null sysnoGlobal becomes an empty string.
            string sysnoSql = (sysnoGlobal ?? "").Replace("'", "''");
            if (SaleTypeV == 2)
                queryS = "select challan as invno,name,town,case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,Lrno from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoSql + "'";
            else
                queryS = "select invno,name,town,case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,Lrno from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoSql + "'";

            // Each request line is tag~query~branch~prefix, with any "(nolock)" hint stripped from
            // the query.
            string strSplit = "InvMast" + "~" + queryS.Replace("(nolock)", "") + "~" + GlobalClass.GlobalBrID.ToString() + "~" + attachsGR;
            Write.WriteLine(strSplit);

            dtInvTran = new DataTable();
            dtInvMast = new DataTable();

            string queryS1 = "";
            if (SaleTypeV == 2)
                queryS1 = "select invtran.slno,invtran.chladjsysid as sysno,batchinfo.size,invtran.batchno,invtran.batchid,invtran.rq,invtran.qty,invtran.free,invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.unqbarcd,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.othtax,invtran.remarks,invtran.RateVar,invtran.ActualRt,stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid,invtran.slmid,invtran.brnid from invtran, batchinfo,stockinfo,stkgroup where  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and stockinfo.stkgrpid= stkgroup.stkgrpid and  invtran.taxid= stkgroup.staxid and invtran.chladjsysid='" + sysnoSql + "' and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.slno";
            else
                queryS1 = "select invtran.slno,invtran.sysno,batchinfo.size,invtran.batchno,invtran.batchid,invtran.rq,invtran.qty,invtran.free,invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.unqbarcd,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.othtax,invtran.remarks,invtran.RateVar,invtran.ActualRt,taxdesc as stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid,invtran.slmid,invtran.brnid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno='" + sysnoSql + "' and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.slno";

            strSplit = "InvTran" + "~" + queryS1.Replace("(nolock)", "") + "~" + GlobalClass.GlobalBrID.ToString() + "~" + attachsGR;
            Write.WriteLine(strSplit);

            queryS = "select invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  invtaxinfo.sysno='" + sysnoSql + "' and invtaxinfo.brnid='" + GlobalClass.GlobalBrID + "'";
            strSplit = "InvTax" + "~" + queryS.Replace("(nolock)", "") + "~" + GlobalClass.GlobalBrID.ToString() + "~" + attachsGR;
            Write.WriteLine(strSplit);

            // The writer must be closed before compressing so all lines are flushed to the file.
            Write.Close();
            FileInfo fi = new FileInfo(dSIs);
            GlobalClass.Compress(fi);
            // WebClient transfers are synchronous, so this thread waits for the upload and each
            // download; a failed transfer throws and the files are not read.
            WebClient client = new WebClient();
            client.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/DispSingleSaleInv.aspx", dSIs + ".zip");
            // Each download pairs a server name built from the prefix with a fixed local file
            // name.
            client.DownloadFile(GlobalClass.QbillsPath + "/csv/" + att1, trns1);
            client.DownloadFile(GlobalClass.QbillsPath + "/csv/" + att2, trns2);
            client.DownloadFile(GlobalClass.QbillsPath + "/csv/" + att3, trns3);

            FileInfo fii = new FileInfo(trns1);
            FileInfo fii1 = new FileInfo(trns2);
            FileInfo fii2 = new FileInfo(trns3);
            GlobalClass.Decompress(fii);
            GlobalClass.Decompress(fii1);
            GlobalClass.Decompress(fii2);

            string mFields = "invno" + "|" + "name" + "|" + "town" + "|" + "invamt" + "|" + "cacr" + "|" + "invdt" + "|" + "invform" + "|" + "ltincl" + "|" + "discper" + "|" + "tin" + "|" + "licno" + "|" + "transamt" + "|" + "tranname" + "|" + "fn_sysid" + "|" + "slm_id" + "|" + "mfrid" + "|" + "crid" + "|" + "cramt" + "|" + "drid" + "|" + "dramt" + "|" + "rem" + "|" + "Sys" + "|" + "invtype" + "|" + "Lrno";
            string[] strLines1 = mFields.Split('|');
            // The path given drops the last four characters, so SaleMastSrv.txt becomes
            // SaleMastSrv; the field list names the ~-separated columns in order.
            dtInvMast = GlobalClass.ReadFile(trns1.Substring(0, trns1.Length - 4), "~", strLines1);
            // With SendVcType 0 the display runs through Invoke because form controls must be
            // changed on the UI thread; otherwise it is called directly.
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(DispInvMastData));
            }
            else
            {
                DispInvMastData();
            }
            string tFields = "slno" + "|" + "sysno" + "|" + "Size" + "|" + "batchno" + "|" + "batchid" + "|" + "rq" + "|" + "qty" + "|" + "free" + "|" + "retrate" + "|" + "mrp" + "|" + "disper" + "|" + "disamnt" + "|" + "amt" + "|" + "taxid" + "|" + "prdname" + "|" + "sysrec" + "|" + "PrdPack" + "|" + "ProdCode" + "|" + "sysprd" + "|" + "fn_sysid" + "|" + "stype" + "|" + "othtax" + "|" + "remarks" + "|" + "RateVar" + "|" + "ActualRt" + "|" + "stkgrpName" + "|" + "sqper" + "|" + "sqamt" + "|" + "spldisamt" + "|" + "unitid" + "|" + "box" + "|" + "LocRec" + "|" + "LocSysPrd" + "|" + "LocBatchid" + "|" + "slmid" + "|" + "brnid";
            string[] strLines2 = tFields.Split('|');
            dtInvTran = GlobalClass.ReadFile(trns2.Substring(0, trns2.Length - 4), "~", strLines2);
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(DispInvTranData));
            }
            else
            {
                DispInvTranData();
            }

            string taxFields = "taxid" + "|" + "prdvalue" + "|" + "taxamt" + "|" + "mrpamt" + "|" + "drnote" + "|" + "crnote" + "|" + "TaxType";
            string[] strLines3 = taxFields.Split('|');
            dtInvTaxInfo = GlobalClass.ReadFile(trns3.Substring(0, trns3.Length - 4), "~", strLines3);
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(DispInvTaxData));
            }
            else
            {
                DispInvTaxData();
            }
            // Deletes the request file, the local result file and the named download for each of
            // the three results.
            GlobalClass.DeleteAFW(dSIs, trns1, att1);
            GlobalClass.DeleteAFW(dSIs, trns2, att2);
            GlobalClass.DeleteAFW(dSIs, trns3, att3);
            flg = 0;
            // Closing the dialog through Invoke lets ShowDialog return in DGVSale_CellDoubleClick.
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(ProgFrmClose));
            }
        }

        /// <summary>
        /// Closes the progress dialog opened by DGVSale_CellDoubleClick, which must already exist
        /// in prg1.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }

        /// <summary>
        /// Copies the table number, discount percent and invoice amount from the first master row
        /// onto the form.
        /// </summary>
        private void DispInvMastData()
        {
            // An empty master table leaves the form fields unchanged.
            if (dtInvMast.Rows.Count > 0)
            {
                txtTableNo.Text = dtInvMast.Rows[0].ItemArray[dtInvMast.Columns.IndexOf("lrno")].ToString();
                // The discount passes through its text form, so an empty or null discper throws a
                // FormatException here.
                txtDiscP.Value = Convert.ToDouble(dtInvMast.Rows[0].ItemArray[dtInvMast.Columns.IndexOf("discper")].ToString());
                lblTotal.Text = dtInvMast.Rows[0].ItemArray[dtInvMast.Columns.IndexOf("invamt")].ToString();
            }
        }
    }
}
