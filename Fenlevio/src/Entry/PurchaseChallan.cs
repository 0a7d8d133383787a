/*
 * Declares the controls of one Windows Forms form as fields of a partial class. They include
 * DotNetBar panels, text, number and date inputs, combo boxes and their items, buttons, context
 * menus and grid views, plus the typed columns of several grids. Nothing here creates, sizes or
 * places a control. Every reference field starts as null until code in the class assigns it; the
 * Point at the top is a value type and starts at (0,0). Because the class is partial, every part
 * of it can use these private fields. DGV_Purchase and cmbRate2 are the only fields declared here
 * that other classes can reach.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class PurchaseChallan : Form
	{
		/// <summary>
		/// Point is a struct, so this field is never null. It holds (0,0) until assigned, and each
		/// assignment copies both coordinates instead of sharing a reference.
		/// </summary>
		private Point dragposition;

		/// <summary>
		/// PanelEx is the DotNetBar panel type. Names such as panelTop, panelGrd and the panelT
		/// group only label containers; the declarations do not fix which controls each panel
		/// parents.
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
		/// txtBillDt, txtReceDt and the other DateTimeInput fields hold a DateTime value, not free
		/// text, despite sharing the txt prefix with the TextBoxX fields.
		/// </summary>
		private DateTimeInput txtBillDt;

		private LabelX labelX4;

		private LabelX labelX3;

		private DateTimeInput txtReceDt;

		private LabelX labelX1;

		private ButtonX BtnFind;

		private ButtonX BtnSavePrint;

		private ButtonX BtnSaveNew;

		/// <summary>
		/// A ContextMenuStrip appears only when attached to a control or shown from code. The
		/// ToolStripMenuItem and ToolStripSeparator fields below are entries of the same kind, but
		/// these declarations do not tie any entry to a particular menu.
		/// </summary>
		private ContextMenuStrip cmsGrdClm;

		private ToolStripMenuItem saveToolStripMenuItem;

		/// <summary>
		/// ComboBoxEx lists ComboItem objects such as the three that follow. A selected item is one
		/// of those objects, so comparing it with a string needs its Text, not the item itself.
		/// </summary>
		private ComboBoxEx cmbcrd;

		private ComboItem comboItem3;

		private ComboItem comboItem4;

		private ComboItem comboItem9;

		private PanelEx panelEx1;

		private LabelX lblPurSys;

		/// <summary>
		/// DoubleInput keeps a double, so amounts held in these inputs carry binary floating-point
		/// rounding. A sum of several entered values can differ from its decimal total in the last
		/// digits.
		/// </summary>
		private DoubleInput txttot;

		private DoubleInput txtDiscp;

		private TextBoxX txtPartyName;

		private DoubleInput txtCrAmt;

		private LabelX labelX8;

		private DoubleInput txtDrAmt;

		private LabelX labelX10;

		private LabelX labelX9;

		private PanelEx PanelFind;

		private PanelEx panelEx4;

		private ContextMenuStrip cm_InvTx;

		private ToolStripMenuItem updateToolStripMenuItem;

		private ButtonX Btn_Cancel;

		private PanelEx panel_InTaxGrid;

		/// <summary>
		/// DataGridViewX is the DotNetBar grid derived from the standard DataGridView, so the usual
		/// Rows, Columns and cell-value access apply to every grid field here.
		/// </summary>
		private DataGridViewX DGV_Invoice;

		private GroupPanel groupPanel1;

		private DataGridViewX DGV_InvTax;

		private PanelEx PanelParty;

		private LabelX labelX17;

		private PanelEx PanelPart;

		private DataGridViewX DgvParty;

		private PanelEx PanelPButton;

		private ButtonX btnNewParty;

		private ButtonX btnEditParty;

		private TextBoxX txtSuplName;

		private TextBoxX txtAddrr2;

		private TextBoxX txtAddrr1;

		private TextBoxX txtOtherLic;

		private TextBoxX txtSrin;

		private TextBoxX txtTin;

		private DoubleInput dblDisc;

		private LabelX labelX12;

		private LabelX labelX11;

		private TextBoxX txtPhNo;

		private TextBoxX txtTwnCty;

		private ContextMenuStrip cmFixMfg;

		private ContextMenuStrip cmAddProduct;

		private ToolStripMenuItem cmNewPrd;

		private LabelX labelX16;

		private LabelX labelX2;

		private DoubleInput txtDisc;

		private DoubleInput txtsubtotal;

		private LabelX labelX15;

		private ContextMenuStrip cmUpdatePrd;

		private ToolStripMenuItem btnUpdatePrd;

		private ButtonX btnPCancel;

		private TextBoxX txtFind;

		private ContextMenuStrip cmStype;

		private ToolStripMenuItem toolStripMenuItem2;

		private ToolStripMenuItem purchaseReturnToolStripMenuItem;

		private DateTimeInput Dt_InputC;

		private LabelX lblMsg;

		private PanelEx PanelSize;

		private PanelEx panelEx9;

		private DataGridViewX DGV_SizeD;

		private ButtonX btnOk;

		private ToolStripMenuItem cancelToolStripMenuItem;

		private ButtonX btn_Print;

		private TextBoxX txtCrNote;

		private TextBoxX txtDrNote;

		private PanelEx PanelDrNote;

		private DataGridViewX DgvDrNote;

		/// <summary>
		/// CTaxid and ColTaxType are text columns. ColPrdVal through ColCrNote use double editors,
		/// so their cell values are numeric rather than strings.
		/// </summary>
		private DataGridViewTextBoxColumn CTaxid;

		private DataGridViewTextBoxColumn ColTaxType;

		private DataGridViewDoubleInputColumn ColPrdVal;

		private DataGridViewDoubleInputColumn ColTaxVal;

		private DataGridViewDoubleInputColumn ColMRP;

		private DataGridViewDoubleInputColumn ColTotQnt;

		private DataGridViewDoubleInputColumn ColDrNote;

		private DataGridViewDoubleInputColumn ColCrNote;

		private TextBoxX txtHSNCode;

		private Command command1;

		private ToolStripSeparator toolStripMenuItem1;

		private ToolStripMenuItem CustClmSetting;

		private ToolStripMenuItem toolStripMenuItem4;

		private ToolStripSeparator toolStripMenuItem3;

		/// <summary>
		/// Unlike nearly every other field, this grid is public. Any code holding the form can read
		/// it or replace the reference.
		/// </summary>
		public DataGridViewX DGV_Purchase;

		private PanelEx PanelPrd;

		private DataGridViewX DGV_Prd;

		private TextBoxX txt_prdName;

		private DataGridViewX DgvBatch;

		/// <summary>
		/// ColumnSysprd through ColVat form one set of grid column fields. Text columns carry
		/// strings and double-input columns carry numbers, so code reading a cell has to convert
		/// according to the column's type.
		/// </summary>
		private DataGridViewTextBoxColumn ColumnSysprd;

		private DataGridViewTextBoxColumn ColumnSlNo;

		private DataGridViewTextBoxColumn ColumnPrdName;

		private DataGridViewTextBoxColumn ColPrdPack;

		private DataGridViewTextBoxColumn ColUnit;

		private DataGridViewTextBoxColumn ColumnPrdCode;

		private DataGridViewTextBoxColumn ColumnHsncode;

		private DataGridViewTextBoxColumn ColumnType;

		private DataGridViewTextBoxColumn ColumnSize;

		private DataGridViewTextBoxColumn ColumnMark;

		/// <summary>
		/// This is the only masked-text column in the set, so expiry-date cells are typed through
		/// an input mask rather than a free text box or a number editor.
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

		private DataGridViewDoubleInputColumn ColumnQnty;

		private DataGridViewDoubleInputColumn ColumnFree;

		private DataGridViewDoubleInputColumn colShq;

		private DataGridViewDoubleInputColumn colShF;

		private DataGridViewDoubleInputColumn ColumnDiscp;

		private DataGridViewDoubleInputColumn ColumnSDisc;

		private DataGridViewDoubleInputColumn ColumnDiscAmt;

		private DataGridViewTextBoxColumn ColumnTaxType;

		private DataGridViewDoubleInputColumn ColumnNetAmt;

		private DataGridViewDoubleInputColumn ColumnTaxAmt;

		/// <summary>
		/// ColumnNB is the only integer-editor column in this set. Its cells take whole numbers,
		/// while the quantity and rate columns around it take doubles.
		/// </summary>
		private DataGridViewIntegerInputColumn ColumnNB;

		private DataGridViewTextBoxColumn ColumnTaxid;

		private DataGridViewDoubleInputColumn ColumnCgst;

		private DataGridViewDoubleInputColumn ColumnSgst;

		private DataGridViewDoubleInputColumn ColumnIgst;

		private DataGridViewDoubleInputColumn ColumnCess;

		private DataGridViewDoubleInputColumn ColumnTotal;

		private DataGridViewTextBoxColumn ColumnSTaxid;

		private DataGridViewTextBoxColumn ColumnBatchId;

		private DataGridViewTextBoxColumn ColumnSysno;

		private DataGridViewTextBoxColumn ColChladjsysid;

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

		private DataGridViewTextBoxColumn Columnstkgrpid;

		private DataGridViewTextBoxColumn ColIsSaleTax;

		/// <summary>
		/// ColSpldisamt is a double column declared among text columns. Its position in this list
		/// says nothing about its type or display order.
		/// </summary>
		private DataGridViewDoubleInputColumn ColSpldisamt;

		private DataGridViewTextBoxColumn ColMatch;

		private DataGridViewTextBoxColumn ColMfg;

		private DataGridViewTextBoxColumn ColVat;

		private PanelEx Panel_StockInfo;

		private PanelEx PanelStkTop;

		private LabelX labelX7;

		private LabelX labelX6;

		private PanelEx panelEx2;

		private ContextMenuStrip cMenuSave;

		private ToolStripMenuItem toolStripMenuItem5;

		private PanelEx PanelSParty;

		private DataGridViewX DgvSaleParty;

		private PanelEx PanelP2SButton;

		private ButtonX btnCP2S;

		private ContextMenuStrip cmPur2Sale;

		private ToolStripMenuItem tsmCP2S;

		private PanelEx panelPur2Sale;

		/// <summary>
		/// Panel here is the plain Windows Forms panel, not PanelEx, so it lacks the DotNetBar
		/// styling properties the PanelEx fields offer.
		/// </summary>
		private Panel panel1;

		private PanelEx panelTopP2s;

		private TextBoxX txtSPartyName;

		private DoubleInput dblP2SDisc;

		private LabelX labelX13;

		private ButtonX btnCP2SCancel;

		private DateTimeInput txtCurDt;

		private ComboBoxEx cmbRateOn;

		private ComboItem cmbItemRetRate;

		private ComboItem cmbItemMrp;

		private ComboItem cmbPRate;

		private ComboItem cmbTRate;

		private ComboItem cmbRate1;

		/// <summary>
		/// This ComboItem is public while the sibling items from cmbItemRetRate to cmbRate1 are
		/// private. Code outside the class can reach only this one entry.
		/// </summary>
		public ComboItem cmbRate2;

		private PanelEx panelTax;

		private LabelX lblTaxP;

		private PanelEx PanelChkLDgv;

		/// <summary>
		/// CheckedListBox tracks ticks separately from selection. Which entries are ticked comes
		/// from CheckedItems or CheckedIndices, not SelectedItem.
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

		private Panel panel7;

		private Panel panel8;

		private LabelX labelX14;

		private TextBoxX txtPrdRemrk;

		private DoubleInput numRate2;

		private DoubleInput numRate1;

		/// <summary>
		/// ExpandablePanel is the DotNetBar panel that can collapse to its title bar. Controls
		/// placed in it are hidden while it is collapsed, though they keep their values.
		/// </summary>
		private ExpandablePanel exPanFormula;

		private PanelEx panel_RateOn;

		/// <summary>
		/// The GroupBox fields here and below are standard Windows Forms group boxes. Each one
		/// declared in this block is followed by a DoubleInput and a ComboBoxEx with matching
		/// names, for example grpBox_Rate2 with txtR2Rt and cmbR2Rt.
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

		private PanelEx panel_Check;

		private CheckBoxX chkKeepStk;

		private CheckBoxX chkTaxBDisc;

		private CheckBoxX chkAlwDisc;

		/// <summary>
		/// IntegerInput keeps an int, so txtUnit and txtBox take whole numbers only, unlike the
		/// DoubleInput fields.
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

		private ToolStripMenuItem refreshDataToolStripMenuItem;

		private ToolStripSeparator toolStripMenuItem7;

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

		private ToolStripMenuItem columnSettingForBatchToolStripMenuItem;

		private PanelEx PanelGodwn;

		private TextBoxX txtGodwn;

		private ContextMenuStrip cmGodwn;

		private ToolStripMenuItem btnAddGodown;

		private PanelEx PanelNoteLeft;

		private TextBoxX txtNote;

		/// <summary>
		/// expandTransport is a second ExpandablePanel; the fields after it up to txtLrDt carry
		/// transport-related names.
		/// </summary>
		private ExpandablePanel expandTransport;

		private PanelEx panelEx3;

		private TextBoxX txtTypeOfGoods;

		private DoubleInput txtTransAmt;

		private PanelEx panelEx5;

		private ComboBoxEx cmbTransAc;

		private TextBoxX txtTrnsName;

		private LabelX labelX18;

		private PanelEx panelEx6;

		private IntegerInput txtNoCase;

		private TextBoxX txtWayBilNo;

		private TextBoxX txtLrNo;

		private PanelEx panelEx11;

		private DateTimeInput txtLrDt;

		private PanelEx PanelMButton;

		private ButtonX btnNewMfg;

		private ButtonX btnEditMfg;

		private ButtonX btnMCancel;

		private PanelEx panelTaxGripTop;

		/// <summary>
		/// panelSetTax, cmbTax, BtnPtaxOk and btnPtaxCancel sit together in this block; how they
		/// are grouped on screen is decided where the controls are added.
		/// </summary>
		private PanelEx panelSetTax;

		private PanelEx panelEx8;

		private ButtonX BtnPtaxOk;

		private ButtonX btnPtaxCancel;

		private ComboBoxEx cmbTax;

		private PanelEx panelSetFormula;

		private DoubleInput txtGridSlrt;

		private ComboItem CmbGridPur;

		private ComboItem CmbGridMrp;

		private ComboBoxEx cmbGripSaleChoose;

		private ComboItem CmbGripPur;

		private ComboItem cmbGripMrp;

		private ButtonX btnTaxGridClose;

		private TextBoxX txtSys;

		private ComboItem comboItem8;

		private ComboItem comboItem7;

		private ComboItem comboItem6;

		private ComboItem comboItem5;

		private ComboBoxEx cmbSaletype;

		private ComboItem comboItem20;

		private ComboItem comboItem21;

		private ComboItem comboItem22;

		private ComboItem comboItem23;

		private ContextMenuStrip CmFormulsSalePer;

		private ToolStripMenuItem cmFixSalePercnt;

		private ToolStripSeparator toolStripMenuItem11;

		private ToolStripMenuItem editProductToolStripMenuItem;

		private ToolStripSeparator toolStripMenuItem12;

		private ComboBoxEx cmbGodwn;

		private Panel panel2;

		private GroupBox grpBox_Mrp;

		private DoubleInput txtMrp;

		private ComboBoxEx cmbMRt;

		private ComboItem comboFormlPur;

		private GroupBox grpBox_Rate3;

		private DoubleInput txtR3Rt;

		private ComboBoxEx cmbR3Rt;

		private ComboItem comboItem24;

		private ComboItem comboItem25;

		private ComboItem comboItem26;

		private DoubleInput numRate3;

		/// <summary>
		/// grpBox_Purch pairs txtPurch with cmbPRt, the same pattern as the other rate group boxes,
		/// giving one group each for purchase, MRP and the numbered rates.
		/// </summary>
		private GroupBox grpBox_Purch;

		private DoubleInput txtPurch;

		private ComboBoxEx cmbPRt;

		private ComboItem comboItem27;

		private PanelEx panelDetails;

		private PanelEx panelEx12;

		private DataGridViewX DGV_Detail;

		private DateTimeInput dateTimeInput1;

		private ToolStripMenuItem cancelToolStripMenuItem1;

		private PanelEx panelClStBatch;

		private CheckedListBox chkltBatch;

		private PanelEx panelEx13;

		private ButtonX btnCls;

		private PanelEx panelStype;

		private DataGridViewX DgvStype;

		private DoubleInput txtAdjustment;

		private PanelEx panelSizeRowAddbtn;

		/// <summary>
		/// The columns ending in 3 reuse names from the first column set, from ColumnType through
		/// ColRt2Rt. No counterpart with the 3 suffix is declared for ColumnRate1 to ColumnRate3,
		/// ColRt3RtOn, ColRt3Rt or the tax-split columns such as ColumnCgst.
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

		private DataGridViewIntegerInputColumn ColumnNB3;

		private DataGridViewTextBoxColumn ColumnMark3;

		private DataGridViewTextBoxColumn ColumnTaxid3;

		private DataGridViewTextBoxColumn ColumnBatchId3;

		/// <summary>
		/// ColumnTaxAmt3 is a text column, while ColumnTaxAmt in the first set is a double column.
		/// Cells here hold whatever string is entered or set, so reading them as amounts needs
		/// parsing.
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

		/// <summary>
		/// btnPrevious and btnNext are the last fields declared. Like the other buttons, they are
		/// DotNetBar ButtonX controls.
		/// </summary>
		private ButtonX btnPrevious;

		private ButtonX btnNext;
	}
}
