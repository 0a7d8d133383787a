/*
 * Sets up the purchase entry form as it opens. The fields hold form-wide state that the form's
 * handlers share. On load, every panel and grid is painted in one theme colour read from settings,
 * pop-up panels are sized and centred, default dates and quantity formats are set, and the party
 * list is loaded from SQL Server or, for the GarmentOnline company type, from SQLite. That party
 * list feeds the transport-account combo. The form is then cleared, scheme headers and company
 * manufacturers are set up, and the AMC year is checked, which may show a blocking dialog. For
 * SQLite companies the AMC year is refreshed from the company table before that check, so the two
 * calls must stay in that order.
 */
namespace Fenlevio.Entry
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using Finisar.SQLite;
    using Fenlevio;
    using Fenlevio.Admin;
    using Fenlevio.Datasets;
    using Fenlevio.LoginFrm;
    using Fenlevio.Reports;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public partial class PurchaseToSale : Form
    {
        /// <summary>
        /// Replaced by a random non-negative int on every load, so each opening of the form gets
        /// its own id; it is zero only until Purchase_Load runs.
        /// </summary>
        private int SessnId = 0;
        private IContainer components = null;
        private QblDatasets QblDs = new QblDatasets();
        private DataTable configDtGlobal = new DataTable();
        private bool hunx = true;
        private DataTable dtFilterPrd = new DataTable();
        /// <summary>
        /// Fixed-size string buffers created with the form. Nothing here resizes them, so any index
        /// past 0x270f - 1 throws IndexOutOfRangeException.
        /// </summary>
        private string[] str = new string[0x270f];
        private string[] str1 = new string[0x270f];
        private string sysG = "";
        private int flgGdwn = 0;
        private string locIdeGlobal = "";
        private DataTable GoDownDt = new DataTable();
        private int mfgid = 0;
        /// <summary>
        /// Filled in Purchase_Load with one row per party for the current accounting year: name,
        /// town, fn_sysid, group name, account type, branch id and group id. The transport combo
        /// reads a filtered view of this table.
        /// </summary>
        private DataTable FnameAlldt = new DataTable();
        private string vchcounter = "0";
        private string GlobStr = "";
        private string mobile = "";
        private int sysCnt = 0;
        private int SaleTypeV = 0;
        private int Sfn_sysid = 0;
        private int sysprd1 = 0;
        private string gbstr = "";
        private int SelRowIndex = 0;
        private string prevPrd = "";
        private int Fn_sysid = 0;
        private int index = 0;
        private string batchidGlobal = "0";
        private int FlgParty = 0;
        private int CIndex = 0;
        private int RIndex = 0;
        private string SysprdL = "";
        private int sysnoGlobal = 0;
        private int sysnoPrevious = 0;
        private int sysprdGlobal = 0;
        private string sysnoGlobal1 = "";
        private int FlgDis = 0;
        private int flgPrd = 0;
        private int flg = 0;
        private int FlgMfg = 0;
        private string mfgidG = "0";
        private int rowindexMgfGrd = 0;
        private int flag = 0;
        /// <summary>
        /// Every decimal field from here on starts at zero; new decimal(0) is the same value as 0m.
        /// </summary>
        private decimal qntyG = new decimal(0);
        private decimal freeG = new decimal(0);
        private decimal totQntyG = new decimal(0);
        private decimal SRateG = new decimal(0);
        private decimal MRPG = new decimal(0);
        private decimal TrnRtG = new decimal(0);
        private decimal Rate1G = new decimal(0);
        private decimal Rate2G = new decimal(0);
        private decimal Rate3G = new decimal(0);
        private int TxBfDisG = 0;
        private string LogReport = "";
        private int ltInclG = 0;
        private int stypeG = 0;
        private int taxIdG = 0;
        private int saltypeG = 0;
        private decimal DiscAmtG = new decimal(0);
        private decimal PdiscG = new decimal(0);
        private decimal SdiscG = new decimal(0);
        private decimal BdiscG = new decimal(0);
        private DataTable PrjSetDt = new DataTable();
        private DataTable ProductPurchase = new DataTable();
        private DataTable dtPurchase = new DataTable();
        private DataTable dtInv = new DataTable();
        private bool SetEnter = true;
        private bool GetInvTx = true;
        private bool AllowModify = true;
        private decimal TotAmtSum = new decimal(0);
        private bool Dragging = false;
        private int rowindexPartyGrd = 0;
        private int VcType = 5;
        private int index1 = 0;
        private int flgTax = 0;
        private System.Data.DataTable DtFMasterPurchase = new System.Data.DataTable();
        private int FlgNote = 0;
        private int GCrNoteId = 0;
        private int GDrNoteId = 0;
        private DataTable dtInvFill = new DataTable();
        private int rowindexNoteGrd = 0;
        private int FlgEdit = 0;
        private string GodwnIdG = "0";
        private DataView dvGrp = new DataView();
        private DataView dvPrdInfo = new DataView();
        private DataTable dtLPurchase = new DataTable();
        private DataTable dtLog = new System.Data.DataTable();
        /// <summary>
        /// Field initializers run before the constructor body, so this progress form and login form
        /// exist as soon as the form object is created, even if it is never shown.
        /// </summary>
        private Progress prg1 = new Progress();
        private bool ColumnSort = false;
        private bool InStantSave = false;
        private DataView dvTaxesOn = new DataView();
        private bool BatchFilter = false;
        private string NewScanPrdcode = "";
        private LoginFrm.Login l1 = new LoginFrm.Login();
        /// <summary>
        /// These start as "Challan" and, further down, GlobalStypeString as "Purchase"; other
        /// handlers see these values until something reassigns them.
        /// </summary>
        private string AddItems = "Challan";
        private DataTable dtInvMast = new System.Data.DataTable();
        private DataTable dtInvTran = new System.Data.DataTable();
        private DataTable dtInvTaxInfo = new System.Data.DataTable();
        private decimal DiscountSupl = new decimal(0);
        private decimal supldiscnt = new decimal(0);
        private DataView DvAllChallan = new DataView();
        private string TransferSysno = "0";
        private bool ordDt = false;
        private bool PurStypeRowsFlg = false;
        private int CurRowIndex = 0;
        private bool SaveInvtranUnit = false;
        private bool RowInsert = false;
        private DataTable dtLoginCompMfg = new DataTable();
        private DataView dvfilter = new DataView();

        private string GlobalStypeString = "Purchase";
        private string SelectSysno = "0";
        private DataView dvAllPrice = new DataView();
        private DataTable dtAllPrice = new DataTable();
        private bool FixPartySave = false;
        /// <summary>
        /// InitializeComponent creates the designer controls. Purchase_Load uses nearly all of
        /// them, and WinForms raises Load only when the form is first shown, so the controls
        /// already exist by then.
        /// </summary>
        public PurchaseToSale()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form first appears, in this order: theme colours, panel layout,
        /// default dates, grid formats, the product table and column widths, party data, form
        /// reset, then the AMC check. The SQL Server connection is opened at the end.
        /// </summary>
        private void Purchase_Load(object sender, EventArgs e)
        {
            // Random is seeded from the clock, and Next returns a value from 0 up to int.MaxValue
            // - 1.
            System.Random rg = new Random();
            this.SessnId = rg.Next();

            // Each colour channel is read from the "section" settings with defaults 139, 181 and
            // 214. Convert.ToInt32 throws on a non-numeric setting, and FromArgb throws for any
            // channel outside 0–255. Either failure stops the rest of Load.
            this.expandTransport.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                          Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                          Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvRateCheck.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                          Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                          Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.PanelPrd.Size = new System.Drawing.Size(GlobalClass.PurchaseRightPanelWidth, 376);
            dgvChallanDtls.ColumnHeadersVisible = false;
            DgvStype.DataSource = GlobalClass.PurStypeDt();
            this.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBtn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            Panel_StockInfo.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                               Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                               Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTL.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTC.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                               Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                               Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTR.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                               Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                               Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPart.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));            
            DGV_InvTax.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvTaxesOn.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvChallanInv.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                                  Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                                  Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvChallanDtls.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                                  Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                                  Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            
            
            DgvDrNote.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Invoice.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Prd.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // DGV_Prd rows read the same three settings but default to 150 and 200 for red and
            // green. So they look lighter than the grid background only while ColorR and ColorG
            // are unset; once these are saved, rows and background share the same colour.
            DGV_Prd.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "150")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "200")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            
            
            DGV_Purchase.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvParty.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvBatch.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            txtNote.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Detail.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            
            GlobalClass.CtrlSizeLocation(PanelParty, 339, 250);
            
            DGV_SizeD.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPrd.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                             Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));


            System.Drawing.Color PanelColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                            Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));



            
            // The quantity and free columns get a custom numeric format whose fraction part is
            // QntyDecPp appended after the point, so the number of decimals shown follows that
            // setting.
            DGV_Purchase.Columns["ColumnQnty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
            DGV_Purchase.Columns["Columnfree"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
            
            DgvBatch.DefaultCellStyle.BackColor = System.Drawing.Color.LightPink;
            GlobalClass.GridCellDecimal(ColumnFree);
            GlobalClass.GridCellDecimal(ColumnFree3);
            GlobalClass.GridCellDecimal(ColumnQnty);
            GlobalClass.GridCellDecimal(ColumnQnty3);

            // Each pop-up panel is offset from a 300-pixel box centred in the form. For a form
            // 1024 wide, (1024 - 300) / 2 gives x 362. Integer division drops any odd half pixel.
            PanelChkLDgv.Location = new Point(((this.Width - 300) / 2), ((this.Height - 300) / 2));

            GlobalClass.CtrlSizeLocation(PanelChkLDgv, 200, 250);

            panelPur2Sale.Location = new Point(((this.Width - 300) / 2), ((this.Height - 300) / 2));
            GlobalClass.CtrlSizeLocation(panelPur2Sale, 320, 250);
            GlobalClass.CtrlSizeLocation(panelTax, 252, 80, (this.Width / 3), (this.Height / 3));
            GlobalClass.CtrlSizeLocation(PanelManufacture, 305, 150);
            panelStype.Location = new Point(((this.Width - 300) / 2), ((this.Height - 300) / 2));
            GlobalClass.CtrlSizeLocation(panelStype, 135, 75);
            // GlobalToDt is parsed with GlobalClass.Formats in the invariant culture. ParseExact
            // throws if the stored text does not match that format, which stops the load.
            txtBillDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            PanelFind.Dock = DockStyle.Fill;

            // In the current accounting year the bill date defaults to today. In any other year it
            // defaults to GlobalToDt, the end of the selected year, so new entries fall inside it.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                txtBillDt.Value = DateTime.Now;
            }
            else
            {
                txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }

            // The received date follows the same rule as the bill date.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                txtReceDt.Value = DateTime.Now;
            }
            else
            {
                txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            // The due date follows the same rule as the bill date.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                txtDueDt.Value = DateTime.Now;
            }
            else
            {
                txtDueDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            // The save-and-print button appears only when AllowPos is set.
            if (GlobalClass.AllowPos)
            {
                this.BtnSavePrint.Visible = true;
            }
            else
            {
                this.BtnSavePrint.Visible = false;
            }
            // The product table is built first, and its panel is then hidden until it is called
            // up.
            showPrdTablePur();
            this.PanelPrd.Visible = false;

            // The company type picks the backend. GarmentOnline uses SQLite; any other value,
            // including the default "Retailer" when the setting is missing, uses SQL Server.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                SetClmWidth();
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                // This must run before the AMC check at the end of Load, because it replaces
                // GlobalClass.AmcAcYear with the value stored in the local database.
                GetOnlineAmcAcyear();
                SetClmWidthSqlite();
            }
            // The panel size is set again here, so whatever the column-width calls did, it ends at
            // PurchaseRightPanelWidth by 376.
            this.PanelPrd.Size = new System.Drawing.Size(GlobalClass.PurchaseRightPanelWidth, 376);
            // Without decimal quantities, quantity and free cells show whole numbers only. With
            // them, they always show three decimals, e.g. 5 shows as 5.000.
            if (!GlobalClass.PurchQntyDecial)
            {
                ColumnFree3.DisplayFormat = "########";
                ColumnQnty3.DisplayFormat = "########";
                ColumnFree.DisplayFormat = "########";
                ColumnQnty.DisplayFormat = "########";
            }
            else
            {
                ColumnFree3.DisplayFormat = "########.000";
                ColumnQnty3.DisplayFormat = "########.000";
                ColumnFree.DisplayFormat = "########.000";
                ColumnQnty.DisplayFormat = "########.000";
            }
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                //sql connection
                SqlDataAdapter FnameAlldA = new SqlDataAdapter("select rtrim(fmaster.fname) Fname,rtrim(fmaster.town) Town," +
                                  "fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid" +
                                  " and groupinfo.brnid = fmaster.brnid" +
                                  " and fmaster.fn_sysid = fmtran.fn_sysid" +
                                  " and acyear = @acyear" +
                                  " and sysid not in ('CASHINHAND')" +
                                  " order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
                // The accounting year is bound as a parameter. Fill opens and closes a closed
                // connection by itself and appends rows to FnameAlldt. The query lists parties
                // linked through fmtran for that year, leaves out the CASHINHAND account, trims
                // name and town, and sorts by name, group and town.
                FnameAlldA.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                FnameAlldA.Fill(FnameAlldt);
            }
            else
            {
                //sqlite connection
                SQLiteConnection sqlite_conn = GlobalClassSqliteCon.SqliteConStr();
                // The SQLite connection is opened only if closed. The query matches the SQL Server
                // one, except that name and town are not trimmed and the year is written into the
                // text as a literal.
                if (sqlite_conn.State.ToString() == "Closed")
                {
                    sqlite_conn.Open();
                }
                SQLiteDataAdapter cashA = new SQLiteDataAdapter("select fmaster.fname Fname,fmaster.town Town," +
                                  "fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid" +
                                  " and groupinfo.brnid = fmaster.brnid" +
                                  " and fmaster.fn_sysid = fmtran.fn_sysid" +
                                  " and acyear =" + GlobalClass.GlobalAcYear +
                                  " and sysid not in ('CASHINHAND')" +
                                  " order by  fname,groupname,fmaster.town asc", sqlite_conn);
                cashA.Fill(FnameAlldt);
            }
            // Only rows whose fname is exactly TRANSPORT are shown. If there is no such party, the
            // combo has no items. The combo's value is fn_sysid and its display text is fname.
            DataView dvFname = new DataView(FnameAlldt);
            dvFname.RowFilter = "fname='TRANSPORT'";
            cmbTransAc.DataSource = dvFname;
            cmbTransAc.ValueMember = "fn_sysid";
            cmbTransAc.DisplayMember = "fname";
            Clear();
            GlobalClass.Qview("2003", "Invoice Entry", "Invoice Entry");
            expandTransport.Expanded = false;
            SchemClmHeaderText();
            LoginCompMfg();
            // str1 is 31 March of the year after AmcAcYear, and str2 is today's date converted
            // from day-month-year text. AmcTimer stores the days between them, which is negative
            // before that day. For example, 15 days after it, AmcTimer is 15.
            DateTime str1 = Convert.ToDateTime(GlobalClass.AmcAcYear + 1 + "/03/31");
            DateTime str2 = Convert.ToDateTime(GlobalClass.DMY_To_YMD(GlobalClass.GlobalTodayDt));
            GlobalClass.AmcTimer = Convert.ToInt32((str2 - str1).TotalDays);
            // The dialog appears only when the working year is later than AmcAcYear and more than
            // 10 days have passed: 15 days shows it, 10 does not. ShowDialog blocks until the
            // dialog closes, and Load then carries on.
            if ((GlobalClass.GlobalAcYear > GlobalClass.AmcAcYear) && ((str2 - str1).TotalDays > 10))
            {
                AmcTimer amc = new AmcTimer();
                amc.ShowDialog();
            }

            // The shared SQL Server connection is opened if closed, even for GarmentOnline
            // companies, so later handlers find it open.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.Sqlcon.Open();
            }
        }

        /// <summary>
        /// Reads amcacyear from the SQLite company table for branch GlobalBrID and uses the first
        /// row returned.
        /// </summary>
        private void GetOnlineAmcAcyear()
        {
            SQLiteConnection sqlite_conn = GlobalClassSqliteCon.SqliteConStr();
            SQLiteDataAdapter SqliteSettingDt = new SQLiteDataAdapter("select amcacyear from company where brnid='" + GlobalClass.GlobalBrID + "'", sqlite_conn);
            DataTable setdt = new DataTable();
            SqliteSettingDt.Fill(setdt);
            // With no matching row, AmcAcYear keeps its earlier value. A null amcacyear turns into
            // an empty string, which Convert.ToInt32 rejects with a FormatException.
            if (setdt.Rows.Count > 0)
            {
                GlobalClass.AmcAcYear = Convert.ToInt32(setdt.Rows[0]["amcacyear"].ToString());
            }
        }
    }
}
