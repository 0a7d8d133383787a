/*
 * Declares the fields of a Windows Forms Form. They cover DotNetBar panels, text, number and date
 * inputs, combo boxes with their items, DataGridViewX grids with typed columns, context menus with
 * their items and separators, and one Point. Every field is private except DGV_Purchase and
 * cmbRate2. Each reference field stays null until assigned, and the Point starts at (0,0). Related
 * controls are declared next to each other, as in the rate clusters where each GroupBox comes
 * right before its DoubleInput, ComboBoxEx and ComboItem fields.
 */
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Entry
{
	public partial class PurchaseReturn : Form
	{
		/// <summary>
		/// PanelEx is a DotNetBar container control. Like every control field here it is null until
		/// assigned, so any code that touches it before then throws NullReferenceException.
		/// </summary>
		private DevComponents.DotNetBar.PanelEx panelTop;

		private DevComponents.DotNetBar.PanelEx panelGrd;

		private DevComponents.DotNetBar.PanelEx panelBtn;

		private DevComponents.DotNetBar.PanelEx panelTC;

		private DevComponents.DotNetBar.PanelEx panelTR;

		private DevComponents.DotNetBar.PanelEx panelTL;

		/// <summary>
		/// TextBoxX is the DotNetBar text box. These fields hold plain string text, so any numbers
		/// typed into them must be parsed by whatever reads them.
		/// </summary>
		private TextBoxX txtTinPanLi;

		private TextBoxX txtTownCity;

		private TextBoxX txtAddress;

		private TextBoxX txtBillNo;

		/// <summary>
		/// DateTimeInput is the DotNetBar date/time picker, so the date is held as a DateTime
		/// rather than as text.
		/// </summary>
		private DateTimeInput txtBillDt;

		private LabelX labelX4;

		private LabelX labelX3;

		private DateTimeInput txtReceDt;

		private LabelX labelX1;

		/// <summary>
		/// ButtonX is the DotNetBar button. A click reaches code only through a Click handler or a
		/// Command attached to it.
		/// </summary>
		private ButtonX BtnFind;

		private ButtonX BtnSavePrint;

		private ButtonX BtnSaveNew;

		/// <summary>
		/// A ContextMenuStrip appears only when it is set as a control's ContextMenuStrip or shown
		/// explicitly. Declaring it here attaches it to nothing.
		/// </summary>
		private ContextMenuStrip cmsGrdClm;

		private ToolStripMenuItem saveToolStripMenuItem;

		/// <summary>
		/// cmbcrd is declared right before three ComboItem fields whose numbers are not consecutive
		/// (3, 4, 9). The numbers in the names therefore give no ordering to rely on.
		/// </summary>
		private ComboBoxEx cmbcrd;

		private ComboItem comboItem3;

		private ComboItem comboItem4;

		private ComboItem comboItem9;

		private TextBoxX txtPartyName;

		private LabelX lblPurSys;

		private PanelEx PanelFind;

		private PanelEx panelEx4;

		/// <summary>
		/// DataGridViewX is the DotNetBar subclass of the WinForms DataGridView, so the standard
		/// grid API (Rows, Columns, CurrentCell, cell events) applies to it.
		/// </summary>
		private DataGridViewX DGV_Invoice;

		private GroupPanel groupPanel1;

		private ContextMenuStrip cm_InvTx;

		private ToolStripMenuItem updateToolStripMenuItem;

		private ButtonX Btn_Cancel;

		private PanelEx PanelParty;

		private PanelEx PanelPart;

		private TextBoxX txtOtherLic;

		private TextBoxX txtSrin;

		private TextBoxX txtTin;

		/// <summary>
		/// DoubleInput holds a double value. Code reading it gets a number rather than text, so it
		/// needs no parsing step.
		/// </summary>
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

		private Command command1;

		/// <summary>
		/// A ToolStripSeparator only draws a divider between menu items. It has no Click action.
		/// </summary>
		private ToolStripSeparator toolStripMenuItem1;

		private ToolStripMenuItem CustClmSetting;

		private ToolStripMenuItem toolStripMenuItem4;

		private ToolStripSeparator toolStripMenuItem3;

		/// <summary>
		/// DGV_Purchase is public, one of only two public fields here. Code outside the class can
		/// read or replace it, so renaming it or making it private breaks any such outside
		/// reference.
		/// </summary>
		public DataGridViewX DGV_Purchase;

		private PanelEx PanelPrd;

		private DataGridViewX DGV_Prd;

		private DataGridViewX DgvBatch;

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

		private DateTimeInput txtCurDt;

		/// <summary>
		/// cmbRateOn is followed by six ComboItem fields (cmbItemRetRate through cmbRate2). Of
		/// these, only cmbRate2 is public.
		/// </summary>
		private ComboBoxEx cmbRateOn;

		private ComboItem cmbItemRetRate;

		private ComboItem cmbItemMrp;

		private ComboItem cmbPRate;

		private ComboItem cmbTRate;

		private ComboItem cmbRate1;

		/// <summary>
		/// cmbRate2 is public, unlike its sibling ComboItem fields, so outside code may hold a
		/// reference to this item.
		/// </summary>
		public ComboItem cmbRate2;

		private PanelEx panelTax;

		private PanelEx PanelChkLDgv;

		/// <summary>
		/// A CheckedListBox keeps each item's check state separately from selection. Checked
		/// entries come from CheckedItems, not SelectedItems.
		/// </summary>
		private CheckedListBox chklPrdLis;

		private PanelEx panelClmSet;

		private ButtonX btnClmClose;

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

		private ContextMenuStrip cMenuSave;

		private ToolStripMenuItem toolStripMenuItem5;

		private PanelEx Panel_StockInfo;

		private PanelEx PanelStkTop;

		private LabelX labelX7;

		private LabelX labelX6;

		private LabelX labelX2;

		private DoubleInput numRate2;

		private DoubleInput numRate1;

		private ExpandablePanel exPanFormula;

		private PanelEx panel_RateOn;
		
		/// <summary>
		/// Each rate cluster repeats one shape: a GroupBox, then a DoubleInput for the number, then
		/// a ComboBoxEx with its ComboItem choices. Code that handles one cluster can mirror the
		/// others by following the field names.
		/// </summary>
		private GroupBox grpBox_Rate2;
		private DoubleInput txtR2Rt;
		private ComboBoxEx cmbR2Rt;
		private ComboItem comboItem10;
		private ComboItem comboItem12;
		private ComboItem comboItem13;
		
		private GroupBox grpBox_Rate1;
		private DoubleInput txtR1Rt;
		private ComboBoxEx cmbR1Rt;
		private ComboItem comboItem1;
		private ComboItem comboItem2;
		private ComboItem comboItem11;
		
		private GroupBox grpBox_TrRate;
		private DoubleInput txtTrnRt;
		private ComboBoxEx cmbTrRt;
		private ComboItem comboItem14;
		private ComboItem comboItem15;
		private ComboItem comboItem16;
		
		private GroupBox grpBox_StkRate;
		private DoubleInput txtStkrt;
		private ComboBoxEx cmbStkRt;
		private ComboItem comboItem17;
		private ComboItem comboItem18;
		private ComboItem comboItem19;
		
		/// <summary>
		/// This cluster has two ComboItem choices, where the Rate2, Rate1, TrRate and StkRate
		/// clusters above each have three.
		/// </summary>
		private GroupBox grpBox_SaleRate;
		private DoubleInput txtSlrt;
		private ComboBoxEx cmbSRt;
		private ComboItem citemPur;
		private ComboItem citemMRP;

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
		/// IntegerInput holds an int, unlike the DoubleInput fields, so no fractional part can be
		/// entered in txtUnit or txtBox.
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

		private ToolStripSeparator toolStripMenuItem7;

		private ToolStripMenuItem refreshDataToolStripMenuItem;

		private TextBoxX txtInvFile;

		private ToolStripMenuItem saveFixToolStripMenuItem;

		private ToolStripMenuItem toolStripMenuItem6;

		private ToolStripSeparator toolStripMenuItem8;

		private TextBoxX txtPrdSrchFGrid;

		private TextBoxX txtMfgName;

		private PanelEx PanelManufacture;

		private PanelEx PanelMfg;

		private TextBoxX txtMfgName1;

		private DataGridViewX DgvMfg;

		private ToolStripMenuItem toolStripMenuItem9;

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

		private ToolStripSeparator toolStripMenuItem11;

		private ToolStripMenuItem editProductToolStripMenuItem;

		private ToolStripSeparator toolStripMenuItem12;

		private Panel panel2;

		/// <summary>
		/// The Mrp cluster has a single ComboItem choice, comboFormlPur.
		/// </summary>
		private GroupBox grpBox_Mrp;
		private DoubleInput txtMrp;
		private ComboBoxEx cmbMRt;
		private ComboItem comboFormlPur;
		
		/// <summary>
		/// The Rate3 cluster has three choices and also declares numRate3 inside it. numRate1 and
		/// numRate2 are declared separately, near the stock-info labels.
		/// </summary>
		private GroupBox grpBox_Rate3;
		private DoubleInput txtR3Rt;
		private ComboBoxEx cmbR3Rt;
		private ComboItem comboItem24;
		private ComboItem comboItem25;
		private ComboItem comboItem26;
		private DoubleInput numRate3;
		
		/// <summary>
		/// The Purch cluster has a single ComboItem choice, comboItem27.
		/// </summary>
		private GroupBox grpBox_Purch;
		private DoubleInput txtPurch;
		private ComboBoxEx cmbPRt;
		private ComboItem comboItem27;

		private ToolStripMenuItem columnSettingForBatchToolStripMenuItem;

		private ToolStripMenuItem cancelToolStripMenuItem1;

		private PanelEx panelClStBatch;

		private CheckedListBox chkltBatch;

		private PanelEx panelEx13;

		private ButtonX btnCls;

		private PanelEx panelStype;

		private DataGridViewX DgvStype;

		private PanelEx panelSizeRowAddbtn;

		private ButtonX btnOk;

		/// <summary>
		/// These 32 columns, each suffixed 3, mirror many of the unsuffixed columns declared
		/// further down. This set has no counterparts for ColumnRate1–3, ColRt3RtOn or ColRt3Rt,
		/// and the retail rate column is spelled ColumnReRate3 against ColumnRetRate.
		/// </summary>
		private DataGridViewTextBoxColumn ColumnType3;

		private DataGridViewTextBoxColumn ColumnSize3;

		/// <summary>
		/// Rate, quantity, discount and total columns use DataGridViewDoubleInputColumn, so their
		/// cells are edited through a numeric input instead of free text.
		/// </summary>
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
		/// ColumnNB3 is an integer column, so its cells accept whole numbers only.
		/// </summary>
		private DataGridViewIntegerInputColumn ColumnNB3;

		private DataGridViewTextBoxColumn ColumnMark3;

		private DataGridViewTextBoxColumn ColumnTaxid3;

		private DataGridViewTextBoxColumn ColumnBatchId3;

		/// <summary>
		/// ColumnTaxAmt3 is a text column, while its counterpart ColumnTaxAmt is a DoubleInput
		/// column. The two grids therefore edit tax amounts through different cell editors.
		/// </summary>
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

		private ButtonX btnInvDelete;

		private ToolStripMenuItem toolStripMenuItem13;

		/// <summary>
		/// chkWithOutTax is a plain WinForms CheckBox, not the DotNetBar CheckBoxX used for the
		/// other check boxes. Its state is read from Checked or CheckState.
		/// </summary>
		private CheckBox chkWithOutTax;

		/// <summary>
		/// A check box column's cell value is a bool, or a CheckState when ThreeState is set. A
		/// cell the user has not touched can still be null, so reading it needs a null check.
		/// </summary>
		private DataGridViewCheckBoxColumn colInvChk;

		/// <summary>
		/// Clicking a button column cell raises the grid's CellContentClick event. The column does
		/// nothing on its own.
		/// </summary>
		private DataGridViewButtonColumn ColDel;

		private PanelEx panelEx1;

		private TextBoxX txtDfltPrintFlile;

		private DoubleInput txtAdjustment;

		private LabelX labelX18;

		private TextBoxX txtCrNote;

		private TextBoxX txtDrNote;

		private DoubleInput txtDisc;

		private DoubleInput txtsubtotal;

		private DoubleInput txttot;

		private DoubleInput txtCrAmt;

		private DoubleInput txtDrAmt;

		private DoubleInput txtDiscp;

		private LabelX labelX10;

		private LabelX labelX9;

		private LabelX labelX8;

		private PanelEx panelNote;

		private PanelEx panel_InTaxGrid;

		private DataGridViewX DGV_InvTax;

		/// <summary>
		/// These twelve columns, CTaxid through ColCess, are declared right after DGV_InvTax. Money
		/// columns among them are DoubleInput, while the four rate-named columns (ColCgst, ColSgst,
		/// ColIgst, ColCess) are plain text columns.
		/// </summary>
		private DataGridViewTextBoxColumn CTaxid;

		private DataGridViewTextBoxColumn ColTaxType;

		private DataGridViewDoubleInputColumn ColDiscAmt;

		private DataGridViewDoubleInputColumn ColPrdVal;

		private DataGridViewDoubleInputColumn ColTaxVal;

		private DataGridViewDoubleInputColumn ColTotQnt;

		private DataGridViewDoubleInputColumn ColDrNote;

		private DataGridViewDoubleInputColumn ColCrNote;

		private DataGridViewTextBoxColumn ColCgst;

		private DataGridViewTextBoxColumn ColSgst;

		private DataGridViewTextBoxColumn ColIgst;

		private DataGridViewTextBoxColumn ColCess;

		private PanelEx PanelDrNote;

		private DataGridViewX DgvDrNote;

		/// <summary>
		/// ExpandablePanel is a DotNetBar panel that collapses to its title bar. Controls inside it
		/// stay in memory while it is collapsed.
		/// </summary>
		private ExpandablePanel expandTransport;

		private TextBox txtNote;

		private PanelEx panelEx2;

		private TextBoxX txtTypeOfGoods;

		private DoubleInput txtTransAmt;

		private LabelX labelX12;

		private PanelEx panelEx3;

		private ComboBoxEx cmbTransAc;

		private LabelX labelX11;

		/// <summary>
		/// txtNoCase is an IntegerInput, so only whole numbers can be entered in it.
		/// </summary>
		private IntegerInput txtNoCase;

		private PanelEx panelEx5;

		private TextBoxX txtTrnsName;

		private DateTimeInput txtLrDt;

		private PanelEx panelEx6;

		private TextBoxX txtWayBilNo;

		private TextBoxX txtLrNo;

		private PanelEx panelDetails;

		private PanelEx panelEx12;

		private DataGridViewX DGV_Detail;

		private DateTimeInput dateTimeInput1;

		private DataGridViewTextBoxColumn ColumnSysprd;

		private DataGridViewTextBoxColumn ColumnSlNo;

		private DataGridViewTextBoxColumn ColumnPrdName;

		private DataGridViewTextBoxColumn ColPrdPack;

		private DataGridViewTextBoxColumn ColUnit;

		private DataGridViewTextBoxColumn ColBillNo;

		/// <summary>
		/// ColBillDate and ColumnExDt use a masked text column, so their cells accept input that
		/// fits a mask. They hold text, not a DateTime column value.
		/// </summary>
		private DataGridViewMaskedTextBoxAdvColumn ColBillDate;

		private DataGridViewTextBoxColumn ColumnPrdCode;

		private DataGridViewTextBoxColumn ColumnBarcode;

		private DataGridViewTextBoxColumn ColumnType;

		private DataGridViewTextBoxColumn ColumnSize;

		private DataGridViewTextBoxColumn ColumnMark;

		private DataGridViewMaskedTextBoxAdvColumn ColumnExDt;

		private DataGridViewDoubleInputColumn ColumnMRP;

		private DataGridViewDoubleInputColumn ColumnPRate;

		private DataGridViewDoubleInputColumn ColumnRetRate;

		private DataGridViewDoubleInputColumn ColumnStkRate;

		private DataGridViewDoubleInputColumn ColumnTrRate;

		private DataGridViewDoubleInputColumn ColumnRate1;

		private DataGridViewDoubleInputColumn ColumnRate2;

		private DataGridViewDoubleInputColumn ColumnRate3;

		/// <summary>
		/// ColumnQnty, ColumnFree, colShq and colShF are all DoubleInput columns, so quantities may
		/// be fractional.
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
		/// ColumnNB is the only integer column in this set, matching ColumnNB3 above.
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

		/// <summary>
		/// The tax columns ColTxOnRt through ColTxAftDis are text columns, so whatever values they
		/// carry are stored and read as cell text.
		/// </summary>
		private DataGridViewTextBoxColumn ColTxRt;

		private DataGridViewTextBoxColumn ColTxAftDis;

		private DataGridViewTextBoxColumn ColGodwnId;

		private DataGridViewTextBoxColumn ColIsSaleTax;

		private DataGridViewDoubleInputColumn ColSpldisamt;

		private DataGridViewTextBoxColumn ColMatch;

		/// <summary>
		/// ColMfg, ColVat and ColumnStkGrpid are declared without the blank lines between them used
		/// elsewhere. They are still ordinary private text column fields.
		/// </summary>
		private DataGridViewTextBoxColumn ColMfg;
		private DataGridViewTextBoxColumn ColVat;
		private DataGridViewTextBoxColumn ColumnStkGrpid;

		/// <summary>
		/// dragposition is a Point, a value type: it starts at (0,0), and assigning it copies X and
		/// Y instead of sharing a reference.
		/// </summary>
		private Point dragposition;
	}
}
