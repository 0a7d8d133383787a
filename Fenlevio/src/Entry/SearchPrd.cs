/*
 * Declares a Windows Forms window built from DevComponents DotNetBar controls: tab panels, data
 * grids, text boxes, buttons, timers, context menus and a tray notify icon, all held as fields. It
 * also holds working data, including DataTables and DataViews created empty, string and number
 * fields with starting values, a Progress instance and a SQLite connection object. All of these
 * are created by field initialisers, which C# runs before the constructor body. The constructor's
 * only step is InitializeComponent, so these data fields already exist when it runs.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Data.Common;
using Ionic.Zip;
using Finisar.SQLite;

namespace Fenlevio.Entry
{
    public partial class SearchPrd : Form
    {
        /// <summary>
        /// Point is a value type, so dragposition starts at (0,0), not null. It is paired with the
        /// Dragging flag further down, which starts false.
        /// </summary>
        private Point dragposition;
        /// <summary>
        /// The timers are written as System.Windows.Forms.Timer because System.Threading is also
        /// imported and defines its own Timer, so a bare Timer would be an ambiguous reference. The
        /// same applies to timerSearchFlg and TimerDispInv.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private NotifyIcon DispBobl;
        private PanelEx panelBg;
        private TabItem tabItem7;
        private TabItem tabItem8;
        private TabItem tabItem9;
        private TabControlPanel tabControlPanel7;
        private DataGridViewX dataGridViewX1;
        /// <summary>
        /// The field is typed as DevComponents.DotNetBar.TabControl, fully qualified because
        /// System.Windows.Forms also defines a TabControl and both namespaces are imported.
        /// tabControl3 is qualified for the same reason.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabItemSentOrd;
        private TabControlPanel tabControlPanel2;
        private PanelEx panelEx2;
        private PanelEx panelSrch2;
        private DevComponents.DotNetBar.TabControl tabControl3;
        private TabControlPanel tabControlPanel8;
        private DataGridViewX dgvFav;
        private TabItem tabFav;
        private TabControlPanel tabControlPanel9;
        private TabItem tabAll;
        private PanelEx panelSrch1;
        private DataGridViewX dgvSprd;
        private DataGridViewX dgvProd;
        private PanelEx panelSBtn;
        private ButtonX btnSrchChkPrd;
        private TabItem tabItemScch;
        private TabControlPanel tabChatRoom;
        private TabItem tabchat;
        private TabControlPanel tabControlPanel5;
        private PanelEx panelExPda;
        private ButtonX btnPdaDwn;
        private TabItem tabItemPda;
        private TabControlPanel tabControlPanel3;
        private PanelEx panelExIBtn;
        private ButtonX btnIdwn;
        private DataGridViewX dgvInv;
        private TabItem tabItemInv;
        private TabControlPanel tabControlPanel4;
        private PanelEx panelExOrdr;
        private ButtonX btnOdwn;
        private TabItem tabItemOrd;
        private TreeView tv1;
        private TabControlPanel tabControlPanel1;
        private TabItem tabSupports;
        private TabControlPanel tabControlPanel6;
        private DataGridViewX dgvLocal;
        private TabItem tabLocal;
        private PanelEx panelProg;
        /// <summary>
        /// Only this field and lblCompName are public among the control fields, so they are the
        /// only controls code outside the class can reach directly. Changing either one's type or
        /// name affects those callers.
        /// </summary>
        public ProgressBarX progressBarX1;
        private System.Windows.Forms.Timer timerSearchFlg;
        private DataGridViewX dgvAll;
        private System.Windows.Forms.Timer TimerDispInv;
        private ContextMenuStrip CMenuInv;
        private ToolStripMenuItem refreshInvoiceToolStripMenuItem;
        private TabControlPanel tabControlPanel10;
        private TabItem tabAwacs;
        private PanelEx panelAwacsUsrid;
        private Label label2;
        private Label label1;
        private TextBox txtAwacsPwd;
        private TextBox txtAwacsUid;
        private PanelEx panelAwacsTop;
        private ButtonX btnAwacsUserSave;
        private PanelEx panelWebBroweser;
        private TabControlPanel tabControlPanel11;
        private TabItem tabItemSentInv;
        private DataGridViewX dgvSentInv;
        private PanelEx panelSuplPrds;
        private PanelEx panelSentInvSrch;
        private TextBoxX txtSentInvSrch;
        private PanelEx panelEx3;
        private LabelX lblSentInvMsg;
        private PanelEx panelEx4;
        private TextBoxX txtInvDwn;
        private LabelX lblInvDwn;
        private PanelEx panelDszIds;
        private DataGridViewX dgvIds;
        private PanelEx lblMsg;
        private ButtonX btnDeleteInv;
        private TabControlPanel tabControlPanel12;
        private TabItem tabItemContactUs;
        private ExpandablePanel expanelMsg1;
        private PanelEx panelEx1;
        private TextBoxX txtZipFilePath;
        private ButtonX btnMsg;
        private ButtonX btnSuptMsgClose;
        private PanelEx panelMsgCont;
        private TextBoxX txtSuptMsg;
        private ButtonX btnPdaDel;
        private ButtonX buttonX1;
        private DataGridViewX dgvPda;
        private PanelEx panelEx5;
        private TextBoxX txtPdaInvDwn;
        private LabelX lblPda;
        private ButtonX btnSms;
        private DataGridViewCheckBoxColumn ClmChkSms;
        private LabelX lblSmsBal;
        private DataGridViewCheckBoxColumn clmIchk;
        private PanelEx panelEx6;
        private TextBoxX txtPartySrch;
        private ExpandablePanel exPanel1;
        private TreeView tvOnline;
        private ButtonX btnDeleteSentInv;
        private Panel panelItemSrch;
        private TextBoxX txtItemSrch;
        private TextBoxX txtSrchPrd;
        private DataGridViewCheckBoxColumn clmPdachk;
        private ButtonX btnOnlineGridSave;
        private DataGridViewCheckBoxColumn ChkOnline;
        private ContextMenuStrip CntmFevorite;
        private ToolStripMenuItem addToFevoriteToolStripMenuItem;
        private ToolStripMenuItem removeFromFevoriteToolStripMenuItem;
        private PanelEx panelAmc;
        private ButtonX btnSaveAmc;
        private IntegerInput intNousr;
        private TextBoxX txtAmcRefId;
        private PanelEx panelAmcDbzId;
        private TextBoxX txtdbzid;
        private PanelEx panelDelInv;
        private ButtonX btnDelSentInv;
        private DateTimeInput MskTDt;
        private LabelX labelX11;
        private DateTimeInput MskFDt;
        private LabelX labelX6;
        private TabControlPanel tabControlPanel13;
        private TabItem tabItemSmsHist;
        private DataGridViewX dgvSmsHist;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private PanelEx panelSmsHistRows;
        private LabelX lblSmsHist;
        private PanelEx panelSmsHistSrch;
        private TextBoxX txtSmsHistSrch;
        private PanelEx panelSms;
        private PanelEx panelSmsLink;
        private TextBoxX txtsmslink1;
        private LabelX labelX1;
        private PanelEx panelChkOnline;
        private PanelEx panelEx8;
        private TextBoxX txtsmslink3;
        private LabelX labelX7;
        private PanelEx panelEx7;
        private TextBoxX txtsmslink2;
        private LabelX labelX4;
        private ButtonX btnSmsSave;
        private DataGridViewCheckBoxColumn ColSelectPrd;
        private PanelEx panelEx9;
        private PanelEx panelEx10;
        private LabelX lblSmsMsg;
        private LabelX lobmobno;
        private TextBoxX txtSms;
        private TextBoxX txtSmsNo;
        private PanelEx panelEx11;
        private ButtonX btnSmsSend;
        private TextBox txtYourEmailPwd;
        private TextBox txtYourEmail;
        private Label label3;
        private Label label4;
        private TabControlPanel tabControlPanel14;
        private TabItem tabAdmin;
        private PanelEx panelAdmin;
        private Label lblUsrPwd;
        private Label lblUsrName;
        private TextBox txtAmcUsrPwd;
        private ComboBox cmbAmcUsr;
        private TextBoxX txtAmcDbzid;
        private ComboBox cmbAmcNoOfUsr;
        private ComboBox cmbAmcYear;
        private Label lblAmcNoOfUsr;
        private Label lblAmcYear;
        private Label lblAmcDbzId;
        private Label lblAmcMsg;
        private PanelEx panelAmcBottom;
        private ButtonX btnConnect;
        private ButtonX btnAmcLogout;
        private ButtonX btnAmcFind;
        private PanelEx PanelAmcFind;
        private PanelEx panelAmcDate;
        private DateTimeInput MskTDtAmc;
        private LabelX labelX2;
        private DateTimeInput MskFDtAmc;
        private LabelX labelX3;
        private DataGridViewX dgvAmcFind;
        private Label lblAmcUsrMsg;
        private TextBoxX txtAmcUsrMsg;
        private PanelEx panelCustSupp;
        private PanelEx panelEx13;
        private TextBoxX txtCustSrch;
        private DataGridViewX dgvSuppCust;
        private ButtonX btnCustSupp;
        private DataGridViewX dgvCheckCust;
        private LabelX lblSuptMsg;
        private ButtonX btnSuppCustClose;
        private ButtonX btnChkAll;
        private TextBoxX txtSrchCustMsg;
        private PanelEx panelCustMsg;
        private PanelEx panelCustOldMsg;
        private TextBoxX txtCustMsg;
        private PanelEx panelCustMsgDown;
        private ButtonX btnCustMsgSave;
        private PanelEx panelCustNameTown;
        private ButtonX btnCustMsgClose;
        public LabelX lblCompName;
        private TabControlPanel tabControlPanel15;
        private TabControlPanel tabControlPanel16;
        private DataGridViewX dgvOnlineSupport;
        private PanelEx panelOnlieMsg;
        private LabelX labelX5;
        private PanelEx panelEx14;
        private TextBoxX textBoxX1;
        private TabItem tabOnlieSupport;
        private ButtonX btnOnlineRefresh;
        private NumericUpDown numDays;
        private TabControlPanel tabControlPanel17;
        private TabItem tabItemSntOrd;
        private TabControlPanel panelSentBack;
        private PanelEx PanelPrd;
        private PanelEx PanelStockDetl;
        private Panel panel4;
        private LabelX lblMfg;
        private Panel panel5;
        private LabelX lblStock;
        private Panel panel3;
        private LabelX lblRack;
        private PanelEx PanelStkDtl2;
        private Panel panel6;
        private LabelX lblTaxP;
        private Panel panel7;
        private LabelX labelX13;
        private Panel panel8;
        private TextBoxX txtPrdRemrk;
        private DataGridViewX DGV_Prd;
        private TextBoxX txt_prdName;
        private TabControlPanel tabControlPanel18;
        private DataGridViewX DgvSendorders;
        private PanelEx panelOrdTop;
        private PanelEx btnsendordersave;
        private PanelEx panelEx16;
        private PanelEx panelOrdSuplName;
        private DataGridViewX dgvOrdSuplSelect;
        private PanelEx panelEx17;
        private TextBoxX txtOrdSendSuplName;
        private PanelEx panelSendSuplName;
        private ButtonX btnSaveOrder;
        private Label lblOrderno;
        private Label txtorderdisp;
        private Label lblOrdAmt;
        private TextBoxX txtInvUpload;
        private ButtonX btnFindOrder;
        private DataGridViewX dgvMyOrdMst;
        /// <summary>
        /// These thirteen columns belong to one order grid. ColRate uses DotNetBar's double input
        /// column, and ColQty and ColFree use its integer input column, while the rest are plain
        /// text columns.
        /// </summary>
        private DataGridViewTextBoxColumn colSlno;
        private DataGridViewTextBoxColumn ColDbzrId;
        private DataGridViewTextBoxColumn ColSysprd;
        private DataGridViewTextBoxColumn ColOrddt;
        private DataGridViewTextBoxColumn ColPrdName;
        private DataGridViewTextBoxColumn ColPrdPack;
        private DataGridViewDoubleInputColumn ColRate;
        private DataGridViewIntegerInputColumn ColQty;
        private DataGridViewIntegerInputColumn ColFree;
        private DataGridViewTextBoxColumn ColToid;
        private DataGridViewTextBoxColumn ColOrdNo;
        private DataGridViewTextBoxColumn ColStkPos;
        private DataGridViewTextBoxColumn ColIde;
        private ButtonX btnOrdClear;
        private ContextMenuStrip cMenuAddRowOrd;
        private ToolStripMenuItem toolStripMenuItem2;
        private LinkLabel LblCheck;
        private Label lblChkMsg;
        private ToolStripMenuItem connectSecondToolStripMenuItem;
        private ComboBoxEx cmbLink;
        private ComboItem comboItem3;
        private ComboItem comboItem9;

        /// <summary>
        /// The field is set to a fixed string at declaration, so every instance starts with the
        /// same value until code assigns another.
        /// </summary>
        private string GalnovoPath = "http://google.co.in";

        /// <summary>
        /// TimeCount starts at 0 for each new form instance.
        /// </summary>
        private int TimeCount = 0;

        private int x = 0;

        private int y = 0;

        /// <summary>
        /// Clmindx and Rowindx both start at 0, which is also the index of a grid's first column
        /// and first row.
        /// </summary>
        private int Clmindx = 0;

        private int Rowindx = 0;

        /// <summary>
        /// These DataTables start out empty and with no columns rather than null. Code that reads
        /// columns by name gets nothing from them until a schema and rows are loaded.
        /// </summary>
        private DataTable dtTotPrd = new DataTable();

        private DataTable dtSprd = new DataTable();

        private DataTable dtSrchPrd = new DataTable();

        /// <summary>
        /// A DataView made with the parameterless constructor has no Table until one is assigned,
        /// so it exposes no rows until then. The same holds for dvDbzIds, dvSmsHist, dvDwnInv,
        /// dvDwnPdaInv, dvSentInv, DvCustSupp and dvCompprdOrd.
        /// </summary>
        private DataView dvPrdAll = new DataView();

        private DataTable dtChtRoom = new DataTable();

        private DataTable dtNames = new DataTable();

        private DataView dvDbzIds = new DataView();

        private DataTable dtInv = new DataTable();

        private DataTable dtPdaInv = new DataTable();

        private DataTable dtSentInv = new DataTable();

        private DataView dvSmsHist = new DataView();

        private DataView dvDwnInv = new DataView();

        private DataView dvDwnPdaInv = new DataView();

        private DataView dvSentInv = new DataView();

        private DataTable dtOrd = new DataTable();

        private string SuptMsg = "";

        /// <summary>
        /// AllInvId starts as the text "0", not an empty string. Any code that treats it as a
        /// number must parse it, and so must code reading AllPdaOrdId and ordid, which start the
        /// same way.
        /// </summary>
        private string AllInvId = "0";

        private string AllPdaOrdId = "0";

        /// <summary>
        /// SrchTimeFlg is an int starting at 0, and nothing in the declaration limits it to 0 or 1.
        /// </summary>
        private int SrchTimeFlg = 0;

        /// <summary>
        /// GlbBefCellVal and GlbAftCellVal are a pair of strings that both start empty, so right
        /// after construction they compare equal.
        /// </summary>
        private string GlbBefCellVal = "";

        private string GlbAftCellVal = "";

        private DataView DvCustSupp = new DataView();

        private string dbzidCustMsg = "";

        private bool Dragging = false;

        /// <summary>
        /// This initialiser calls GlobalClassSqliteCon.SqliteConStr once for every SearchPrd
        /// created, before the constructor body runs. If that call throws, the exception escapes
        /// the constructor and no form is created.
        /// </summary>
        private Finisar.SQLite.SQLiteConnection conSqlite = GlobalClassSqliteCon.SqliteConStr();

        /// <summary>
        /// Each SearchPrd gets its own Progress instance, also created before InitializeComponent
        /// runs.
        /// </summary>
        private Progress prg1 = new Progress();

        private int OrdCompId = 0;

        private string sysparty = "";

        private string ToOrdDbzId = "";

        private DataTable dtCompPrd = new DataTable();

        private DataView dvCompprdOrd = new DataView();

        /// <summary>
        /// OrdAmt is a decimal, so sums of amounts keep exact base-10 values. For example, 0.1m +
        /// 0.2m equals exactly 0.3m, whereas the same sum in double gives 0.30000000000000004.
        /// </summary>
        private decimal OrdAmt = 0m;

        private string ordid = "0";

        /// <summary>
        /// The components container starts as null, and the constructor body does not assign it
        /// directly.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// C# runs the field initialisers first, creating the DataTables, DataViews, conSqlite and
        /// prg1, and then runs InitializeComponent. Controls used in this constructor after
        /// InitializeComponent can rely on those fields being non-null.
        /// </summary>
        public SearchPrd()
        {
            InitializeComponent();
        }
    }
}
