/*
 * Loads sale bills from SQL Server into the shared SaleBill table of QblDs and hands them to a
 * Crystal Reports document, which is either previewed in a dialog or sent to the printer depending
 * on the print button's caption. SalePrintMax prints several bills chosen by a comma-separated id
 * list, and SbillPrint prints one bill in a line order taken from the bill-order settings. Both
 * clear SaleBill, reset FlgDis, may stamp PartyPrevBal on every row, and then call the static
 * Print. The grid handlers toggle the select column, open a bill on Enter and recompute row
 * colours and totals. PosSmsSend walks one or several mobile numbers through the shared mobileG
 * field before each SMS send.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using Fenlevio.Reports;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Fenlevio;
using Fenlevio.LoginFrm;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;


namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        /// <summary>
        /// Prints every bill whose sysno appears in SaleIdsSrv, for example "12,15" or "'12','15'".
        /// Each id becomes its own SQL parameter, and the lines of all chosen bills land in one
        /// SaleBill table, so the report gets them together in a single call to Print.
        /// </summary>
        private void SalePrintMax(string BillPath, string SaleIdsSrv)
        {
            // An empty list means no bill was ticked. The method returns before SaleBill is
            // cleared, so the table keeps whatever it held.
            if (SaleIdsSrv == "")
            {
                MessageBox.Show("Not Selected", "Message");
                return;
            }

            QblDs.Tables["SaleBill"].Rows.Clear();
            string strSql = "";
            DataView DV = new DataView();
            FlgDis = 0;
             if (SaleIdsSrv != "")
             {
                // Split keeps empty entries, so "12,,15" yields three ids and the middle one is
                // bound as an empty string.
                string[] SaleIds = SaleIdsSrv.Split(',');
                string SaleIdParams = "";
                // Builds one placeholder per id. For three ids this gives
                // "@sysid0,@sysid1,@sysid2", and the index i ties each placeholder to the value
                // bound under the same name in the later loop.
                for (int i = 0; i < SaleIds.Length; i++)
                {
                    SaleIdParams += (i > 0 ? "," : "") + "@sysid" + i;
                }
                // The query is picked from the GlobalBOSlno bill-order flag and from SaleTypeV ==
                // 2.
                if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
                {
                    // Joins each invoice header to its lines on invtran.sysno, then to batch,
                    // stock, stock group, manufacturer, tax, stock type and company rows, limited
                    // to the branch in GlobalClass.GlobalBrID. Dates come back as text in style
                    // 103 (dd/mm/yyyy), except chldt, which uses style 102 (yyyy.mm.dd). A null
                    // invamt becomes 0, and invmaster.sysno is returned as Id. Lines are ordered
                    // by invtran.slno.
                    strSql = "select invmaster.fn_sysid,Mobile,invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.Size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.lrno,invmaster.formno,invtran.hsncode from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno in(" + SaleIdParams + ") and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                }
                else if (SaleTypeV == 2)
                {
                    strSql = "select invmaster.fn_sysid,Mobile,invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.Size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.lrno,invmaster.formno,invtran.hsncode from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno in(" + SaleIdParams + ") and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                }
                else if (GlobalClassQbills.GlobalBOSlno == "Y")
                {
                    strSql = "select invmaster.fn_sysid,Mobile,invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.Size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.lrno,invmaster.formno,invtran.hsncode from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno in(" + SaleIdParams + ") and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                }
                else
                {
                    strSql = "select invmaster.fn_sysid,Mobile,invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.Size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.lrno,invmaster.formno,invtran.hsncode from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno in(" + SaleIdParams + ") and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                }
                QblDs.Tables["SaleBill"].Rows.Clear();
                // Fill opens GlobalClassSqlSev.Sqlcon itself when it is closed and closes it again
                // afterwards; it leaves an already open connection open.
                SqlDataAdapter da = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);
                for (int i = 0; i < SaleIds.Length; i++)
                {
                    // Each id is stripped of spaces and then of surrounding single quotes, so "
                    // '15'" binds as 15. The value is bound as VarChar, leaving any conversion to
                    // the server.
                    da.SelectCommand.Parameters.Add("@sysid" + i, SqlDbType.VarChar).Value = SaleIds[i].Trim().Trim('\'');
                }
                // Fill adds rows to the table's existing columns and adds any selected column the
                // table lacks.
                da.Fill(QblDs.Tables["SaleBill"]);

                // prevbal is not in the query, so the row indexer below depends on SaleBill
                // already defining that column.
                if (GlobalClass.PreviousBalanceShow == true)
                {
                    // The balance is computed once, from the first row's fn_sysid, invamt and
                    // date; the date text is converted from day-first to year-first order. The
                    // same value is then written to every row, including rows that belong to other
                    // bills in the list.
                    PartyPrevBal = GlobalClass.PreviousBalance(Convert.ToInt32(QblDs.Tables["SaleBill"].Rows[0]["fn_sysid"].ToString()),
                    Convert.ToDecimal(QblDs.Tables["SaleBill"].Rows[0]["invamt"].ToString()), GlobalClass.DDMMYYYY2YYYYMMDD(QblDs.Tables["SaleBill"].Rows[0]["date"].ToString()));
                    foreach (DataRow RowPrevBal in QblDs.Tables["SaleBill"].Rows)
                    {
                        RowPrevBal["prevbal"] = PartyPrevBal;
                    }
                }               
            }
            // The view has no Sort, so the report receives rows in the query's slno order.
            DV = new DataView(QblDs.Tables["SaleBill"]);
            // Passes the form's own print button, because its caption decides between preview and
            // direct print.
            Print(DV, BillPath, btn_Print, "");
        }

        /// <summary>
        /// Shared, static entry point that other forms can call. It loads the .rpt file resolved by
        /// GlobalClass.ActualPathForReports, binds the given view as the report data, and either
        /// shows a ReportForm viewer or prints one copy.
        /// </summary>
        public static void Print(DataView DvPrint,string BillPath, ButtonX btn_Print,string MailTo)
        {
            ReportForm rpt = new ReportForm();
            CrystalDecisions.CrystalReports.Engine.ReportDocument myReport = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

            // BillPath is a report name or relative path. The file actually loaded is whatever
            // path GlobalClass.ActualPathForReports returns for it.
            string RptPath = GlobalClass.ActualPathForReports(BillPath);
            try
            {
                // Any load failure shows the same "Check Report Path" message and returns without
                // printing; the exception details are dropped.
                myReport.Load(RptPath);
            }
            catch
            {
                MessageBox.Show("Check Report Path");
                return;
            }

            // The report reads its fields from the view's columns, so the column names selected by
            // the callers must match the report's field names.
            myReport.SetDataSource(DvPrint);

            // The viewer is bound and refreshed on both paths, even when the bill goes straight to
            // the printer.
            rpt.crystalReportViewer1.ReportSource = myReport;
            rpt.crystalReportViewer1.Refresh();
            
            // The caption is compared exactly, including the & mnemonic marker. Any other caption,
            // such as "&Print", sends the report to the printer.
            if (btn_Print.Text == "&Preview")   //Preview
            {
                MenuForm md = new MenuForm();
                md.AddTabPage("Preview");
                rpt.Text = BillPath;
                // ShowDialog blocks until the viewer window closes, and only then is the report
                // refreshed.
                rpt.ShowDialog();
                myReport.Refresh();
            }
            else
            {
                try
                {
                    // The arguments are one copy, collated, pages 1 through 9999, which covers
                    // every page of any report up to that length.
                    myReport.PrintToPrinter(1, true, 1,9999);
                }
                catch (Exception ex)
                {
                    // The full exception text is shown, and the method then returns normally to
                    // its caller.
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Prints the single bill whose header sysno equals the given value. SaleTypeV == 2 selects
        /// queries that find lines through invtran.chladjsysid; other types find them through
        /// invtran.sysno. The queries have no ORDER BY, so line order comes only from the view's
        /// Sort below.
        /// </summary>
        private void SbillPrint(string BillPath,string sysno)
        {
            DataView DV = new DataView();
            string strSql = "";
            FlgDis = 0;
            // GlobalBOSlno does not change the join. It only decides, further down, that lines are
            // sorted by slno.
            if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
            {
                // Lines are matched with invtran.chladjsysid = invmaster.sysno, so the bill
                // collects the lines whose chladjsysid points at this header rather than the lines
                // stored under its own sysno. chldt comes back in style 101 (mm/dd/yyyy) here, not
                // in the 102 style SalePrintMax uses.
                strSql = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile,invmaster.lrno,invmaster.formno from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = @sysno and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
            }
            else if (SaleTypeV == 2)
            {
                strSql = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile,invmaster.lrno,invmaster.formno from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = @sysno and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid	and stktype = stype and taxmast.taxid = invtran.taxid ";
            }
            else if (GlobalClassQbills.GlobalBOSlno == "Y")
            {
                // Lines are matched with invtran.sysno = invmaster.sysno, the same link
                // SalePrintMax uses.
                strSql = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile,invmaster.lrno,invmaster.formno from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = @sysno and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
            }
            else
            {
                strSql = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile,invmaster.lrno,invmaster.formno from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = @sysno and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";
            }
           
            QblDs.Tables["SaleBill"].Rows.Clear();
            DataTable DtReport = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);            
            // The id is bound as a VarChar parameter, while the branch id is concatenated into the
            // query text.
            da.SelectCommand.Parameters.Add("@sysno", SqlDbType.VarChar).Value = sysno;
            // The final query text is left in the shared GlobalClass.GlobalQry, where it replaces
            // the previous query stored there.
            GlobalClass.GlobalQry = strSql;
            da.Fill(QblDs.Tables["SaleBill"]);
            // PartyPrevBal is not recomputed here. Every row receives whatever value the field
            // held from its last assignment, for example a previous SalePrintMax call.
            if (GlobalClass.PreviousBalanceShow == true)
            {
                foreach (DataRow RowPrevBal in QblDs.Tables["SaleBill"].Rows)
                {
                    RowPrevBal["prevbal"] = PartyPrevBal;
                }
            }            
            DV = new DataView(QblDs.Tables["SaleBill"]);

            // The first flag set to "Y" wins, in this order: slno, product name, manufacturer,
            // rack. For example, with GlobalBOProduct and GlobalBORack both "Y", lines are sorted
            // by prdname. With no flag set the view keeps the server's row order, which has no
            // guaranteed order because the query has no ORDER BY.
            if (GlobalClassQbills.GlobalBOSlno == "Y")
            {
                DV.Sort = "slno";
            }
            else if (GlobalClassQbills.GlobalBOProduct == "Y")
            {
                DV.Sort = "prdname";
            }
            else if (GlobalClassQbills.GlobalBOCompany == "Y")
            {
                DV.Sort = "mfgname";
            }
            else if (GlobalClassQbills.GlobalBORack == "Y")
            {
                DV.Sort = "srack";
            }
            
            Print(DV, BillPath, btn_Print,"");
        }
        
        /// <summary>
        /// A click with RowIndex -1, which is the header row, runs AllCheck on the ColSelect
        /// column. A click on the ColSelect cell of a data row flips that row's flag. The flag is
        /// stored as the strings "1" and "0", and null counts as unticked.
        /// </summary>
        private void dgvsale_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvsale, "ColSelect");
                return;
            }
            else 
            {
                // The flag changes only when the current cell is this row's ColSelect cell. Clicks
                // in other columns leave it unchanged.
                if (dgvsale.CurrentCell == dgvsale.Rows[e.RowIndex].Cells["ColSelect"])
                {
                    if (dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value == null)
                    {
                        // A null value is the unticked state of a new row, so the first click sets
                        // it to "1".
                        dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 1.ToString();
                    }
                    else if (dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value.ToString() == 0.ToString())
                    {
                        dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 1.ToString();
                    }
                    else
                    {
                        // Any value other than null or "0" counts as ticked. For example, "1"
                        // becomes "0".
                        dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 0.ToString();
                    }
                }               
            }
        }

        private void dgvsale_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the current bill in the editing panels and shows the save button. Every
            // other key goes to the grid's find helper together with txtfind.
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key as handled stops the grid's usual Enter behaviour of moving to
                // the next row.
                e.Handled = true;
                FindSaleRowDtls(dgvsale);
                btnsave.Visible = true;
            }
            else
                GlobalClass.Find_GridView_KeyDown(sender, e, txtfind, dgvsale);
        }

        /// <summary>
        /// When the current cell is not ColSelect, it loads the current row's bill into the editing
        /// panels. In every case it then clears SaleBill and puts the cursor on the last line of
        /// DGVSaleInv.
        /// </summary>
        private void FindSaleRowDtls(DataGridViewX dgv)
        {
            // Pressing Enter on the select column skips loading the bill, but the clearing and
            // focusing below still run.
            if (dgvsale.CurrentCell != dgvsale.CurrentRow.Cells["ColSelect"])
            {                
                // The bill number and id are blanked and then read again from the current row's
                // Billno and sysno cells.
                InvnoGlobal = "";
                sysnoGlobal = 0.ToString();
            
                CurRowIndex = dgvsale.CurrentRow.Index;
                InvnoGlobal = dgvsale.Rows[CurRowIndex].Cells["Billno"].Value.ToString();
                sysnoGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString();

                // The id and the location value are copied into their "1" counterparts before
                // disp_Sales runs.
                sysnoGlobal1 = sysnoGlobal;
              
                locIdeGlobal1 = locIdeGlobal;

                disp_Sales(sysnoGlobal);

                panelTop.Visible = true;
                panelInvMast.Visible = true;

                // A bill of sale type 2 with a non-empty bill number opens locked: its grid and
                // both panels are disabled. For example, a type-2 row with an empty bill number
                // opens editable.
                if (SaleTypeV == 2 && InvnoGlobal != "")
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

                // Runs after the enable flags are set, so it sees the bill's final locked or
                // editable state.
                BtnVisible();
            }
            // SaleBill is emptied on every call, including when loading the bill was skipped.
            QblDs.Tables["SaleBill"].Rows.Clear();
            DGVSaleInv.Focus();
            if (DGVSaleInv.Rows.Count > 0)
            {
                // The cursor goes to the product-name cell of the last line, and rowindx records
                // that row index.
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                rowindx = DGVSaleInv.Rows.Count - 1;
            }
        }

        private void dgvsale_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // The running total is passed in and returned, so TotAmtSum depends on
            // FindGridRowColour and on SaleTypeV. This runs on every row state change, including
            // selection changes.
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
        }

        /// <summary>
        /// Chooses the number or numbers for the current SMS. When FixedNoSms is on, mobileG is
        /// replaced by the configured AllFixedSmsNo list.
        /// </summary>
        private void PosSmsSend()
        {
            if (GlobalClass.FixedNoSms == true)
            {
                mobileG = GlobalClass.AllFixedSmsNo;
            }            
            // Each comma-separated entry is placed in the shared mobileG in turn before
            // SendSmsMuliple runs, so mobileG holds the last entry afterwards. Entries are not
            // trimmed, so " 9876543210" is eleven characters long.
            if (mobileG.Contains(","))
            {
                string[] SmsSplits = mobileG.Split(',');
                for (int k = 0; k < SmsSplits.Length; k++)
                {
                    mobileG = SmsSplits[k].ToString();
                    SendSmsMuliple();
                }
            }
            else
            {
                SendSmsMuliple();
            }
        }

        private void SendSmsMuliple()
        {
            // A message goes out only when OwnSmsLink is on and the number is exactly 10
            // characters long. An 11-character entry, such as one with a leading space, is skipped
            // without notice.
            if (GlobalClass.OwnSmsLink == true && mobileG != "" && mobileG.Length == 10)
            {
                // For numbers that are not fixed, the user is asked once per number, so a list of
                // three numbers brings up three prompts. Fixed numbers are sent without asking.
                if (GlobalClass.FixedNoSms == false)
                {
                    if (MessageBox.Show(" Do you want to send SMS ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        SmsSendMsg();
                    }
                }
                else
                {
                    SmsSendMsg();
                }
            }
        }
    }
}
