/*
 * Holds the state of a Windows Forms form built from DevComponents DotNetBar controls. There is
 * one private field for each panel, button, grid, grid column, input box, combo item and menu
 * entry, followed by plain counters, flags, text holders, decimal totals and empty data objects
 * that the form's members share. Field initializers run first when the form is constructed, so
 * every table, array, view and adapter below exists before the constructor body calls
 * InitializeComponent, while each control field stays null until that call assigns it. The alias
 * for DataTable fixes that name to the System.Data type whatever else the imported namespaces
 * declare.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DataTable = System.Data.DataTable;


namespace Fenlevio.Entry
{
    
    public partial class DoctPres : Form
    {
        /// <summary>
        /// None of these control fields is given an instance here, so reading any of them before
        /// InitializeComponent has run in the constructor throws a NullReferenceException.
        /// </summary>
        private PanelEx panelBtn;
        private ButtonX btnFind;
        private ButtonX btn_Print;
        private ComboItem comboItem10;
        private ComboItem comboItem9;
        private ComboBoxEx cmbcrd;
        private PanelEx panelTot;
        private Panel panel2;
        private LabelX labelX3;
        private Panel panelDisc;
        private Panel panelDiscAmt;
        private Panel panelTotAmt;
        private DoubleInput txtdsc;
        private DoubleInput txttot;
        private ComboBoxEx cmbsale;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private Panel panelSubTot;
        private DoubleInput txtsubtotal;
        private PanelEx PanelPart;
        private TextBoxX txtOtherLic;
        private TextBoxX txtSrin;
        private TextBoxX txtTin;
        private DoubleInput dblDisc;
        private TextBoxX txtPhNo;
        private TextBoxX txtTwnCty;
        private TextBoxX txtAddrr2;
        private TextBoxX txtAddrr1;
        private TextBoxX txtSuplName;
        private DataGridViewX DgvParty;
        private PanelEx PanelPButton;
        private ButtonX btnPCancel;
        private ButtonX btnNewParty;
        private ButtonX btnEditParty;
        private LabelX lblMsg;
        private ContextMenuStrip cmsGrdClm;
        private ToolStripMenuItem tSMI_Save;
        private ToolStripMenuItem cancelToolStripMenuItem;
        private ContextMenuStrip cmStype;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem SaleToolStripMenuItem;
        private ToolStripMenuItem SaleReturnToolStripMenuItem;
        private ToolStripMenuItem defectiveReturnToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem CustClmSetting;
        private ToolStripSeparator toolStripMenuItem3;
        private PanelEx PanelChkLDgv;
        private CheckedListBox chklPrdLis;
        private DataGridViewX DgvPrd;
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
        private DataGridViewX DgvBatch;
        private TextBoxX txtProduct;
        private PanelEx PanelStkDetail;
        private PanelEx PaneOldInv;
        private DataGridViewX DgvBarCD;
        private PanelEx PanelRemarks;
        private ContextMenuBar contextMenuBar1;
        private ButtonItem cmSaleInv;
        private CheckBoxItem chkStype;
        private CheckBoxItem chkTaxType;
        private TextBoxX txtRemks;
        private PanelEx panelRemEnd;
        private ButtonX btnCancelRemark;
        private ButtonX btnOK;
        private LabelX lbl_Sysno;
        private ContextMenuStrip contxMnuStrpDefault1;
        private ToolStripMenuItem saveToolStripMenuItem;
        private DoubleInput txtDscAmt;
        /// <summary>
        /// ColSelect is a check box column, so each of its cells yields an object Value that must
        /// be cast or converted before it can be used as a bool.
        /// </summary>
        private DataGridViewCheckBoxColumn ColSelect;
        private ContextMenuStrip cntxMenuSort1;
        private ToolStripMenuItem dateWiseSortInvoiceToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem refreshDataToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem cmSendEmail;
        private DoubleInput txtrt;
        private ComboItem comboItem3;
        private PanelEx Panel_StockInfo;
        private PanelEx PanelCompany;
        private TextBoxX txtCompany;
        private ButtonX btnSaveCompany;
        private ButtonX btn_CancelComp;
        private PanelEx PanelStkTop;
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
        private IntegerInput txtUnit;
        private IntegerInput txtBox;
        private TextBoxX txtSRack;
        private TextBoxX textBoxX1;
        private ComboBoxEx CmbGrpName;
        private ComboBoxEx CmbMFName;
        private TextBoxX txtUBarcode;
        private TextBoxX txtPrd;
        private TextBoxX txtPack;
        private PanelEx panel_Check;
        private CheckBoxX chkKeepStk;
        private CheckBoxX chkTaxBDisc;
        private CheckBoxX chkAlwDisc;
        private PanelEx PanelStkButton;
        private ButtonX btnSavePrd;
        private ButtonX btnExit;
        private PanelEx panelPrdTop1;
        private ButtonX btnPrdClose;
        private PanelEx panelClmnSet;
        private ButtonX btnClmClose;
        private ToolStripSeparator toolStripMenuItem1;
        private PanelEx panelPartyTop;
        private ButtonX btnPartyClose;
        private PanelEx PanelDoctor;
        private PanelEx PanelDoc;
        private TextBoxX txtDocPhNo;
        private TextBoxX txtDocTwnCty;
        private TextBoxX txtDocAddrr2;
        private TextBoxX txtDocAddrr1;
        private TextBoxX txtDocName;
        private DataGridViewX dataGridViewX1;
        private PanelEx panelEx1;
        private ButtonX btnDCancel;
        private ButtonX btnEditDoc;
        private ButtonX btnNewDoc;
        private PanelEx panelTaxPB;
        private PanelEx PanelStockB;
        private DataGridViewX dgvDoctor;
        private PanelEx panelEx2;
        private ButtonX buttonX1;
        private PanelEx panelBillNo;
        private PanelEx panelBillnoDt;
        private TextBoxX txtBillNo;
        private LabelX lblBillNo;
        /// <summary>
        /// txtInvDt and txtCurDt, declared further down, are DateTimeInput controls, so despite the
        /// txt prefix their values are dates and not text.
        /// </summary>
        private DateTimeInput txtInvDt;
        private LabelX labelX6;
        private Panel panelD;
        private TextBoxX txtDoctorName;
        private TextBoxX txtPatientTown;
        private PanelEx panelFindTop;
        private PanelEx panelSerch;
        private LabelX labelX11;
        private LabelX labelX7;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripSeparator toolStripMenuItem10;
        /// <summary>
        /// CTaxid, ColTaxType, ColDrNote and ColCrNote are text columns, while ColPrdVal, ColTaxVal
        /// and ColMRP1 are DataGridViewDoubleInputColumn columns whose cells are edited through a
        /// numeric double editor.
        /// </summary>
        private DataGridViewX DGV_InvTax;
        private DataGridViewTextBoxColumn CTaxid;
        private DataGridViewTextBoxColumn ColTaxType;
        private DataGridViewDoubleInputColumn ColPrdVal;
        private DataGridViewDoubleInputColumn ColTaxVal;
        private DataGridViewDoubleInputColumn ColMRP1;
        private DataGridViewTextBoxColumn ColDrNote;
        private DataGridViewTextBoxColumn ColCrNote;
        private DateTimeInput txtCurDt;
        private TextBoxX txtRefNo;
        private TextBoxX txtPatient;
        private Label label1;
        private ButtonX btnPrevious;
        private ButtonX btnNext;
        private TextBoxX txtMobno;
        private ButtonX btnClear;
        private DoubleInput txtDisAmt;
        private TextBoxX txtPartyName;
        private TextBox txtBillFormatName;
        private ToolStripMenuItem tolstripSalesOnRetRate;
        private ToolStripMenuItem restoreFileToolStripMenuItem;
        private ToolStripMenuItem restoreFileToolStripMenuItem1;
        private TextBoxX txtRemark;
        private ButtonX btnFindInv;
        /// <summary>
        /// BtnSwitchInv is a SwitchButton, an on/off toggle, so it carries a two-state value rather
        /// than acting only as a click target.
        /// </summary>
        private SwitchButton BtnSwitchInv;
        private DoubleInput dblAge;
        private Label lblGender;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private ComboItem comboItem6;
        private DataGridViewTextBoxColumn ColSysprd;
        private DataGridViewTextBoxColumn ColStkgrpid;
        private DataGridViewTextBoxColumn ColSRack;
        private PanelEx panelClmSetDown;
        /// <summary>
        /// nmRFont, nmRWidth and nmWidth hold a decimal Value bounded by each control's Minimum and
        /// Maximum, so copying it into an int field such as RowFont needs an explicit conversion.
        /// </summary>
        private NumericUpDown nmRFont;
        private Label label4;
        private NumericUpDown nmRWidth;
        private Label label3;
        private NumericUpDown nmWidth;
        private Label label2;
        private ButtonX btnClmSetSave;

        /// <summary>
        /// The QblDatasets instance is created with each form instance, before the constructor body
        /// runs.
        /// </summary>
        Datasets.QblDatasets QblDs = new Datasets.QblDatasets();
        /// <summary>
        /// RIndex and CIndex start at 0, which is also a valid grid row and column index, so a 0
        /// here does not by itself mean that no cell has been chosen.
        /// </summary>
        private int RIndex;
        private int CIndex;
        /// <summary>
        /// Each of these arrays allocates 9999 slots per form, all null at first. Valid indexes run
        /// from 0 to 9998, and an index of 9999 or more throws IndexOutOfRangeException.
        /// </summary>
        private string[] str = new string[9999];
        private string[] str1 = new string[9999];
        int flg = 0;
        /// <summary>
        /// dragposition is a Point struct, so it starts at (0, 0) and is copied by value on
        /// assignment. Dragging, further down, starts false.
        /// </summary>
        private Point dragposition;
        int DocId = 0;
        int rowindexDocGrd = 0;
        int FlgDoc = 0;

        /// <summary>
        /// PartyTown, DoctorId and the text fields after them start as empty strings and not null,
        /// so members such as Length or Trim can be called on them before anything is assigned.
        /// </summary>
        string PartyTown = "";
        string DoctorId = "";

        string LogReport = "";
        string sysG = "";
        /// <summary>
        /// locIdeGlobal1, OrdIdGlobal1, OrdIdGlobal and mfridGlobal start as the text "0" and not
        /// as empty strings. Parsing them with int.Parse before they are assigned therefore returns
        /// 0 instead of throwing FormatException.
        /// </summary>
        string locIdeGlobal1 = "0";
        string OrdIdGlobal1 = "0";
        string prevPrd = "";
        string InvnoGlobal = "";
        string OrdIdGlobal = "0";
        string GlobStr = "";
        string mobile = "";
        string vchcounter = "";
        string SysprdL = "";
        string gbstr = "";
        string batchidGlobal = "";
        string BatchIDGlbOld = "";
        string locIdeGlobal = "";
        string InvNo1 = "";
        
        string mfridGlobal = "0";
        int xBatchflg = 0;
        /// <summary>
        /// RowFont starts at 11 and PosRightPanelWidth at 500. When a value from nmRFont or
        /// nmRWidth is copied in, Convert.ToInt32 rounds a fractional decimal to the nearest even
        /// number: 10.5 becomes 10 and 11.5 becomes 12.
        /// </summary>
        private int RowFont = 11;
        private int PosRightPanelWidth = 500;
        int flgPrd = 0;
        int BarSearch = 0;
        int CurRowIndex = 0;
        int sysCnt = 0;
        int flgConfig = 0;
        int FlgDis = 0;
        int flgBat = 0;
        /// <summary>
        /// SetEnter is the one bool field that starts true; PrintSave, Dragging, CopyBill,
        /// CopyToSaleReturn and FindInv all start false.
        /// </summary>
        private bool SetEnter = true;
        int sysprdGlobal = 0;
        int cacr = 0;
        int ltinclGobal = 0;
        int SelRowIndex = 0;
        int Fn_sysid = 0;
        int index1 = 0;
        private int FlgParty = 0;
        int colindx = 0;
        int rowindx = 0;
        int fn_sysid1 = 0;
        int slmidGlobal = 0;
        /// <summary>
        /// StypeG starts at 1, while stypeG further down starts at 0. C# names are case-sensitive,
        /// so these are two separate fields, and writing one leaves the other unchanged.
        /// </summary>
        int StypeG = 1;
        int OrderTypeV = 2;
        int flag = 0;
        int VcType = 30;
        int InvType = 2;
        /// <summary>
        /// These decimal fields start at 0 and use exact base-ten arithmetic, so 0.1m + 0.2m gives
        /// exactly 0.3m, unlike double. A result beyond the decimal range throws OverflowException
        /// instead of wrapping around.
        /// </summary>
        decimal TotAmtSum = 0;
        decimal qntyG = 0;
        decimal freeG = 0;
        decimal totQntyG = 0;
        decimal rateG = 0;
        decimal MRPG = 0;
        decimal DiscAmtG = 0;
        decimal PdiscG = 0;
        decimal SdiscG = 0;
        decimal BdiscG = 0;
        decimal TxRtG = 0;
        decimal UnitG = 0;
        int TxOQtyG = 0;
        int TxORtG = 0;
        int TxBfDisG = 0;
        int ltInclG = 0;
        int stypeG = 0;
        int flgMfgmast = 0;
        int flgTax = 0;
        int GDrNoteId = 0;
        int GCrNoteId = 0;
        int FlgEdit = 0;
        int DwAD=0;
        /// <summary>
        /// Each DataTable here is created with no columns and no rows. Rows.Count is 0, and
        /// Columns["name"] returns null until a schema is loaded, for example by a SqlDataAdapter
        /// Fill.
        /// </summary>
        private DataTable configDtGlobal = new DataTable();
        private DataTable dtSales = new DataTable();
        private DataTable dtLSales = new DataTable();
        private DataTable dtLog = new DataTable();
        DataTable dtSrvInv = new DataTable();
       
        DataTable DtDoctor = new DataTable();
        /// <summary>
        /// DvDoctor is a DataView with no Table set, so its Count is 0, and RowFilter or Sort have
        /// nothing to act on until a table such as DtDoctor is assigned to it.
        /// </summary>
        DataView DvDoctor = new DataView();
        Progress prg1 = new Progress();
        DataTable stkprddt = new DataTable();
        DataTable BatchInfoDt = new DataTable();
        DataTable FMastersale = new DataTable();
        /// <summary>
        /// daFltrPrd has no SelectCommand and no connection, so calling Fill throws
        /// InvalidOperationException until a SelectCommand with a connection is assigned. dtFtlrPrd
        /// is the empty table declared beside it.
        /// </summary>
        SqlDataAdapter daFltrPrd = new SqlDataAdapter();
        DataTable dtFtlrPrd = new DataTable();

        DataTable SalesMenDt = new DataTable();

        int SaleTypeV = 1;
        string lstInvAmt = "";
        DataTable csDt = new DataTable();
        /// <summary>
        /// sysnoGlobal starts as "0", like the id text fields above, so it parses to 0 before its
        /// first assignment.
        /// </summary>
        string sysnoGlobal = "0";
        bool PrintSave = false;
        bool Dragging = false;
        DataTable DoctorPecentDt = new DataTable();
        bool CopyBill = false;
        bool CopyToSaleReturn = false;
        DataTable dtTaxMst = new DataTable();
        bool FindInv = false;


        /// <summary>
        /// By the time this body starts, every field initializer above has already run.
        /// InitializeComponent then assigns the control fields, so any code that needs those
        /// controls must come after that call.
        /// </summary>
        public DoctPres()
        {
            InitializeComponent();
        }
    }
}
