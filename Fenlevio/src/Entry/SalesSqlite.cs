/*
 * Holds the state of a Windows Forms window built on DotNetBar controls. It keeps a SQLite
 * connection, a SQL Server connection, several in-memory DataTables and a large set of scalar ids,
 * flags, counters and decimal amounts. It also declares the panels, grids, inputs, menus and grid
 * columns of the window. Most of these fields take their starting values from initializers, which
 * run before the constructor body. The constructor then makes a single call, InitializeComponent.
 */
namespace Fenlevio.Entry
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using Finisar.SQLite;
    using Ionic.Zip;
    using JioMoneyWinSDK;
    using MySql.Data.MySqlClient;
    using Fenlevio;
    using Fenlevio.Datasets;
    using Fenlevio.Properties;
    using Fenlevio.Reports;
    using RtnPrice;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO.Ports;
    using System.Net.Mail;
    using System.Net.Sockets;
    using System.Security.Cryptography;
    using System.Windows.Forms;

    public partial class SalesSqlite : Form
    {
        /// <summary>
        /// RIndex and CIndex have no initializer, so C# starts them at 0. Code that reads them
        /// before assigning them gets row 0 and column 0, not a separate "nothing selected" value.
        /// </summary>
        private int RIndex;
        private int CIndex;
        /// <summary>
        /// dragposition is a Point struct with no initializer, so it starts at (0, 0) and can never
        /// be null.
        /// </summary>
        private Point dragposition;
        /// <summary>
        /// This initializer runs each time the form is constructed, before the constructor body and
        /// before InitializeComponent. The field holds whatever GlobalClassSqliteCon.SqliteConStr
        /// returns. If that call throws, the form is never created. The type is written with its
        /// full Finisar.SQLite namespace so it cannot be confused with a same-named type from
        /// another imported namespace.
        /// </summary>
        private Finisar.SQLite.SQLiteConnection con = GlobalClassSqliteCon.SqliteConStr();
        /// <summary>
        /// Each form instance gets its own QblDatasets object. Two open copies of this form
        /// therefore do not share it through this field.
        /// </summary>
        private QblDatasets QblDs = new QblDatasets();
        /// <summary>
        /// 0x270f is 9999, so str and str1 each have indices 0 to 9998. Every element starts as
        /// null. Reading or writing index 9999 or higher throws IndexOutOfRangeException. The two
        /// fields are separate arrays, so a write to one never shows in the other.
        /// </summary>
        private string[] str = new string[0x270f];
        private string[] str1 = new string[0x270f];
        /// <summary>
        /// Some id-like string fields here start as the text "0" and others as the empty string.
        /// Code that turns one of them into a number sees "0" on one group and an empty value on
        /// the other until something assigns them.
        /// </summary>
        private string LocSysprdL = "";
        private string LocBatchidGlobal = "0";
        private string sysG = "";
        private string locIdeGlobal1 = "0";
        private string sysnoGlobal1 = "0";
        private string prevPrd = "";
        private string InvnoGlobal = "";
        private string sysnoGlobal = "0";
        private string GlobStr = "";
        private string mobile = "";
        private string vchcounter = "";
        private string SysprdL = "";
        private string gbstr = "";
        private string batchidGlobal = "0";
        private string BatchIDGlbOld = "0";
        private string mfgidG = "";
        private string locIdeGlobal = "0";
        private string InvNo1 = "";
        private string mfridGlobal = "";
        private string LogReport = "";
        /// <summary>
        /// Every int field from here on starts at 0 except StypeG and VcType, which start at 1.
        /// </summary>
        private int xBatchflg = 0;
        private int BarSearch = 0;
        private int CurRowIndex = 0;
        /// <summary>
        /// sysCnt is an int, so it starts at 0 and wraps past int.MaxValue (2147483647) if
        /// incremented in an unchecked context.
        /// </summary>
        private int sysCnt = 0;
        private int flgConfig = 0;
        private int FlgDis = 0;
        private int flgBat = 0;
        private int sysprdGlobal = 0;
        private int flgPrd = 0;
        private int flg = 0;
        private int cacr = 0;
        /// <summary>
        /// ltinclGobal and ltInclG are two distinct fields. Their spellings differ only in letters
        /// and case, so check which one a given method reads before changing it.
        /// </summary>
        private int ltinclGobal = 0;
        private int SelRowIndex = 0;
        /// <summary>
        /// Fn_sysid and fn_sysid1 differ in more than a suffix, including letter case. C# treats
        /// them as two unrelated fields, so assigning one never changes the other.
        /// </summary>
        private int Fn_sysid = 0;
        private int index1 = 0;
        private int FlgParty = 0;
        private int FlgSM = 0;
        private int colindx = 0;
        private int rowindx = 0;
        private int fn_sysid1 = 0;
        private int slmidGlobal = 0;
        /// <summary>
        /// StypeG starts at 1 while stypeG further down starts at 0. C# names are case-sensitive,
        /// so these are two separate fields with different starting values.
        /// </summary>
        private int StypeG = 1;
        private int SaleTypeV = 0;
        private int flgCom = 0;
        private int flag = 0;
        /// <summary>
        /// VcType starts at 1, not 0. Code that tests it before any assignment sees 1.
        /// </summary>
        private int VcType = 1;
        private int InvType = 0;
        private int TxOQtyG = 0;
        private int TxORtG = 0;
        private int TxBfDisG = 0;
        private int ltInclG = 0;
        /// <summary>
        /// This is the lowercase stypeG, a field separate from StypeG above. It starts at 0.
        /// </summary>
        private int stypeG = 0;
        private int flgMfgmast = 0;
        private int flgTax = 0;
        private int rowindexNoteGrd = 0;
        private int FlgNote = 0;
        private int GDrNoteId = 0;
        private int GCrNoteId = 0;
        private int FlgEdit = 0;
        private int DwAD = 0;
        /// <summary>
        /// The amount fields are decimal with M-suffixed literals, so their arithmetic is exact in
        /// base 10. For example, 0.1M + 0.2M equals 0.3M exactly, where the same sum in double does
        /// not.
        /// </summary>
        private decimal TotAmtSum = 0M;
        private decimal qntyG = 0M;
        private decimal freeG = 0M;
        /// <summary>
        /// totQntyG is a decimal field separate from qntyG and freeG. Nothing in its declaration
        /// keeps it equal to their sum; each field is updated only where code assigns it.
        /// </summary>
        private decimal totQntyG = 0M;
        private decimal rateG = 0M;
        private decimal MRPG = 0M;
        private decimal DiscAmtG = 0M;
        private decimal PdiscG = 0M;
        private decimal SdiscG = 0M;
        private decimal BdiscG = 0M;
        private decimal TxRtG = 0M;
        private decimal UnitG = 0M;
        /// <summary>
        /// SetEnter is the only bool field that starts true. DataSaleLoad, BeginEdit and Dragging
        /// all start false.
        /// </summary>
        private bool SetEnter = true;
        /// <summary>
        /// Each DataTable starts empty, with no columns and no rows, and belongs to this form
        /// instance alone. Code that reads a column by name before the table has been filled or
        /// given a schema gets an exception or an empty result, not data.
        /// </summary>
        private DataTable configDtGlobal = new DataTable();
        private DataTable dtSales = new DataTable();
        private DataTable dtLSales = new DataTable();
        private DataTable dtLog = new DataTable();
        private DataTable dtLocalInv = new DataTable();
        private DataTable dtSrvInv = new DataTable();
        /// <summary>
        /// A new Progress object is created with every form instance, at construction time, whether
        /// or not it is used later.
        /// </summary>
        private Progress prg1 = new Progress();
        /// <summary>
        /// The value of GlobalClassSqlSev.Sqlcon is read once, when the form is constructed. If
        /// that static member later refers to a different connection, this field keeps the one it
        /// read.
        /// </summary>
        private SqlConnection Sqlcon = GlobalClassSqlSev.Sqlcon;
        /// <summary>
        /// dtInvMast, dtInvTran and dtInvTaxInfo are three independent empty tables. Filling one
        /// does not give the others any rows or columns.
        /// </summary>
        private DataTable dtInvMast = new DataTable();
        private DataTable dtInvTran = new DataTable();
        private DataTable dtInvTaxInfo = new DataTable();
        /// <summary>
        /// These bools start false and stay so until code sets them.
        /// </summary>
        private bool DataSaleLoad = false;
        private bool BeginEdit = false;
        private bool Dragging = false;
        /// <summary>
        /// components starts null. Anything that disposes it has to allow for it still being null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Control fields from here down have no initializer, so they are null when the object is
        /// created. Touching any of them before the constructor's call to InitializeComponent would
        /// throw NullReferenceException.
        /// </summary>
        private PanelEx paneltop;
        private PanelEx panelgrid;
        private DataGridViewX DGVSaleInv;
        private PanelEx panelend;
        private PanelEx panelbutn;
        private ComboBoxEx cmbsale;
        private ComboBoxEx cmbstype;
        private DateTimeInput txtInvDt;
        private LabelX lblSman;
        private LabelX labelX3;
        private LabelX labelX4;
        private ButtonX btnFind;
        private ButtonX btnsave;
        private ButtonX btncancel;
        private ButtonX btn_Print;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem5;
        private ComboItem comboItem6;
        private PanelEx panelBillNo;
        private PanelEx panelcr;
        private PanelEx panelNewParty;
        private PanelEx panelSubTot;
        private LabelX labelX10;
        private TextBoxX txttras;
        private LabelX labelX9;
        private LabelX labelX8;
        private DateTimeInput cdt;
        private TextBoxX txtChlnNo;
        private TextBoxX txtpan;
        private TextBoxX txttown;
        private TextBoxX txtadd;
        private LabelX labelX7;
        private LabelX lbcno;
        private LabelX labelX2;
        private LabelX labelX1;
        private TextBoxX txtcash;
        /// <summary>
        /// Panel is written with its full System.Windows.Forms namespace. The form also uses
        /// DotNetBar's PanelEx, and the two are different control types with different properties.
        /// </summary>
        private System.Windows.Forms.Panel PanelFind;
        private LabelX labelX6;
        private DateTimeInput MskTDt;
        private LabelX labelX11;
        private DateTimeInput MskFDt;
        private TextBoxX txtfind;
        private PanelEx PanelPart;
        private TextBoxX txtOtherLic;
        private TextBoxX txtSrin;
        private TextBoxX txtTin;
        /// <summary>
        /// dblDisc, like the other DoubleInput fields, is a DotNetBar numeric editor rather than a
        /// plain text box. Values come out of it as numbers, not strings.
        /// </summary>
        private DoubleInput dblDisc;
        private TextBoxX txtPhNo;
        private TextBoxX txtTwnCty;
        private TextBoxX txtAddrr2;
        private TextBoxX txtAddrr1;
        private TextBoxX txtSuplName;
        private ContextMenuStrip cmAddNewCom;
        private ToolStripMenuItem btnAddCompany;
        private ContextMenuStrip cmAddProduct;
        private ToolStripMenuItem toolStripMenuItem1;
        private ContextMenuStrip cmUpdatePrd;
        private ToolStripMenuItem btnUpdatePrd;
        private DoubleInput txtdsc;
        private DoubleInput txtsubtotal;
        private DoubleInput txttot;
        private PanelEx PanelParty;
        /// <summary>
        /// DgvParty, DgvPrd, DgvBatch, DgvSalesMan, DgvDrNote, DgvBarCD, DGV_InvTax, DGVSaleInv and
        /// dgvsale are separate grid fields. Code must name the right grid when reading rows.
        /// </summary>
        private DataGridViewX DgvParty;
        private ContextMenuStrip cmStype;
        private ToolStripMenuItem SaleToolStripMenuItem;
        private ToolStripMenuItem SaleReturnToolStripMenuItem;
        private System.Windows.Forms.Panel panelTLN;
        private TextBoxX txt_TIN1;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ComboBoxEx cmbcrd;
        private ComboItem comboItem9;
        private ComboItem comboItem10;
        private ContextMenuStrip contxMnuStrpDefault1;
        private ToolStripMenuItem saveToolStripMenuItem;
        private PanelEx PanelRemarks;
        private PanelEx panelRemEnd;
        private ButtonX btnOK;
        private TextBoxX txtbill;
        private ButtonX btnCancelRemark;
        private ContextMenuStrip cmsGrdClm;
        private ToolStripMenuItem tSMI_Save;
        private ToolStripMenuItem cancelToolStripMenuItem;
        private PanelEx PanelPrd;
        private DataGridViewX DgvPrd;
        private PanelEx PanelStockDetl;
        private System.Windows.Forms.Panel panel4;
        private LabelX lblMfg;
        private System.Windows.Forms.Panel panel5;
        private LabelX lblStock;
        private System.Windows.Forms.Panel panel3;
        private LabelX lblRack;
        private PanelEx PanelStkDtl2;
        private System.Windows.Forms.Panel panel6;
        private LabelX lblTaxP;
        private System.Windows.Forms.Panel panel7;
        private LabelX labelX13;
        private System.Windows.Forms.Panel panel8;
        private TextBoxX txtPrdRemrk;
        private DataGridViewX DgvBatch;
        private TextBoxX txtProduct;
        private ToolStripMenuItem defectiveReturnToolStripMenuItem;
        private DoubleInput txtrt;
        private TextBoxX txtSalesMan;
        private ComboBoxEx cmbCatagory;
        private ComboBoxEx cmbMfgName;
        private ContextMenuBar contextMenuBar1;
        private ButtonItem cmSaleInv;
        private CheckBoxItem chkStype;
        private CheckBoxItem chkTaxType;
        private TextBoxX txtCrNote;
        private TextBoxX txtDrNote;
        private DoubleInput txtCrAmt;
        private DoubleInput txtDrAmt;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem CustClmSetting;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem invoiceWiseTaxChangeToolStripMenuItem;
        private PanelEx PanelDrNote;
        private DataGridViewX DgvDrNote;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem MnuUpld;
        private GroupPanel PanelGrpSbil;
        /// <summary>
        /// These are standard Windows Forms RadioButton controls, not DotNetBar ones. If they share
        /// a parent container, checking one clears the others there automatically.
        /// </summary>
        private RadioButton rbtnSb4;
        private RadioButton rbtnSb5;
        private RadioButton rbtnSb3;
        private RadioButton rbtnSb2;
        private RadioButton rbtnSb1;
        private LabelX lblMsg;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem changeSaleGridColurToolStripMenuItem;
        private ToolStripMenuItem btnUpCompany;
        private ContextMenuStrip cntxMenuSort1;
        private ToolStripMenuItem dateWiseSortInvoiceToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem refreshDataToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripSeparator toolStripMenuItem8;
        private TextBoxX txtPartyName;
        private LabelX lbl_Sysno;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem cmSendEmail;
        private TextBoxX txtRemks;
        private ButtonX btnNext;
        private ButtonX btnPrev;
        private ComboItem comboItem23;
        /// <summary>
        /// ColSelect is a check box column, so its cells hold check box values rather than text.
        /// </summary>
        private DataGridViewCheckBoxColumn ColSelect;
        private TextBoxX txt_Lic1;
        private PanelEx PanelSalesMan;
        private PanelEx PanelSales;
        private TextBoxX txtSaleMName;
        private DataGridViewX DgvSalesMan;
        private PanelEx PanelSMButton;
        private ButtonX btnCancelSM;
        private ButtonX btnNewSM;
        private ButtonX btnEditSM;
        private System.Windows.Forms.Panel panel9;
        private PanelEx Panel_StockInfo;
        private PanelEx PanelStkTop;
        private LabelX labelX18;
        private LabelX labelX19;
        private LabelX labelX20;
        private DoubleInput numRate1;
        private DoubleInput numRate2;
        private DoubleInput numOpStk;
        private LabelX labelX21;
        private DoubleInput numTrRate;
        private DoubleInput numMrp;
        private DoubleInput numStkRate;
        private DoubleInput numSaleRate;
        private DoubleInput numPRate;
        private LabelX labelX12;
        private LabelX labelX17;
        private LabelX labelX16;
        private LabelX labelX15;
        private LabelX labelX14;
        /// <summary>
        /// txtUnit and txtBox are IntegerInput editors. Unlike the DoubleInput fields beside them,
        /// they hold whole numbers.
        /// </summary>
        private IntegerInput txtUnit;
        private IntegerInput txtBox;
        private TextBoxX txtSRack;
        private TextBoxX txtRemark;
        private ComboBoxEx CmbGrpName;
        private ComboBoxEx CmbMFName;
        private TextBoxX txtUBarcode;
        private TextBoxX txtPrd;
        private TextBoxX txtPack;
        private PanelEx PanelStkButton;
        private ButtonX btnExit;
        private ButtonX btnSavePrd;
        private PanelEx panel_Check;
        private CheckBoxX chkKeepStk;
        private CheckBoxX chkTaxBDisc;
        private CheckBoxX chkAlwDisc;
        private PanelEx PanelCompany;
        private TextBoxX txtCompany;
        private ButtonX btnSaveCompany;
        private ButtonX btn_CancelComp;
        private PanelEx panelPhoto;
        private PictureBox pictureBox1;
        /// <summary>
        /// ribbonBar1 and dgvsale are the only public controls here. Any class with a reference to
        /// this form can read or change them directly, so renaming or replacing them affects code
        /// outside this class.
        /// </summary>
        public RibbonBar ribbonBar1;
        public DataGridViewX dgvsale;
        private PanelEx panelPrdTop1;
        private ButtonX btnPrdClose;
        /// <summary>
        /// exPanFormula is an ExpandablePanel. It can be collapsed, and controls inside it may be
        /// hidden while it is collapsed.
        /// </summary>
        private ExpandablePanel exPanFormula;
        private PanelEx panelStkFormula;
        private GroupBox grpBox_Rate2;
        private DoubleInput txtR2Rt;
        private ComboBoxEx cmbR2Rt;
        private ComboItem comboItem14;
        private ComboItem comboItem15;
        private ComboItem comboItem16;
        private GroupBox grpBox_Rate1;
        private DoubleInput txtR1Rt;
        private ComboBoxEx cmbR1Rt;
        private ComboItem comboItem11;
        private ComboItem comboItem12;
        private ComboItem comboItem13;
        private GroupBox grpBox_TrRate;
        private DoubleInput txtTrnRt;
        private ComboBoxEx cmbTrRt;
        private ComboItem comboItem17;
        private ComboItem comboItem18;
        private ComboItem comboItem19;
        private GroupBox grpBox_StkRate;
        private DoubleInput txtStkrt;
        private ComboBoxEx cmbStkRt;
        private ComboItem comboItem20;
        private ComboItem comboItem21;
        private ComboItem comboItem22;
        private GroupBox grpBox_SaleRate;
        private DoubleInput txtSlrt;
        private ComboBoxEx cmbSRt;
        private ComboItem citemPur;
        private ComboItem citemMRP;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripMenuItem uploadDataToolStripMenuItem;
        private PanelEx PanelChkLDgv;
        private PanelEx panelClmSet;
        private CheckedListBox chklPrdLis;
        private ButtonX btnClmClose;
        private ToolStripMenuItem restoreLostDataToolStripMenuItem;
        private PanelEx panelTax;
        private PanelEx panelEx8;
        private ButtonX btnTaxOk;
        private ButtonX btnPtaxCancel;
        private PanelEx panelEx11;
        private PanelEx panelSetFormula;
        private ComboBoxEx cmbGripSaleChoose;
        private ComboItem CmbGripPur;
        private ComboItem cmbGripMrp;
        private DoubleInput txtGridSlrt;
        private PanelEx panelSetTax;
        private ComboBoxEx cmbTax;
        private ComboItem CmbGridPur;
        private ComboItem CmbGridMrp;
        private PanelEx panelTaxGripTop;
        private ButtonX btnTaxGridClose;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripSeparator toolStripMenuItem12;
        /// <summary>
        /// DGV_InvTax has its own column fields, starting with CTaxid. It is distinct from the
        /// Coltaxid column field declared further down, and the two names differ only in case.
        /// </summary>
        private DataGridViewX DGV_InvTax;
        private DataGridViewTextBoxColumn CTaxid;
        private DataGridViewTextBoxColumn ColTaxType;
        private DataGridViewDoubleInputColumn ColPrdVal;
        private DataGridViewDoubleInputColumn ColTaxVal;
        private DataGridViewDoubleInputColumn ColMRP1;
        private DataGridViewDoubleInputColumn ColDrNote;
        private DataGridViewDoubleInputColumn ColCrNote;
        private PanelEx PanelPButton;
        private ButtonX btnPCancel;
        private ButtonX btnNewParty;
        private ButtonX btnEditParty;
        private System.Windows.Forms.Panel panelBtnInside;
        private DateTimeInput txtCurDt;
        private TextBoxX txtnote;
        private PanelEx PanelStkDetail;
        private PanelEx PaneOldInv;
        private DoubleInput txtTotalTax;
        private DataGridViewX DgvBarCD;
        private LabelX lblInvDiry;
        private PanelEx PanelStkDtlB;
        private System.Windows.Forms.Panel panel1;
        private LabelX lblTaxPB;
        private System.Windows.Forms.Panel panel2;
        private LabelX lblStockB;
        /// <summary>
        /// The column fields from here on mix three kinds. DataGridViewDoubleInputColumn columns
        /// edit numbers. DataGridViewTextBoxColumn columns hold plain text. ColExDt is a masked
        /// text column, so a cell value read from a text column arrives as a string and needs
        /// converting before arithmetic.
        /// </summary>
        private DataGridViewTextBoxColumn ColAlDis;
        private DataGridViewTextBoxColumn ColBillNo;
        private DataGridViewTextBoxColumn ColBillDate;
        private DataGridViewTextBoxColumn ColSplDisAmt;
        private DataGridViewTextBoxColumn Colhsncode;
        private DataGridViewTextBoxColumn ColTxOnQty;
        private DataGridViewTextBoxColumn ColTxOnRt;
        private DataGridViewTextBoxColumn ColTxAftDis;
        private DataGridViewTextBoxColumn ColTxBfDis;
        private DataGridViewTextBoxColumn Coltaxid;
        private DataGridViewTextBoxColumn ColBarcode;
        private DataGridViewTextBoxColumn ColBatchid;
        private DataGridViewTextBoxColumn ColPrdid;
        private DataGridViewTextBoxColumn ColStype;
        private DataGridViewTextBoxColumn ColSlno;
        private DataGridViewTextBoxColumn ColPrdName;
        private DataGridViewTextBoxColumn ColPacking;
        private DataGridViewTextBoxColumn ColPrdCode;
        private DataGridViewDoubleInputColumn ColUnit;
        private DataGridViewDoubleInputColumn ColBox;
        private DataGridViewTextBoxColumn ColHsn;
        private DataGridViewTextBoxColumn ColType;
        private DataGridViewTextBoxColumn ColSize;
        /// <summary>
        /// ColExDt uses a masked text box column. What the user types is shaped by whatever mask
        /// the column is given.
        /// </summary>
        private DataGridViewMaskedTextBoxAdvColumn ColExDt;
        private DataGridViewDoubleInputColumn ColMRP;
        private DataGridViewDoubleInputColumn ColRate;
        private DataGridViewDoubleInputColumn ColCase;
        private DataGridViewDoubleInputColumn ColLoose;
        private DataGridViewDoubleInputColumn ColQnty;
        private DataGridViewDoubleInputColumn ColFree;
        private DataGridViewDoubleInputColumn ColDisc;
        private DataGridViewDoubleInputColumn ColSDisc;
        private DataGridViewDoubleInputColumn ColDiscAmt;
        private DataGridViewTextBoxColumn ColTax;
        private DataGridViewDoubleInputColumn ColNetAmt;
        private DataGridViewDoubleInputColumn ColTaxamt;
        private DataGridViewDoubleInputColumn ColAmount;
        private DataGridViewDoubleInputColumn ColSdamt;
        private DataGridViewDoubleInputColumn ColTdAmt;
        /// <summary>
        /// ColSysno, ColSysrec and colSsysid are separate column fields. The last differs in case
        /// and spelling.
        /// </summary>
        private DataGridViewTextBoxColumn ColSysno;
        private DataGridViewTextBoxColumn ColSysrec;
        private DataGridViewTextBoxColumn colSsysid;
        private DataGridViewTextBoxColumn ColRateVar;
        private DataGridViewTextBoxColumn ColActualRt;
        private DataGridViewDoubleInputColumn ColClStk;
        private DataGridViewTextBoxColumn ColTxRt;
        private DataGridViewDoubleInputColumn ColRQ;
        private DataGridViewDoubleInputColumn colCgst;
        private DataGridViewDoubleInputColumn colSgst;
        private DataGridViewDoubleInputColumn colIgst;
        private DataGridViewDoubleInputColumn colCess;
        private DataGridViewTextBoxColumn ColPrate;
        private DataGridViewTextBoxColumn ColStkRate;
        private DataGridViewTextBoxColumn ColTrnRate;
        private DataGridViewTextBoxColumn ColRate1;
        private DataGridViewTextBoxColumn ColRate2;
        /// <summary>
        /// ColQntyClone is a separate numeric column from ColQnty. A value written to one does not
        /// appear in the other unless code copies it.
        /// </summary>
        private DataGridViewDoubleInputColumn ColQntyClone;
        private DataGridViewTextBoxColumn ColBatchid1;
        private DataGridViewTextBoxColumn ColRemarks;
        private DataGridViewTextBoxColumn ColSlNo1;
        private DataGridViewTextBoxColumn ColLocRec;
        private DataGridViewTextBoxColumn ColLocBatchid;
        private DataGridViewTextBoxColumn ColLocSysprd;
        private DataGridViewTextBoxColumn ColStkgrpid;

        /// <summary>
        /// By the time this body runs, every field initializer above has already run. The SQLite
        /// connection, the SQL Server connection reference, the DataTables, the arrays and the
        /// Progress object therefore exist before InitializeComponent is called. A failure in any
        /// of those initializers stops construction before InitializeComponent runs.
        /// </summary>
        public SalesSqlite()
        {
            // InitializeComponent is the first statement. Any code added to this constructor that
            // uses a control field has to go after this call.
            this.InitializeComponent();
        }
    }
}
