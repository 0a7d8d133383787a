/*
 * Sets up the purchase entry form: its shared fields and its startup sequence. Purchase_Load
 * colours every panel and grid from the stored RGB settings, sets quantity display formats and
 * seeds the bill, receipt and due dates from the account year. It then loads the account list from
 * SQL Server or, when Comptype is GarmentOnline, from SQLite, after GetOnlineAmcAcyear has
 * refreshed GlobalClass.AmcAcYear. That year drives the closing check that may show a modal
 * AmcTimer dialog. The load ends by leaving the shared SQL Server connection open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Finisar.SQLite;
using Fenlevio.Admin;
using Fenlevio.Entry;
using Fenlevio.Datasets;
using Fenlevio.LoginFrm;
using Fenlevio.Reports;
using DevComponents.DotNetBar;
using System.Linq;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlTypes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JioMoneyWinSDK;
using System.Net.NetworkInformation;

namespace Fenlevio.Entry
{ 
    public partial class Purchase : System.Windows.Forms.Form
    {
        QblDatasets QblDs = new QblDatasets();
        /// <summary>
        /// From here to FlgEdit, each int starts at zero except VcType, which starts at 5.
        /// </summary>
        private int flgGdwn = 0;
        int mfgid = 0;
        int sysCnt = 0;
        int SaleTypeV = 0;
        int Sfn_sysid = 0;
        int sysprd1 = 0;
        int SelRowIndex = 0;
        int Fn_sysid = 0;

        int index = 0;
        int FlgParty = 0;
        int CIndex = 0;
        int RIndex = 0;
        int sysnoGlobal = 0;
        int sysnoPrevious = 0;
        int sysprdGlobal = 0;
        int FlgDis = 0;
        int flgPrd = 0;
        int flg = 0;
        int FlgMfg = 0;
        int rowindexMgfGrd = 0;
        int flag = 0;
        int TxBfDisG = 0;
        int ltInclG = 0;
        int stypeG = 0;
        int taxIdG = 0;
        int saltypeG = 0;
        int rowindexPartyGrd = 0;
        int VcType = 5;
        int index1 = 0;
        int flgTax = 0;
        int FlgNote = 0;
        int GDrNoteId = 0;
        int GCrNoteId = 0;
        int rowindexNoteGrd = 0;
        int FlgEdit = 0;
        /// <summary>
        /// Two fixed buffers of 9999 slots each, all null at first; any index of 9999 or more
        /// throws IndexOutOfRangeException.
        /// </summary>
        string[] str = new string[9999];
        string[] str1 = new string[9999];
        bool hunx = true;
        string sysG = "";
        string locIdeGlobal = "";
        /// <summary>
        /// vchcounter, batchidGlobal, mfgidG and GodownIdGlobal start as the text "0" rather than
        /// empty, so a numeric conversion of them yields 0 instead of failing on an empty string
        /// before they are set.
        /// </summary>
        string vchcounter = "0";
        string GlobStr = "";
        string mobile = "";
        string gbstr = "";
        string prevPrd = "";
        string batchidGlobal = "0";
        string SysprdL = "";
        string sysnoGlobal1 = "";
        string mfgidG = "0";
        string LogReport = "";
        string GodownIdGlobal = "0";
        decimal qntyG = new decimal(0);
        decimal freeG = new decimal(0);
        decimal totQntyG = new decimal(0);
        decimal SRateG = new decimal(0);
        decimal MRPG = new decimal(0);
        decimal TrnRtG = new decimal(0);
        decimal Rate1G = new decimal(0);
        decimal Rate2G = new decimal(0);
        decimal Rate3G = new decimal(0);
        decimal DiscAmtG = new decimal(0);
        decimal PdiscG = new decimal(0);
        decimal SdiscG = new decimal(0);
        decimal BdiscG = new decimal(0);
        bool SetEnter = true;
        bool GetInvTx = true;
        bool AllowModify = true;

        bool Dragging = false;

        System.Data.DataTable configDtGlobal = new System.Data.DataTable();
        DataTable dtFilterPrd = new System.Data.DataTable();
        DataTable GoDownDt = new System.Data.DataTable();
        /// <summary>
        /// Filled in Purchase_Load with the account rows of the current account year; the transport
        /// combo box reads it through a filtered DataView.
        /// </summary>
        DataTable FnameAlldt = new System.Data.DataTable();
        DataTable PrjSetDt = new System.Data.DataTable();
        DataTable ProductPurchase = new System.Data.DataTable();
        DataTable dtPurchase = new System.Data.DataTable();
        DataTable dtInv = new System.Data.DataTable();
        DataTable DtFMasterPurchase = new System.Data.DataTable();
        System.Data.DataTable dtInvFill = new System.Data.DataTable();
        System.Data.DataTable dtLPurchase = new System.Data.DataTable();
        System.Data.DataTable dtLog = new System.Data.DataTable();

        System.Data.DataView dvGrp = new System.Data.DataView();
        System.Data.DataView dvPrdInfo = new System.Data.DataView();
        Progress prg1 = new Progress();
        /// <summary>
        /// Given a random non-negative int in Purchase_Load, so each opened form gets its own
        /// value.
        /// </summary>
        int SessnId = 0;
        Boolean ColumnSort = false;
        Boolean InStantSave = false;
        System.Data.DataView dvTaxesOn = new System.Data.DataView();
        Boolean BatchFilter = false;
        System.Data.DataTable dtFtlrPrd = new System.Data.DataTable();

        string NewScanPrdcode = "";

        LoginFrm.Login l1 = new LoginFrm.Login();

        decimal DiscountSupl = new decimal(0);
        decimal supldiscnt = new decimal(0);
        System.Data.DataView DvAllChallan = new System.Data.DataView();

        bool ordDt = false;
        System.Data.DataTable dtInvMast = new System.Data.DataTable();
        System.Data.DataTable dtInvTran = new System.Data.DataTable();
        System.Data.DataTable dtInvTaxInfo = new System.Data.DataTable();

        bool PurStypeRowsFlg = false;
        int CurRowIndex = 0;
        bool SaveInvtranUnit = false;
        bool RowInsert = false;
        DataTable dtLoginCompMfg = new DataTable();
        DataView dvfilter = new DataView();

        /// <summary>
        /// Starts as "Purchase"; SelectSysno and AddItems likewise start with fixed text.
        /// </summary>
        string GlobalStypeString = "Purchase";

        string SelectSysno = "0";
        string AddItems = "Challan";
        DataView dvAllPrice = new DataView();
        DataTable dtAllPrice = new DataTable();
        bool FixPartySave = false;
        bool LockGst = false;
        /// <summary>
        /// Designer container for components; it stays null until the designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the designer controls; every control that Purchase_Load touches must exist first,
        /// so the load can only run after this constructor.
        /// </summary>
        public Purchase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form first loads, and the order of steps matters. Theming and layout
        /// come first, then dates and formats, then the account query for the active database.
        /// Clear, the AMC check and the reopening of the shared connection follow, in that order.
        /// </summary>
        private void Purchase_Load(object sender, EventArgs e)
        {
            // Random.Next() returns a value from 0 up to but not including Int32.MaxValue.
            System.Random rndm = new System.Random();
            SessnId = rndm.Next();
            // Each colour channel is read from the "section" settings as text and converted with
            // Convert.ToInt32. Non-numeric text throws FormatException, and a value outside 0–255
            // makes Color.FromArgb throw ArgumentException. With nothing stored, the fallbacks
            // give RGB(139,181,214).
            expandTransport.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // The same three settings, with the same fallbacks, colour each grid and panel below,
            // so all of them share one colour.
            DgvRateCheck.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvHsnDtls.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPrd.Size = new System.Drawing.Size(GlobalClass.PurchaseRightPanelWidth,376);
            dgvChallanDtls.ColumnHeadersVisible = false;
            DgvStype.DataSource = GlobalClass.PurStypeDt();
            this.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBtn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panel_InTaxGrid.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            Panel_StockInfo.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTL.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTC.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTR.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPart.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_InvTax.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvChallanInv.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvChallanDtls.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvDrNote.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvGodown.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Invoice.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Prd.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // DGV_Prd's row cells use fallbacks of 150 and 200 for red and green. These differ
            // from the background only when those settings are absent; once stored, the same
            // values are used.
            DGV_Prd.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "150")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "200")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Purchase.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvParty.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvBatch.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            txtNote.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Detail.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            GlobalClass.CtrlSizeLocation(PanelParty, 339, 250);
            DGV_SizeD.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPrd.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // Builds a custom numeric format from QntyDecPp. If QntyDecPp held "00", the format
            // would be "########.00" and 12.5 would display as "12.50".
            DGV_Purchase.Columns["ColumnQnty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
            DGV_Purchase.Columns["Columnfree"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;

            DgvBatch.DefaultCellStyle.BackColor = Color.LightPink;
            // The godown name box is shown only when GlobalClass.ActiveGodown is true.
            if (GlobalClass.ActiveGodown == true)
            {
                txtGodownName.Visible = true;
            }
            else
            {
                txtGodownName.Visible = false;
            }
            // The menu item's text, colour and enabled state are set together from
            // PurchasePrdCodeSearch. The focus highlight of txt_prdName also changes, which shows
            // the user which search mode is active.
            if (GlobalClass.PurchasePrdCodeSearch == true)
            {
                productSearchEntryToolStripMenuItem.Enabled = true;
                productSearchEntryToolStripMenuItem.Text = "Product Search Entry";
                txt_prdName.FocusHighlightColor = System.Drawing.Color.LightGreen;
                productSearchEntryToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                productSearchEntryToolStripMenuItem.Enabled = false;
                productSearchEntryToolStripMenuItem.Text = "Barcode Search Entry";
                txt_prdName.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
                productSearchEntryToolStripMenuItem.ForeColor = Color.LightGreen;
            }
            // Centres a nominal 300-pixel box on the form. A form 1000 wide and 700 high gives the
            // point (350, 200).
            PanelChkLDgv.Location = new System.Drawing.Point((this.Width - 300) / 2, ((this.Height - 300) / 2));
            GlobalClass.CtrlSizeLocation(PanelChkLDgv, 200, 250);

            panelPur2Sale.Location = new System.Drawing.Point((this.Width - 300) / 2, ((this.Height - 300) / 2));
            GlobalClass.CtrlSizeLocation(panelPur2Sale, 320, 250);
            // Unlike the other calls, this one also passes a third of the form's width and height.
            GlobalClass.CtrlSizeLocation(panelTax, 252, 80, this.Width / 3, this.Height / 3);
            GlobalClass.CtrlSizeLocation(PanelManufacture, 305, 150);
            panelStype.Location = new System.Drawing.Point((this.Width - 300) / 2, ((this.Height - 300) / 2));
            GlobalClass.CtrlSizeLocation(panelStype, 135, 75);
            // MaxDate is set before Value because a DateTimePicker throws when Value falls outside
            // MinDate..MaxDate. GlobalToDt and GlobalFrmDt are parsed exactly with
            // GlobalClass.Formats, so text in any other format throws FormatException.
            txtBillDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            PanelFind.Dock = DockStyle.Fill;

            // The bill, receipt and due dates each get the current time when the open account year
            // is the current one. Otherwise they get GlobalToDt, the parsed end of the selected
            // year, so this branch decides the final value of txtBillDt.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                txtBillDt.Value = System.DateTime.Now;
            }
            else
            {
                txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                txtReceDt.Value = System.DateTime.Now;
            }
            else
            {
                txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }

            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                txtDueDt.Value = System.DateTime.Now;
            }
            else
            {
                txtDueDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }


            // The save-and-print button appears only when GlobalClass.AllowPos is set.
            if (GlobalClass.AllowPos)
            {
                BtnSavePrint.Visible = true;
            }
            else
            {
                BtnSavePrint.Visible = false;
            }

            showPrdTablePur();
            PanelPrd.Visible = false;

            // Comptype defaults to "Retailer" when unset. Only the exact text "GarmentOnline"
            // selects the SQLite path; any other value uses the SQL Server column layout.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer")!= "GarmentOnline")
            {
                SetClmWidth();
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                // Must run before the AMC check near the end of this method, which reads
                // GlobalClass.AmcAcYear.
                GetOnlineAmcAcyear();
                SetClmWidthSqlite();
                
            }   
           

            // The product panel is resized again to the same size after the column-width setup.
            PanelPrd.Size = new System.Drawing.Size(GlobalClass.PurchaseRightPanelWidth, 376);
            // Without decimal quantities, free and quantity columns of both grids show whole
            // numbers only. Otherwise they use QntyDecPp decimals, matching the DGV_Purchase
            // formats set above.
            if (GlobalClass.PurchQntyDecial == false)
            {
                ColumnFree3.DisplayFormat = "########";
                ColumnQnty3.DisplayFormat = "########";

                ColumnFree.DisplayFormat = "########";
                ColumnQnty.DisplayFormat = "########";
            }
            else
            {
                ColumnFree3.DisplayFormat = "########." + GlobalClass.QntyDecPp;
                ColumnQnty3.DisplayFormat = "########." + GlobalClass.QntyDecPp;

                ColumnFree.DisplayFormat = "########." + GlobalClass.QntyDecPp;
                ColumnQnty.DisplayFormat = "########." + GlobalClass.QntyDecPp;
            }
            // Loads all accounts of the current account year, joined to their group through brnid
            // and grpid, for the chosen database.
            SqlDataAdapter FnameAllda;
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                // The SQL Server query trims trailing spaces from name and town; the SQLite query
                // below returns them as stored. Both leave out the account whose sysid is
                // 'CASHINHAND' and sort by name, group and town.
                FnameAllda = new SqlDataAdapter("select rtrim(fmaster.fname) Fname,rtrim(fmaster.town) Town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalClass.GlobalAcYear + " and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
                FnameAllda.Fill(FnameAlldt);
            }
            else
            {
                // The shared SQLite connection is opened only when its state reads "Closed".
                SQLiteConnection Conn = GlobalClassSqliteCon.SqliteConStr();
                if ((Conn.State).ToString() == "Closed")
                {
                    Conn.Open();
                }
                SQLiteDataAdapter FnameAllda1 = new SQLiteDataAdapter("select fmaster.fname Fname,fmaster.town Town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalClass.GlobalAcYear + " and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", Conn);
                FnameAllda1.Fill(FnameAlldt);
            }
            // The filter names the column "fname" while the SQL Server query aliases it "Fname".
            // This still matches, because DataTable column lookup falls back to a case-insensitive
            // match. Only rows whose name is exactly TRANSPORT reach the combo box.
            DataView dvFindTrprt = new DataView(FnameAlldt);
            dvFindTrprt.RowFilter = "fname='TRANSPORT'";
            cmbTransAc.DataSource = dvFindTrprt;
            // The combo box shows the account name and returns fn_sysid as its selected value.
            cmbTransAc.ValueMember = "fn_sysid";
            cmbTransAc.DisplayMember = "fname";
            Clear();
            GlobalClass.Qview("2003", "Invoice Entry", "Invoice Entry");
            // Only a GlobalUserType of "1" enables the custom column setting item in the cmStype
            // menu; every other user type gets it disabled.
            if (GlobalClass.GlobalUserType == "1")
            {
                cmStype.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                cmStype.Items["CustClmSetting"].Enabled = false;
            }
            expandTransport.Expanded = false;

            SchemClmHeaderText();
            LoginCompMfg();
            // The integer addition runs before string concatenation, so an AmcAcYear of N gives
            // the text "(N+1)/03/31", not N followed by "1/03/31".
            DateTime dt2 = System.Convert.ToDateTime(GlobalClass.AmcAcYear + 1 + "/03/31");
            // Today's date is reordered from day-month-year to year-month-day before parsing, so
            // both dates convert the same way.
            DateTime dt = System.Convert.ToDateTime(GlobalClass.DMY_To_YMD(GlobalClass.GlobalTodayDt));
                // Holds the days from that cutoff to today: negative before it, positive after.
                // Convert.ToInt32 rounds any fractional day to the nearest whole number.
                GlobalClass.AmcTimer = Convert.ToInt32((dt - dt2).TotalDays);
            // The dialog needs both conditions: the open account year must be later than
            // AmcAcYear, and more than 10 days must have passed since the cutoff. At 11 days it
            // shows, at 10 it does not.
            if (GlobalClass.GlobalAcYear > GlobalClass.AmcAcYear)
            {
                if ((dt - dt2).TotalDays > 10)
                {
                    Fenlevio.Admin.AmcTimer amc = new Admin.AmcTimer();
                    // ShowDialog blocks, so the rest of the load waits until the dialog is closed.
                    amc.ShowDialog();
                }
            }
            // The shared SQL Server connection is opened if closed. This runs on both paths, so it
            // is also open after a SQLite load.
            if ((GlobalClassSqlSev.Sqlcon.State).ToString() == "Closed")
            {
                GlobalClassSqlSev.Sqlcon.Open();
            }
        }

        /// <summary>
        /// Overwrites GlobalClass.AmcAcYear with the branch's value from the SQLite company table.
        /// If no row matches, the earlier value stays.
        /// </summary>
        private void GetOnlineAmcAcyear()
        {
                     
          
            SQLiteConnection Conn = GlobalClassSqliteCon.SqliteConStr();
            // Finisar SQLite binds "?" placeholders by position, so the single parameter added
            // below fills the only placeholder, whatever its name.
            SQLiteDataAdapter onlineamc = new SQLiteDataAdapter("select amcacyear from company where brnid=?", Conn);
            IDbCommand onlineamcCmd = ((IDbDataAdapter)onlineamc).SelectCommand;
            IDbDataParameter brnidParam = onlineamcCmd.CreateParameter();
            brnidParam.ParameterName = "brnid";
            brnidParam.DbType = DbType.String;
            // The branch id is bound as text, so the match depends on how brnid is stored in
            // company.
            brnidParam.Value = Convert.ToString(GlobalClass.GlobalBrID);
            onlineamcCmd.Parameters.Add(brnidParam);
            DataTable dt=new DataTable();
            onlineamc.Fill(dt);
            // Only the first matching row is used. An empty or non-numeric amcacyear makes
            // Convert.ToInt32 throw FormatException, and that exception is raised in
            // Purchase_Load.
            if (dt.Rows.Count > 0)
            {
                GlobalClass.AmcAcYear = Convert.ToInt32(dt.Rows[0]["amcacyear"].ToString());
            }
        }
    }
}
