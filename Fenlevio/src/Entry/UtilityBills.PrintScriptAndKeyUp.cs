/*
 * Loads one or more sale invoices into the shared SaleBill table of QblDs and hands each invoice's
 * rows to a Crystal Reports bill, which is then previewed, printed or exported as a PDF and
 * uploaded by mail. SalePrintMax fills SaleBill with one parameterised query. It then walks the
 * "id~mail" entries in str and str1, optionally stamping a previous balance through
 * ShowPrevBalance, and calls prnt once per invoice. The button's caption, switched by right-click,
 * picks prnt's path, and printing paths flag the invoice as printed in invmaster. Keyboard
 * handlers fill lookup combos, toggle the sale-type panel and move a tracked cursor (rowindx,
 * colindx) across the sale grid.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Fenlevio.Datasets;
using DevComponents.DotNetBar.Controls;
using System.Net;
namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        #region Print Script
        /// <summary>
        /// Builds one SaleBill result for every id in the comma list SaleIdsS and prints each
        /// invoice separately. The str and str1 arrays must already hold "id~mail" entries for the
        /// same ids.
        /// </summary>
        private void SalePrintMax(string BillPath, string SaleIdsS)
        {
            // An empty list shows a message and stops before SaleBill is cleared, so rows from the
            // last run stay in place.
            if (SaleIdsS == "")
            {
                MessageBox.Show("Not Selected", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }

            // Clearing first keeps rows of an earlier print out of the per-invoice Select calls
            // below.
            QblDs.Tables["SaleBill"].Rows.Clear();
            string ssSql = "";

            // Dis and Free are spliced into the column list of three of the four queries.
            // LoosePrint swaps the raw quantity columns for their dbo.q2l forms while keeping the
            // column names qty and free.
            string Dis = "invtran.qty qty", Free = "invtran.free free";
            if (!LoosePrint)
            {
                Dis = "invtran.qty qty";
                Free = "invtran.free free";
            }
            else
            {
                Dis = "dbo.q2l(invtran.qty,invtran.unitid,3) qty";
                Free = "dbo.q2l(invtran.free,invtran.unitid,3) free";
            }

            FlgDis = 0;
            DataView dv = new DataView();
            if (SaleIdsS != "")
            {
                // Each id becomes its own SQL parameter instead of raw text in the IN list. For
                // example "12,15," splits into "12" and "15", since RemoveEmptyEntries drops the
                // trailing blank.
                string[] SaleIdList = SaleIdsS.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                string[] SaleIdNames = new string[SaleIdList.Length];
                for (int i = 0; i < SaleIdList.Length; i++)
                {
                    SaleIdNames[i] = "@sid" + i;
                }
                // SaleIdsS now holds only the names "@sid0,@sid1", which are what gets
                // concatenated into the query strings.
                SaleIdsS = string.Join(",", SaleIdNames);

                // Four queries differ by case. When SaleTypeV is 2, invtran is joined on
                // chladjsysid; otherwise it is joined on sysno. GlobalBOSlno "Y" with type 2
                // always applies dbo.q2l and leaves out lrno. GlobalBOSlno "Y" alone adds "order
                // by slno". Style 103 renders dates as dd/mm/yyyy and style 102 as yyyy.mm.dd.
                if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
                {
                    ssSql = "select invmaster.invno, convert(nvarchar(10),invmaster.invdt,103) as Date, invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10),OrderDt,103) as OrderDt, freight, transamt, transadv,waybilno, tranname,convert(nvarchar(10),lrdt,103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.HsnCode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(invtran.qty,invtran.unitid,3) as qty,dbo.q2l(invtran.free,invtran.unitid,3) as free ,saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(nvarchar(10),chldt,102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invmaster.mobile from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = @brnid  and invmaster.sysno in(" + SaleIdsS + ") and invmaster.sysno=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                }
                else if (SaleTypeV == 2)
                {
                    ssSql = "select invmaster.invno, convert(nvarchar(10),invmaster.invdt,103) as Date, invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10),OrderDt,103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno,convert(nvarchar(10),lrdt,103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.HsnCode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," + Dis + "," + Free + ",saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(nvarchar(10),chldt,102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invmaster.mobile from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = @brnid  and invmaster.sysno in(" + SaleIdsS + ") and invmaster.sysno=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                }
                else if (GlobalClassQbills.GlobalBOSlno == "Y")
                {
                    ssSql = "select  invmaster.invno, convert(nvarchar(10),invmaster.invdt,103) as Date, invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10),OrderDt,103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno,convert(nvarchar(10),lrdt,103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.HsnCode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," + Dis + "," + Free + ",saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(nvarchar(10),chldt,102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invmaster.mobile from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = @brnid  and invmaster.sysno in(" + SaleIdsS + ") and invmaster.sysno=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid order by slno";
                }
                else
                {
                    ssSql = "select invmaster.invno, convert(nvarchar(10),invmaster.invdt,103) as Date, invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10),OrderDt,103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno,convert(nvarchar(10),lrdt,103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.HsnCode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," + Dis + "," + Free + ",saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(nvarchar(10),chldt,102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invmaster.mobile from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = @brnid  and invmaster.sysno in(" + SaleIdsS + ") and invmaster.sysno=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                }
                SqlDataAdapter cmd4 = new SqlDataAdapter();
                cmd4 = new SqlDataAdapter(ssSql, GlobalClassSqlSev.Sqlcon);
                // Parameters are bound in the same order as the names built above, so @sid0 gets
                // the first trimmed id and @sid1 the second.
                cmd4.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                for (int i = 0; i < SaleIdList.Length; i++)
                {
                    cmd4.SelectCommand.Parameters.AddWithValue(SaleIdNames[i], SaleIdList[i].Trim());
                }
                // Fill appends into the typed SaleBill table, which keeps schema columns such as
                // PrevBal that no query selects.
                cmd4.Fill(QblDs.Tables["SaleBill"]);
            }

            // The loop runs until the first null entry, so str must hold a null after its last
            // used slot. Each entry is split on '~' into an invoice id and a recipient address.
            for (int k = 0; str[k] != null; k++)
            {
                string[] p = str[k].Split('~');
                string by = p[0];
                string RecMail = p[1];
                DataTable SalTab = new DataTable();
                // Clone copies only the schema of SaleBill, PrevBal included, so each invoice gets
                // an empty table of the same shape.
                SalTab = QblDs.Tables["SaleBill"].Clone();

                // The id is spliced into the filter without quotes and compared with the numeric
                // Id alias. For example "by" of 12 gives the filter "Id =12".
                DataRow[] br = QblDs.Tables["SaleBill"].Select("Id =" + by);

                // This must run before the rows are copied, because ShowPrevBalance writes PrevBal
                // into SaleBill and ImportRow takes the values present at that moment.
                ShowPrevBalance(by);

                foreach (DataRow dr in br)
                {
                    SalTab.ImportRow(dr);
                }

                dv = new DataView(SalTab);
                prnt(dv, BillPath, btn_Print, RecMail);
                // The list is redisplayed with the current search text after each str invoice is
                // printed.
                Boolean bl = Display(txtfind.Text.Trim());
            }

            // Same per-invoice printing as above for str1 entries, but with no previous-balance
            // stamp and no list refresh.
            for (int k = 0; str1[k] != null; k++)
            {
                string[] p = str1[k].Split('~');
                string by = p[0];
                string RecMail = p[1];
                DataTable SalTab = new DataTable();
                SalTab = QblDs.Tables["SaleBill"].Clone();

                DataRow[] br = QblDs.Tables["SaleBill"].Select("Id =" + by);

                foreach (DataRow dr in br)
                {
                    SalTab.ImportRow(dr);
                }

                dv = new DataView(SalTab);
                prnt(dv, BillPath, btn_Print, RecMail);
            }

        }

        /// <summary>
        /// When PreviousBalanceShow is on and SaleBill has rows, works out a balance for the
        /// invoice SendSysno and writes it into every SaleBill row.
        /// </summary>
        void ShowPrevBalance(string SendSysno)
        {
            if (GlobalClass.PreviousBalanceShow && QblDs.Tables["SaleBill"].Rows.Count > 0)
            {
                DataTable Invdt = new DataTable();
                // The end date comes from the first SaleBill row, converted from the dd/mm/yyyy
                // text produced by style 103.
                string EnddDate = GlobalClass.DDMMYYYY2YYYYMMDD(QblDs.Tables["SaleBill"].Rows[0]["Date"].ToString());
                SqlDataAdapter cmd = new SqlDataAdapter("select fn_sysid,invamt from invmaster where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                cmd.SelectCommand.Parameters.AddWithValue("@sysno", SendSysno);
                cmd.Fill(Invdt);

                // If the invoice is not found, fn_sysid stays "0" for the B2B_REP call.
                string Fnid = "0";

                if (Invdt.Rows.Count > 0)
                {
                    Fnid = Invdt.Rows[0]["fn_sysid"].ToString();
                }

                cmd = new SqlDataAdapter("exec B2B_REP @brnid,@acyear,@fnid,@enddt", GlobalClassSqlSev.Sqlcon);
                cmd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmd.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                cmd.SelectCommand.Parameters.AddWithValue("@fnid", Fnid);
                cmd.SelectCommand.Parameters.AddWithValue("@enddt", EnddDate);

                DataTable dt = new DataTable();
                cmd.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    // The previous balance is the last row's running total minus that row's
                    // invoice amount. For example, cumbal 5000 and invamt 1200 give 3800. With no
                    // rows, PrevBal keeps whatever value it already had.
                    PrevBal = Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1]["cumbal"].ToString()) - Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1]["invamt"].ToString());
                }

                // Every row gets the value, not just rows of SendSysno. The caller copies rows
                // straight after this call, so each invoice takes the value computed for it.
                for (int i = 0; i < QblDs.Tables["SaleBill"].Rows.Count; i++)
                {
                    QblDs.Tables["SaleBill"].Rows[i]["PrevBal"] = PrevBal;
                }

            }
        }

        /// <summary>
        /// Renders one invoice's rows through the report at BillPath, then exports it, previews it
        /// or prints it. The branch is chosen by GlobalClass.IsExport first and otherwise by
        /// btn_Print's caption.
        /// </summary>
        void prnt(DataView DvPrint, string BillPath, DevComponents.DotNetBar.ButtonX btn_Print, string MailTo)
        {
            Fenlevio.Reports.ReportForm REptfrm = new Fenlevio.Reports.ReportForm();
            ReportDocument CURpt = new ReportDocument();
            string GetBillPath = GlobalClass.ActualPathForReports(BillPath);
            try
            {
                // A report that cannot be loaded ends the call after a message, so nothing is
                // previewed, printed or flagged.
                CURpt.Load(GetBillPath);
            }
            catch
            {
                MessageBox.Show("Check Report Path");
                return;
            }
            CURpt.SetDataSource(DvPrint);
            REptfrm.crystalReportViewer1.ReportSource = CURpt;
            REptfrm.crystalReportViewer1.Refresh();
            // The export path writes a PDF and mails it. None of the preview or print branches
            // run, and prntype is not updated.
            if (GlobalClass.IsExport)
            {
                try
                {
                    DiskFileDestinationOptions objDfo = new DiskFileDestinationOptions();
                    PdfRtfWordFormatOptions objWdFmo = new PdfRtfWordFormatOptions();
                    // The file name is branch id, a dash and AttchFile with ".pdf". For example,
                    // branch 3 and AttchFile "Bill" give "3-Bill.pdf". That short name is also
                    // sent as AtchFileName.
                    string ActualPath = GlobalClass.GlobalBrID + "-" + GlobalClass.AttchFile + ".pdf";
                    string FileNBuse = GlobalClass.ActualPathForCsvFile(ActualPath);
                    objDfo.DiskFileName = FileNBuse;
                    ExportOptions objEo = CURpt.ExportOptions;
                    objEo.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;
                    objEo.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                    objEo.DestinationOptions = objDfo;
                    objEo.FormatOptions = objWdFmo;
                    CURpt.Export();

                    String FrmEmail = GlobalClass.GlobalCompEmail,
                    FrmPwd = GlobalClass.GlobalCompAns,
                    ToEmail = MailTo,
                    Sub = GlobalClass.PrintName + " Attachmet",
                    AtchFileName = ActualPath,
                    Msg = "Dowload Attachment";
                    WebClient wc = new WebClient();
                    // With no company e-mail set, the PDF is still written but nothing is
                    // uploaded.
                    if (FrmEmail != "")
                    {
                        try
                        {
                            // WebClient.UploadFile sends the PDF as a multipart POST. The mail
                            // fields travel in the query string, each escaped with
                            // Uri.EscapeDataString so characters such as & or @ do not break the
                            // parameters. Upload failures only show a message.
                            wc.UploadFile(GlobalClass.FenlevioPath + "/TextFiles/Tax/SendEmailParameter.aspx?FrmEmail="
                            + Uri.EscapeDataString(FrmEmail) + "&FrmPwd=" + Uri.EscapeDataString(FrmPwd) + "&ToEmail=" + Uri.EscapeDataString(ToEmail) + "&Sub=" + Uri.EscapeDataString(Sub) + "&Msg=" + Uri.EscapeDataString(Msg) + "&AtchFileName=" + Uri.EscapeDataString(AtchFileName), FileNBuse);
                        }
                        catch
                        {
                            MessageBox.Show("Check Internet", "Email Message");
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            else if (btn_Print.Text == "Preview")
            {
                // "Preview" is the caption set by right-clicking the button. This branch shows the
                // report modally and, when SecondSaleBillPrint is on, previews the second bill
                // layout with the same rows.
                Fenlevio.LoginFrm.MenuForm MnFrm = new Fenlevio.LoginFrm.MenuForm();
                MnFrm.AddTabPage("Preview");
                REptfrm.Text = BillPath;
                REptfrm.ShowDialog();
                CURpt.Refresh();
                if (GlobalClass.SecondSaleBillPrint)
                {
                    GlobalClass.PrintPreview(DvPrint, GlobalClass.SecondSaleBillName + ".rpt");
                }
            }
            else if (btn_Print.Text == "P&review" || btn_Print.Text == "Group Sale Print Preview")
            {
                // These captions preview only, with no second layout.
                REptfrm.Text = BillPath;
                REptfrm.ShowDialog();
                CURpt.Refresh();
            }
            else if (btn_Print.Text == "Barcode & Print" || btn_Print.Text == "Group Sale Print")
            {
                // Prints one collated copy of pages 1 to 9999, then sets prntype to 1 for the
                // invoice. "ID" finds the Id alias because DataTable column lookup falls back to a
                // case-insensitive match.
                CURpt.PrintToPrinter(1, true, 1, 9999);
                SqlCommand cmd = new SqlCommand("update invmaster set prntype=1 where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@sysno", DvPrint.Table.Rows[0]["ID"].ToString());
                cmd.ExecuteNonQuery();
            }
            else
            {
                // Any other caption, "&Print" included, prints straight to the printer, then may
                // print a second layout, flag the invoice, send an SMS and clear the form.
                CURpt.PrintToPrinter(1, true, 1, 9999);

                if (GlobalClass.SecondSaleBillPrint)
                {
                    string Path = GlobalClass.SecondSaleBillName + ".rpt";
                    // The same ReportDocument is reloaded with the second layout. Data is rebound
                    // only when the view has rows, and this copy prints pages 1 to 99.
                    CURpt.Load(GlobalClass.ActualPathForReports(Path));

                    if (DvPrint.Count > 0)
                    {
                        REptfrm.Text = GlobalClass.SecondSaleBillName;
                        CURpt.SetDataSource(DvPrint);
                    }
                    REptfrm.crystalReportViewer1.ReportSource = CURpt;
                    REptfrm.crystalReportViewer1.Refresh();
                    CURpt.PrintToPrinter(1, true, 1, 99);
                }

                // The invoice is flagged after printing, so a print that throws leaves prntype
                // unchanged.
                SqlCommand cmd = new SqlCommand("update invmaster set prntype=1 where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@sysno", DvPrint.Table.Rows[0]["ID"].ToString());
                cmd.ExecuteNonQuery();

                // GetSmsLink must run first so the stored SMS links are loaded before
                // SendOwnlinkSms uses them. The message takes amount, number and mobile from the
                // first row of the invoice table.
                if (GlobalClass.OwnSmsLink)
                {
                    GetSmsLink();
                    string smmsg = GlobalClass.OwnSmsMessage + " Thank You For Purchasing Amount : Rs." + DvPrint.Table.Rows[0]["invamt"].ToString() + " On Invoice No : " + DvPrint.Table.Rows[0]["invno"].ToString() + " Visit Again, " + GlobalClass.CompanyName;
                    GlobalClass.SendOwnlinkSms(DvPrint.Table.Rows[0]["mobile"].ToString(), smmsg);
                }
                // The form is cleared only on this direct-print path, so preview and export leave
                // the entry on screen.
                Clear(true);
            }
        }

        /// <summary>
        /// Loads the SMS link settings once and stores them in GlobalClass.
        /// </summary>
        void GetSmsLink()
        {
            // The query runs only while OwnSmsLink1 is empty, so once it is set, later calls reuse
            // the stored links.
            if (GlobalClass.OwnSmsLink1 == "")
            {
                string CmdString = "select linkpath,senderid from smsinfo order by compid";
                DataTable DtResult = new DataTable();
                SqlDataAdapter MastCom = new SqlDataAdapter(CmdString, GlobalClassSqlSev.Sqlcon);
                MastCom.Fill(DtResult);

                if (DtResult.Rows.Count > 0)
                {
                    // Rows ordered by compid supply the first, second and third link paths, each
                    // passed through DecryptString.
                    GlobalClass.OwnSmsLink1 = GlobalClass.DecryptString(DtResult.Rows[0]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink2 = GlobalClass.DecryptString(DtResult.Rows[1]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink3 = GlobalClass.DecryptString(DtResult.Rows[2]["linkpath"].ToString());
                    // Only the first row's senderid sets SmsLinkMobileNoFirst: "1" gives true and
                    // "2" gives false. Any other value leaves the flag as it was.
                    if (DtResult.Rows[0]["senderid"].ToString() == "1")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = true;
                    }
                    else if (DtResult.Rows[0]["senderid"].ToString() == "2")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = false;
                    }
                }
            }
        }
        #endregion
        #region KeyUp Events
        /// <summary>
        /// Ctrl+N and Ctrl+E both open the product panel and refill the manufacturer and
        /// stock-group combos for the branch. Ctrl+N then goes on to the new-product handler and
        /// Ctrl+E to the update handler. Ctrl+S swaps to the sale-type grid.
        /// </summary>
        private void txtProduct_KeyUp(object sender, KeyEventArgs e)
        {
            // Convert.ToChar works here because Keys.A to Keys.Z carry the letters' character
            // codes. For example Keys.N is 78, which is 'N'.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                DisplayProductInfoPanel();
                SqlDataAdapter cmd = new SqlDataAdapter();
                DataTable dt = new DataTable();
                cmd = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                cmd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmd.Fill(dt);

                DataView dv = new DataView(dt);
                // The filter repeats the brnid condition of the query, and sorting by name orders
                // the combo list.
                dv.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                dv.Sort = "MfgName";

                CmbMFName.DataSource = dv;
                CmbMFName.ValueMember = "MfgId";
                CmbMFName.DisplayMember = "MfgName";

                DataTable dt2 = new DataTable();
                cmd = new SqlDataAdapter("select StkGrpId,StkGrpName,ptaxid,staxid,psysid,ssysid,brnid from stkgroup where Brnid=@brnid ", GlobalClassSqlSev.Sqlcon);
                cmd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmd.Fill(dt2);
                dv = new DataView(dt2);
                dv.Sort = "StkGrpName";
                CmbGrpName.DataSource = dv;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
                // The combos are bound before the handler runs, so it sees the current
                // manufacturer and group lists.
                toolStripMenuItem1_Click(sender, e);
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                DisplayProductInfoPanel();
                SqlDataAdapter cmd = new SqlDataAdapter();
                DataTable dt = new DataTable();
                cmd = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                cmd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmd.Fill(dt);

                DataView dv = new DataView(dt);
                dv.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                dv.Sort = "MfgName";

                CmbMFName.DataSource = dv;
                CmbMFName.ValueMember = "MfgId";
                CmbMFName.DisplayMember = "MfgName";

                DataTable dt2 = new DataTable();
                cmd = new SqlDataAdapter("select StkGrpId,StkGrpName,ptaxid,staxid,psysid,ssysid,brnid from stkgroup where Brnid=@brnid ", GlobalClassSqlSev.Sqlcon);
                cmd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmd.Fill(dt2);
                dv = new DataView(dt2);
                dv.Sort = "StkGrpName";
                CmbGrpName.DataSource = dv;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
                btnUpdatePrd_Click(sender, e);
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'S')
            {
                // The sale-type grid takes the place of the product panel and gets focus for
                // choosing.
                panelStype.Visible = true;
                PanelPrd.Visible = false;
                DgvStype.Focus();
            }
        }
        #endregion
        /// <summary>
        /// Sizes and places Panel_StockInfo. The offsets are (Width − 300) / 2 and (Height − 300) /
        /// 2, so a 1000 by 700 form gives 350 and 200.
        /// </summary>
        void DisplayProductInfoPanel()
        {
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 510, 300, (this.Width - 300) / 2, (this.Height - 300) / 2);
        }

        /// <summary>
        /// Recomputes the bill total whenever the subtotal changes.
        /// </summary>
        private void txtsubtotal_ValueChanged(object sender, EventArgs e)
        {
            if (txtsubtotal.Value == 0 || txtsubtotal.Value != 0)
            {
                // The total is subtotal plus txtrt plus debit minus credit. For example 100.25 +
                // 0.25 + 5 − 0 gives 105.5.
                decimal tot = Convert.ToDecimal(txtsubtotal.Value + txtrt.Value);

                double d = txtDrAmt.Value - txtCrAmt.Value;
                tot += Convert.ToDecimal(d);

                // decimal.Round with no mode rounds halves to even, so 105.5 becomes 106 while
                // 104.5 becomes 104.
                txttot.Value = Convert.ToDouble(decimal.Round(tot, 0));
            }
        }

        /// <summary>
        /// A right-click toggles the caption between "Preview" and "&amp;Print". The caption is
        /// what prnt reads to choose between preview and direct print, and the &amp; marks P as the
        /// access key.
        /// </summary>
        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btn_Print.Text != "Preview")
                {
                    btn_Print.Text = "Preview";
                }
                else
                {
                    btn_Print.Text = "&Print";
                }
            }
        }

        /// <summary>
        /// Handles Ctrl+H product details, arrow-key tracking of rowindx and colindx, Ctrl+N for a
        /// new product and Ctrl+S to toggle the sale-type panel.
        /// </summary>
        private void DGVSaleInv_KeyUp(object sender, KeyEventArgs e)
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                // Ctrl+H shows purchase details only when the current cell is in column 10, using
                // the row's ColPrdid value.
                if (DGVSaleInv.CurrentCell.ColumnIndex == 10)
                {
                    if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'H')
                    {

                        DisplayDetailsPurch(DGVSaleInv.CurrentRow.Cells["ColPrdid"].Value.ToString());
                    }
                }
            }

            // Up stops at row 0, so rowindx never goes negative.
            if (e.KeyCode == Keys.Up)
            {
                if (rowindx > 0)
                {
                    rowindx -= 1;
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                // The line below, where there is one: the grid stays on its last line.
                if (rowindx < DGVSaleInv.Rows.Count - 1)
                {
                    rowindx += 1;
                }
            }
            else if (e.KeyCode == Keys.Left)
            {
                // Left moves one column. At or before ColSlno it clamps to ColSlno and selects
                // that cell directly.
                colindx -= 1;
                if (rowindx < DGVSaleInv.Rows.Count && colindx <= DGVSaleInv.Columns["ColSlno"].Index)
                {
                    colindx = DGVSaleInv.Columns["ColSlno"].Index;
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                    return;
                }

                // Hidden columns are skipped by moving further left until a visible cell is
                // reached.
                while (DGVSaleInv.Rows.Count > 0 && rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.Rows[rowindx].Cells[colindx].Visible == false)
                {
                    colindx--;

                }
            }
            else if (e.KeyCode == Keys.Right)
            {
                // Right moves one column. At or past ColAmount it clamps to ColAmount and selects
                // that cell, which makes ColAmount the rightmost reachable column.
                colindx += 1;
                if (rowindx < DGVSaleInv.Rows.Count && colindx >= DGVSaleInv.Columns["ColAmount"].Index)
                {
                    colindx = DGVSaleInv.Columns["ColAmount"].Index;
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                    return;
                }

                // Hidden columns are skipped by moving further right until a visible cell is
                // reached.
                while (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.Rows[rowindx].Cells[colindx].Visible == false)
                {
                    colindx += 1;
                }

            }

            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                toolStripMenuItem1_Click(sender, e);
            }
            // KeyData must equal exactly Ctrl+S, so Ctrl+Shift+S does not toggle the panel.
            if (e.KeyData == (Keys.S | Keys.Control))
            {
                if (!panelStype.Visible)
                {
                    panelStype.Visible = true;
                    // The sale-type grid opens on the row matching the current line. Type "1"
                    // selects row 0 and type "8" selects row 1, while any other value keeps the
                    // grid's current cell.
                    if (DGVSaleInv.CurrentRow.Cells["ColSType"].Value != null && DGVSaleInv.CurrentRow.Cells["ColSType"].Value.ToString() == "1")
                    {
                        DgvStype.CurrentCell = DgvStype.Rows[0].Cells[0];
                    }
                    else if (DGVSaleInv.CurrentRow.Cells["ColSType"].Value != null && DGVSaleInv.CurrentRow.Cells["ColSType"].Value.ToString() == "8")
                    {
                        DgvStype.CurrentCell = DgvStype.Rows[1].Cells[0];
                    }
                    DgvStype.Focus();
                }
                else
                {
                    panelStype.Visible = false;
                }
            }
        }
    }
}
