/*
 * Declares the on-screen parts of a Windows Forms window built mostly from DotNetBar controls:
 * panels, text, number and date inputs, combo boxes with their items, check boxes, checked lists,
 * buttons, and data grids with typed column objects, plus a Point and the Dispose override. Every
 * field here is only declared, so each stays null until the class assigns it, and any code that
 * touches a control before then throws a NullReferenceException. Dispose first releases the
 * components container when it exists, then hands off to the Form base class, which frees the
 * window handle and the controls in its Controls collection.
 */
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {

        /// <summary>
        /// These PanelEx fields are DotNetBar containers. A child's Location and Dock are measured
        /// inside whichever panel is its Parent, so moving a control to another panel changes where
        /// it appears and, for docked controls, which panel's space it fills.
        /// </summary>
        private PanelEx panelTop;
        private PanelEx panelGrd;
        private PanelEx panelBtn;
        private PanelEx panelNote;
        private PanelEx panelTC;
        private PanelEx panelTR;
        private PanelEx panelTL;
        /// <summary>
        /// TextBox.Text, which TextBoxX inherits, never returns null. An empty box reads as a
        /// zero-length string, so only a length or emptiness check tells blank input apart from
        /// typed input.
        /// </summary>
        private TextBoxX txtTinPanLi;
        private TextBoxX txtTownCity;
        private TextBoxX txtAddress;
        private TextBoxX txtBillNo;
        /// <summary>
        /// Despite the txt prefix, txtBillDt is a DateTimeInput picker, not a text box, so its date
        /// comes from the control's date value rather than from parsing Text. The same holds for
        /// txtReceDt, Dt_InputC, txtCurDt, dateTimeInput1, txtDueDt and txtLrDt.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtBillDt;
        private LabelX labelX4;
        private LabelX lblInvDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtReceDt;
        private LabelX lblRcvDate;
        private ButtonX BtnFind;
        private ButtonX BtnSavePrint;
        private ButtonX BtnSaveNew;
        /// <summary>
        /// The three ComboItem fields declared after cmbcrd are held as fields, so code can compare
        /// a combo's SelectedItem against one of them by reference. Such a check keeps working even
        /// if the item's display text is changed.
        /// </summary>
        private ComboBoxEx cmbcrd;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem9;
        private PanelEx panelEx1;
        private LabelX labelX10;
        private LabelX labelX9;
        private LabelX labelX8;
        /// <summary>
        /// txtDiscp, txtCrAmt, txtDrAmt and txttot are DoubleInput controls despite the txt prefix,
        /// so their values are binary doubles. For example, 0.1 + 0.2 gives 0.30000000000000004, so
        /// totals built from these values can differ in the last digits from decimal arithmetic.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtDiscp;
        private TextBoxX txtPartyName;
        private DevComponents.Editors.DoubleInput txtCrAmt;
        private DevComponents.Editors.DoubleInput txtDrAmt;
        private LabelX lblPurSys;
        private DevComponents.Editors.DoubleInput txttot;
        private PanelEx PanelFind;
        private PanelEx panelEx4;
        /// <summary>
        /// DataGridViewX is DotNetBar's DataGridView, and its rows are indexed from 0. When
        /// AllowUserToAddRows is true, the last row is the blank new row, whose cells hold no
        /// values yet, so a loop over every row reaches that empty row last.
        /// </summary>
        private DataGridViewX DGV_Invoice;
        private GroupPanel groupPanel1;
        private PanelEx panel_InTaxGrid;
        private DataGridViewX DGV_InvTax;
        private ButtonX Btn_Cancel;
        private PanelEx PanelParty;
        private PanelEx PanelPart;
        private TextBoxX txtOtherLic;
        private TextBoxX txtSrin;
        private TextBoxX txtTin;
        /// <summary>
        /// dblDisc, txtDisc and txtsubtotal are DoubleInput values. The TextBoxX inputs declared
        /// around them keep whatever is typed as strings until some code converts it.
        /// </summary>
        private DevComponents.Editors.DoubleInput dblDisc;
        private TextBoxX txtPhNo;
        private TextBoxX txtTwnCty;
        private TextBoxX txtAddrr2;
        private TextBoxX txtAddrr1;
        private TextBoxX txtSuplName;
        private DataGridViewX DgvParty;
        private PanelEx PanelPButton;
        private ButtonX btnEditParty;
        private ButtonX btnNewParty;
        private DevComponents.Editors.DoubleInput txtDisc;
        private DevComponents.Editors.DoubleInput txtsubtotal;
        private ButtonX btnPCancel;
        private TextBoxX txtFind;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput Dt_InputC;
        private PanelEx PanelSize;
        private PanelEx panelEx9;
        private DataGridViewX DGV_SizeD;
        private ButtonX btn_Print;
        private TextBoxX txtCrNote;
        private PanelEx PanelDrNote;
        private DataGridViewX DgvDrNote;
        /// <summary>
        /// DGV_Purchase is one of the two public fields here, the other being cmbRate2. Code
        /// outside this form can therefore read it or change its rows directly, and renaming it or
        /// changing its type breaks those callers at compile time.
        /// </summary>
        public DataGridViewX DGV_Purchase;
        private PanelEx PanelPrd;
        private DataGridViewX DGV_Prd;
        private DataGridViewX DgvBatch;
        private TextBoxX txt_prdName;
        private PanelEx panelPur2Sale;
        private PanelEx PanelSParty;
        private DataGridViewX DgvSaleParty;
        private PanelEx PanelP2SButton;
        private ButtonX btnCP2S;
        /// <summary>
        /// panel1 is a plain System.Windows.Forms.Panel rather than a PanelEx, so it has none of
        /// the DotNetBar styling properties. The same applies to panel2 through panel8.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private PanelEx panelTopP2s;
        private TextBoxX txtSPartyName;
        private DevComponents.Editors.DoubleInput dblP2SDisc;
        private ButtonX btnCP2SCancel;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtCurDt;
        /// <summary>
        /// cmbRateOn is followed by six ComboItem fields, from cmbItemRetRate to cmbRate2. They can
        /// be matched against its selection by reference, just like the items after cmbcrd.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbRateOn;
        private DevComponents.Editors.ComboItem cmbItemRetRate;
        private DevComponents.Editors.ComboItem cmbItemMrp;
        private DevComponents.Editors.ComboItem cmbPRate;
        private DevComponents.Editors.ComboItem cmbTRate;
        private DevComponents.Editors.ComboItem cmbRate1;
        /// <summary>
        /// cmbRate2 is public, unlike its sibling items, so code outside the form can reach this
        /// single combo entry. Replacing or renaming it breaks those references.
        /// </summary>
        public DevComponents.Editors.ComboItem cmbRate2;
        private DevComponents.DotNetBar.PanelEx panelTax;
        private PanelEx PanelChkLDgv;
        /// <summary>
        /// chklPrdLis is a standard CheckedListBox. By default CheckOnClick is false, so the first
        /// click only selects an item and a second click toggles its check. ItemCheck also fires
        /// before CheckedItems reflects the new state, so a handler reading CheckedItems sees the
        /// old set.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chklPrdLis;
        private PanelEx panelClmSet;
        private ButtonX btnClmClose;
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
        private PanelEx Panel_StockInfo;
        private PanelEx PanelStkTop;
        private LabelX labelX7;
        private LabelX labelX6;
        private LabelX labelX2;
        /// <summary>
        /// numRate1 and numRate2, and later numRate3, are DoubleInput values. Their Value is a
        /// double, which carries the same rounding behaviour noted for the totals above.
        /// </summary>
        private DevComponents.Editors.DoubleInput numRate2;
        private DevComponents.Editors.DoubleInput numRate1;
        /// <summary>
        /// exPanFormula is a DotNetBar ExpandablePanel that hosts the rate group boxes declared
        /// after it. expandTransport, declared further down, is another ExpandablePanel.
        /// </summary>
        private ExpandablePanel exPanFormula;
        private PanelEx panel_RateOn;
        /// <summary>
        /// The rate group boxes follow one pattern: each GroupBox is declared next to a
        /// DoubleInput, a ComboBoxEx and that combo's ComboItems. For example, grpBox_Rate2 sits
        /// with txtR2Rt, cmbR2Rt and three items. The item counts differ between groups, so code
        /// cannot assume the same choices exist in every combo.
        /// </summary>
        private System.Windows.Forms.GroupBox grpBox_Rate2;
        private DevComponents.Editors.DoubleInput txtR2Rt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbR2Rt;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private System.Windows.Forms.GroupBox grpBox_Rate1;
        private DevComponents.Editors.DoubleInput txtR1Rt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbR1Rt;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem11;
        private System.Windows.Forms.GroupBox grpBox_TrRate;
        private DevComponents.Editors.DoubleInput txtTrnRt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTrRt;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private System.Windows.Forms.GroupBox grpBox_StkRate;
        private DevComponents.Editors.DoubleInput txtStkrt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbStkRt;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        /// <summary>
        /// grpBox_SaleRate is declared with only two items, citemPur and citemMRP. Further down,
        /// grpBox_Mrp and grpBox_Purch have a single item each, comboFormlPur and comboItem27,
        /// unlike the three-item groups above.
        /// </summary>
        private System.Windows.Forms.GroupBox grpBox_SaleRate;
        private DevComponents.Editors.DoubleInput txtSlrt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSRt;
        private DevComponents.Editors.ComboItem citemPur;
        private DevComponents.Editors.ComboItem citemMRP;
        /// <summary>
        /// numOpStk and the num rate fields after it are DoubleInput controls, so each reads as a
        /// double. The LabelX fields that follow are display labels.
        /// </summary>
        private DevComponents.Editors.DoubleInput numOpStk;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.Editors.DoubleInput numTrRate;
        private DevComponents.Editors.DoubleInput numMrp;
        private DevComponents.Editors.DoubleInput numStkRate;
        private DevComponents.Editors.DoubleInput numSaleRate;
        private DevComponents.Editors.DoubleInput numPRate;
        private LabelX labelX5;
        private LabelX labelX17;
        private LabelX labelX16;
        private LabelX labelX15;
        private LabelX labelX14;
        /// <summary>
        /// chkKeepStk, chkTaxBDisc and chkAlwDisc are DotNetBar CheckBoxX controls inside
        /// panel_Check. chkHidePrd further down is of the same type.
        /// </summary>
        private PanelEx panel_Check;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkKeepStk;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTaxBDisc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAlwDisc;
        /// <summary>
        /// txtUnit and txtBox are IntegerInput controls despite the txt prefix, so their values are
        /// int. They cannot hold anything above 2,147,483,647, and they are read as numbers rather
        /// than as text.
        /// </summary>
        private DevComponents.Editors.IntegerInput txtUnit;
        private DevComponents.Editors.IntegerInput txtBox;
        private TextBoxX txtSRack;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        /// <summary>
        /// CmbGrpName is a ComboBoxEx, whereas txtUBarcode, txtPrd and txtPack are TextBoxX fields
        /// whose entries arrive as strings.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbGrpName;
        private TextBoxX txtUBarcode;
        private TextBoxX txtPrd;
        private TextBoxX txtPack;
        private PanelEx PanelStkButton;
        private ButtonX btnSavePrd;
        private ButtonX btnExit;
        private PanelEx panelPrdTop1;
        private ButtonX btnPrdClose;
        private TextBoxX txtInvFile;
        private TextBoxX txtPrdSrchFGrid;
        private TextBoxX txtMfgName;
        /// <summary>
        /// These fields make up another panel with its own grid, DgvMfg, a search box and three
        /// buttons. They follow the same layout as the PanelParty group with DgvParty.
        /// </summary>
        private PanelEx PanelManufacture;
        private PanelEx PanelMfg;
        private TextBoxX txtMfgName1;
        private DataGridViewX DgvMfg;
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
        /// <summary>
        /// txtGridSlrt is a DoubleInput, and the ComboItem fields around it are declared next to
        /// cmbGripSaleChoose. Their names use Grip and Grid as written, and code must refer to them
        /// by those exact names.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtGridSlrt;
        private DevComponents.Editors.ComboItem CmbGridPur;
        private DevComponents.Editors.ComboItem CmbGridMrp;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGripSaleChoose;
        private DevComponents.Editors.ComboItem CmbGripPur;
        private DevComponents.Editors.ComboItem cmbGripMrp;
        private DevComponents.DotNetBar.ButtonX btnTaxGridClose;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem5;
        /// <summary>
        /// cmbSaletype is declared with comboItem20 and comboItem21. cmbGodwn has no ComboItem
        /// fields next to it, so any entries it shows are not reachable as fields here.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSaletype;
        private DevComponents.Editors.ComboItem comboItem20;
        private DevComponents.Editors.ComboItem comboItem21;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGodwn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grpBox_Mrp;
        private DevComponents.Editors.DoubleInput txtMrp;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMRt;
        private DevComponents.Editors.ComboItem comboFormlPur;
        private System.Windows.Forms.GroupBox grpBox_Rate3;
        private DevComponents.Editors.DoubleInput txtR3Rt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbR3Rt;
        private DevComponents.Editors.ComboItem comboItem24;
        private DevComponents.Editors.ComboItem comboItem25;
        private DevComponents.Editors.ComboItem comboItem26;
        private DevComponents.Editors.DoubleInput numRate3;
        private System.Windows.Forms.GroupBox grpBox_Purch;
        private DevComponents.Editors.DoubleInput txtPurch;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPRt;
        private DevComponents.Editors.ComboItem comboItem27;
        private PanelEx panelDetails;
        private PanelEx panelEx12;
        private DataGridViewX DGV_Detail;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private PanelEx panelClStBatch;
        /// <summary>
        /// chkltBatch is a second standard CheckedListBox. It has the same
        /// click-to-select-then-check default and the same ItemCheck timing as chklPrdLis.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chkltBatch;
        private PanelEx panelEx13;
        private ButtonX btnCls;
        private PanelEx panelStype;
        private DataGridViewX DgvStype;
        /// <summary>
        /// txtAdjustment is a DoubleInput despite the txt prefix. txtPurAmt and txtTransAmt below
        /// are also DoubleInput values.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtAdjustment;
        private DevComponents.DotNetBar.LabelX labelX18;
        private PanelEx panelSizeRowAddbtn;
        private ButtonX btnOk;
        private ButtonX btnPrevious;
        private ButtonX btnNext;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDrNote;
        private PanelEx panelChallan;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvChallanInv;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvChallanDtls;
        private PanelEx panelChalnTop;
        private PanelEx panelChalnDown;
        private ButtonX btnChalItemAdd;
        private ButtonX btnChalItemCancel;
        /// <summary>
        /// In a DataGridViewCheckBoxColumn, a cell's Value can still be null before it has been
        /// set. Casting that Value straight to bool throws, which holds for ColChalCheck,
        /// ColSelect, ColChk and dataGridViewCheckBoxColumn1 as well.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColChalDtlsCheck;
        private TextBoxX txtSys;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.Editors.DoubleInput txtPurAmt;
        private ButtonX btnReplmnt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColChalCheck;
        private PanelEx panelTaxesOn;
        private PanelEx panelTaxOnTop;
        private DataGridViewX dgvTaxesOn;
        private TextBoxX txtTaxesOnSrch;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        private ButtonX btnAnalysis;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHSNCode;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtDueDt;
        private LabelX lblDueDt;
        /// <summary>
        /// expandTransport groups inputs of mixed types: txtTransAmt is a double, txtNoCase is an
        /// int, txtLrDt is a date, cmbTransAc is a combo, and the remaining boxes are TextBoxX
        /// strings.
        /// </summary>
        private ExpandablePanel expandTransport;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTypeOfGoods;
        private DevComponents.Editors.DoubleInput txtTransAmt;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTransAc;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.IntegerInput txtNoCase;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTrnsName;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtLrDt;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWayBilNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLrNo;
        /// <summary>
        /// txtNote is a plain System.Windows.Forms.TextBox, the only non-DotNetBar text box here.
        /// Any DotNetBar-specific property used on the other boxes does not exist on it.
        /// </summary>
        private System.Windows.Forms.TextBox txtNote;
        /// <summary>
        /// The columns ending in 3 repeat many names from the column set declared further down but
        /// not all of them. ColumnRate1 to ColumnRate3, ColRt3RtOn and the tax-split columns have
        /// no suffix-3 counterpart, so code that copies between the two grids has only the shared
        /// columns to map.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnType3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSize3;
        /// <summary>
        /// Holding column objects lets code address cells through column.Index. Index stays fixed
        /// when a user drags columns to new positions, because dragging changes only DisplayIndex.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnPRate3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnMRP3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnReRate3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnStkRate3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTrRate3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnQnty3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnFree3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscp3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscAmt3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTotal3;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnNB3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMark3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTaxid3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBatchId3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTaxAmt3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSysno3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnId3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTaxType3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPSys3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSType3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlRtOn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStkRtOn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTrnRtOn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRt1RtOn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRt2RtOn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlRt3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStkRt3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTrnRt3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRt1Rt3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRt2Rt3;
        private DevComponents.DotNetBar.LabelX labelX20;
        private ButtonX btnRateChklist;
        private DataGridViewX DgvRateChk;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColChk;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvRateCheck;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHidePrd;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private ButtonX btnClmSetSave;
        /// <summary>
        /// nmWidth is a standard NumericUpDown, so its Value is a decimal kept between Minimum and
        /// Maximum, which default to 0 and 100. Assigning a Value outside that range, such as 150
        /// with the defaults, throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nmWidth;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchSystemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTaxid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTaxType;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColDiscAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColPrdVal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTaxVal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTotQnt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColDrNote;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColCrNote;
        /// <summary>
        /// ColCgst, ColSgst, ColIgst and ColCess are plain text columns, unlike the DoubleInput
        /// columns next to them. Unless a ValueType is set, values typed into them come back as
        /// strings, so arithmetic on them needs a conversion first.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCgst;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSgst;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIgst;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCess;
        private PanelEx panelH1;
        /// <summary>
        /// This is the main column set, which also covers pack, unit, code, expiry and rate-basis
        /// fields that the suffix-3 set lacks. A column's position here says nothing about its
        /// Index, which follows the order columns are added to a grid.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSysprd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrdName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrdPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnHSNCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMark;
        /// <summary>
        /// ColumnExDt is a DotNetBar masked text box column, so its cells are edited through an
        /// input mask rather than a date picker.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn ColumnExDt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnPRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnMRP;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnReRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnStkRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTrRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnQnty;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnFree;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTotalQnty;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colShq;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShF;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscp;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnMargin;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnSDisc;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTaxType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSTax;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnCgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnSgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnIgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnCess;
        /// <summary>
        /// ColumnNetAmt, ColumnTaxAmt and ColumnTotal are DoubleInput columns, so their cell values
        /// are doubles with the rounding behaviour noted for the totals above. ColumnNB is an
        /// integer column.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnNetAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTaxAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnNB;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTaxid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSTaxid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBatchId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSysno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnChladjsysid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPSys;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlRtOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStkRtOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTrnRtOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRt1RtOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRt2RtOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRt3RtOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlRt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStkRt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTrnRt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRt1Rt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRt2Rt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRt3Rt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxOnRt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxBfDis;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxOnQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxRt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxAftDis;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColGodwnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIsSaleTax;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColSpldisamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMatch;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMfg;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColVat;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStkGrpid;
        /// <summary>
        /// Point is a struct, so this field starts at (0, 0) and reading it into a local makes a
        /// copy. Changing X on that copy leaves the field unchanged; only assigning to the field,
        /// or to its own X and Y, updates it.
        /// </summary>
        private Point dragposition;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when Dispose() is called directly and false on the finalizer path,
            // where other managed objects must not be touched. The null check skips the container
            // when it was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both paths, so the Form releases its window handle even during
            // finalization. Because it runs last, the container's components are disposed before
            // the form and its child controls are torn down.
            base.Dispose(disposing);
        }
    }
}
