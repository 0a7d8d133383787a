/*
 * Declares a Windows Forms window's working state: a SQL data adapter, DataTables and DataViews,
 * integer and string flags, decimal amounts, large string arrays, and DevComponents DotNetBar
 * controls and grid columns. Every field is a private instance field, so each open window keeps
 * its own copy. The one exception is the view over the shared GlobalDataTable.FMastersale table,
 * which sees that table's rows. Creating the window runs all field initializers first. These build
 * the empty tables and views, the dataset and Progress objects, and a snapshot of the global
 * branch id; only then does the constructor call InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Fenlevio.Datasets;
using RtnPrice;
namespace Fenlevio.Entry
{
	public partial class Resturant : Form
	{
		/// <summary>
		/// These three fields have no initializer, so they stay null until something assigns them.
		/// This differs from the DataTable and DataView fields further down, which are created
		/// empty with the window.
		/// </summary>
		private SqlDataAdapter da;
		private DataView dvProduct;
		private DataTable dst;
		/// <summary>
		/// Created eagerly as a field initializer, so a new dataset instance exists for every
		/// window before the constructor body runs.
		/// </summary>
		private Datasets.QblDatasets QblDs = new Datasets.QblDatasets();
		private DataView DvPrint = new DataView();
		/// <summary>
		/// A DataView reads through to its table rather than copying it. Row changes made elsewhere
		/// in GlobalDataTable.FMastersale show up here, and filters set on this view do not affect
		/// other users of the table.
		/// </summary>
		private DataView DVParty = new DataView(GlobalDataTable.FMastersale);
		/// <summary>
		/// These integer counters and flags all start at 0, the same value C# would give them
		/// without an initializer.
		/// </summary>
		private int x = 0;
		private int focpos = 0;
		private int slmidGlobal = 0;
		/// <summary>
		/// Copied from GlobalClass.GlobalBrID once, when the window is constructed. If the global
		/// branch id changes later, this window keeps the old number until BrnidG is reassigned.
		/// </summary>
		private int BrnidG = GlobalClass.GlobalBrID;
		private int xBatchflg = 0;
		private int UnqBarSearch = 0;
		private int BarSearch = 0;
		private int InvType = 0;
		private int SaleTypeV = 0;
		private int flg = 0;
		private int SelRowIndex = 0;
		private int Fn_sysid = 0;
		private int flgcnt = 0;
		private int showContact = 0;
		private int RowIndex = 0;
		private int bartf = 0;
		private int flgTax = 0;
		private int flgg = 0;
		private int cnt = 0;
		private int TxOQtyG = 0;
		private int TxORtG = 0;
		private int TxBfDisG = 0;
		private int ltInclG = 0;
		private int stypeG = 0;
		private int flEx = 0;
		/// <summary>
		/// String fields set to "" are never null at start. Fields without an initializer, such as
		/// the array elements below, default to null instead.
		/// </summary>
		private string PmtTyp = "";
		private string InvNo = "";
		private string SendBillNo = "";
		private string Pname = "";
		private string addr1G = "";
		private string addr2G = "";
		private string townG = "";
		private string mobileG = "";
		private string tinG = "";
		private string licnoG = "";
		private string vchcounter = "";
		private string vchcounter1 = "";
		/// <summary>
		/// Each of these tables starts with no columns and no rows. Code reading them before they
		/// are filled finds zero rows rather than a null reference.
		/// </summary>
		private DataTable dtScheme = new DataTable();
		private DataTable configDtGlobal = new DataTable();
		private string GlobStr = "";
		private string InvnoGlobal = "";
		/// <summary>
		/// Several numeric-looking values are kept as text with defaults such as "0" or "1". They
		/// hold a parseable number before any assignment, unlike the fields that start as "".
		/// </summary>
		private string sysnoGlobal = "0";
		private string ContNo = "";
		private string SMCode = "";
		private string locIdeGlobal = "";
		private string PrdNameGlobal = "";
		private string PrdPackGlobal = "";
		private string SysprdGlobal = "0";
		private string UnitIdGlobal = "1";
		private string GlbBillAmt = "0";
		private string GlbMobNo = "";
		private string GlbDisPerAll = "";
		private string GlbDisAmt = "";
		private string SysPrds = "";
		private string MfgIds = "";
		private string StkgrpIds = "";
		private string gbstr = "";
		private string locIdeGlobal1 = "";
		private string sysnoGlobal1 = "";
		/// <summary>
		/// Each array is allocated with 9999 slots on every construction, so valid indexes run from
		/// 0 to 9998. Every element starts as null, not "", and writing at index 9999 or above
		/// throws IndexOutOfRangeException.
		/// </summary>
		private string[] str = new string[9999];
		private string[] str1 = new string[9999];
		private string[] strBrnids = new string[9999];
		/// <summary>
		/// All these flags start false, which is also the C# default for bool.
		/// </summary>
		private bool IsServer = false;
		private bool LstFocusMob = false;
		private bool LstFocusAmt = false;
		private bool LstFocusDisP = false;
		private bool LstFocusDisAmt = false;
		private bool entkey = false;
		/// <summary>
		/// subtot is a double while the other amounts are decimal. C# has no implicit conversion
		/// between the two, so any arithmetic mixing them needs an explicit cast.
		/// </summary>
		private double subtot = 0.0;
		private decimal qntyG = 0m;
		private decimal freeG = 0m;
		private decimal totQntyG = 0m;
		private decimal rateG = 0m;
		private decimal MRPG = 0m;
		private decimal DiscAmtG = 0m;
		private decimal PdiscG = 0m;
		private decimal SdiscG = 0m;
		private decimal BdiscG = 0m;
		private decimal TxRtG = 0m;
		private decimal UnitG = 0m;
		private decimal st0 = 0m;
		private decimal st1 = 0m;
		/// <summary>
		/// st2 and st3 have no initializer but, as decimal fields, still start at 0m like st0 and
		/// st1.
		/// </summary>
		private decimal st2;
		private decimal st3;
		/// <summary>
		/// A DataView built with no table has a null Table until one is assigned. Row access or
		/// filtering before then has nothing to work on.
		/// </summary>
		private DataView dvCadMemb = new DataView();
		private decimal TendCash = 0m;
		private DataTable DtFilterBatchs = new DataTable();
		private DataView DvFilterBatchs = new DataView();
		private DataTable dtInvMob = new DataTable();
		private string FindInvno = "";
		/// <summary>
		/// Constructed with the window as a field initializer, before InitializeComponent runs.
		/// </summary>
		private Progress prg1 = new Progress();
		private bool Dragging = false;
		private decimal CadAmtBefUpd = 0m;
		private decimal CadDiscAmtBefUpd = 0m;
		/// <summary>
		/// These identifiers are held as text and start as "0".
		/// </summary>
		private string GlobalCadMembId = "0";
		private string GlobalCadLocId = "0";
		private DataTable dtAllCadMemb = new DataTable();
		private DataView dvAllCadMemb = new DataView();
		private DataTable dtInvMobGroup = new DataTable();
		/// <summary>
		/// Point is a struct, so with no initializer this starts at (0, 0).
		/// </summary>
		private Point dragposition;
		/// <summary>
		/// Starts null and is left for InitializeComponent to set up as needed.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The control and column fields from here on have no initializer. They are null until
		/// InitializeComponent assigns them, so any use before the constructor finishes would hit a
		/// null reference.
		/// </summary>
		private PanelEx panelL;
		private PanelEx panelLB;
		private PanelEx panelLT;
		private PanelEx panelM;
		private PanelEx panelR;
		private TextBoxX textBoxX5;
		private TextBoxX textBoxX4;
		private TextBoxX txtMrk;
		private TextBoxX txtBarcdPrd;
		private ExpandablePanel expandablePanel1;
		private TabItem tabItem3;
		private PanelEx panelMT;
		private DataGridViewX GrdTot;
		private LabelX lblTotal;
		private PanelEx panelMB;
		private PanelEx panelMM;
		private PanelEx panelMMT;
		private LabelX lblDue;
		private PanelEx panelMMTL;
		private LabelX lblBalance;
		private LabelX lbl_Due;
		private PanelEx panelMBR;
		private ButtonX BtnCash;
		private PanelEx panelMBL;
		private PanelEx panelMBT;
		private ButtonX BtnCancel;
		private ButtonX BtnCrdt;
		private ButtonX BtnCs2Crd;
		private ButtonX BtnCard;
		private ButtonX Btn5;
		private ButtonX Btn10;
		private ButtonX Btn20;
		private ButtonX Btn50;
		private ButtonX Btn100;
		private ButtonX Btn500;
		private ButtonX Btn1000;
		private PanelEx panelRBL;
		private PanelEx panelRBM;
		private PanelEx panelRBR;
		private ButtonX btnItmDisc;
		private ButtonX btnChangeRate;
		private ButtonX btnRtnItm;
		private ButtonX btnDisc;
		private ButtonX buttonEntr;
		private ButtonX btnMinus;
		private ButtonX buttonPls;
		/// <summary>
		/// The full name is needed because both System.Windows.Forms and DevComponents.DotNetBar
		/// are imported, and each declares a TabControl type. A bare TabControl would be ambiguous.
		/// </summary>
		private DevComponents.DotNetBar.TabControl tabControl1;
		private TabControlPanel tabControlPanel1;
		private TabItem itemtab;
		private TabControlPanel tabControlPanel2;
		private TabItem customertab;
		private PanelEx Itemgrdpanel;
		private TabControlPanel tabControlPanel4;
		private TabItem tabItem4;
		private TabControlPanel tabControlPanel3;
		private DataGridViewX Customergrd;
		private PanelEx Cstmrgrdpanl;
		private ButtonX btnchangeQty;
		private TabControlPanel tabControlPanel5;
		private TabItem Findtab;
		private TabControlPanel tabControlPanel6;
		private TabItem Salsmantab;
		private DataGridViewX itemgrd;
		private DataGridViewX DGV_Sale;
		private PanelEx PanelScheme;
		private DataGridViewX DGV_scheme;
		private ButtonX btnScheme;
		private PanelEx panelScheEnd;
		private ButtonX btnApply;
		private DataGridViewX DGV_Find;
		private PanelEx panelEx1;
		private TextBoxX txtSaleFind;
		private TextBoxX txtParty;
		private DataGridViewTextBoxColumn ColDtl;
		/// <summary>
		/// The DevComponents double-input column edits numeric values, while the text box columns
		/// hold plain text. The column type therefore decides what a cell accepts when edited.
		/// </summary>
		private DataGridViewDoubleInputColumn ColAmt;
		private DataGridViewX DGV_InvTax;
		private DateTimeInput txtCurDt;
		private PanelEx panelCntrl;
		private PanelEx panelCntBtm;
		private ButtonX btnCntrlSave;
		private ButtonX BtnCntrlCncl;
		private CheckBoxX chkCrdt;
		private CheckBoxX chkCsh2Crd;
		private CheckBoxX chkMark;
		private CheckBoxX ChkSlman;
		private PanelEx panelMobNo;
		private TextBoxX txt_ContactNo;
		private CheckBoxX chkContact;
		private CheckBoxX chkPament;
		private CheckBoxX chkF6Disc;
		private CheckBoxX chkChangeRate;
		private CheckBoxX chkItemDisc;
		private CheckBoxX chkScheme;
		private DateTimeInput MskFDt;
		private DateTimeInput MskTDt;
		private TextBoxX txtFind;
		private PanelEx panelBtn;
		private CheckBoxX chkServer;
		private LabelX lblTotQty;
		private PanelEx panelEnd2;
		private DataGridViewTextBoxColumn CTaxid;
		private DataGridViewTextBoxColumn ColTaxType;
		private DataGridViewDoubleInputColumn ColPrdVal;
		private DataGridViewDoubleInputColumn ColTaxVal;
		private DataGridViewDoubleInputColumn ColMRP1;
		private DataGridViewTextBoxColumn ColDrNote;
		private DataGridViewTextBoxColumn ColCrNote;
		private DataGridViewTextBoxColumn ColBrnid1;
		private PanelEx panelCardNo;
		private TextBoxX txtCardNo;
		private LabelX txtTotAmt;
		private TabItem TotSale;
		private ContextMenuStrip cmStype;
		private ToolStripMenuItem MnuUpld;
		private PanelEx panelSManCode;
		private TextBoxX txtSMan;
		private LabelX lblSmanCode;
		private LabelX lblSlMn;
		private PanelEx panelSalesman;
		private DataGridViewX DGV_Smen;
		private DataGridViewTextBoxColumn ColSalesMan1;
		private DataGridViewTextBoxColumn ColSalesMan2;
		private DataGridViewTextBoxColumn ColSalesMan3;
		/// <summary>
		/// Written with its full namespace because the file imports
		/// DevComponents.Editors.DateTimeAdv, and a using directive for a child namespace does not
		/// bring in types from the parent DevComponents.Editors.
		/// </summary>
		private DevComponents.Editors.DoubleInput txtTotalTax;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem downloadBarcodeToolStripMenuItem;
		private PanelEx panelBarcodeDwn;
		private TextBoxX txtBarcdDwn;
		private PanelEx panelEx4;
		private ButtonX btnDwn;
		private PanelEx panelEx3;
		private ButtonX btnBarClose;
		private PanelEx panelBat;
		private DataGridViewX DGV_Batch;
		private TextBoxX txtBatch;
		private PanelEx panelBatchTop;
		private ButtonX btnBatchClose;
		private ButtonX btnSalesMan;
		private TabControlPanel tabControlPanel7;
		private TabItem Membertab;
		private ContextMenuStrip cmCardMemb;
		private ToolStripMenuItem toolStripMenuItem2;
		private PanelEx panelMemb;
		private PanelEx panelMembInfo;
		private PanelEx panelMembGrid;
		private PanelEx panelMembDown;
		private DevComponents.Editors.DoubleInput txtCadDiscAmt;
		private LabelX labelX11;
		private DateTimeInput txtCadIssueDate;
		private LabelX labelX10;
		private ButtonX btnMembCancel;
		private DevComponents.Editors.DoubleInput txtDisc;
		private LabelX labelX9;
		private DevComponents.Editors.DoubleInput txtCadAmt;
		private LabelX labelX8;
		private ButtonX btnMembSave;
		private DateTimeInput txtCadDate;
		private LabelX labelX7;
		private TextBoxX txtCadMob;
		private LabelX labelX6;
		private TextBoxX txtCadTown;
		private LabelX labelX5;
		private TextBoxX txtCadAdd1;
		private LabelX labelX4;
		private TextBoxX txtCadAdd;
		private LabelX labelX3;
		private TextBoxX txtCadName;
		private LabelX labelX2;
		private TextBoxX txtMembCadNo;
		private LabelX labelX1;
		private PanelEx panelMembTop;
		private TextBoxX txtCardNoSrch;
		private DataGridViewX dgvMemb;
		private ToolStripSeparator toolStripMenuItem3;
		private ToolStripMenuItem exportCardMembersToolStripMenuItem;
		private PanelEx panelEx5;
		private LabelX lblInvRows;
		private CheckBoxX chkMergeInv;
		private ToolStripSeparator toolStripMenuItem4;
		private ToolStripMenuItem billPreviewToolStripMenuItem;
		private TextBoxX txtDoctorName;
		private TextBoxX txtPosCustName;
		private DevComponents.Editors.DoubleInput txtReceiveAmt;
		private PanelEx panelPrdDown;
		private PanelEx panelRack;
		private PanelEx panelMfg;
		private PanelEx panelTax;
		private ToolStripMenuItem columnsSettingToolStripMenuItem;
		private PanelEx PanelChkLDgv;
		private CheckedListBox chklPrdLis;
		private PanelEx panelClmSet;
		private ButtonX btnClmClose;
		private ContextMenuStrip cMenuSave;
		private ToolStripMenuItem toolStripMenuItem5;
		private ToolStripMenuItem cancelToolStripMenuItem1;
		private PanelEx panelPrate;
		/// <summary>
		/// The sales grid's columns are held as separate fields, so code can reach a column
		/// directly through its field rather than by name or index.
		/// </summary>
		private DataGridViewTextBoxColumn ColSlNo;
		private DataGridViewTextBoxColumn ColBarcd;
		private DataGridViewDoubleInputColumn ColBox;
		private DataGridViewTextBoxColumn ColPrd;
		private DataGridViewTextBoxColumn ColPacking;
		private DataGridViewDoubleInputColumn ColUnit;
		private DataGridViewTextBoxColumn ColBatchNo;
		private DataGridViewTextBoxColumn ColExDt;
		private DataGridViewDoubleInputColumn ColMRP;
		private DataGridViewDoubleInputColumn ColCase;
		private DataGridViewDoubleInputColumn ColLoose;
		private DataGridViewDoubleInputColumn ColQnty;
		private DataGridViewDoubleInputColumn ColFree;
		private DataGridViewDoubleInputColumn ColRate;
		private DataGridViewDoubleInputColumn ColDisc;
		private DataGridViewDoubleInputColumn ColAmount;
		private DataGridViewTextBoxColumn ColSMan;
		private DataGridViewTextBoxColumn ColMark;
		private DataGridViewTextBoxColumn ColSchDAmt;
		private DataGridViewTextBoxColumn ColSDisc;
		private DataGridViewTextBoxColumn ColBatchID;
		private DataGridViewTextBoxColumn ColSType;
		private DataGridViewTextBoxColumn ColSysPrd;
		private DataGridViewTextBoxColumn ColMfgID;
		private DataGridViewTextBoxColumn ColStkGrpId;
		private DataGridViewTextBoxColumn ColTaxid;
		private DataGridViewTextBoxColumn colSsysid;
		private DataGridViewTextBoxColumn ColStkRate;
		private DataGridViewTextBoxColumn ColTrnRate;
		private DataGridViewTextBoxColumn ColRate1;
		private DataGridViewTextBoxColumn ColRate2;
		private DataGridViewTextBoxColumn ColPrate;
		private DataGridViewTextBoxColumn ColDiscAmt;
		private DataGridViewTextBoxColumn ColTxBfDis;
		private DataGridViewTextBoxColumn ColTxOnRt;
		private DataGridViewTextBoxColumn ColTxOnQty;
		private DataGridViewTextBoxColumn ColTxRt;
		private DataGridViewTextBoxColumn ColRQ;
		private DataGridViewTextBoxColumn ColTdAmt;
		private DataGridViewTextBoxColumn ColSdamt;
		private DataGridViewTextBoxColumn ColTaxamt;
		private DataGridViewTextBoxColumn ColTax;
		private DataGridViewTextBoxColumn ColClStk;
		private DataGridViewTextBoxColumn ColTxAftDis;
		private DataGridViewTextBoxColumn ColRateVar;
		private DataGridViewTextBoxColumn ColActualRt;
		private DataGridViewTextBoxColumn ColType;
		private DataGridViewTextBoxColumn ColSysno;
		private DataGridViewTextBoxColumn ColBatchid1;
		private DataGridViewDoubleInputColumn ColQntyClone;
		private DataGridViewTextBoxColumn ColPrdCode;
		private DataGridViewTextBoxColumn ColRemarks;
		private DataGridViewTextBoxColumn ColBrnId;
		private DataGridViewTextBoxColumn ColSlmnId;
		private DataGridViewTextBoxColumn ColLocRec;
		private PanelEx panelMobInvTop;
		private LabelX labelX12;
		private LabelX labelX13;
		private PanelEx panelInvFind;
		private DataGridViewX dgvfindinv;
		private PanelEx panelEx2;
		private LabelX labelX14;
		private DateTimeInput MskTDtInvMob;
		private LabelX labelX15;
		private DateTimeInput MskFDtInvMob;
		private PanelEx panelRT;
		private ExpandablePanel QPanel;
		private PanelEx panelDisc;
		private DevComponents.Editors.DoubleInput txtDiscAmt;
		private DevComponents.Editors.DoubleInput txtDiscP;
		private ButtonX btnPt;
		private ButtonX btn9;
		private ButtonX btn8;
		private ButtonX btn7;
		private ButtonX btnBckSpc;
		private ButtonX btn6;
		private ButtonX btnfiv;
		private ButtonX btn4;
		private ButtonX btn0;
		private ButtonX btn3;
		private ButtonX btn2;
		private ButtonX btn1;
		private DataGridViewX dgvMfgPrds;
		private ExpandablePanel expandablePanel3;
		private PanelEx panelAdmin;
		private TabItem tabItem1;
		private TabControlPanel tabControlBack;
		/// <summary>
		/// Qualified for the same reason as tabControl1: TabControl exists in two imported
		/// namespaces.
		/// </summary>
		private DevComponents.DotNetBar.TabControl tabContrGroups;
		private TabControlPanel tabControlPanel8;
		private ButtonX btnItems;
		/// <summary>
		/// An image column, so its cells display pictures rather than text or numbers.
		/// </summary>
		private DataGridViewImageColumn ClmItmImage;
		/// <summary>
		/// By the time this body runs, every field initializer above has already executed,
		/// including the branch id snapshot and the view over GlobalDataTable.FMastersale.
		/// </summary>
		public Resturant()
		{
			// This must run before any code touches the control fields, because until it returns
			// they are all null.
			this.InitializeComponent();
		}
	}
}
