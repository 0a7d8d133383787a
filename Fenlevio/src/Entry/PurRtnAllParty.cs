/*
 * Declares the controls of a Windows Forms form and releases its components when the form is
 * disposed. The controls are mostly DevComponents DotNetBar types: panels, text boxes, date,
 * double and integer inputs, combo boxes, buttons and data grids. Alongside them are standard
 * WinForms context menus, group boxes, panels and checked list boxes. Every control field is only
 * declared here, so each one reads null until it is assigned. The Dispose override releases the
 * components container first when disposing is true, then always hands over to Form.Dispose, which
 * releases the window handle and the child controls.
 */
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : System.Windows.Forms.Form
    {
        /// <summary>
        /// PanelEx fields used as containers; a PanelEx is a DotNetBar panel with its own styling,
        /// and it lays out its children through the usual WinForms Dock and Anchor rules, so the
        /// order in which panels are added decides which docked panel claims space first.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.PanelEx panelGrd;
        private DevComponents.DotNetBar.PanelEx panelBtn;
        private DevComponents.DotNetBar.PanelEx panelNote;
        private DevComponents.DotNetBar.PanelEx panelTC;
        private DevComponents.DotNetBar.PanelEx panelTR;
        private DevComponents.DotNetBar.PanelEx panelTL;
        /// <summary>
        /// TextBoxX fields hold free text as strings; their Text property is never null but may be
        /// empty, so code reading them for numbers or codes has to handle an empty or non-numeric
        /// value itself.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtTinPanLi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTownCity;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillNo;
        /// <summary>
        /// DateTimeInput fields hold a DateTime value; a DotNetBar DateTimeInput can also be in an
        /// empty state (its IsEmpty flag), so reading Value without checking that can give a
        /// default date rather than a user choice.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtBillDt;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtReceDt;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// ButtonX fields are DotNetBar buttons; their Click events fire only when the button is
        /// enabled, so disabling one is enough to block its action.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX BtnSavePrint;
        private DevComponents.DotNetBar.ButtonX BtnSaveNew;
        /// <summary>
        /// ContextMenuStrip and ToolStripMenuItem fields form shortcut menus; a menu only appears
        /// for a control whose ContextMenuStrip property points at it, and each item acts through
        /// its own Click handler.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsGrdClm;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        /// <summary>
        /// ComboBoxEx with ComboItem fields as its possible entries; a ComboItem is a DotNetBar
        /// list entry holding text and an optional value, and the selected one is read through
        /// SelectedItem or SelectedIndex, which is -1 when nothing is chosen.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbcrd;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        /// <summary>
        /// DoubleInput fields hold a double Value; a DotNetBar DoubleInput may set MinValue,
        /// MaxValue and display format, and it can be empty, in which case Value reads as 0 unless
        /// the code checks IsEmpty.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtDiscp;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPartyName;
        private DevComponents.Editors.DoubleInput txtCrAmt;
        private DevComponents.Editors.DoubleInput txtDrAmt;
        /// <summary>
        /// LabelX is a DotNetBar label; it shows text only and takes no input.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblPurSys;
        private DevComponents.Editors.DoubleInput txttot;
        private DevComponents.DotNetBar.PanelEx PanelFind;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        /// <summary>
        /// DataGridViewX is a DotNetBar DataGridView; rows, cells and columns follow the standard
        /// DataGridView rules, so a cell's Value is an object that may be null or DBNull for a new
        /// or unbound row.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Invoice;
        /// <summary>
        /// GroupPanel is a DotNetBar container that draws a titled frame around its child controls.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.PanelEx panel_InTaxGrid;
        private System.Windows.Forms.ContextMenuStrip cm_InvTx;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        /// <summary>
        /// ButtonX for the cancel action, declared with the other buttons; like them it does
        /// nothing until a Click handler is attached.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        private DevComponents.DotNetBar.PanelEx PanelParty;
        private DevComponents.DotNetBar.PanelEx PanelPart;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOtherLic;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrin;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTin;
        /// <summary>
        /// DoubleInput next to the party text boxes; as with the other DoubleInput fields, its
        /// numeric range and decimal places come from its properties, not from this declaration.
        /// </summary>
        private DevComponents.Editors.DoubleInput dblDisc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPhNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTwnCty;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddrr2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddrr1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSuplName;
        /// <summary>
        /// Grid field placed among the party fields; like every DataGridViewX here, its columns and
        /// data source are set on the instance, not in this declaration.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvParty;
        private DevComponents.DotNetBar.PanelEx PanelPButton;
        private DevComponents.DotNetBar.ButtonX btnEditParty;
        private DevComponents.DotNetBar.ButtonX btnNewParty;
        private System.Windows.Forms.ContextMenuStrip cmFixMfg;
        private System.Windows.Forms.ContextMenuStrip cmAddProduct;
        private System.Windows.Forms.ToolStripMenuItem cmNewPrd;
        private DevComponents.Editors.DoubleInput txtDisc;
        private DevComponents.Editors.DoubleInput txtsubtotal;
        private System.Windows.Forms.ContextMenuStrip cmUpdatePrd;
        private System.Windows.Forms.ToolStripMenuItem btnUpdatePrd;
        private DevComponents.DotNetBar.ButtonX btnPCancel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private System.Windows.Forms.ContextMenuStrip cmStype;
        private System.Windows.Forms.ToolStripMenuItem purchaseReturnToolStripMenuItem;
        /// <summary>
        /// Another DateTimeInput; each date field is a separate control with its own value, so
        /// changing one never updates another unless code copies the value.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput Dt_InputC;
        private DevComponents.DotNetBar.PanelEx PanelSize;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_SizeD;
        private System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btn_Print;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCrNote;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDrNote;
        private DevComponents.DotNetBar.PanelEx PanelDrNote;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvDrNote;
        /// <summary>
        /// Command is a DotNetBar object that can run one Executed handler from several buttons or
        /// items that reference it.
        /// </summary>
        private DevComponents.DotNetBar.Command command1;
        /// <summary>
        /// ToolStripSeparator only draws a divider line between menu items and raises no action.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem CustClmSetting;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        /// <summary>
        /// This grid is public, unlike the other grids, so any code holding a reference to the form
        /// can read or change its rows and columns directly; changes made there bypass any checks
        /// the form applies to its own edits.
        /// </summary>
        public DevComponents.DotNetBar.Controls.DataGridViewX DGV_Purchase;
        private DevComponents.DotNetBar.PanelEx PanelPrd;
        /// <summary>
        /// Grid fields DGV_Prd and DgvBatch; each is an independent control, so selecting a row in
        /// one moves nothing in the other unless handler code links them.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Prd;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvBatch;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_prdName;
        private System.Windows.Forms.ContextMenuStrip cmPur2Sale;
        private System.Windows.Forms.ToolStripMenuItem tsmCP2S;
        private DevComponents.DotNetBar.PanelEx panelPur2Sale;
        private DevComponents.DotNetBar.PanelEx PanelSParty;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvSaleParty;
        private DevComponents.DotNetBar.PanelEx PanelP2SButton;
        private DevComponents.DotNetBar.ButtonX btnCP2S;
        private DevComponents.DotNetBar.PanelEx panelTopP2s;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSPartyName;
        private DevComponents.Editors.DoubleInput dblP2SDisc;
        private DevComponents.DotNetBar.ButtonX btnCP2SCancel;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtCurDt;
        /// <summary>
        /// ComboBoxEx whose entries are the ComboItem fields that follow; cmbRate2 is public, so
        /// outside code can read or change that single entry's text or value.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbRateOn;
        private DevComponents.Editors.ComboItem cmbItemRetRate;
        private DevComponents.Editors.ComboItem cmbItemMrp;
        private DevComponents.Editors.ComboItem cmbPRate;
        private DevComponents.Editors.ComboItem cmbTRate;
        private DevComponents.Editors.ComboItem cmbRate1;
        public DevComponents.Editors.ComboItem cmbRate2;
        private DevComponents.DotNetBar.PanelEx panelTax;
        private DevComponents.DotNetBar.PanelEx PanelStockDetl;
        /// <summary>
        /// Plain System.Windows.Forms.Panel fields are mixed with PanelEx here; a Panel has no
        /// DotNetBar styling, so its colours follow the standard control defaults unless set.
        /// </summary>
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
        private System.Windows.Forms.ContextMenuStrip cMenuSave;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        /// <summary>
        /// PanelEx group with its own title panel, labels and DoubleInput fields; the numeric
        /// fields below hold rate and stock numbers as doubles, so whole counts read from them need
        /// an explicit conversion.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx Panel_StockInfo;
        private DevComponents.DotNetBar.PanelEx PanelStkTop;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DoubleInput numRate2;
        private DevComponents.Editors.DoubleInput numRate1;
        /// <summary>
        /// ExpandablePanel can collapse to its title bar; while collapsed its child controls are
        /// still present and keep their values.
        /// </summary>
        private DevComponents.DotNetBar.ExpandablePanel exPanFormula;
        private DevComponents.DotNetBar.PanelEx panel_RateOn;
        /// <summary>
        /// Each GroupBox pairs a DoubleInput with a ComboBoxEx and its ComboItem entries; the combo
        /// entry and the number are separate controls, so code that combines them must read both.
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
        /// <summary>
        /// Same GroupBox pattern as the ones above: one DoubleInput plus one ComboBoxEx with three
        /// ComboItem entries.
        /// </summary>
        private System.Windows.Forms.GroupBox grpBox_StkRate;
        private DevComponents.Editors.DoubleInput txtStkrt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbStkRt;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private System.Windows.Forms.GroupBox grpBox_SaleRate;
        private DevComponents.Editors.DoubleInput txtSlrt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSRt;
        /// <summary>
        /// ComboItem fields for cmbSRt; only two are declared here, unlike the three per combo in
        /// the groups above.
        /// </summary>
        private DevComponents.Editors.ComboItem citemPur;
        private DevComponents.Editors.ComboItem citemMRP;
        /// <summary>
        /// DoubleInput fields for rates and opening stock; their LabelX captions are separate
        /// controls, so renaming a caption does not touch the value field.
        /// </summary>
        private DevComponents.Editors.DoubleInput numOpStk;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.Editors.DoubleInput numTrRate;
        private DevComponents.Editors.DoubleInput numMrp;
        private DevComponents.Editors.DoubleInput numStkRate;
        private DevComponents.Editors.DoubleInput numSaleRate;
        private DevComponents.Editors.DoubleInput numPRate;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.PanelEx panel_Check;
        /// <summary>
        /// CheckBoxX fields are DotNetBar check boxes; their Checked property is a plain bool, true
        /// or false.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkKeepStk;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTaxBDisc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAlwDisc;
        /// <summary>
        /// IntegerInput fields hold int values; like DoubleInput they can be empty and have their
        /// own MinValue and MaxValue limits.
        /// </summary>
        private DevComponents.Editors.IntegerInput txtUnit;
        private DevComponents.Editors.IntegerInput txtBox;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSRack;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        /// <summary>
        /// ComboBoxEx for group names; unlike the combos with ComboItem fields, no entry objects
        /// are declared for it here, so its entries come from whatever is added to its Items or
        /// DataSource.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbGrpName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUBarcode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPack;
        private DevComponents.DotNetBar.PanelEx PanelStkButton;
        private DevComponents.DotNetBar.ButtonX btnSavePrd;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.PanelEx panelPrdTop1;
        private DevComponents.DotNetBar.ButtonX btnPrdClose;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem refreshDataToolStripMenuItem;
        /// <summary>
        /// TextBoxX among menu items; its text is independent of the menus declared around it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtInvFile;
        private System.Windows.Forms.ToolStripMenuItem saveFixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrdSrchFGrid;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMfgName;
        /// <summary>
        /// Panels that contain a text box and a grid for searching and picking rows; each grid's
        /// selection is read through its CurrentRow, which is null when the grid has no rows.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx PanelManufacture;
        private DevComponents.DotNetBar.PanelEx PanelMfg;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMfgName1;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvMfg;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        /// <summary>
        /// TextBoxX, ContextMenuStrip and menu item for the godown entry; the menu acts only when
        /// the text box's ContextMenuStrip property is set to it.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx PanelGodwn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGodwn;
        private System.Windows.Forms.ContextMenuStrip cmGodwn;
        private System.Windows.Forms.ToolStripMenuItem btnAddGodown;
        private DevComponents.DotNetBar.PanelEx PanelNoteLeft;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNote;
        /// <summary>
        /// ExpandablePanel holding transport fields: text boxes, a DoubleInput amount, an
        /// IntegerInput count, a ComboBoxEx account and a DateTimeInput date; as an expandable
        /// panel it can be collapsed without clearing these values.
        /// </summary>
        private DevComponents.DotNetBar.ExpandablePanel expandTransport;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTypeOfGoods;
        private DevComponents.Editors.DoubleInput txtTransAmt;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTransAc;
        private DevComponents.Editors.IntegerInput txtNoCase;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTrnsName;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtLrDt;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWayBilNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLrNo;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.PanelEx PanelMButton;
        private DevComponents.DotNetBar.ButtonX btnNewMfg;
        private DevComponents.DotNetBar.ButtonX btnEditMfg;
        private DevComponents.DotNetBar.ButtonX btnMCancel;
        /// <summary>
        /// Panels and buttons for a tax setting area; the ComboBoxEx cmbTax has no ComboItem fields
        /// declared, so its entries are filled on the instance.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelTaxGripTop;
        private DevComponents.DotNetBar.PanelEx panelSetTax;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.ButtonX BtnPtaxOk;
        private DevComponents.DotNetBar.ButtonX btnPtaxCancel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTax;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.PanelEx panelSetFormula;
        /// <summary>
        /// Formula controls: a DoubleInput for the rate and a ComboBoxEx; the ComboItem fields
        /// declared next to it are separate objects and belong to a combo only once added to that
        /// combo's Items.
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
        /// ComboBoxEx with four ComboItem fields declared after it; SelectedIndex follows the order
        /// the items sit in Items, not the numbers in their names.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSaletype;
        private DevComponents.Editors.ComboItem comboItem20;
        private DevComponents.Editors.ComboItem comboItem21;
        private DevComponents.Editors.ComboItem comboItem22;
        private DevComponents.Editors.ComboItem comboItem23;
        private System.Windows.Forms.ContextMenuStrip CmFormulsSalePer;
        private System.Windows.Forms.ToolStripMenuItem cmFixSalePercnt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGodwn;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem editProductToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        /// <summary>
        /// Another GroupBox set following the same DoubleInput-plus-ComboBoxEx pattern, including
        /// fields for a third rate.
        /// </summary>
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
        /// <summary>
        /// Detail panel with its own grid and a DateTimeInput; DGV_Detail rows are unrelated to the
        /// other grids unless code copies them.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelDetails;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Detail;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private System.Windows.Forms.ToolStripMenuItem columnSettingForBatchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem1;
        private DevComponents.DotNetBar.PanelEx panelClStBatch;
        /// <summary>
        /// CheckedListBox shows items with check boxes; CheckedItems and CheckedIndices list only
        /// the ticked entries, and the list is empty when none are ticked.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chkltBatch;
        private DevComponents.DotNetBar.PanelEx panelEx13;
        private DevComponents.DotNetBar.ButtonX btnCls;
        /// <summary>
        /// DoubleInput for an adjustment amount, with its LabelX caption.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtAdjustment;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.PanelEx panelSizeRowAddbtn;
        private DevComponents.DotNetBar.ButtonX btnOk;
        /// <summary>
        /// First set of column fields, all ending in 3; each column's type decides its cell editor:
        /// DataGridViewDoubleInputColumn edits doubles, DataGridViewIntegerInputColumn edits ints
        /// and DataGridViewTextBoxColumn edits strings.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnType3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSize3;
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
        /// <summary>
        /// Integer column in the suffix-3 set; its cells accept whole numbers only, so a fractional
        /// value cannot be typed into them.
        /// </summary>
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
        /// <summary>
        /// Navigation buttons, a message label and a TextBoxX txtSys; the label shows whatever text
        /// is assigned to it and takes no input.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnPrevious;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSys;
        private DevComponents.DotNetBar.ButtonX BtnGenerate;
        /// <summary>
        /// Supplier panel with a grid and a search text box; the grid's CurrentRow is null when it
        /// holds no rows.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelSupplier;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSupl;
        private DevComponents.DotNetBar.Controls.TextBoxX textSuplName;
        /// <summary>
        /// Panel holding a CheckedListBox, plus a column-setting panel with its close button.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx PanelChkLDgv;
        private System.Windows.Forms.CheckedListBox chklPrdLis;
        private DevComponents.DotNetBar.PanelEx panelClmSet;
        private DevComponents.DotNetBar.ButtonX btnClmClose;
        /// <summary>
        /// Panel and grid for picking a type, with a LabelX that shows the chosen return type as
        /// text.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelStype;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvStype;
        private DevComponents.DotNetBar.LabelX lblRtnType;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// Second set of column fields with no suffix; unlike the suffix-3 set it adds bill,
        /// expiry, tax-split, party, godown and other columns, so code indexing columns by position
        /// must follow the order in which they are added to the grid.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSysprd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrdName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrdPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBillNo;
        /// <summary>
        /// DataGridViewMaskedTextBoxAdvColumn edits cell text through an input mask, so entered
        /// text must fit that mask and the stored value is the masked text, not a DateTime.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn ColBillDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMark;
        private DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn ColumnExDt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnMRP;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnPRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRetRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnStkRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTrRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate3;
        /// <summary>
        /// Double columns for quantities and discounts; each edited cell holds a double, or null
        /// before any value is entered.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnQnty;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnFree;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colShq;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colShF;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscp;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnSDisc;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnSqPer;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnSqAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTaxType;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnNetAmt;
        /// <summary>
        /// Text columns for tax parts; their values are strings, so any sum over them needs a
        /// parse, which fails on empty or non-numeric text.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCgst;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSgst;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIgst;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCess;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTaxAmt;
        /// <summary>
        /// Integer column in the second set, using the same IntegerInput editor as its suffix-3
        /// counterpart.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnNB;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColParty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTown;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTaxid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBatchId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSysno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPSys;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSType;
        /// <summary>
        /// Text columns holding rate-basis and rate values as strings, mirroring the ColSlRtOn3 to
        /// ColRt2Rt3 columns of the suffix-3 set but adding a third rate pair.
        /// </summary>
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
        /// <summary>
        /// Text columns holding tax-rule values as strings; any true/false or numeric meaning has
        /// to be parsed from the cell text.
        /// </summary>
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
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFn_sysid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStkgrpid;

        #region Public Declaration
        /// <summary>
        /// Point is a value type, so this field starts as (0,0) rather than null; it is private
        /// even though it sits in a region labelled Public Declaration.
        /// </summary>
        private System.Drawing.Point dragposition;
        #endregion Public Declaration

        /// <summary>
        /// Follows the standard dispose pattern: disposing is true when the form is disposed
        /// through Dispose() or Close on a modeless form, and false when called from a finalizer,
        /// where other managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null test covers a form whose components container was never created; the
            // disposing test keeps the finalizer path from calling into managed objects.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component that was added to it, in one
                // call.
                components.Dispose();
            }
            // Runs on both paths, so the window handle and the child controls in the form's
            // Controls collection are released even when the container is null or disposing is
            // false.
            base.Dispose(disposing);
        }
    }

}
