/*
 * Declares the controls of a Windows Forms window as fields of one partial class, with no methods
 * of its own. The fields cover DotNetBar panels, text, numeric and date inputs, combo boxes and
 * their items, buttons, context menus with their entries, and several DataGridViewX grids whose
 * columns are also declared as typed fields. None of the fields has an initializer, so every
 * reference-type field is null until something assigns it, and code that touches a control before
 * then fails with a null reference. Most fields are private; only the grid DGV_Purchase and the
 * item cmbRate2 are public, and the one value-type field, dragposition, is a System.Drawing Point.
 */
using System.Drawing;
using System.Data.SQLite;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        /// <summary>
        /// The order in which fields are declared does not set layout: nesting, docking and z-order
        /// depend on which parent's Controls collection each panel is added to and in what order.
        /// </summary>
        private PanelEx panelTop;
        private PanelEx panelGrd;
        private PanelEx panelBtn;
        private PanelEx panelNote;
        private PanelEx panelTC;
        private PanelEx panelTR;
        private PanelEx panelTL;
        private TextBoxX txtTinPanLi;
        private TextBoxX txtTownCity;
        private TextBoxX txtAddress;
        private TextBoxX txtBillNo;
        /// <summary>
        /// Despite the txt prefix this is a DateTimeInput, so the bill date comes from its Value as
        /// a DateTime rather than from parsing a string.
        /// </summary>
        private DateTimeInput txtBillDt;
        private LabelX labelX4;
        private LabelX labelX3;
        /// <summary>
        /// Also a DateTimeInput, not a text box, so its date is read from Value.
        /// </summary>
        private DateTimeInput txtReceDt;
        private LabelX labelX1;
        private ButtonX BtnFind;
        private ButtonX BtnSavePrint;
        private ButtonX BtnSaveNew;
        private ContextMenuStrip cmsGrdClm;
        private ToolStripMenuItem saveToolStripMenuItem;
        /// <summary>
        /// A DotNetBar ComboBoxEx; the ComboItem fields that follow are separate objects, and which
        /// list each belongs to is set by whatever adds it to a combo's Items.
        /// </summary>
        private ComboBoxEx cmbcrd;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ComboItem comboItem9;
        private PanelEx panelEx1;
        private LabelX labelX10;
        private LabelX labelX9;
        private LabelX labelX8;
        /// <summary>
        /// A DoubleInput despite the txt prefix, as are txtCrAmt, txtDrAmt and txttot below, so
        /// each holds a double in Value rather than free text.
        /// </summary>
        private DoubleInput txtDiscp;
        private TextBoxX txtPartyName;
        private DoubleInput txtCrAmt;
        private DoubleInput txtDrAmt;
        private LabelX lblPurSys;
        private DoubleInput txttot;
        private PanelEx PanelFind;
        private PanelEx panelEx4;
        private DataGridViewX DGV_Invoice;
        private GroupPanel groupPanel1;
        private PanelEx panel_InTaxGrid;
        private ContextMenuStrip cm_InvTx;
        private ToolStripMenuItem updateToolStripMenuItem;
        private ButtonX Btn_Cancel;
        private PanelEx PanelParty;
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
        private ButtonX btnEditParty;
        private ButtonX btnNewParty;
        private ContextMenuStrip cmFixMfg;
        private ContextMenuStrip cmAddProduct;
        private ToolStripMenuItem cmNewPrd;
        /// <summary>
        /// txtDisc and txtsubtotal are DoubleInput controls too, so discount and subtotal are read
        /// as doubles from Value.
        /// </summary>
        private DoubleInput txtDisc;
        private DoubleInput txtsubtotal;
        private ContextMenuStrip cmUpdatePrd;
        private ToolStripMenuItem btnUpdatePrd;
        private ButtonX btnPCancel;
        private TextBoxX txtFind;
        private ContextMenuStrip cmStype;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem purchaseReturnToolStripMenuItem;
        private DateTimeInput Dt_InputC;
        private PanelEx PanelSize;
        private PanelEx panelEx9;
        private DataGridViewX DGV_SizeD;
        private ToolStripMenuItem cancelToolStripMenuItem;
        private ButtonX btn_Print;
        private TextBoxX txtCrNote;
        private TextBoxX txtDrNote;
        private PanelEx PanelDrNote;
        private DataGridViewX DgvDrNote;
        /// <summary>
        /// A DotNetBar Command object rather than a visible control.
        /// </summary>
        private Command command1;
        /// <summary>
        /// Despite its menu-item name this field is a ToolStripSeparator, a divider line that
        /// raises no click action.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem CustClmSetting;
        private ToolStripMenuItem toolStripMenuItem4;
        /// <summary>
        /// Another ToolStripSeparator with a menu-item style name; treat it as a divider, not an
        /// entry.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem3;
        /// <summary>
        /// Public, unlike nearly every other control here, so code outside this class can read and
        /// change this grid's rows and columns directly; making it private would break any outside
        /// code that uses it.
        /// </summary>
        public DataGridViewX DGV_Purchase;
        private PanelEx PanelPrd;
        private DataGridViewX DGV_Prd;
        private TextBoxX txt_prdName;
        private ContextMenuStrip cmPur2Sale;
        private ToolStripMenuItem tsmCP2S;
        private PanelEx panelPur2Sale;
        private PanelEx PanelSParty;
        private DataGridViewX DgvSaleParty;
        private PanelEx PanelP2SButton;
        private ButtonX btnCP2S;
        private PanelEx panelTopP2s;
        private TextBoxX txtSPartyName;
        private DoubleInput dblP2SDisc;
        private ButtonX btnCP2SCancel;
        /// <summary>
        /// A DateTimeInput, so the current date it shows is read from Value, not Text.
        /// </summary>
        private DateTimeInput txtCurDt;
        private ComboBoxEx cmbRateOn;
        private ComboItem cmbItemRetRate;
        private ComboItem cmbItemMrp;
        private ComboItem cmbPRate;
        private ComboItem cmbTRate;
        private ComboItem cmbRate1;
        /// <summary>
        /// This ComboItem is public while its sibling items are private, so outside code can reach
        /// this one entry directly.
        /// </summary>
        public ComboItem cmbRate2;
        private PanelEx panelTax;
        private PanelEx PanelChkLDgv;
        /// <summary>
        /// A standard WinForms CheckedListBox, which shows a check box beside each entry and
        /// exposes the ticked ones through CheckedItems.
        /// </summary>
        private CheckedListBox chklPrdLis;
        private PanelEx panelClmSet;
        private ButtonX btnClmClose;
        private PanelEx PanelStockDetl;
        /// <summary>
        /// A plain System.Windows.Forms.Panel written with its full name, unlike the DotNetBar
        /// PanelEx used for most containers here.
        /// </summary>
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
        private ContextMenuStrip cMenuSave;
        private ToolStripMenuItem toolStripMenuItem5;
        private PanelEx Panel_StockInfo;
        private PanelEx PanelStkTop;
        private LabelX labelX7;
        private LabelX labelX6;
        private LabelX labelX2;
        private DoubleInput numRate2;
        private DoubleInput numRate1;
        /// <summary>
        /// An ExpandablePanel, which can collapse to its title bar, so controls inside it may be
        /// hidden while the form is open.
        /// </summary>
        private ExpandablePanel exPanFormula;
        private PanelEx panel_RateOn;
        private System.Windows.Forms.GroupBox grpBox_Rate2;
        private DoubleInput txtR2Rt;
        private ComboBoxEx cmbR2Rt;
        private ComboItem comboItem10;
        private ComboItem comboItem12;
        private ComboItem comboItem13;
        private System.Windows.Forms.GroupBox grpBox_Rate1;
        private DoubleInput txtR1Rt;
        private ComboBoxEx cmbR1Rt;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem11;
        private System.Windows.Forms.GroupBox grpBox_TrRate;
        private DoubleInput txtTrnRt;
        private ComboBoxEx cmbTrRt;
        private ComboItem comboItem14;
        private ComboItem comboItem15;
        private ComboItem comboItem16;
        private System.Windows.Forms.GroupBox grpBox_StkRate;
        private DoubleInput txtStkrt;
        private ComboBoxEx cmbStkRt;
        private ComboItem comboItem17;
        private ComboItem comboItem18;
        private ComboItem comboItem19;
        private System.Windows.Forms.GroupBox grpBox_SaleRate;
        private DoubleInput txtSlrt;
        private ComboBoxEx cmbSRt;
        private ComboItem citemPur;
        private ComboItem citemMRP;
        /// <summary>
        /// numOpStk and the num fields below are DoubleInput controls, so stock and rate values are
        /// held as doubles.
        /// </summary>
        private DoubleInput numOpStk;
        private LabelX labelX21;
        private DoubleInput numTrRate;
        private DoubleInput numMrp;
        private DoubleInput numStkRate;
        private DoubleInput numSaleRate;
        private DoubleInput numPRate;
        private LabelX labelX5;
        private LabelX labelX17;
        private LabelX labelX16;
        private LabelX labelX15;
        private LabelX labelX14;
        private PanelEx panel_Check;
        private CheckBoxX chkKeepStk;
        private CheckBoxX chkTaxBDisc;
        private CheckBoxX chkAlwDisc;
        /// <summary>
        /// txtUnit and txtBox are IntegerInput controls, so they hold whole numbers only, unlike
        /// the DoubleInput rate fields around them.
        /// </summary>
        private IntegerInput txtUnit;
        private IntegerInput txtBox;
        private TextBoxX txtSRack;
        private TextBoxX txtRemark;
        private ComboBoxEx CmbGrpName;
        private TextBoxX txtUBarcode;
        private TextBoxX txtPrd;
        private TextBoxX txtPack;
        private PanelEx PanelStkButton;
        private ButtonX btnSavePrd;
        private ButtonX btnExit;
        private PanelEx panelPrdTop1;
        private ButtonX btnPrdClose;
        /// <summary>
        /// A ToolStripSeparator despite its menu-item name.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem refreshDataToolStripMenuItem;
        private TextBoxX txtInvFile;
        private ToolStripMenuItem saveFixToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem6;
        /// <summary>
        /// Also a separator, not a clickable entry.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem8;
        private TextBoxX txtPrdSrchFGrid;
        private TextBoxX txtMfgName;
        private PanelEx PanelManufacture;
        private PanelEx PanelMfg;
        private TextBoxX txtMfgName1;
        private DataGridViewX DgvMfg;
        private ToolStripMenuItem toolStripMenuItem9;
        /// <summary>
        /// Another ToolStripSeparator named like a menu item.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem10;
        private PanelEx PanelGodwn;
        private TextBoxX txtGodwn;
        private ContextMenuStrip cmGodwn;
        private ToolStripMenuItem btnAddGodown;
        private PanelEx PanelMButton;
        private ButtonX btnNewMfg;
        private ButtonX btnEditMfg;
        private ButtonX btnMCancel;
        private PanelEx panelTaxGripTop;
        private PanelEx panelSetTax;
        private PanelEx panelEx8;
        private ButtonX BtnPtaxOk;
        private ButtonX btnPtaxCancel;
        private ComboBoxEx cmbTax;
        private PanelEx panelEx11;
        private PanelEx panelSetFormula;
        private DoubleInput txtGridSlrt;
        private ComboItem CmbGridPur;
        private ComboItem CmbGridMrp;
        private ComboBoxEx cmbGripSaleChoose;
        private ComboItem CmbGripPur;
        private ComboItem cmbGripMrp;
        private ButtonX btnTaxGridClose;
        private ComboItem comboItem8;
        private ComboItem comboItem7;
        private ComboItem comboItem6;
        private ComboItem comboItem5;
        private ComboBoxEx cmbSaletype;
        private ComboItem comboItem20;
        private ComboItem comboItem21;
        private ContextMenuStrip CmFormulsSalePer;
        private ToolStripMenuItem cmFixSalePercnt;
        private ComboBoxEx cmbGodwn;
        /// <summary>
        /// A separator line between menu entries, not an action.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripMenuItem editProductToolStripMenuItem;
        /// <summary>
        /// Also a ToolStripSeparator.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grpBox_Mrp;
        private DoubleInput txtMrp;
        private ComboBoxEx cmbMRt;
        private ComboItem comboFormlPur;
        private System.Windows.Forms.GroupBox grpBox_Rate3;
        private DoubleInput txtR3Rt;
        private ComboBoxEx cmbR3Rt;
        private ComboItem comboItem24;
        private ComboItem comboItem25;
        private ComboItem comboItem26;
        private DoubleInput numRate3;
        private System.Windows.Forms.GroupBox grpBox_Purch;
        private DoubleInput txtPurch;
        private ComboBoxEx cmbPRt;
        private ComboItem comboItem27;
        private PanelEx panelDetails;
        private PanelEx panelEx12;
        private DataGridViewX DGV_Detail;
        private DateTimeInput dateTimeInput1;
        private ToolStripMenuItem columnSettingForBatchToolStripMenuItem;
        private ToolStripMenuItem cancelToolStripMenuItem1;
        private PanelEx panelClStBatch;
        /// <summary>
        /// Another standard CheckedListBox, read the same way through its CheckedItems.
        /// </summary>
        private CheckedListBox chkltBatch;
        private PanelEx panelEx13;
        private ButtonX btnCls;
        private PanelEx panelStype;
        private DataGridViewX DgvStype;
        /// <summary>
        /// A DoubleInput, so the adjustment is a double read from Value.
        /// </summary>
        private DoubleInput txtAdjustment;
        private LabelX labelX18;
        private PanelEx panelSizeRowAddbtn;
        private ButtonX btnOk;
        /// <summary>
        /// The columns whose names end in 3 are distinct fields from the similarly named columns
        /// further down; DoubleInput columns edit double values, IntegerInput columns whole
        /// numbers, and TextBox columns plain text.
        /// </summary>
        private DataGridViewTextBoxColumn ColumnType3;
        private DataGridViewTextBoxColumn ColumnSize3;
        private DataGridViewDoubleInputColumn ColumnPRate3;
        private DataGridViewDoubleInputColumn ColumnMRP3;
        private DataGridViewDoubleInputColumn ColumnReRate3;
        private DataGridViewDoubleInputColumn ColumnStkRate3;
        private DataGridViewDoubleInputColumn ColumnTrRate3;
        private DataGridViewDoubleInputColumn ColumnQnty3;
        private DataGridViewDoubleInputColumn ColumnFree3;
        private DataGridViewDoubleInputColumn ColumnDiscp3;
        private DataGridViewDoubleInputColumn ColumnDiscAmt3;
        private DataGridViewDoubleInputColumn ColumnTotal3;
        /// <summary>
        /// An IntegerInput column, so this cell accepts whole numbers only.
        /// </summary>
        private DataGridViewIntegerInputColumn ColumnNB3;
        private DataGridViewTextBoxColumn ColumnMark3;
        private DataGridViewTextBoxColumn ColumnTaxid3;
        private DataGridViewTextBoxColumn ColumnBatchId3;
        private DataGridViewTextBoxColumn ColumnTaxAmt3;
        private DataGridViewTextBoxColumn ColumnSysno3;
        private DataGridViewTextBoxColumn ColumnId3;
        private DataGridViewTextBoxColumn ColumnTaxType3;
        private DataGridViewTextBoxColumn ColPSys3;
        private DataGridViewTextBoxColumn ColSType3;
        private DataGridViewTextBoxColumn ColSlRtOn3;
        private DataGridViewTextBoxColumn ColStkRtOn3;
        private DataGridViewTextBoxColumn ColTrnRtOn3;
        private DataGridViewTextBoxColumn ColRt1RtOn3;
        private DataGridViewTextBoxColumn ColRt2RtOn3;
        private DataGridViewTextBoxColumn ColSlRt3;
        private DataGridViewTextBoxColumn ColStkRt3;
        private DataGridViewTextBoxColumn ColTrnRt3;
        private DataGridViewTextBoxColumn ColRt1Rt3;
        private DataGridViewTextBoxColumn ColRt2Rt3;
        private ButtonX btnPrevious;
        private ButtonX btnNext;
        private LabelX lblMsg;
        private TextBoxX txtSys;
        private ButtonX btnMerge;
        /// <summary>
        /// A check box column; cells in rows not yet ticked or unticked can hold null rather than
        /// false, so reading them as a bool needs a null check.
        /// </summary>
        private DataGridViewCheckBoxColumn colInvChk;
        private DataGridViewX DGV_InvTax;
        private DataGridViewTextBoxColumn CTaxid;
        private DataGridViewTextBoxColumn ColTaxType;
        private DataGridViewDoubleInputColumn ColPrdVal;
        private DataGridViewDoubleInputColumn ColTaxVal;
        private DataGridViewDoubleInputColumn ColMRP;
        private DataGridViewDoubleInputColumn ColTotQnt;
        private DataGridViewDoubleInputColumn ColDrNote;
        private DataGridViewDoubleInputColumn ColCrNote;
        private DataGridViewTextBoxColumn ColCgst;
        private DataGridViewTextBoxColumn ColSgst;
        private DataGridViewTextBoxColumn ColIgst;
        private DataGridViewTextBoxColumn ColCess;
        /// <summary>
        /// A second ExpandablePanel whose contents can be hidden when it is collapsed.
        /// </summary>
        private ExpandablePanel expandTransport;
        /// <summary>
        /// A plain WinForms TextBox, not the DotNetBar TextBoxX used for most text fields here.
        /// </summary>
        private System.Windows.Forms.TextBox txtNote;
        private PanelEx panelEx2;
        private TextBoxX txtTypeOfGoods;
        /// <summary>
        /// A DoubleInput, so the amount is a double read from Value.
        /// </summary>
        private DoubleInput txtTransAmt;
        private LabelX labelX12;
        private PanelEx panelEx3;
        private ComboBoxEx cmbTransAc;
        private LabelX labelX11;
        /// <summary>
        /// An IntegerInput, so the count is a whole number.
        /// </summary>
        private IntegerInput txtNoCase;
        private PanelEx panelEx5;
        private TextBoxX txtTrnsName;
        /// <summary>
        /// A DateTimeInput despite the txt prefix; its date is read from Value.
        /// </summary>
        private DateTimeInput txtLrDt;
        private PanelEx panelEx6;
        private TextBoxX txtWayBilNo;
        private TextBoxX txtLrNo;
        private ButtonX btnInvDelete;
        private ToolStripMenuItem toolStripMenuItem13;
        private TextBoxX txtDfltPrintFlile;
        /// <summary>
        /// A plain WinForms CheckBox, not the CheckBoxX used in panel_Check.
        /// </summary>
        private System.Windows.Forms.CheckBox chkWithOutTax;
        private ComboBoxEx cmbAdjtInAc;
        private ComboItem comboItem22;
        private ComboItem comboItem23;
        private PanelEx panelFilterInv;
        private PanelEx panelEx14;
        private TextBoxX txtSrchBatch;
        private ButtonX btnFiltInv;
        private DataGridViewX DgvBatch;
        /// <summary>
        /// The columns from here down form their own set, mixing text columns, numeric input
        /// columns and masked-text date columns.
        /// </summary>
        private DataGridViewTextBoxColumn ColumnSysprd;
        private DataGridViewTextBoxColumn ColumnSlNo;
        private DataGridViewTextBoxColumn ColumnPrdName;
        private DataGridViewTextBoxColumn ColPrdPack;
        private DataGridViewTextBoxColumn ColUnit;
        private DataGridViewTextBoxColumn ColBillNo;
        /// <summary>
        /// A masked text column, so the date is typed through an input mask rather than picked from
        /// a calendar.
        /// </summary>
        private DataGridViewMaskedTextBoxAdvColumn ColBillDate;
        private DataGridViewTextBoxColumn ColumnPrdCode;
        private DataGridViewTextBoxColumn ColumnType;
        private DataGridViewTextBoxColumn ColumnSize;
        private DataGridViewTextBoxColumn ColumnMark;
        /// <summary>
        /// Also a masked text column, edited through a mask like the bill date column.
        /// </summary>
        private DataGridViewMaskedTextBoxAdvColumn ColumnExDt;
        private DataGridViewDoubleInputColumn ColumnMRP;
        private DataGridViewDoubleInputColumn ColumnPRate;
        private DataGridViewDoubleInputColumn ColumnReRate;
        private DataGridViewDoubleInputColumn ColumnStkRate;
        private DataGridViewDoubleInputColumn ColumnTrRate;
        private DataGridViewDoubleInputColumn ColumnRate1;
        private DataGridViewDoubleInputColumn ColumnRate2;
        private DataGridViewDoubleInputColumn ColumnRate3;
        /// <summary>
        /// Quantity and the numeric columns around it are DoubleInput columns, so fractional values
        /// are accepted.
        /// </summary>
        private DataGridViewDoubleInputColumn ColumnQnty;
        private DataGridViewDoubleInputColumn ColumnFree;
        private DataGridViewDoubleInputColumn colShq;
        private DataGridViewDoubleInputColumn colShF;
        private DataGridViewDoubleInputColumn ColumnDiscp;
        private DataGridViewDoubleInputColumn ColumnDiscAmt;
        private DataGridViewDoubleInputColumn ColumnSqPer;
        private DataGridViewDoubleInputColumn ColumnSqAmt;
        private DataGridViewDoubleInputColumn ColumnSDisc;
        private DataGridViewTextBoxColumn ColumnTaxType;
        private DataGridViewDoubleInputColumn ColumnNetAmt;
        private DataGridViewDoubleInputColumn ColumnTaxAmt;
        private DataGridViewDoubleInputColumn ColumnCgst;
        private DataGridViewDoubleInputColumn ColumnSgst;
        private DataGridViewDoubleInputColumn ColumnIgst;
        private DataGridViewDoubleInputColumn ColumnCess;
        /// <summary>
        /// An IntegerInput column, limited to whole numbers like ColumnNB3.
        /// </summary>
        private DataGridViewIntegerInputColumn ColumnNB;
        private DataGridViewDoubleInputColumn ColumnTotal;
        private DataGridViewTextBoxColumn ColumnTaxid;
        private DataGridViewTextBoxColumn ColumnBatchId;
        private DataGridViewTextBoxColumn ColumnSysno;
        private DataGridViewTextBoxColumn ColumnId;
        private DataGridViewTextBoxColumn ColPSys;
        private DataGridViewTextBoxColumn ColSType;
        private DataGridViewTextBoxColumn ColSlRtOn;
        private DataGridViewTextBoxColumn ColStkRtOn;
        private DataGridViewTextBoxColumn ColTrnRtOn;
        private DataGridViewTextBoxColumn ColRt1RtOn;
        private DataGridViewTextBoxColumn ColRt2RtOn;
        private DataGridViewTextBoxColumn ColRt3RtOn;
        private DataGridViewTextBoxColumn ColSlRt;
        private DataGridViewTextBoxColumn ColStkRt;
        private DataGridViewTextBoxColumn ColTrnRt;
        private DataGridViewTextBoxColumn ColRt1Rt;
        private DataGridViewTextBoxColumn ColRt2Rt;
        private DataGridViewTextBoxColumn ColRt3Rt;
        private DataGridViewTextBoxColumn ColTxOnRt;
        private DataGridViewTextBoxColumn ColTxBfDis;
        private DataGridViewTextBoxColumn ColTxOnQty;
        private DataGridViewTextBoxColumn ColTxRt;
        private DataGridViewTextBoxColumn ColTxAftDis;
        private DataGridViewTextBoxColumn ColGodwnId;
        private DataGridViewTextBoxColumn ColIsSaleTax;
        private DataGridViewDoubleInputColumn ColSpldisamt;
        private DataGridViewTextBoxColumn ColMatch;
        private DataGridViewTextBoxColumn ColMfg;
        private DataGridViewTextBoxColumn ColVat;
        private DataGridViewTextBoxColumn ColumnStkGrpid;
        /// <summary>
        /// Point is a struct, so this field starts as (0, 0) rather than null and needs no
        /// assignment before it is read.
        /// </summary>
        private Point dragposition;
    }
}
