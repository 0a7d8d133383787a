/*
 * Shows membership card sales for a picked date range and prints them. Display(from, to) turns the
 * Cash, Credit and Card boxes into a cacr filter, loads bills joined through cardtran and cardmast
 * into dtInv, and binds dtInv to DgvSales, whose RowPostPaint keeps the footer totals. clear()
 * must set the pickers before the first load. The search box filters dvSaleInv, a view over the
 * same table, while BillWiseSale marks payment types in dtInv and sends the whole table to a
 * Crystal report, so it relies on Display having run. Ticked rows feed the item-line grid and
 * one-bill printing through SbillPrint and the shared Print method, and the context menu runs
 * stock and summary reports for the same dates.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using System.Globalization;
using MySql.Data.MySqlClient;

namespace Fenlevio.Reports
{
    public partial class SaleRegisterMember : Form
    {
        #region Delegates
        /// <summary>
        /// Parameterless delegate used to pass ProgFrmClose to Invoke in SaleStock and
        /// DateWiseSalesSummary.
        /// </summary>
        private delegate void MyDelegate();
        #endregion
        #region Desecration
        /// <summary>
        /// Only btnPPreview_Click reads DvPatient, and it prints the view only when it holds rows;
        /// here it starts as an empty view.
        /// </summary>
        DataView DvPatient = new DataView();
        /// <summary>
        /// GlobalTotRow is the row count of the last Display query. GlobalFrom and GlobalTo are
        /// moved in 100-row steps by the paging handlers and reset to 1 and 100 in
        /// SaleRegister_VisibleChanged.
        /// </summary>
        int GlobalTotRow = 0, GlobalFrom = 0, GlobalTo = 0;
        /// <summary>
        /// Carries one bill's sysno from btnInvoicePrint_Click to DisplayBillPrint; it is
        /// overwritten just before each bill is printed.
        /// </summary>
        string sysnoGlobal = "0";
        /// <summary>
        /// Selects the join SbillPrint uses: at 2 without the serial-number flag, bill lines are
        /// matched through invtran.chladjsysid instead of invtran.sysno.
        /// </summary>
        int SaleTypeV = 1;
        /// <summary>
        /// QblDs supplies the SaleBill, StkGrpSumry and SalesBook tables; each is cleared at the
        /// start of the method that uses it, so rows from an earlier run don't mix in.
        /// </summary>
        Datasets.QblDatasets QblDs = new Fenlevio.Datasets.QblDatasets();
        /// <summary>
        /// ReportDs supplies the DateWiseStocks and SaleDetails tables for the context-menu
        /// reports.
        /// </summary>
        Datasets.DataSetReport ReportDs = new Fenlevio.Datasets.DataSetReport();

        DataTable dacash = new DataTable(), stkInvDt = new DataTable();
        /// <summary>
        /// dtInv is the table behind the sales grid, the search view and the bill-wise reports.
        /// Display replaces it on every load, so the columns BillWiseSale adds and the Flag values
        /// it sets last only until the next reload.
        /// </summary>
        DataTable dtInv = new DataTable(), DtSaleDtl = new DataTable();
        /// <summary>
        /// dvSaleInv is the view over dtInv that the search box filters and the header click sorts;
        /// Display rebuilds it together with dtInv.
        /// </summary>
        DataView dvstkInv = new DataView(), dv = new DataView(), dvSaleInv = new DataView();
        DataView dvSaleDtl = new DataView();
        DataTable BrnUsrDt = new DataTable();
        /// <summary>
        /// The OR list of cacr tests that Display builds from the three payment boxes, for example
        /// "cacr=2 or cacr=1" with Cash and Credit ticked.
        /// </summary>
        string cr = "";
        /// <summary>
        /// Payment codes written into cr: cacre 1 for credit, cacash 2 for cash and cacard 3 for
        /// card; each is set only when its box is ticked.
        /// </summary>
        int cacre=0,cacash=0,cacard=0;
        /// <summary>
        /// Dragging is set on mouse down, together with the screen cursor position in dragposition,
        /// and cleared on mouse up.
        /// </summary>
        bool Dragging = false;
        Point dragposition;
        #endregion
       
        /// <summary>
        /// Progress form that SaleStock and DateWiseSalesSummary close once their data has loaded.
        /// </summary>
        Progress prg1 = new Progress();
        public SaleRegisterMember()
        {
            // InitializeComponent builds the controls and wires every event handler of this form,
            // so none of the handlers below can fire before it returns.
            InitializeComponent();
        }
        /// <summary>
        /// Comma-separated sysno values of the ticked bills, built by CheckedSysno and placed in
        /// the IN clause of ShowBillItemDetails.
        /// </summary>
        string SelectSysno = "";
        #region Form Load & Display
        private void SaleRegister_Load(object sender, EventArgs e)
        {
            // The details grid shares the middle panel with the sales grid; it starts hidden and
            // only DispInvTranData shows it.
            dgvSaleDtls.Visible = false;
            // Every panel and both grids take the same colour from the settings ColorR, ColorG and
            // ColorB under "section", which default to 139, 181 and 214. A value that isn't an
            // integer makes Convert.ToInt32 throw, and one outside 0 to 255 makes Color.FromArgb
            // throw.
            panelCl.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx2.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMiddle.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvSales.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvSaleDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Both pickers are limited to the period from GlobalFrmDt to GlobalToDt, each parsed
            // with the exact format in GlobalClass.Formats; ParseExact throws FormatException if a
            // string doesn't match that format.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            // clear must come first: it sets the picker dates that CurrentDateSaleData reads to
            // build the query range.
            clear();
            CurrentDateSaleData();
        }

        //to bill print
        private void DisplayBillPrint()
        {            
                // The bill layout file is the configured format name with ".rpt" appended, and the
                // bill printed is the one whose sysno was last stored in sysnoGlobal.
                SbillPrint(GlobalClass.PosBillFormatName + ".rpt", sysnoGlobal);            
        }
        /// <summary>
        /// Loads every line of one bill, joined with batch, product, tax, group, manufacturer,
        /// company and stock-type data, into the SaleBill table, orders the lines by the configured
        /// bill-order flag and hands them to Print.
        /// </summary>
        private void SbillPrint(string BillPath, String sysno)
        {
            DataView TECPSaleDV = new DataView();
            string query = "";
           
                // Of the four queries, only the one for SaleTypeV 2 without the serial-number flag
                // links lines by invtran.chladjsysid; the other three link lines by invtran.sysno.
                if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
            { 
                    query = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysno + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";

                }
                else if (SaleTypeV == 2 )

                     {
                    query = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysno + "' and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid	and stktype = stype and taxmast.taxid = invtran.taxid ";

                }
               else if (GlobalClassQbills.GlobalBOSlno == "Y")
            {
                    query = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysno + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";

                }
                else
                {
                    query = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysno + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";
                }
            // SaleBill is cleared first because Fill would otherwise add this bill's lines after
            // rows left from the previous bill.
            QblDs.Tables["SaleBill"].Rows.Clear();
            DataTable myReportDs = new DataTable();
            // SqlDataAdapter.Fill opens GlobalClassSqlSev.Sqlcon itself if it is closed, and
            // leaves the connection in the state it found it.
            SqlDataAdapter soladp = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            // The query text is also kept in GlobalClass.GlobalQry.
            GlobalClass.GlobalQry = query;
            soladp.Fill(QblDs.Tables["SaleBill"]);
            TECPSaleDV = new DataView(QblDs.Tables["SaleBill"]);
            // Only the first flag set to "Y" decides the order, checked as serial number, product
            // name, manufacturer name, then rack; with none set, the view keeps the fill order.
            if (GlobalClassQbills.GlobalBOSlno == "Y")
                TECPSaleDV.Sort = "slno";
            else if (GlobalClassQbills.GlobalBOProduct == "Y")
                TECPSaleDV.Sort = "prdname";
            else if (GlobalClassQbills.GlobalBOCompany == "Y")
                TECPSaleDV.Sort = "mfgname";
            else if (GlobalClassQbills.GlobalBORack == "Y")
                TECPSaleDV.Sort = "srack";            
            // A new ButtonX is passed, so Print chooses between preview and direct printing from
            // that control's Text; no mail address is given.
            Print(TECPSaleDV, BillPath, new ButtonX(), "");
        }
        /// <summary>
        /// Loads the Crystal report at the resolved path, binds the view, then either previews or
        /// prints it; once loading succeeds, the document is closed and disposed on every path.
        /// </summary>
        public static void Print(DataView DvPrint, string BillPath, ButtonX btn_Print, string MailTo)
        {
            ReportForm MyrptViewer = new ReportForm();
            ReportDocument cryRpt = new ReportDocument();
            string ReportPath = GlobalClass.ActualPathForReports(BillPath);
            // A report that fails to load for any reason shows "Check Report Path" and returns
            // without printing.
            try
            {
                
                cryRpt.Load(ReportPath);
            }
            catch
            {
                MessageBox.Show("Check Report Path");
                cryRpt.Dispose();
                return;
            }
            // The view is bound as given, so its sort and row filter decide which rows the report
            // shows and in what order.
            cryRpt.SetDataSource(DvPrint);
            MyrptViewer.crystalReportViewer1.ReportSource = cryRpt;
            MyrptViewer.crystalReportViewer1.Refresh();
            // Only a button whose Text is exactly "Preview" opens the viewer; any other text sends
            // the report straight to the printer.
            if (btn_Print.Text == "Preview")
            {
                // A preview tab is added on a new MenuForm and the viewer title shows the report
                // file name. ShowDialog blocks until the viewer closes, after which the document
                // is refreshed and released.
                LoginFrm.MenuForm Qf = new Fenlevio.LoginFrm.MenuForm(); Qf.AddTabPage("Preview"); MyrptViewer.Text = BillPath;
                MyrptViewer.ShowDialog(); cryRpt.Refresh();
            }
            else
            {
                try
                {
                    // Prints one collated copy of pages 1 through 9999, so any report up to 9999
                    // pages prints in full; a printer error is shown as the full exception text.
                    cryRpt.PrintToPrinter(1, true, 1, 9999);
                }
                catch (Exception PrintException)
                {
                    MessageBox.Show(PrintException.ToString());
                }
            }
            // Releases the report document after it has been previewed or printed.
            cryRpt.Close();
            cryRpt.Dispose();
        }

        private void clear()
        {
            // In the running accounting year both dates start at today. For any other year both
            // start at that year's last day, GlobalToDt, so the first load covers a single day.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                MskFDt.Value = DateTime.Now;
                MskTDt.Value = DateTime.Now;
            }
            else
            {
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            // Filling the dock lets the sales grid take the whole middle panel.
            DgvSales.Dock = DockStyle.Fill;
            DgvSales.Visible = true;            
        }
        /// <summary>
        /// Fills StkGrpSumry with sales per stock group header and group name for the picked range:
        /// summed qty, the count of lines as notrns and summed amt, each row carrying the range
        /// text as FrmDt and ToDt.
        /// </summary>
        public void Display()
        {
            // d2ddDate receives day/month/year here, while m2mmDate below receives month/day/year;
            // for 7 March 2017 these inputs are "7/3/2017" and "3/7/2017".
            string FrmDt = GlobalClass.d2ddDate(MskFDt.Value.Day + "/" + MskFDt.Value.Month + "/" + MskFDt.Value.Year);
            string ToDt = GlobalClass.d2ddDate(MskTDt.Value.Day + "/" + MskTDt.Value.Month + "/" + MskTDt.Value.Year);

            string CFDate = GlobalClass.YYYY_MM_DD(MskFDt);
            string CTDate = GlobalClass.YYYY_MM_DD(MskTDt);

            string StkGrpCondition = GlobalClass.m2mmDate(MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year);
            string StkDGrpCondition = GlobalClass.m2mmDate(MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year);



            QblDs.Tables["StkGrpSumry"].Rows.Clear();
            // vctp 1 limits the summary to invoices whose vctype is 1.
            int vctp = 1;

            string query = "";
            query = "select grphdr,stkgrpname,sum(qty) as qty,count(*) as notrns,sum(amt) as Amount,'" + FrmDt + "' as FrmDt,'" + ToDt + "' as ToDt from invtran,invmaster,stockinfo,batchinfo,stkgroup where invmaster.invdt>='" + StkGrpCondition + "' and invmaster.invdt<='" + StkDGrpCondition + "' and invmaster.vctype='" + vctp + "'  and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invtran.sysno=invmaster.sysno and batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and stkgroup.stkgrpid=stockinfo.stkgrpid group by grphdr,stkgrpname";
            // The result is kept in stkInvDt, and the filled dataset table is wrapped in dvstkInv.
            stkInvDt = GlobalClass.FindDataServerF(query, GlobalClass.fldsD, QblDs.Tables["StkGrpSumry"], 1);
            dvstkInv = new DataView(QblDs.Tables["StkGrpSumry"]);
        }
        /// <summary>
        /// Main load of the grid: builds the payment filter, runs the card sales query for the
        /// range, binds dtInv to DgvSales and sets which columns show. Every caller here passes
        /// FrmDt and ToDt as unpadded month/day/year text.
        /// </summary>
        private void Display(string FrmDt,string ToDt)
        {
            // With the new-row placeholder off, Rows.Count equals the number of bills loaded.
            DgvSales.AllowUserToAddRows = false;
            QblDs.Tables["SalesBook"].Rows.Clear();
            // cr is reset on every call, so the filter reflects only the current ticks.
            cr = "";
            // The boxes are tested in the order cash, credit, card, so with all three ticked cr
            // becomes "cacr=2 or cacr=1 or cacr=3". With none ticked, cr stays empty and the query
            // has no cacr condition at all, so it lists bills of every type.
            if (chkcash.Checked == true)
            {
                cacash = 2;
                if (cr == "")
                    cr = "cacr=" + cacash;
                else
                    cr = " or cacr=" + cacash;
            }
            if (chkcrd.Checked == true)
            {
                cacre = 1;
                if (cr == "")
                    cr = cr + "cacr=" + cacre;
                else
                    cr = cr + " or cacr=" + cacre;
            }
            if (chkcard.Checked == true)
            {
                cacard = 3;
                if (cr == "")
                    cr = cr + "cacr="+cacard;
                else
                    cr = cr + " or cacr=" + cacard;
            }


            dtInv = new DataTable();
            string query = "";
            GlobalClass.FromSrv = true;
            // ftDt and ttDt are the day/month/year text written into the frmdt and todt columns;
            // the range test itself uses FrmDt and ToDt as passed in.
            string ftDt = GlobalClass.d2ddDate(MskFDt.Value.Day + "/" + MskFDt.Value.Month + "/" + MskFDt.Value.Year);
            string ttDt = GlobalClass.d2ddDate(MskTDt.Value.Day + "/" + MskTDt.Value.Month + "/" + MskTDt.Value.Year);

            // Voucher types the grid includes: 1, 2 and 16.
            string pmode = "1,2,16";
            // Each bill's amount lands in exactly one of Cash (cacr 2), Credit (cacr 1) or Card
            // (cacr 3). The other two are 0, so adding the three columns never counts a bill
            // twice. Flag starts as '0' and BillWiseSale sets it. frmdt and todt carry the range
            // text into the report. Rows come newest sysno first. An unticked box leaves out its
            // type's bills; bills of a type with no box, such as UPI (cacr 4), stay listed.
            query = "select Convert(nvarchar(10),CardTran.InvDt,103) as Date,LTRIM(RIGHT(CONVERT(VARCHAR(20), Invmaster.usrdt, 100), 7)) as Time,invno as 'Invoice No',cardmast.CadName Name,cardmast.CadTown Town, case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then  round(invamt,2) else 0 End as 'Card',@frmdtText as 'frmdt', " +
                   "@todtText as 'todt',sysno,vctype,'0' as Flag,cardmast.cadmob as 'Contact',cardmast.cadno as 'CardNo' from cardmast,cardtran,invmaster where invmaster.Sysno=cardtran.LocId and cardmast.cadid = cardtran.Cadid and vctype in (" + pmode + ")" + (cr != "" ? " and (" + cr + " or cacr not in (1,2,3))" : "") + " and invmaster.brnid = @brnid and rcvdt >=  @FrmDt" +
                 "  and  rcvdt <= @ToDt order by sysno desc";
            SqlDataAdapter soladp = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            // The dates and branch go in as parameters; for 7 March 2017, @FrmDt is "3/7/2017".
            // The range is tested on rcvdt, while the Date column shows CardTran.InvDt.
            soladp.SelectCommand.Parameters.AddWithValue("@frmdtText", ftDt);
            soladp.SelectCommand.Parameters.AddWithValue("@todtText", ttDt);
            soladp.SelectCommand.Parameters.AddWithValue("@FrmDt", FrmDt);
            soladp.SelectCommand.Parameters.AddWithValue("@ToDt", ToDt);
            soladp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            dtInv = new DataTable();
            soladp.Fill(dtInv);
            // dvSaleInv is built before DmyToMdyFldInDt runs, but because it views the same table
            // it still sees any column that call adds.
            dvSaleInv = new DataView(dtInv);
            GlobalClass.DmyToMdyFldInDt("Date", dtInv);
            // Binding dtInv directly shows every row; only txtSearch_TextChanged switches the
            // binding to the filtered view.
            DgvSales.DataSource = dtInv;

            // Columns are looked up by name only when rows came back; with no rows, the grid is
            // hidden instead and only the row-count label changes.
            if (DgvSales.Rows.Count > 0)
            {                
                if (DgvSales.Columns.Count > 0)
                {
                    // Every column is made read-only except ColChk, the designer's Select checkbox
                    // column, which stays editable so bills can be ticked.
                    for (int i = 0; i < DgvSales.Columns.Count; i++)
                    {
                        DgvSales.Columns[i].ReadOnly = true;
                    }
                    DgvSales.Columns["ColChk"].ReadOnly = false;

                }
                
                DgvSales.Visible = true;
                // A payment column and its total box show only while the matching box is ticked.
                if (chkcash.Checked == true)
                {DgvSales.Columns["Cash"].Visible = true; txtCashTot.Visible = true; }
                else
                { DgvSales.Columns["Cash"].Visible = false; txtCashTot.Visible = false; }
                if (chkcrd.Checked == true)
                {DgvSales.Columns["Credit"].Visible = true; txtCrTot.Visible = true; }

                else
                { DgvSales.Columns["Credit"].Visible = false; txtCrTot.Visible = false; }
                if (chkcard.Checked == true)
                {DgvSales.Columns["Card"].Visible = true; txtCardTot.Visible = true; }

                else
                { DgvSales.Columns["Card"].Visible = false; txtCardTot.Visible = false; }
                DgvSales.Columns["Cash"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["Card"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Name lookups in the grid's column collection ignore case, so "flag" finds Flag.
                // The hidden columns are the ids, the flag, the range text and the extra date
                // column used for sorting.
                DgvSales.Columns["frmdt"].Visible = false;
                DgvSales.Columns["sysno"].Visible = false;
                DgvSales.Columns["todt"].Visible = false;
                DgvSales.Columns["vctype"].Visible = false;
                DgvSales.Columns["flag"].Visible = false;
                if (DgvSales.Columns.Contains("BillDtMDY"))
                    DgvSales.Columns["BillDtMDY"].Visible = false;
                DgvSales.Columns["Date"].Width = 72;
                DgvSales.Columns["Invoice No"].Width = 80;
                DgvSales.Columns["Cash"].Width = 75;
                DgvSales.Columns["Credit"].Width = 75;
                DgvSales.Columns["Card"].Width = 75;
                DgvSales.Columns["Name"].Width = 200;
                DgvSales.Columns["Town"].Width = 100;
                DgvSales.AllowUserToAddRows = false;
                DgvSales.Columns["Contact"].Visible = true;
                // Records how many bills the query returned, for the paging handlers.
                GlobalTotRow = dtInv.Rows.Count;

                DgvSales.Columns["frmdt"].Visible = false;
                DgvSales.Columns["todt"].Visible = false;
                DgvSales.Columns["sysno"].Visible = false;
                DgvSales.Columns["vctype"].Visible = false;
                DgvSales.Columns["flag"].Visible = false;
                DgvSales.Columns["BilldtMDY"].Visible = false;
            }
            else
            {
                DgvSales.Visible = false;
            }           
            // The label counts grid rows, which equals the bills returned because the new-row
            // placeholder is off.
            lblmsg.Text = "Total Row(s) : " + DgvSales.Rows.Count.ToString();
        }
        #endregion
        #region Bill Wise Sale Report
        /// <summary>
        /// With KeyPreview on, the form sees Escape before the focused control does; Escape returns
        /// from the item-details grid to the sales grid and focuses it.
        /// </summary>
        private void SaleRegister_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if(dgvSaleDtls.Visible == true)
                {
                    dgvSaleDtls.Visible = false;
                    DgvSales.Visible = true;
                    
                }
                DgvSales.Focus();
            }
        }      
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The list is reloaded first with the current dates and ticks, so the report works on
            // a fresh dtInv whose Flag values all start at '0'.
            MskTDt_ButtonCustomClick(sender, e);
            BillWiseSale("SalesDelyMultiClm.rpt");
        }
        /// <summary>
        /// Prints dtInv through the named report: marks each row's payment type in Flag, adds
        /// company and range columns, sorts the rows and previews them. It reads the whole table,
        /// so rows hidden by the search filter still appear in the report.
        /// </summary>
        private void BillWiseSale(string ReportName)
        {
            string ReportPath = GlobalClass.ActualPathForReports(ReportName);
            // A missing report file stops here, before dtInv is changed.
            if (!File.Exists(ReportPath))
            {
                MessageBox.Show("File not found - " + ReportName);
                return;
            }
            CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            // Flag gets 1 for cash, 3 for card and 2 for credit, which differs from the cacr codes
            // (cash 2, credit 1, card 3). A row whose type box is unticked keeps '0'; for example,
            // a bill of 250 under Cash gets Flag "1" when Cash is ticked.
            if(chkcash.Checked ==true  )
            {
                // Convert makes the column a Decimal so the test works whatever type the column
                // holds; any non-zero amount matches, negative ones included.
                DataRow[] foundRow = dtInv.Select("Convert([Cash],System.Decimal) <> 0");
                foreach (DataRow row in foundRow)
                {
                    DataRow dr = row;
                    dr["Flag"] = 1.ToString();
                }
            }
            if (chkcard.Checked == true)
            {
                DataRow[] foundRow = dtInv.Select("Convert([Card],System.Decimal) <> 0");
                foreach (DataRow row in foundRow)
                {
                    DataRow dr = row;
                    dr["Flag"] = 3.ToString();
                }
            }
            if (chkcrd.Checked == true)
            {
                DataRow[] foundRow = dtInv.Select("Convert([Credit],System.Decimal) <> 0");
                foreach (DataRow row in foundRow)
                {
                    DataRow dr = row;
                    dr["Flag"] = 2.ToString();
                }
            }
            // The four columns are added once per table, and only when it has rows; the Contains
            // check stops a second call on the same table, such as Details View chosen twice, from
            // adding them again.
            if (dtInv.Rows.Count > 0)
            {
                if (!dtInv.Columns.Contains("CompName"))
                {
                    dtInv.Columns.Add("CompName", typeof(string));
                    dtInv.Columns.Add("CompTown", typeof(string));
                    dtInv.Columns.Add("FromDate", typeof(string));
                    dtInv.Columns.Add("ToDate", typeof(string));
                }
            }
            // With no rows this loop doesn't run, so it doesn't touch the columns that were
            // skipped above.
            foreach (DataRow dr in dtInv.Rows)
            {
                dr["CompName"] = GlobalClass.CompanyName;
                dr["CompTown"] = GlobalClass.CompanyTown;
                // The range is written as the pickers' display text, in their dd/MM/yyyy format.
                dr["FromDate"] = MskFDt.Text;
                dr["ToDate"] = MskTDt.Text;
            }
            ReportForm MyrptViewer = new ReportForm();
            cryRpt.Load(ReportPath);
            DataView DVw = new DataView(dtInv);
            // The report is sorted by date descending, whatever order the grid shows. Date is
            // dd/mm/yyyy text, so the sort is on the date column BillDtMDY that Display adds.
            DVw.Sort = "BillDtMDY desc";
            cryRpt.SetDataSource(DVw);
            MyrptViewer.crystalReportViewer1.ReportSource = cryRpt;
            MyrptViewer.crystalReportViewer1.Refresh();
            // ShowDialog blocks until the viewer closes; the document is then closed and disposed.
            MyrptViewer.ShowDialog(); cryRpt.Refresh();
            cryRpt.Close();
            cryRpt.Dispose();
        }
        #endregion
   

        /// <summary>
        /// When SendVcType is non-zero, as DgvSales_CellDoubleClick leaves it, the next visibility
        /// change resets paging to 1 to 100, puts both dates on the period start GlobalFrmDt and
        /// ticks Credit and Cash while Card keeps its state. It then clears SendVcType so this runs
        /// once per double-click; it doesn't reload the grid.
        /// </summary>
        private void SaleRegister_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendVcType != 0)
            {
                GlobalFrom = 1;
                GlobalTo = GlobalFrom + 99;
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                chkcrd.Checked = true; chkcash.Checked = true;
                GlobalClass.SendVcType = 0;
                DgvSales.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// The From picker's custom button reloads the grid; both dates go to Display as unpadded
        /// month/day/year, for example "3/7/2017" for 7 March 2017.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            string FrmDt = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
            string ToDt = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year;
            Display(FrmDt, ToDt);
        }

        /// <summary>
        /// The To picker's button does the same; btnPrint_Click also calls it to reload the grid
        /// before printing.
        /// </summary>
        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            string FrmDt = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
            string ToDt = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year;
            Display(FrmDt, ToDt);
        }
        /// <summary>
        /// Publishes the current row's vctype and sysno through GlobalClass, with TG false and
        /// SaleType 1; it reads CurrentRow rather than the clicked row index.
        /// </summary>
        private void DgvSales_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GlobalClass.SendVcType = Convert.ToInt32(DgvSales.CurrentRow.Cells["Vctype"].Value.ToString());
            GlobalClass.SendTrnSysId = DgvSales.CurrentRow.Cells["sysno"].Value.ToString();
            GlobalClass.TG = false;
            GlobalClass.SaleType = 1;
        }

        /// <summary>
        /// Reloads the grid for whatever dates the pickers hold.
        /// </summary>
        private void btnTop_Click(object sender, EventArgs e)
        {
            CurrentDateSaleData();
        }
        /// <summary>
        /// Loads the range in the pickers; it shows the current date only when clear() has just set
        /// both pickers to today.
        /// </summary>
        private void CurrentDateSaleData()
        {
            string FrmDt = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
            string ToDt = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year;
            Display(FrmDt, ToDt);
        }

        /// <summary>
        /// Moves the 100-row window forward only while rows remain past GlobalTo: with 250 rows and
        /// a window of 1 to 100, it becomes 101 to 200, then 201 to 300, then stays; each step
        /// reloads the same dates.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (GlobalTotRow > GlobalTo)
            {
                GlobalFrom = GlobalTo + 1;
                GlobalTo = GlobalFrom + 99;
                string FrmDt = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
                string ToDt = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year;
                Display(FrmDt, ToDt);
            }
        }

        /// <summary>
        /// Steps back once GlobalFrom is at least 100: a window of 101 to 200 becomes 1 to 100, and
        /// at 1 to 100 nothing changes.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (GlobalFrom >= 100)
            {
                GlobalTo = GlobalFrom - 1;
                GlobalFrom = GlobalTo - 99;
                string FrmDt = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
                string ToDt = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year;
                Display(FrmDt, ToDt);
            }
        }

        /// <summary>
        /// Puts the window on the last 100 rows: with 250 rows it becomes 150 to 250.
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            GlobalFrom = GlobalTotRow - 100;
            GlobalTo = GlobalTotRow;
            string FrmDt = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
            string ToDt = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year;
            Display(FrmDt, ToDt);
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses in the From picker go to GlobalClass.navi, with the To picker as the
            // next control.
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, character 13, in the To picker reloads the grid for the picked range.
            if (e.KeyChar == 13)
            {
                string FrmDt = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
                string ToDt = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year;
                Display(FrmDt, ToDt);
            }

        }

        /// <summary>
        /// A click only passes the box to GlobalClass.CheckCheck; the grid filter and column
        /// visibility pick up the change at the next Display.
        /// </summary>
        private void chkcash_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkcash);
        }

        private void chkcrd_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkcrd);
        }

        private void chkcard_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkcard);
        }
        #region Form VisibleChanged
        private void detailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Details View prints the rows last loaded without reloading them, so dates or ticks
            // changed since then affect only FromDate, ToDate and the Flag marking, which
            // BillWiseSale reads from the controls now.
            BillWiseSale("SalesDelyDtls.rpt");
        }

        private void PanelPeOrdTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void PanelPeOrdTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        #endregion

        /// <summary>
        /// Focus starts on the From picker when the form first appears.
        /// </summary>
        private void SaleRegister_Shown(object sender, EventArgs e)
        {
            MskFDt.Focus();
        }

        private void dateWiseStocksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaleStock();
        }
        /// <summary>
        /// Called through Invoke, so the close runs on the thread that owns this form's handle.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        /// <summary>
        /// Runs the DatewiseStocks procedure for this branch and range into the DateWiseStocks
        /// table and previews it. The dates are the pickers' short date strings passed through
        /// m2mmDate, so their layout follows the current culture.
        /// </summary>
        private void SaleStock()
        {
            string fDt = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
            string tDt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
            string query = "exec DatewiseStocks '" + GlobalClass.GlobalBrID + "','" + fDt + "','" + tDt + "'";
            string[] dsFlds = { "Frmdt", "Todt", "prdname", "prdpack", "unitid", "slqty", 
                                "slamt", "clstk"};
            // Cleared before filling so rows from an earlier run don't carry over.
            ReportDs.Tables["DateWiseStocks"].Rows.Clear();
            DataTable dt1 = new DataTable();
            dt1 = GlobalClass.FindDataServerF(query, GlobalClass.fldsD, ReportDs.Tables["DateWiseStocks"], 1);
            DataView dv = new DataView(dt1);
            this.Invoke(new MyDelegate(ProgFrmClose));
            // Nothing is previewed when no rows come back, and no message is shown.
            if (dt1.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dv, "DateWiseSaleStock.rpt");
            }
        }

        private void machineWiseSaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DateWiseSalesSummary();
        }
        /// <summary>
        /// Lists each vctype 1 invoice in the range with its user and previews
        /// DateWiseSalesSummary.rpt. Unlike the grid, it filters on invdt and covers all vctype 1
        /// invoices, not only those linked to a card.
        /// </summary>
        private void DateWiseSalesSummary()
        {
            string fDt = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
            string tDt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
            // cacr 1 shows as Credit and 2 as Cash; every other code shows as Card. Name, address
            // and order number are filled only for credit bills and left blank otherwise; rows are
            // ordered by user, cacr, name and invno.
            string query = "select '0' as locide, invno, convert(nvarchar(10),invdt,101) as invdt, invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, case when cacr = 1 then name else '' end name, case when cacr = 1 then addr1 else '' end  addr1,case when cacr = 1 then orderno else '' end  orderno, username,userid from invmaster, userinfo where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.vctype = 1 and invmaster.invdt >= '" + fDt + "' and invmaster.usrid=userinfo.userid and invmaster.invdt <= '" + tDt + "'  order by username, cacr, name, invno";
            string[] dsFlds = { "invno", "invdt", "invamt", "sltype", "name", "addr1", "orderno", "username", "userid"};
            ReportDs.Tables["SaleDetails"].Rows.Clear();
            DtSaleDtl = new DataTable();
            DtSaleDtl = GlobalClass.FindDataServerF(query, GlobalClass.fldsD, ReportDs.Tables["SaleDetails"], 1);
            dvSaleDtl = new DataView(DtSaleDtl);
            this.Invoke(new MyDelegate(ProgFrmClose));
            // Only a non-empty result is previewed.
            if (DtSaleDtl.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dvSaleDtl, "DateWiseSalesSummary.rpt");
            }
        }

        private void btnPPreview_Click(object sender, EventArgs e)
        {
            // The report opens only when DvPatient has rows.
            if (DvPatient.Count > 0)
            {
                GlobalClass.PrintPreview(DvPatient, "SalesDelyDtls.rpt");
            }
        }
        #region Form VisibleChanged

        private void panelPTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelPTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        #endregion

        private void DgvSales_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks go to GlobalClass.DateWiseDvSort with the Date column name, dvSaleInv
            // and the grid.
            GlobalClass.DateWiseDvSort(e, "Date", dvSaleInv, DgvSales);
        }

        /// <summary>
        /// Fires after each row is painted, and each time it walks every grid row, so totals and
        /// colours are recomputed on every repaint. They follow whatever rows the grid shows,
        /// including a search-filtered set.
        /// </summary>
        private void DgvSales_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            double Cash = 0;
            double CR = 0;
            double Card=0;

            for (int i = 0; i < DgvSales.Rows.Count; i++)
            {
                // Bills with vctype 2 are painted pink across the whole row.
                if (DgvSales.Rows[i].Cells["vctype"].Value.ToString() == "2")
                {
                    DgvSales.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }

                // A column is summed even while it is hidden. For example, one row with cash
                // 100.50 and another with card 49.50 give Cash 100.50, Card 49.50 and "Total Sales
                // : 150.00".
                Cash = Cash  + Convert.ToDouble(DgvSales.Rows[i].Cells["Cash"].Value.ToString());
                CR = CR + Convert.ToDouble(DgvSales.Rows[i].Cells["Credit"].Value.ToString());
                Card = Card + Convert.ToDouble(DgvSales.Rows[i].Cells["Card"].Value.ToString());

                // A positive cash cell turns salmon; otherwise a positive card cell turns light
                // yellow; credit cells keep the default colour.
                if (Convert.ToDouble(DgvSales.Rows[i].Cells["Cash"].Value) > 0)
                {
                    DgvSales.Rows[i].Cells["Cash"].Style.BackColor = Color.Salmon;
                }    
                else if (Convert.ToDouble(DgvSales.Rows[i].Cells["Card"].Value) > 0)
                {
                    DgvSales.Rows[i].Cells["Card"].Style.BackColor = Color.LightYellow;
                }
            }
            txtCardTot.Value = Card;
            txtCashTot.Value = Cash;
            txtCrTot.Value = CR;
            lblSaleTot.Text = "Total Sales : "+(Card+ Cash +  CR).ToString("0.00");
        }

        /// <summary>
        /// Collects the sysno of every row whose Select cell holds "1", the column's TrueValue, in
        /// grid order; with sysno 22 and 15 ticked it gives "22,15". The result stays empty when
        /// the grid is hidden or has no rows.
        /// </summary>
        private void CheckedSysno()
        {
            SelectSysno = "";
            if (DgvSales.Visible == true && DgvSales.Rows.Count > 0)
            {
                for (int i = 0; i < DgvSales.Rows.Count; i++)
                {
                    if (DgvSales.Rows[i].Cells["Colchk"].Value != null && DgvSales.Rows[i].Cells["Colchk"].Value.ToString() == 1.ToString())
                    {
                        if (SelectSysno != "")
                            SelectSysno = SelectSysno + "," + DgvSales.Rows[i].Cells["sysno"].Value.ToString();
                        else
                            SelectSysno = DgvSales.Rows[i].Cells["sysno"].Value.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Loads the lines of every bill in the comma list, ordered by bill and then line, and
        /// shows them; the list must not be empty, which btnInvTranDtls_Click checks. With quantity
        /// decimals on, qty and free come as stored; otherwise they pass through dbo.q2l with the
        /// unit id and 3.
        /// </summary>
        private void ShowBillItemDetails(string SelectSysno)
        {
            string billQrystr = "";
            if (GlobalClass.PosQntyDecial == true)
            {
                billQrystr = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,invtran.qty,invtran.free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno in (" + SelectSysno + ") and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
            }
            else
            {
                billQrystr = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno in (" + SelectSysno + ") and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";               
            }
            dtInvTran = new DataTable();
            dtInvTran = GlobalClass.QueryToDt(billQrystr);
            DispInvTranData();
        }
        /// <summary>
        /// Holds the item lines bound to the details grid.
        /// </summary>
        DataTable dtInvTran = new DataTable();
        private void btnInvTranDtls_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the grid has rows and at least one of them is ticked.
            if (DgvSales.Rows.Count > 0)
            {
                CheckedSysno();
                if (SelectSysno != "")
                {
                    ShowBillItemDetails(SelectSysno);
                }               
            }
        }

        /// <summary>
        /// Swaps the middle panel to the details grid and binds the loaded lines; headers, widths
        /// and formats are set only when lines came back.
        /// </summary>
        private void DispInvTranData()
        {
            DgvSales.Visible = false;
            dgvSaleDtls.Visible = true;
            // The grid is rebound even when no lines were found, so no earlier lines stay on
            // screen.
            dgvSaleDtls.DataSource = dtInvTran;
            if (dgvSaleDtls.Rows.Count > 0)
            {
                // As in the sales grid, column names here are matched without regard to case.
                dgvSaleDtls.Columns["sysno"].Visible = false;
                dgvSaleDtls.Columns["slno"].HeaderText = "Slno";
                dgvSaleDtls.Columns["size"].HeaderText = "Size";
                dgvSaleDtls.Columns["BatchNo"].HeaderText = "BatchNo";
                dgvSaleDtls.Columns["expmnth"].HeaderText = "Exp";
                dgvSaleDtls.Columns["rq"].HeaderText = "Rq";
                dgvSaleDtls.Columns["Batchid"].Visible = false;
                dgvSaleDtls.Columns["qty"].HeaderText = "Qty";
                dgvSaleDtls.Columns["Free"].HeaderText = "Free";
                dgvSaleDtls.Columns["RetRate"].HeaderText = "Rate";
                dgvSaleDtls.Columns["Mrp"].HeaderText = "Mrp";
                dgvSaleDtls.Columns["Disper"].HeaderText = "Disper";
                dgvSaleDtls.Columns["disamnt"].HeaderText = "DisAmnt.";
                dgvSaleDtls.Columns["amt"].HeaderText = "Amount";
                dgvSaleDtls.Columns["invamt"].Visible = false;
                dgvSaleDtls.Columns["taxid"].Visible = false;
                dgvSaleDtls.Columns["prdname"].HeaderText = "Products";
                dgvSaleDtls.Columns["PrdPack"].HeaderText = "Pack";
                dgvSaleDtls.Columns["Unitid"].HeaderText = "Unit";
                dgvSaleDtls.Columns["sysrec"].Visible = false;
                dgvSaleDtls.Columns["prodcode"].HeaderText = "Prodcode";
                dgvSaleDtls.Columns["sysprd"].Visible = false;
                dgvSaleDtls.Columns["fn_sysid"].Visible = false;
                dgvSaleDtls.Columns["stype"].Visible = false;
                dgvSaleDtls.Columns["saltax"].HeaderText = "Tax";
                dgvSaleDtls.Columns["remarks"].Visible = false;
                dgvSaleDtls.Columns["RateVar"].Visible = false;
                dgvSaleDtls.Columns["ActualRt"].Visible = false;
                dgvSaleDtls.Columns["actualrt"].Visible = false;
                dgvSaleDtls.Columns["stkgrpname"].HeaderText = "TaxName";
                dgvSaleDtls.Columns["sqper"].Visible = false;
                dgvSaleDtls.Columns["sqamt"].Visible = false;
                dgvSaleDtls.Columns["spldisamt"].Visible = false;
                dgvSaleDtls.Columns["box"].Visible = false;
                dgvSaleDtls.Columns["locrec"].Visible = false;
                dgvSaleDtls.Columns["locsysprd"].Visible = false;
                dgvSaleDtls.Columns["size"].Visible = false;
                dgvSaleDtls.Columns["locbatchid"].Visible = false;

                dgvSaleDtls.Columns["Unitid"].Width = 50;
                dgvSaleDtls.Columns["Disper"].Width = 80;
                dgvSaleDtls.Columns["disamnt"].Width = 80;
                dgvSaleDtls.Columns["slno"].Width = 40;
                dgvSaleDtls.Columns["prdname"].Width = 150;
                dgvSaleDtls.Columns["prdpack"].Width = 60;
                dgvSaleDtls.Columns["expmnth"].Width = 40;
                dgvSaleDtls.Columns["retrate"].Width = 60;
                dgvSaleDtls.Columns["mrp"].Width = 80;
                dgvSaleDtls.Columns["qty"].Width = 80;
                dgvSaleDtls.Columns["free"].Width = 80;
                dgvSaleDtls.Columns["Disper"].Width = 80;
                dgvSaleDtls.Columns["rq"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["saltax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Disper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["disamnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // "########." alone shows quantities with no decimal places; with quantity
                // decimals on, the text of QntyDecPp is appended after the point to add them.
                if (GlobalClass.PosQntyDecial == true)
                {
                    dgvSaleDtls.Columns["qty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                    dgvSaleDtls.Columns["Free"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }
                else
                {
                    dgvSaleDtls.Columns["qty"].DefaultCellStyle.Format = "########.";
                    dgvSaleDtls.Columns["Free"].DefaultCellStyle.Format = "########.";
                }
            }
        }
        

        private void DgvSales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the Select column's header, row index -1, toggles the checkbox on every row.
            if (e.RowIndex == -1 && e.ColumnIndex == DgvSales.Columns["ColChk"].Index)
                GlobalClass.AllCheck(DgvSales, "Colchk");
        }

        /// <summary>
        /// While the details grid is shown, the footer counts its lines instead of the bills.
        /// </summary>
        private void dgvSaleDtls_VisibleChanged(object sender, EventArgs e)
        {
            if (dgvSaleDtls.Visible == true)
            {
                lblmsg.Text = "Total Row(s) : " + dgvSaleDtls.Rows.Count.ToString();
            }
        }

        /// <summary>
        /// Each ticked row is printed as its own bill, one after another in grid order, by storing
        /// its sysno and calling DisplayBillPrint.
        /// </summary>
        private void btnInvoicePrint_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < DgvSales.Rows.Count; i++)
            {
                if (DgvSales.Rows[i].Cells["ColChk"].Value != null && DgvSales.Rows[i].Cells["ColChk"].Value.ToString() == "1")
                {
                    sysnoGlobal = DgvSales.Rows[i].Cells["sysno"].Value.ToString();
                    DisplayBillPrint();
                }
            }
        }

        /// <summary>
        /// After confirmation, every invoice of vctype 1, 16 or 2 for this branch with rcvdt in the
        /// range is moved to brnid 0, which drops it from every branch-filtered query here. Ticks,
        /// payment boxes and the search box don't narrow it, and it is not limited to bills linked
        /// to a card.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult DgRes = MessageBox.Show("Do you want to Delete Sales ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DgRes != DialogResult.Yes) return;         

            // d2ddDate is given month/day/year text here, for example "3/7/2017" for 7 March 2017.
            string FrmDt = GlobalClass.d2ddDate(MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year);
            string ToDt = GlobalClass.d2ddDate(MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year);
            string st = "update invmaster set brnid=0 where brnid=@brnid and vctype in (1,16,2) and rcvdt >=  @FrmDt  and  rcvdt <= @ToDt";
            SqlCommand sqlcmd = new SqlCommand(st,GlobalClassSqlSev.Sqlcon);            
            sqlcmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sqlcmd.Parameters.AddWithValue("@FrmDt", FrmDt);
            sqlcmd.Parameters.AddWithValue("@ToDt", ToDt);
            // ExecuteNonQuery needs Sqlcon to be open already; unlike an adapter's Fill, a command
            // does not open the connection itself.
            sqlcmd.ExecuteNonQuery();
            string rv = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
            string tv = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year;
            // The grid is reloaded for the same range right after the update.
            Display(rv, tv);
            DataTable ddlFrighDt = new DataTable();
            // If no invoice of these types remains for the branch and accounting year, the voucher
            // counters for types 1, 2 and 16 are set back to 0.
            string strSqlPurch = "select top 1 invno from invmaster where vctype in (1,16,2) and acyear=@acyear and brnid=@brnid";
            SqlDataAdapter sqlAdapPurch = new SqlDataAdapter(strSqlPurch, GlobalClassSqlSev.Sqlcon);
            sqlAdapPurch.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            sqlAdapPurch.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sqlAdapPurch.Fill(ddlFrighDt);
            if (ddlFrighDt.Rows.Count == 0)
            {
                string st1 = "update sysinfo set vchcounter=0 where vchtype in (1,2,16) and acyear=@acyear and brnid=@brnid";
                SqlCommand sqlcmd1 = new SqlCommand(st1, GlobalClassSqlSev.Sqlcon);
                sqlcmd1.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                sqlcmd1.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                sqlcmd1.ExecuteNonQuery();
            }
        }

        #region Search
        /// <summary>
        /// Typing shows the sales grid again and filters dvSaleInv by prefix on name, town, date
        /// text, invoice number and contact; binding the view makes the grid and its totals follow
        /// the filter.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            DgvSales.Visible = true;
            dgvSaleDtls.Visible = false;
            // Doubling single quotes keeps a typed quote inside the filter's string literal, so
            // O'NEIL becomes O''NEIL. The box forces upper case, and LIKE in a DataView ignores
            // case by default, so lower-case data still matches.
            string searchText = txtSearch.Text.Replace("'", "''");
            dvSaleInv.RowFilter = "name like '" + searchText + "%' or Town like '" + searchText + "%' or date like '" + searchText + "%' or [invoice No] like '" + searchText + "%' or contact like '" + searchText + "%'";

            DgvSales.DataSource = dvSaleInv;
        }
        #endregion

    }
}
