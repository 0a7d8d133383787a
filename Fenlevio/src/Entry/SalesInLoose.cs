/*
 * Declares the state held by the SalesInLoose window, a Windows Forms Form split into partial
 * parts so that all parts share these fields. The fields are mostly DotNetBar and WinForms
 * controls: panels, grids, combo boxes, numeric and date editors, context menus and their items,
 * plus many grid column objects. Three plain values sit beside them: two ints and a Point. Every
 * reference field starts as null until something assigns it, so code in any part must not touch a
 * control before it has been created.
 */
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Rendering;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// Both ints start at zero, which is also the index of a first row or column in a
        /// DataGridView. If they are read as indexes, zero alone does not show whether they were
        /// ever set.
        /// </summary>
        private int RIndex, CIndex;
        /// <summary>
        /// Point is a value type, so assigning it copies X and Y rather than sharing them; its
        /// default is (0,0).
        /// </summary>
        private Point dragposition;

        /// <summary>
        /// These fields only hold references. Which control sits inside which panel is decided by
        /// each control's Parent and Controls collection, not by the order or grouping of these
        /// declarations.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx paneltop;
        private DevComponents.DotNetBar.PanelEx panelgrid;
        /// <summary>
        /// DataGridViewX derives from the standard DataGridView, so the usual rows, columns, cell
        /// and editing events and properties apply to DGVSaleInv and to every other grid typed this
        /// way.
        /// </summary>
        private DataGridViewX DGVSaleInv;
        private DevComponents.DotNetBar.PanelEx panelend;
        private DevComponents.DotNetBar.PanelEx panelbutn;
        /// <summary>
        /// The short name ComboBoxEx comes from the DevComponents.DotNetBar.Controls import. It is
        /// the same type as the fully qualified DevComponents.DotNetBar.Controls.ComboBoxEx used
        /// for cmbcrd and others further down.
        /// </summary>
        private ComboBoxEx cmbsale;
        private ComboBoxEx cmbstype;
        /// <summary>
        /// DateTimeInput lives in DevComponents.Editors.DateTimeAdv, which is not imported, so
        /// every field of this type is written with its full namespace.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtInvDt;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX btnFind;
        private DevComponents.DotNetBar.ButtonX btnsave;
        private DevComponents.DotNetBar.ButtonX btncancel;
        private DevComponents.DotNetBar.ButtonX btn_Print;
        /// <summary>
        /// Each ComboItem is one entry of a ComboBoxEx. An entry's position in the list comes from
        /// its place in that combo's Items collection, not from the number in the field name.
        /// </summary>
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.PanelEx panelBillNo;
        private DevComponents.DotNetBar.PanelEx panelcr;
        private DevComponents.DotNetBar.PanelEx panelNewParty;
        private DevComponents.DotNetBar.PanelEx panelSubTot;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txttras;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtpan;
        private DevComponents.DotNetBar.Controls.TextBoxX txttown;
        private DevComponents.DotNetBar.Controls.TextBoxX txtadd;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtcash;
        /// <summary>
        /// PanelFind is a plain WinForms Panel rather than a PanelEx, so DotNetBar's panel styling
        /// properties do not exist on it.
        /// </summary>
        private System.Windows.Forms.Panel PanelFind;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfind;
        private DevComponents.DotNetBar.PanelEx PanelPart;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDrugLic1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrin;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTin;
        /// <summary>
        /// DoubleInput keeps its Value as a double and can bound it with MinValue and MaxValue, so
        /// a limit set there restricts what a user can enter in dblDisc.
        /// </summary>
        private DevComponents.Editors.DoubleInput dblDisc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPhNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTwnCty;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddrr2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddrr1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSuplName;
        /// <summary>
        /// A ContextMenuStrip appears on right-click only for a control whose ContextMenuStrip
        /// property points to it. Its ToolStripMenuItem entries are reached through its Items
        /// collection.
        /// </summary>
        private ContextMenuStrip cmAddNewCom;
        private System.Windows.Forms.ToolStripMenuItem btnAddCompany;
        private ContextMenuStrip cmAddProduct;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private ContextMenuStrip cmUpdatePrd;
        private System.Windows.Forms.ToolStripMenuItem btnUpdatePrd;
        /// <summary>
        /// txtdsc, txtsubtotal and txttot hold doubles. A decimal amount such as 0.1 is stored as
        /// the nearest binary fraction, so sums read back from them can need rounding before
        /// display or comparison.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtdsc;
        private DevComponents.Editors.DoubleInput txtsubtotal;
        private DevComponents.Editors.DoubleInput txttot;
        private DevComponents.DotNetBar.PanelEx PanelParty;
        private DataGridViewX DgvParty;
        /// <summary>
        /// Written with its full namespace but the same type as ContextMenuStrip above.
        /// SaleToolStripMenuItem, SaleReturnToolStripMenuItem and defectiveReturnToolStripMenuItem
        /// are ToolStripMenuItem fields that can be placed on it or on any other strip.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmStype;
        private System.Windows.Forms.ToolStripMenuItem SaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaleReturnToolStripMenuItem;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbcrd;
        /// <summary>
        /// cmbcrd is the same ComboBoxEx type as cmbsale and cmbstype. comboItem9 and comboItem10
        /// are two more ComboItem entries available to any combo.
        /// </summary>
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private ContextMenuStrip contxMnuStrpDefault1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx PanelRemarks;
        private DevComponents.DotNetBar.PanelEx panelRemEnd;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.Controls.TextBoxX txtbill;
        private DevComponents.DotNetBar.ButtonX btnCancelRemark;
        private ContextMenuStrip cmsGrdClm;
        private System.Windows.Forms.ToolStripMenuItem tSMI_Save;
        private System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx PanelPrd;
        private DataGridViewX DgvPrd;
        private DevComponents.DotNetBar.PanelEx PanelStockDetl;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.LabelX lblMfg;
        private System.Windows.Forms.Panel panel5;
        private DevComponents.DotNetBar.LabelX lblStock;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.LabelX lblRack;
        private DevComponents.DotNetBar.PanelEx PanelStkDtl2;
        private System.Windows.Forms.Panel panel6;
        private DevComponents.DotNetBar.LabelX lblTaxP;
        private System.Windows.Forms.Panel panel7;
        private DevComponents.DotNetBar.LabelX labelX13;
        private System.Windows.Forms.Panel panel8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrdRemrk;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProduct;
        private System.Windows.Forms.ToolStripMenuItem defectiveReturnToolStripMenuItem;
        private DevComponents.Editors.DoubleInput txtrt;
        private ComboBoxEx cmbCatagory;
        private ComboBoxEx cmbMfgName;
        /// <summary>
        /// ContextMenuBar is DotNetBar's own menu system, separate from ContextMenuStrip. cmSaleInv
        /// is a ButtonItem whose sub-items can form a popup, and chkStype and chkTaxType are
        /// CheckBoxItem entries exposing a Checked flag.
        /// </summary>
        private ContextMenuBar contextMenuBar1;
        private ButtonItem cmSaleInv;
        private CheckBoxItem chkStype;
        private CheckBoxItem chkTaxType;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCrNote;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDrNote;
        private DevComponents.Editors.DoubleInput txtCrAmt;
        private DevComponents.Editors.DoubleInput txtDrAmt;
        private DevComponents.DotNetBar.ButtonX btnTrsfer;
        /// <summary>
        /// A ToolStripSeparator only draws a dividing line between menu items and raises no click
        /// action. The same holds for toolStripMenuItem3, 4, 6, 8, 9, 10 and 12.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem CustClmSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem invoiceWiseTaxChangeToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx PanelDrNote;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvDrNote;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        /// <summary>
        /// lblMsg is a DotNetBar LabelX. Setting its Text changes what is shown and nothing else.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblMsg;
        private System.Windows.Forms.ToolStripMenuItem changeSaleGridColurToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnUpCompany;
        private System.Windows.Forms.ContextMenuStrip cntxMenuSort1;
        private System.Windows.Forms.ToolStripMenuItem dateWiseSortInvoiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem refreshDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem cmSendEmail;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemks;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.ButtonX btnPrev;
        private ComboItem comboItem23;
        private DevComponents.DotNetBar.PanelEx PanelSalesMan;
        private DevComponents.DotNetBar.PanelEx PanelSales;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSaleMName;
        /// <summary>
        /// DgvSalesMan is a DataGridViewX like the other grids. PanelSMButton and the three ButtonX
        /// fields after it are separate controls, whatever parent they are given.
        /// </summary>
        private DataGridViewX DgvSalesMan;
        private DevComponents.DotNetBar.PanelEx PanelSMButton;
        private DevComponents.DotNetBar.ButtonX btnCancelSM;
        private DevComponents.DotNetBar.ButtonX btnNewSM;
        private DevComponents.DotNetBar.ButtonX btnEditSM;
        private System.Windows.Forms.Panel panel9;
        private DevComponents.DotNetBar.PanelEx Panel_StockInfo;
        private DevComponents.DotNetBar.PanelEx PanelStkTop;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DoubleInput numRate1;
        private DoubleInput numRate2;
        private DoubleInput numOpStk;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DoubleInput numTrRate;
        private DoubleInput numMrp;
        private DoubleInput numStkRate;
        private DoubleInput numSaleRate;
        private DoubleInput numPRate;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX14;
        /// <summary>
        /// IntegerInput holds an int Value, unlike the double-valued DoubleInput editors beside it.
        /// Code reading txtUnit or txtBox gets whole numbers only.
        /// </summary>
        private DevComponents.Editors.IntegerInput txtUnit;
        private DevComponents.Editors.IntegerInput txtBox;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSRack;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbGrpName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbMFName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUBarcode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPack;
        private DevComponents.DotNetBar.PanelEx PanelStkButton;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnSavePrd;
        private DevComponents.DotNetBar.PanelEx panel_Check;
        /// <summary>
        /// CheckBoxX exposes a bool Checked. chkKeepStk, chkTaxBDisc and chkAlwDisc are three
        /// independent boxes, so any combination of them can be on at once.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkKeepStk;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTaxBDisc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAlwDisc;
        private DevComponents.DotNetBar.PanelEx PanelCompany;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCompany;
        private DevComponents.DotNetBar.ButtonX btnSaveCompany;
        private DevComponents.DotNetBar.ButtonX btn_CancelComp;
        private DevComponents.DotNetBar.PanelEx panelPhoto;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// ribbonBar1 and dgvsale are the only public fields here, so any code holding a
        /// SalesInLoose reference can read or replace them. Replacing the field does not remove the
        /// old control from the form's Controls collection.
        /// </summary>
        public DevComponents.DotNetBar.RibbonBar ribbonBar1;
        public DevComponents.DotNetBar.Controls.DataGridViewX dgvsale;
        private DevComponents.DotNetBar.PanelEx panelPrdTop1;
        private DevComponents.DotNetBar.ButtonX btnPrdClose;
        /// <summary>
        /// An ExpandablePanel can collapse to its title bar and reopen. Its Expanded property tells
        /// which state it is in.
        /// </summary>
        private DevComponents.DotNetBar.ExpandablePanel exPanFormula;
        private DevComponents.DotNetBar.PanelEx panelStkFormula;
        /// <summary>
        /// Each rate group pairs a DoubleInput with a ComboBoxEx and its ComboItem fields.
        /// grpBox_Rate2, grpBox_Rate1, grpBox_TrRate and grpBox_StkRate each list three items,
        /// while grpBox_SaleRate lists only two: citemPur and citemMRP.
        /// </summary>
        private System.Windows.Forms.GroupBox grpBox_Rate2;
        private DevComponents.Editors.DoubleInput txtR2Rt;
        private ComboBoxEx cmbR2Rt;
        private ComboItem comboItem14;
        private ComboItem comboItem15;
        private ComboItem comboItem16;
        private System.Windows.Forms.GroupBox grpBox_Rate1;
        private DevComponents.Editors.DoubleInput txtR1Rt;
        private ComboBoxEx cmbR1Rt;
        private ComboItem comboItem11;
        private ComboItem comboItem12;
        private ComboItem comboItem13;
        private System.Windows.Forms.GroupBox grpBox_TrRate;
        private DevComponents.Editors.DoubleInput txtTrnRt;
        private ComboBoxEx cmbTrRt;
        private ComboItem comboItem17;
        private ComboItem comboItem18;
        private ComboItem comboItem19;
        private System.Windows.Forms.GroupBox grpBox_StkRate;
        private DevComponents.Editors.DoubleInput txtStkrt;
        private ComboBoxEx cmbStkRt;
        private ComboItem comboItem20;
        private ComboItem comboItem21;
        private ComboItem comboItem22;
        private System.Windows.Forms.GroupBox grpBox_SaleRate;
        private DevComponents.Editors.DoubleInput txtSlrt;
        private ComboBoxEx cmbSRt;
        private ComboItem citemPur;
        private ComboItem citemMRP;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private DevComponents.DotNetBar.PanelEx PanelChkLDgv;
        private DevComponents.DotNetBar.PanelEx panelClmSet;
        /// <summary>
        /// A CheckedListBox reports ticked entries through CheckedItems. With its default
        /// CheckOnClick of false, the first click only selects an entry and a further click toggles
        /// the tick.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chklPrdLis;
        private DevComponents.DotNetBar.ButtonX btnClmClose;
        private System.Windows.Forms.ToolStripMenuItem restoreLostDataToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx panelTax;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.ButtonX btnTaxOk;
        private DevComponents.DotNetBar.ButtonX btnPtaxCancel;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.PanelEx panelSetFormula;
        /// <summary>
        /// cmbGripSaleChoose has CmbGripPur and cmbGripMrp declared after it, and cmbTax has
        /// CmbGridPur and CmbGridMrp. The two pairs are different fields whose names differ by one
        /// letter, so keep the spelling exact when editing.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGripSaleChoose;
        private DevComponents.Editors.ComboItem CmbGripPur;
        private DevComponents.Editors.ComboItem cmbGripMrp;
        private DoubleInput txtGridSlrt;
        private DevComponents.DotNetBar.PanelEx panelSetTax;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTax;
        private DevComponents.Editors.ComboItem CmbGridPur;
        private DevComponents.Editors.ComboItem CmbGridMrp;
        private DevComponents.DotNetBar.PanelEx panelTaxGripTop;
        private DevComponents.DotNetBar.ButtonX btnTaxGridClose;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private DataGridViewX DGV_InvTax;
        /// <summary>
        /// A grid column object belongs to no grid until it is added to a DataGridView's Columns.
        /// Adding one column to a second grid while it is still in the first throws an
        /// InvalidOperationException.
        /// </summary>
        private DataGridViewTextBoxColumn CTaxid;
        private DataGridViewTextBoxColumn ColTaxType;
        private DataGridViewDoubleInputColumn ColPrdVal;
        private DataGridViewDoubleInputColumn ColTaxVal;
        private DataGridViewDoubleInputColumn ColMRP1;
        private DataGridViewDoubleInputColumn ColDrNote;
        private DataGridViewDoubleInputColumn ColCrNote;
        private DevComponents.DotNetBar.PanelEx PanelPButton;
        private DevComponents.DotNetBar.ButtonX btnPCancel;
        private DevComponents.DotNetBar.ButtonX btnNewParty;
        private DevComponents.DotNetBar.ButtonX btnEditParty;
        private System.Windows.Forms.Panel panelBtnInside;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtCurDt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnote;
        private DevComponents.DotNetBar.PanelEx PanelStkDetail;
        private DevComponents.DotNetBar.PanelEx PaneOldInv;
        private DevComponents.Editors.DoubleInput txtTotalTax;
        private DataGridViewX DgvBarCD;
        private DevComponents.DotNetBar.PanelEx PanelStkDtlB;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.LabelX lblTaxPB;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.LabelX lblStockB;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPartyName;
        private DevComponents.DotNetBar.PanelEx panelMobno;
        private DevComponents.DotNetBar.LabelX lblDoctor;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDoctorName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCustMobNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdrugLic3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdrugLic2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Lic1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_TIN1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEntryPan;
        private DevComponents.DotNetBar.LabelX lbl_Sysno;
        private DevComponents.DotNetBar.PanelEx panelDetails;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private DataGridViewX DGV_Detail;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        /// <summary>
        /// Cells in a DataGridViewCheckBoxColumn hold a bool, or null before they are set. A click
        /// is only committed to the cell's Value once the cell leaves edit mode or CommitEdit is
        /// called.
        /// </summary>
        private DataGridViewCheckBoxColumn ColSelect;
        private DevComponents.DotNetBar.PanelEx panelSmanTop;
        private DevComponents.DotNetBar.ButtonX BtnSmanClose;
        private System.Windows.Forms.ToolStripMenuItem cmenuAllInv;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSalesMan;
        private DevComponents.DotNetBar.PanelEx panelChalanDtNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtChlnNo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput cdt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHsnCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDfltPrintFlile;
        private DevComponents.DotNetBar.ButtonX btnEwayBill;
        private DevComponents.DotNetBar.PanelEx panelStype;
        private DataGridViewX DgvStype;
        private DevComponents.DotNetBar.PanelEx panelBatch;
        private DataGridViewX DgvBatch;
        private DevComponents.DotNetBar.PanelEx panelBatchTop;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchBatch;
        /// <summary>
        /// comAdjustInAc is followed by two ComboItem fields, comboItem7 and comboItem8.
        /// </summary>
        private ComboBoxEx comAdjustInAc;
        private ComboItem comboItem7;
        private ComboItem comboItem8;
        private DataGridViewX dgvDetailsPur;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        /// <summary>
        /// cmState is followed by comboItem24 and comboItem25. cnmDefaultState is a separate
        /// ContextMenuStrip holding the field toolStripMenuItem5.
        /// </summary>
        private ComboBoxEx cmState;
        private ComboItem comboItem24;
        private ComboItem comboItem25;
        private ContextMenuStrip cnmDefaultState;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;

        private DevComponents.DotNetBar.PanelEx panelDebitNote;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCustSrin;
        private System.Windows.Forms.Panel paneldrnoteBillDt;
        /// <summary>
        /// LabelX written without a namespace is the same DevComponents.DotNetBar.LabelX type used
        /// fully qualified elsewhere, resolved through the DevComponents.DotNetBar import.
        /// </summary>
        private LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput2;
        private System.Windows.Forms.Panel paneldrnoteBillNo;
        private LabelX labelX22;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private System.Windows.Forms.Panel panelAllowTax;
        /// <summary>
        /// chkWithOutTax is a standard WinForms CheckBox, not a DotNetBar CheckBoxX. It raises
        /// CheckedChanged whenever Checked flips.
        /// </summary>
        private System.Windows.Forms.CheckBox chkWithOutTax;
        private System.Windows.Forms.ToolStripMenuItem loosePrintToolStripMenuItem;
        private DoubleInput txtDisAmt;
        private System.Windows.Forms.ToolStripMenuItem tolstripSalesOnRetRate;
        private LabelX lblSelectItemAmnts;
        private ButtonX btnCloseBatch;
        private PanelEx panelClmSetDown;
        /// <summary>
        /// NumericUpDown holds a decimal Value bounded by Minimum and Maximum, which default to 0
        /// and 100. Assigning a Value outside that range throws ArgumentOutOfRangeException, which
        /// applies to nmRFont, nmRWidth and nmWidth alike.
        /// </summary>
        private NumericUpDown nmRFont;
        private Label label4;
        private NumericUpDown nmRWidth;
        private Label label3;
        private NumericUpDown nmWidth;
        private Label label2;
        private ButtonX btnClmSetSave;
        /// <summary>
        /// The order of these column fields does not decide the order on screen. That comes from
        /// the order in which columns are added to a grid and from each column's DisplayIndex.
        /// </summary>
        private DataGridViewTextBoxColumn ColAlDis;
        /// <summary>
        /// DataGridViewDoubleInputColumn edits cells with a DoubleInput editor, but a cell's Value
        /// is still an object. It may be null in a row not yet filled, so reads need a null check
        /// before conversion.
        /// </summary>
        private DataGridViewDoubleInputColumn ColOrdQty;
        private DataGridViewTextBoxColumn ColPrdClstk;
        private DataGridViewTextBoxColumn ColTxOnQty;
        private DataGridViewTextBoxColumn ColTxOnRt;
        private DataGridViewTextBoxColumn ColTxAftDis;
        private DataGridViewTextBoxColumn ColTxBfDis;
        /// <summary>
        /// Coltaxid and the earlier CTaxid are two distinct fields. C# names are case-sensitive, so
        /// Coltaxid, ColTaxType and ColTax must be spelled exactly as declared.
        /// </summary>
        private DataGridViewTextBoxColumn Coltaxid;
        private DataGridViewTextBoxColumn ColBatchid;
        private DataGridViewTextBoxColumn ColPrdid;
        private DataGridViewTextBoxColumn ColStype;
        /// <summary>
        /// ColSlno here and ColSlNo1 further down differ in the case of N as well as the suffix.
        /// The same care applies to ColBatchid and ColBatchid1.
        /// </summary>
        private DataGridViewTextBoxColumn ColSlno;
        private DataGridViewTextBoxColumn ColPrdName;
        private DataGridViewTextBoxColumn ColPacking;
        private DataGridViewTextBoxColumn ColPrdCode;
        private DataGridViewTextBoxColumn ColBarcode;
        private DataGridViewDoubleInputColumn ColUnit;
        private DataGridViewDoubleInputColumn ColBox;
        private DataGridViewTextBoxColumn ColType;
        private DataGridViewTextBoxColumn ColRemarks;
        private DataGridViewTextBoxColumn Colhsncode;
        private DataGridViewTextBoxColumn ColSize;
        private DataGridViewTextBoxColumn ColSrack;
        /// <summary>
        /// DataGridViewMaskedTextBoxAdvColumn edits through an input mask, so ColExDt and
        /// ColBillDate cells hold masked text rather than DateTime values and need parsing before
        /// date arithmetic.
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
        private DataGridViewDoubleInputColumn ColSdamt;
        private DataGridViewDoubleInputColumn ColSplDisAmt;
        private DataGridViewTextBoxColumn ColTax;
        private DataGridViewDoubleInputColumn ColCgst;
        private DataGridViewDoubleInputColumn ColSgst;
        private DataGridViewDoubleInputColumn ColIgst;
        private DataGridViewDoubleInputColumn ColCess;
        private DataGridViewTextBoxColumn ColBillNo;
        private DataGridViewMaskedTextBoxAdvColumn ColBillDate;
        private DataGridViewDoubleInputColumn ColNetAmt;
        private DataGridViewDoubleInputColumn ColTaxamt;
        private DataGridViewDoubleInputColumn ColTdAmt;
        /// <summary>
        /// colSsysid starts with a lower-case c, unlike ColSysno and ColSysrec beside it. Referring
        /// to it as ColSsysid would not compile.
        /// </summary>
        private DataGridViewTextBoxColumn ColSysno;
        private DataGridViewTextBoxColumn ColSysrec;
        private DataGridViewTextBoxColumn colSsysid;
        private DataGridViewTextBoxColumn ColRateVar;
        private DataGridViewTextBoxColumn ColActualRt;
        private DataGridViewDoubleInputColumn ColClStk;
        private DataGridViewTextBoxColumn ColTxRt;
        private DataGridViewDoubleInputColumn ColRQ;
        private DataGridViewTextBoxColumn ColPrate;
        private DataGridViewTextBoxColumn ColStkRate;
        private DataGridViewTextBoxColumn ColTrnRate;
        private DataGridViewTextBoxColumn ColRate1;
        private DataGridViewTextBoxColumn ColRate2;
        /// <summary>
        /// ColQntyClone and ColFreeClone are double-input columns of their own. Nothing in their
        /// declarations ties their cell values to ColQnty or ColFree.
        /// </summary>
        private DataGridViewDoubleInputColumn ColQntyClone;
        private DataGridViewDoubleInputColumn ColFreeClone;
        private DataGridViewTextBoxColumn ColBatchid1;
        private DataGridViewTextBoxColumn ColSlNo1;
        private DataGridViewTextBoxColumn ColLocRec;
        private DataGridViewTextBoxColumn ColLocBatchid;
        private DataGridViewTextBoxColumn ColLocSysprd;
        private DataGridViewTextBoxColumn ColQntySq;
        private DataGridViewTextBoxColumn ColQntySF;
        private DataGridViewTextBoxColumn ColStkgrpid;
        /// <summary>
        /// ColAmount and ColMargin close the list of grid columns. Like the other
        /// DataGridViewDoubleInputColumn fields, their cells return object values that must be
        /// converted before any arithmetic.
        /// </summary>
        private DataGridViewDoubleInputColumn ColAmount;
        private DataGridViewDoubleInputColumn ColMargin;
    }
}
