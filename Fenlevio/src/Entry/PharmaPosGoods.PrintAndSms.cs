/*
 * Loads sale invoices from the database into the form's SaleBill table and passes them to a
 * Crystal report for preview or printing. It also handles selection, Enter-key loading and
 * row-state changes on the sales grid, and sends SMS messages. SalePrintMax loads a list of
 * invoices with a parameterised query, and SbillPrint loads one invoice with a query built from
 * text. Both clear SaleBill, fill it, can stamp a previous balance on every row, wrap the table in
 * a DataView and call the static Print, which chooses preview or printer from the caption of
 * btn_Print. PosSmsSend splits the numbers held in mobileG and calls SendSmsMuliple once per
 * number; that method checks the settings and may ask for confirmation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using Fenlevio.Reports;
using Fenlevio.Datasets;
using Fenlevio.LoginFrm;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        #region SalePrintMax

        /// <summary>
        /// Prints every invoice whose sysno is in the comma-separated SaleIdsSrv. An empty string
        /// only shows "Not Selected" and loads nothing. Each id becomes its own SQL parameter, so
        /// the IN list has exactly as many placeholders as there are ids.
        /// </summary>
        private void SalePrintMax(string BillPath, string SaleIdsSrv)
        {
            if (SaleIdsSrv == "")
            {
                MessageBox.Show("Not Selected", "Message");
            }
            else
            {
                // Empties the shared SaleBill table so rows from an earlier print do not reach
                // this report.
                QblDs.Tables["SaleBill"].Rows.Clear();
                string strSql = "";
                DataView dvPrint = new DataView();
                FlgDis = 0;
                if (SaleIdsSrv != "")
                {
                    // An input of "101, '102'" splits into "101" and " '102'". The spaces and
                    // quotes are stripped later, when the values are bound.
                    string[] saleIds = SaleIdsSrv.Split(',');
                    string[] saleIdParams = new string[saleIds.Length];
                    for (int k = 0; k < saleIds.Length; k++)
                    {
                        // Produces the placeholder names @saleid0, @saleid1 and so on. Their order
                        // matches saleIds, so index k links each name to its value.
                        saleIdParams[k] = "@saleid" + k;
                    }
                    // For two ids this gives "@saleid0,@saleid1". Only these names are spliced
                    // into the IN (...) clause; the id values themselves are bound as parameters
                    // further down.
                    string saleIdList = string.Join(",", saleIdParams);
                    // The query is chosen by the BOSlno setting and the sale type. Each query
                    // joins invoice header, lines, batch, stock, tax, group, manufacturer, company
                    // and stock type, limits the result to the current branch and the listed ids,
                    // and orders it by line serial. Dates come back as dd/mm/yyyy (style 103),
                    // except chldt, which uses yyyy.mm.dd (style 102).
                    if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
                    {
                        strSql = "select invmaster.fn_sysid,Mobile,invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, " +
                            "drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, " +
                            "prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.Size, brack, stkgrpname, " +
                            "company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.lrno,invmaster.formno,invtran.hsncode " +
                            "from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = @brnid and invmaster.sysno in(" + saleIdList + ") and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                    }

                    else if (SaleTypeV == 2)
                    {
                        strSql = "select invmaster.fn_sysid,Mobile,invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, " +
                            "drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, " +
                            "prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.Size, brack, stkgrpname, " +
                            "company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.lrno,invmaster.formno,invtran.hsncode " +
                            "from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = @brnid and invmaster.sysno in(" + saleIdList + ") and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                    }
                    else if (GlobalClassQbills.GlobalBOSlno == "Y")
                    {
                        strSql = "select invmaster.fn_sysid,Mobile,invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, " +
                             "drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, " +
                             "prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.Size, brack, stkgrpname, " +
                             "company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.lrno,invmaster.formno,invtran.hsncode " +
                             "from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = @brnid and invmaster.sysno in(" + saleIdList + ") and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                    }

                    else
                    {
                        strSql = "select invmaster.fn_sysid,Mobile,invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, " +
                            "drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, " +
                            "prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.Size, brack, stkgrpname, " +
                            "company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.lrno,invmaster.formno,invtran.hsncode " +
                            "from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = @brnid and invmaster.sysno in(" + saleIdList + ") and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                    }
                    // Clears the table again just before Fill, because Fill adds rows to a table
                    // that already has some instead of replacing them.
                    QblDs.Tables["SaleBill"].Rows.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);
                    // Binds the branch id as its string form, to match the @brnid filter on
                    // invmaster and the company join.
                    da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString((object)GlobalClass.GlobalBrID));
                    for (int k = 0; k < saleIds.Length; k++)
                    {
                        // Trims spaces first and then single quotes, so " '102'" is bound as
                        // "102". Quotes inside the value are left in place.
                        da.SelectCommand.Parameters.AddWithValue(saleIdParams[k], saleIds[k].Trim().Trim('\''));
                    }
                    // SqlDataAdapter.Fill opens the shared connection if it is closed and closes
                    // it again afterwards. A connection that is already open stays open.
                    da.Fill(QblDs.Tables["SaleBill"]);
                    // The previous balance is worked out once, from the first row's fn_sysid,
                    // invamt and date; the date is turned from dd/mm/yyyy into year-first form.
                    // Rows[0] has to exist here, so if the query matches no rows this line throws
                    // instead of printing an empty bill.
                    if (GlobalClass.PreviousBalanceShow)
                    {
                        PartyPrevBal = GlobalClass.PreviousBalance(Convert.ToInt32(QblDs.Tables["SaleBill"].Rows[0]["fn_sysid"].ToString()), Convert.ToDecimal(QblDs.Tables["SaleBill"].Rows[0]["invamt"].ToString()), GlobalClass.DDMMYYYY2YYYYMMDD(QblDs.Tables["SaleBill"].Rows[0]["date"].ToString()));
                        foreach (DataRow rows in QblDs.Tables["SaleBill"].Rows)
                        {
                            // The query returns no prevbal column, so this relies on SaleBill
                            // having that column already defined. Every row gets the same value,
                            // so the report can read it from any line.
                            rows["prevbal"] = PartyPrevBal;
                        }
                    }
                }
                // The view has no Sort set, so the report gets the rows in the order given by the
                // query's ORDER BY invtran.slno.
                dvPrint = new DataView(QblDs.Tables["SaleBill"]);
                // Passes an empty MailTo. Print decides between preview and printing from the
                // caption of this form's btn_Print.
                Print(dvPrint, BillPath, btn_Print, "");
            }
        }
        #endregion
        #region Print...
        /// <summary>
        /// Loads the report file, binds the given view, then either shows a modal preview or
        /// prints. The report and viewer form are released at the end. The method is static, so the
        /// caller passes the button whose caption chooses the mode.
        /// </summary>
        public static void Print(DataView DvPrint, string BillPath, ButtonX btn_Print,string MailTo)
        {
            ReportForm Reports = new ReportForm();
            ReportDocument rpt = new ReportDocument();
            string FiNam;
            // BillPath is turned into the actual report file location by ActualPathForReports
            // before loading.
            FiNam = GlobalClass.ActualPathForReports(BillPath);
            try
            {
                // If the load fails for any reason, the user sees "Check Report Path", both
                // objects are disposed and nothing is printed.
                rpt.Load(FiNam);
            }
            catch
            {
                MessageBox.Show("Check Report Path");
                rpt.Dispose();
                Reports.Dispose();
                return;
            }
          
            rpt.SetDataSource(DvPrint);
            Reports.crystalReportViewer1.ReportSource = rpt;
            Reports.crystalReportViewer1.Refresh();
            // The ampersand marks the Alt-key mnemonic in a WinForms caption, so the comparison
            // must include it. Any other caption, such as a print caption, goes to the printer
            // without a preview.
            if (btn_Print.Text == "&Preview")
            {
                MenuForm menu = new MenuForm();
                menu.AddTabPage("Preview");
                Reports.Text = BillPath;
                // ShowDialog blocks until the viewer closes. Because of that, the report is still
                // alive while the user previews it and is released only after the dialog returns.
                Reports.ShowDialog();
                rpt.Refresh();
            }
            else
            {
                try
                {
                    // Prints one copy, collated, from page 1 to page 9999 of the report.
                    rpt.PrintToPrinter(1, true, 1, 9999);
                }
                catch (Exception ex)
                {
                    // A print error is shown in full. It does not skip the Close and Dispose calls
                    // below, because the catch does not return.
                    MessageBox.Show(ex.ToString());
                }
            }
            // Both the preview path and the print path reach this point, so the report document
            // and the viewer form are released every time, except when the load failed earlier.
            rpt.Close();
            rpt.Dispose();
            Reports.Dispose();
        }
        #endregion
        #region SqlText...
        /// <summary>
        /// Doubles each single quote so the value can be placed inside a quoted SQL literal:
        /// "O'Neil" becomes "O''Neil". A null value gives an empty string, because Convert.ToString
        /// of a null object returns String.Empty.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion
        #region PosBill....
        /// <summary>
        /// Prints the single invoice sysno. The branch id and sysno are put into the SQL as quoted
        /// literals passed through SqlText, not as parameters. The query has no ORDER BY, so line
        /// order is set later on the DataView.
        /// </summary>
        private void SbillPrint(string BillPath, string sysno)
        {
            DataView dvPrint = new DataView();
            string strSql = "";
            FlgDis = 0;
            // The two SaleTypeV == 2 branches join invtran on chladjsysid instead of sysno, so
            // they pick the lines whose chladjsysid points at this invoice. The other two branches
            // take the invoice's own lines. In this method chldt comes back as mm/dd/yyyy (style
            // 101).
            if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
            {
                strSql = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, " +
                " drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, " +
                " prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, " +
                " company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile,invmaster.lrno,invmaster.formno " +
               " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + SqlText(GlobalClass.GlobalBrID) + "' and invmaster.sysno = '" + SqlText(sysno) + "'" +
               " and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
            }
            else if (SaleTypeV == 2)
            {
                strSql = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, " +
                " drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, " +
                " prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, " +
                " company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile,invmaster.lrno,invmaster.formno " +
                " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + SqlText(GlobalClass.GlobalBrID) + "' and invmaster.sysno = '" + SqlText(sysno) + "'" +
                " and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid" +
                "\tand stktype = stype and taxmast.taxid = invtran.taxid ";
            }

            else if (GlobalClassQbills.GlobalBOSlno == "Y")
            {
                strSql = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, " +
                " drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, " +
                " prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, " +
                " company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile,invmaster.lrno,invmaster.formno " +
                " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + SqlText(GlobalClass.GlobalBrID) + "' and invmaster.sysno = '" + SqlText(sysno) + "'" +
                " and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
            }
            else
            {
                strSql = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, " +
                " drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, " +
                " prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, " +
                " company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile,invmaster.lrno,invmaster.formno " +
                " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + SqlText(GlobalClass.GlobalBrID) + "' and invmaster.sysno = '" + SqlText(sysno) + "'" +
                " and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";
            }
            // Cleared because Fill adds rows to the existing content of SaleBill.
            QblDs.Tables["SaleBill"].Rows.Clear();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);
            // Keeps the text of the query that was run in the global GlobalQry, for code outside
            // this method.
            GlobalClass.GlobalQry = strSql;
            da.Fill(QblDs.Tables["SaleBill"]);
            // PartyPrevBal is not worked out here. Every row gets whatever value the form field
            // already holds, for example from an earlier SalePrintMax run.
            if (GlobalClass.PreviousBalanceShow)
            {
                foreach (DataRow rows in QblDs.Tables["SaleBill"].Rows)
                {
                    rows["prevbal"] = PartyPrevBal;
                }
            }
            dvPrint = new DataView(QblDs.Tables["SaleBill"]);

            // The first setting that is "Y" decides the order: serial, then product, then
            // manufacturer, then rack. If BOProduct and BORack are both "Y", rows sort by prdname.
            // If none is set, the view keeps the order in which the server returned the rows.
            if (GlobalClassQbills.GlobalBOSlno == "Y")
            {
                dvPrint.Sort = "slno";
            }
            else if (GlobalClassQbills.GlobalBOProduct == "Y")
            {
                dvPrint.Sort = "prdname";
            }
            else if (GlobalClassQbills.GlobalBOCompany == "Y")
            {
                dvPrint.Sort = "mfgname";
            }
            else if (GlobalClassQbills.GlobalBORack == "Y")
            {
                dvPrint.Sort = "srack";
            }
            Print(dvPrint, BillPath, btn_Print,"");
        }
        #endregion
         #region DgvSalecellclick...
        /// <summary>
        /// A click on the header row (RowIndex -1) sets the check state of every row through
        /// AllCheck. On a data row, only a click on the ColSelect cell changes that row.
        /// </summary>
        private void dgvsale_CellClick(object sender, DataGridViewCellEventArgs e)
        {
                if (e.RowIndex == -1)
                {
                    GlobalClass.AllCheck(dgvsale, "ColSelect");

                }
                else if (dgvsale.CurrentCell == dgvsale.Rows[e.RowIndex].Cells["ColSelect"])
                {
                    // The selection is stored as the strings "1" and "0". Null and "0" become "1",
                    // and any other value, such as "1" or "True", becomes "0".
                    if (dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value == null)
                    {
                        dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 1.ToString();
                    }
                    else if (dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value.ToString() == 0.ToString())
                    {
                        dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 1.ToString();
                    }
                    else
                    {
                        dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 0.ToString();
                    }
                }
            }
        #endregion
        #region DgvsaleKeyDown..
        /// <summary>
        /// Enter marks the key as handled, loads the current row's invoice into the entry panels
        /// and shows the save button. Other keys go to Find_GridView_KeyDown together with txtfind.
        /// </summary>
        private void dgvsale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                FindSaleRowDtls(dgvsale);
                btnsave.Visible = true;
            }
            else
                GlobalClass.Find_GridView_KeyDown(sender, e, this.txtfind, this.dgvsale);

        }
        #endregion
        #region FindSaleRowDtls....
        /// <summary>
        /// Loads the current row's invoice only if the current cell is not the ColSelect cell. In
        /// both cases it then clears SaleBill and moves focus to the last line of DGVSaleInv.
        /// </summary>
        private void FindSaleRowDtls(DataGridViewX dgv)
        {
            if (dgvsale.CurrentCell != dgvsale.CurrentRow.Cells["ColSelect"])
            {
                InvnoGlobal = "";
                sysnoGlobal = 0.ToString();
                CurRowIndex = dgvsale.CurrentRow.Index;
                // Reads the invoice number and sysno from the Billno and sysno cells. A null cell
                // value throws at ToString.
                InvnoGlobal = dgvsale.Rows[CurRowIndex].Cells["Billno"].Value.ToString();
                sysnoGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString();
                // Copies of the sysno and location id are kept in the *Global1 fields next to the
                // working values.
                sysnoGlobal1 = sysnoGlobal;
                locIdeGlobal1 = locIdeGlobal;
                disp_Sales(sysnoGlobal);
                panelTop.Visible = true;
                panelInvMast.Visible = true;
                // Sale type 2 with a non-empty invoice number locks the line grid and both panels.
                // Any other case unlocks them, so a row loaded earlier in locked state does not
                // keep the lock.
                if ((SaleTypeV == 2) && (InvnoGlobal != ""))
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
            }
            // Runs even when the current cell is ColSelect, so Enter on the selection column still
            // clears any loaded print rows.
            QblDs.Tables["SaleBill"].Rows.Clear();
            DGVSaleInv.Focus();
            if (DGVSaleInv.Rows.Count > 0)
            {
                // Puts the cursor on the product-name cell of the last line, and rowindx records
                // that index for later editing.
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                rowindx = DGVSaleInv.Rows.Count - 1;
            }
        }
        #endregion
        #region Dgvsale RowState Changed..
        private void dgvsale_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
                // Hands the current total to FindGridRowColour and keeps the value it returns.
                // This runs on every row state change of dgvsale, such as a row being selected.
                TotAmtSum = FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
     
        }
        #endregion
        #region PosSmsSend...
       
        private void PosSmsSend()
        {
            // With fixed-number SMS turned on, the configured number list replaces whatever
            // mobileG held before.
            if (GlobalClass.FixedNoSms)
            {
                 mobileG = GlobalClass.AllFixedSmsNo; 
            }

            // "1111111111,2222222222" gives two calls to SendSmsMuliple. The parts are not
            // trimmed, so in "1111111111, 2222222222" the second part has 11 characters and fails
            // the length check.
            if (mobileG.Contains(","))
            {
                String[] splitnum = mobileG.Split(',');
                for (int i = 0; i < splitnum.Length; i++)
                {
                     // mobileG is overwritten on each pass because SendSmsMuliple reads the number
                     // from that field. After the loop it holds the last number in the list.
                     mobileG = splitnum[i].ToString();
                    SendSmsMuliple();
                }
            }
            else
            {
                SendSmsMuliple();
            }
        }
        #endregion
        #region SendSmsMuliple....

        /// <summary>
        /// Sends only when the own-SMS-link setting is on and mobileG is exactly 10 characters.
        /// With fixed numbers the send happens without a prompt; otherwise the user is asked once
        /// for each number.
        /// </summary>
        private void SendSmsMuliple()
        {
            if (GlobalClass.OwnSmsLink)
            {
                if (mobileG != "" && mobileG.Length == 10)
                {
                    if (!GlobalClass.FixedNoSms)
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
        #endregion
    }
}
