/*
 * Sets the starting values of GlobalClass's shared static state: connections, empty tables, UI
 * parts, format strings, numeric defaults and feature flags that other code reads and overwrites
 * later. The static constructor runs once, before any static member of GlobalClass is first used.
 * Most assignments are independent, but Formats must follow ShortFormat. Building the connections
 * touches other code: GlobalClassSqlSev is initialized and GetSetting is called during this
 * constructor.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;
using Fenlevio.Datasets;
using Microsoft.Win32;
using System.Data.OleDb;
using System.Security.Cryptography;
using MySql.Data.MySqlClient;
using Ionic.Zlib;
using Ionic.Zip;
using System.ServiceProcess;
using System.Management;
using System.Management.Instrumentation;
using CrystalDecisions.CrystalReports.Engine;
using RtnPrice;

namespace Fenlevio
{
    static partial class GlobalClass
    {
        /// <summary>
        /// The runtime runs this at most once per application domain. If any line throws, the
        /// runtime reports a TypeInitializationException, and GlobalClass stays unusable for the
        /// rest of the process.
        /// </summary>
        static GlobalClass()
        {
            DrugsbazaarPath = "http://portal.example";
            CheckClientServer = "";
            // The SqlConnection constructor only parses the connection string and opens nothing. A
            // malformed string would throw here and make the whole class fail to initialize.
            SqlconDbz = new SqlConnection("Data Source=db.example;Initial Catalog=maindb;User ID=app_user;password=<password>");
            // These tables start with no columns and no rows, so code that reads them before they
            // are filled sees Rows.Count == 0.
            DtPrdCategory = new System.Data.DataTable();
            dtKotData = new System.Data.DataTable();
            dtEwaybill = new System.Data.DataTable();

            // A single typed dataset instance that all users of GlobalClass share.
            QblDs = new QblDatasets();
            PurchaseRightPanelWidth = 400;
            DeleteLogReportMonth = 3;
            PurchaseRtnRightPanelWidth = 500;
            PosRightPanelWidth = 300;
            MaxRwFind = 0;

            // Counters and numeric switches start at zero. TaxesOn, RptFrmSrv and CompId are the
            // exceptions and start at 1.
            TaxesOn = 1; vchcounter = 0; SmsBal = 0; FileUploadTime = 0; RptFrmSrv = 1;
            flgTax = 0; DecimalPlace = 0; SalesQntyDecial = 0; PosQntyDecimalPlaceDisp = 0; CompId = 1; Brid = 0; UserID = 0; GlobalFlag = 0; Globalxyz = 0; GlobalGodwnId = 0; SendAppVal = 0; BarCodeMrpDecimal = 2; BarCodeRetRateDecimal = 2; SendOrdVal = 0; ActiveBarcd = 0; StockAdj = 0; Stockinfo = 0; Pmaster = 0; Compinfo = 0; dgv2ri = 0; dgv2ci = 0; AppActive = 0; NoVoucher = 0;
            GlobalAcYear = 0; GlobalAcYearNow = 0; FlagExitComp = 0;
            prbrid = 0; SaleType = 0; RptFormat = 2; SetRowIndex = 0; ChkAdm = 0; GlobalCompID = 0; AmcAcYear = 0; AmcTimer = 0; GlobalBrID = 0; GlobalUserID = 0; GlobalSbType = 0; SendIde = 0; SendVcType = 0; onstock = 1; GlbCnt = 0;
            NoOfSaleBillPrint = 1;
            ReminderDays = 1; ExpiryAlertMonth = 3;
            SchemeType = 1;
            // Both discount caps default to 99. The matching AllowSalesMaxDiscount and
            // AllowCreditSalesMaxDiscount flags are set false further down.
            SalesMaxDiscount = 99; CreditSalesMaxDiscount = 99;

            // The threshold values are 1000 but the discount percentages are 0. SchemeSales and
            // HomeDeliveryScheme are also set false below.
            SchemeSalesValue = 1000; SchemeSalesDiscPer = 0;
            HomeDeliverySchemeValue = 1000; HomeDeliverySchemeDiscPer = 0;

            OwnSmsLinkType = "0";

            PleaseTimeWait = "Please wait while loading.....";
            PosBillFormatName = "salespos";
            WebSearch = "http://1mg.com";
            CommonLocalSaleBillFormatName = "LS";
            CommonSaleBillFormatName = "SaleBill";
            ChallanToSaleRpt = "Ch1";

            // String fields start as empty strings rather than null, so callers can concatenate or
            // compare them without null checks.
            DbChangeName = ""; OnlineChatDbzId = ""; GlobalQry = ""; CurenPageName = ""; SmsLastText = ""; SenderId = ""; OwnSmsMessage = ""; OwnSmsLink1 = ""; OwnSmsLink2 = ""; OwnSmsLink3 = ""; SmsLinkUrl = "";
            GlobalCompType = "1"; GlobalDbzCompid = "0"; GlobalCompid = ""; GlobalCompname = ""; GlobalComptown = ""; GlobalAdd1 = ""; GlobalAdd2 = ""; GlobalTypeOfComp = ""; GlobalMobile = ""; GlobalDrgbzrid = "";
            // ShortFormat must be set before Formats is built from it below.
            SendSysprd = "0"; Brnids = ""; brnidG = ""; DefaultMac = ""; PrintName = ""; AttchFile = ""; ShortFormat = "dd/MM/yyyy";

            QbillsPath = "http://updates.example/qbl";
            SupportsPath = "http://updates.example/dbz";
            batchOrderSale = "Clstk";
            GlbAftCellVal = ""; GlbBefCellVal = ""; AllFixedSmsNo = ""; MacAddrLocal = ""; GlobalUserName = "";

            // This limit is held as the text "200", not as a number.
            RowFilterRange = "200";
            AllBrnchIds = "";
            GlobalUserType = "";
            DbzId = "000000000000";
            GlobalCompEmail = ""; GlobalCompTin = ""; GlobalCompDlno = ""; GlobalCompAns = ""; GPartyName = ""; GPartyTown = ""; GPartyEmail = ""; DueBillPageSysId = ""; banksysno = ""; DueBillPageBAmount = ""; TabPageName = "";
            QntyDecP = ""; CompNmDec = "0"; QntyDecPp = "0"; GlobalMBrnid = ""; CompanyTown = ""; GlobalLanMachid = "";
            GId = ""; POSON = ""; SALEON = ""; CompPrintAddr = ""; SalesPosFixedDiscValue = "0"; CompPhNo = ""; CompMobNo = ""; CompTin = ""; CompFax = ""; CompanyName = ""; GlobalTodayDt = ""; GlobalFrmDt = ""; GlobalToDt = ""; useridf = "";
            DefaultBarID = "0"; SecondSaleBillName = ""; ActiveBillIds = "1"; GlobalFlgBill = "0"; SendTrnSysId = ""; GlobalSqlCon = ""; GlobalMacAbr = ""; GlobalMacName = "";
            GstLoginId = "";

            // The array takes ShortFormat's current value, "dd/MM/yyyy". Assigning a new
            // ShortFormat later does not change this element.
            Formats = new string[] { ShortFormat };
            fldsD = new string[] { "Data" };
            // Allocates 999,999 slots up front, all null until written. Indexes 0 to 999998 are
            // valid, and anything higher throws IndexOutOfRangeException.
            QueryS = new string[999999];
            DecDvdr = 0;

            // Most feature flags start false. The ones set true here and in the lines below (for
            // example AutoBackupDaily, BackupLocalDb, ShowSaleInv, Timer1Enable and TG) are the
            // default-on features.
            ShowPosTotSaleAmt = true; DisableSaleTypeInSales = false; SmsLinkMobileNoFirst = true; AllowGST = false;
            DeleteLogReport = false; AllowSalesMaxDiscount = false; FindPurchseEnable = true; AllowCreditSalesMaxDiscount = false; PurValueShow = false; QuickLogin = false; PosBillingName = false; UniquePurchaseBatch = false;
            DisplayScheameName = false; DisplayRegdNoInPharmaPos = false; AllowSchemeDiscFirst = false; ReminderAutoShow = false; CompulsoryCreditPartyMobile = false; CompulsorySalesManName = false; QuickPartySelect = false; ShowProductCode = false; AutoInvoiceJwl = false; LooseSaleAlert = false;
            PreviousBalanceShow = false; FixedNoSms = false; QuickPrdSrchPos = false; HidePartyinfo = false; DeleteSales = false; LocalSalesInLoose = false; OfflinePurchase = false; MultiSaleBillPrint = false; ShowHidenShortExpInPos = false; SaveDefaultLogin = false; ShowLedgerWithDebitCredit = false; ShowAllInvoiceInPos = false;
            RemoveRoundoffSaleInvamt = false; ShowH1ProductsColor = false; LockPreviousDateBill = false; ShowSizeInPos = false; SaleOrderByClstk = false; SaleOrderByExpDateAsc = false; SaleOrderByMrpAsc = false; AutoShortExpDisplay = false; AllowPosSyncData = false; AutoFillPosQnty = false; ShowChalanInPos = false;
            AlowFarma = false; OwnSmsLink = false; PurchasePrdCodeSearch = false; RightClickPosSaleAmt = true; PurPrdCodeScan = false; PurchQntyDecial = false; PosQntyDecial = false; EachScanEachRow = false; AutoPrintPos = false; ShowMrpPrdSrchInPos = false; AutoBackupDaily = true; AutoScheme = false; AllowExpiry = false;
            BackupLocalDb = true; IsOnline = false; flgBar = false; AddItemKOT = false; GlobalSrvSaleInv = false; SecondSaleBillPrint = false; ChallanToSale = false; UpdUsrPrdCode = false; ShowPosNextBatch = false; AllowPosMembership = false; LoginReportView = false; DeleteSrvCsvFile = false; KeepRecords = false; ShowDoctorName = false; AddNewAcYear = false; DisplayPRateInSales = true;
            RefreshClick = false; ActiveMultiCompany = false; AllowSrvWithMaster = false; ShowKot = false; ShowMrpOnPos = false; ActiveGodown = false; Qnty2AddRow = false; AllowProductPhoto = false; GarmentPos = false; AutoUploadSalesInNewDate = false; SalesPosFixedDisc = false; FormulaSaleRateRoundOff = false; ShowBatchesPurchase = false; ShowBatchesPurchaseReturn = true; LockStockAdjust = false; ShowBatches = false; AllowNegStk = false; AllowMultiRate = false; ShowLblBill = false; FromSrv = false; TG = true; PurRtnB = false; IsExport = false; LanActive = false; AllowDefaultMac = false; AllowPos = false; AllowSaleAddNote = false; QuickBarcodeScan = false; AllowPurchase2Sale = false; PurchaseSchemDisc = false; POSBillPreview = false;
            AllowSmanInfo = false; ActiveJioMoney = false; MultiTab = false; ShowSaleInv = true; GoToDrugsbazaar = false;
            ExpiryAlert = false; SingleBatchPurchase = false; AutoSavePos = false; FreeGoodsIssue = false; AutoCalcPrateSRate = false; SchemeSales = false; HomeDeliveryScheme = false;
            ShowMarginWithoutDisc = false; Timer1Enable = true; GarmentSetup = false;
            // These controls are created without a parent. They appear only once code adds them to
            // a form's Controls collection.
            title = new PictureBox();
            minimise = new Label(); maximise = new Label(); close = new Label();
            CloseBtn = new Button();
            // The drag origin starts at (0, 0).
            startPoint = new Point(0, 0);
            PrjSetDt = new System.Data.DataTable();
            // Reading GlobalClassSqlSev.Sqlcon first runs that class's static initialization if it
            // has not run yet. Any failure there surfaces inside this constructor.
            con = GlobalClassSqlSev.Sqlcon;

            BrnIdTx = ""; BrnIdBar = "";

            LocVchNo = ""; LocVchNoPrifix = "";
            // As above, the MySQL connection is created closed and is opened by whichever caller
            // uses it. Its server is the setting section/MySqlServer (the online server by default).
            conMySql = new MySqlConnection("server=" + GetSetting("section", "MySqlServer", "203.0.113.7") + ";uid=app_user;password=<password>;database=appdb");
            // The search row and column start at zero.
            srchRow = 0;
            srchClm = 0;
            DateWiseSoftFlg = false;
        }
    }
}
