/*
 * Declares the fields of a Windows Forms Form subclass that hold its controls. These include
 * DotNetBar panels, grids and their typed columns, text, number and date inputs, combo boxes with
 * fixed ComboItem entries, checked lists, context menus with their items, and one drag point.
 * Every field except dragposition is a reference type, so each one is null until something assigns
 * it, and any use before then throws NullReferenceException. Only DGV_Purchase and cmbRate2 are
 * public; all the others are private. The usings import Microsoft.Office.Interop.Excel both as a
 * namespace and under the Excel alias. That namespace declares types such as TextBox and GroupBox,
 * whose names match Windows Forms types, so the declarations below write each control type fully
 * qualified.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;

using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

using CrystalDecisions.CrystalReports.Engine;

using CrystalDecisions.Shared;


namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : System.Windows.Forms.Form
    {
        /// <summary>
        /// The PanelEx fields are DotNetBar container panels. The panel1 to panel8 fields further
        /// down are plain System.Windows.Forms.Panel, a different type, so DotNetBar styling
        /// members exist only on the PanelEx fields.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.PanelEx panelGrd;
        private DevComponents.DotNetBar.PanelEx panelBtn;
        private DevComponents.DotNetBar.PanelEx panelNote;
        private DevComponents.DotNetBar.PanelEx panelTC;
        private DevComponents.DotNetBar.PanelEx panelTR;
        private DevComponents.DotNetBar.PanelEx panelTL;
        /// <summary>
        /// TextBoxX fields expose their content as a string through Text. Numeric or date values
        /// typed into them must be parsed by whatever reads them, unlike the DoubleInput,
        /// IntegerInput and DateTimeInput fields.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtTinPanLi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTownCity;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillNo;
        /// <summary>
        /// txtBillDt is a DateTimeInput despite its txt prefix, so its Value is a DateTime and not
        /// text. The same holds for txtReceDt, Dt_InputC, txtCurDt, dateTimeInput1, txtDueDt and
        /// txtLrDt, which makes seven DateTimeInput fields in total.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtBillDt;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtReceDt;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// ButtonX fields are DotNetBar buttons and raise Click like a Windows Forms button.
        /// Several menu entries whose names start with btn are not buttons at all; see btnUpdatePrd
        /// and btnAddGodown.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX BtnSavePrint;
        private DevComponents.DotNetBar.ButtonX BtnSaveNew;
        /// <summary>
        /// cmsGrdClm is a ContextMenuStrip. A ContextMenuStrip shows only when a control's
        /// ContextMenuStrip property points to it or when code calls Show, so declaring the field
        /// alone attaches it nowhere.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsGrdClm;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        /// <summary>
        /// cmbcrd is a ComboBoxEx. When its entries are ComboItem objects, SelectedItem returns a
        /// ComboItem instead of a string, so comparing SelectedItem directly with text does not
        /// match.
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
        /// txtDiscp is a DoubleInput whose Value is a double. Reading Value avoids parsing the
        /// formatted Text. txtCrAmt, txtDrAmt, txttot, txtDisc, txtsubtotal, txtAdjustment,
        /// txtReplmntVal and txtTransAmt are DoubleInput fields as well.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtDiscp;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPartyName;
        private DevComponents.Editors.DoubleInput txtCrAmt;
        private DevComponents.Editors.DoubleInput txtDrAmt;
        /// <summary>
        /// lblPurSys is a LabelX and only displays text; it takes no input.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblPurSys;
        private DevComponents.Editors.DoubleInput txttot;
        private DevComponents.DotNetBar.PanelEx PanelFind;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        /// <summary>
        /// DGV_Invoice is a DotNetBar DataGridViewX, which derives from DataGridView. Rows,
        /// Columns, cell Value and the usual grid events therefore work as on a standard grid.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Invoice;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.PanelEx panel_InTaxGrid;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_InvTax;
        /// <summary>
        /// cm_InvTx is a separate ContextMenuStrip from cmsGrdClm. Its updateToolStripMenuItem
        /// entry raises its own Click.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cm_InvTx;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        private DevComponents.DotNetBar.PanelEx PanelParty;
        private DevComponents.DotNetBar.PanelEx PanelPart;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOtherLic;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrin;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTin;
        private DevComponents.Editors.DoubleInput dblDisc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPhNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTwnCty;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddrr2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddrr1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSuplName;
        /// <summary>
        /// DgvParty is another DataGridViewX. Each grid field here is its own control, so rows
        /// added to one never appear in another unless code copies them.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvParty;
        private DevComponents.DotNetBar.PanelEx PanelPButton;
        private DevComponents.DotNetBar.ButtonX btnEditParty;
        private DevComponents.DotNetBar.ButtonX btnNewParty;
        private System.Windows.Forms.ContextMenuStrip cmFixMfg;
        private System.Windows.Forms.ContextMenuStrip cmAddProduct;
        /// <summary>
        /// cmNewPrd is a ToolStripMenuItem despite its cm prefix, while cmAddProduct above it is
        /// the ContextMenuStrip.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem cmNewPrd;
        private DevComponents.Editors.DoubleInput txtDisc;
        private DevComponents.Editors.DoubleInput txtsubtotal;
        private System.Windows.Forms.ContextMenuStrip cmUpdatePrd;
        /// <summary>
        /// btnUpdatePrd is a ToolStripMenuItem, not a ButtonX, so it gets Click from ToolStripItem
        /// and cannot be cast to a button. btnAddGodown further down is the same kind of menu item.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem btnUpdatePrd;
        private DevComponents.DotNetBar.ButtonX btnPCancel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private System.Windows.Forms.ContextMenuStrip cmStype;
        /// <summary>
        /// The numbered toolStripMenuItem names mix two types. Numbers 2, 4, 5, 6 and 9 are
        /// ToolStripMenuItem. Numbers 1, 3, 7, 8, 10, 11 and 12 are ToolStripSeparator, which has
        /// no meaningful Click, so check the declared type before wiring a handler by name.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem purchaseReturnToolStripMenuItem;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput Dt_InputC;
        private DevComponents.DotNetBar.PanelEx PanelSize;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_SizeD;
        private System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btn_Print;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCrNote;
        private DevComponents.DotNetBar.PanelEx PanelDrNote;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvDrNote;
        /// <summary>
        /// command1 is a DevComponents.DotNetBar.Command, the one field of that type here.
        /// </summary>
        private DevComponents.DotNetBar.Command command1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem CustClmSetting;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        /// <summary>
        /// DGV_Purchase is one of two public fields, so code outside this class can read and even
        /// replace the grid reference. Renaming it, narrowing its access or changing its type
        /// breaks any such outside access.
        /// </summary>
        public DevComponents.DotNetBar.Controls.DataGridViewX DGV_Purchase;
        private DevComponents.DotNetBar.PanelEx PanelPrd;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Prd;
        /// <summary>
        /// DgvBatch is a DataGridViewX of its own. Its columns are not among the column fields
        /// declared below.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvBatch;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_prdName;
        private System.Windows.Forms.ContextMenuStrip cmPur2Sale;
        private System.Windows.Forms.ToolStripMenuItem tsmCP2S;
        private DevComponents.DotNetBar.PanelEx panelPur2Sale;
        private DevComponents.DotNetBar.PanelEx PanelSParty;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvSaleParty;
        private DevComponents.DotNetBar.PanelEx PanelP2SButton;
        private DevComponents.DotNetBar.ButtonX btnCP2S;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.PanelEx panelTopP2s;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSPartyName;
        private DevComponents.Editors.DoubleInput dblP2SDisc;
        private DevComponents.DotNetBar.ButtonX btnCP2SCancel;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtCurDt;
        /// <summary>
        /// cmbRateOn is a ComboBoxEx. cmbItemRetRate, cmbItemMrp, cmbPRate, cmbTRate, cmbRate1 and
        /// cmbRate2, declared right after it, are ComboItem entries and not combo boxes, despite
        /// the cmb prefix on most of them.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbRateOn;
        private DevComponents.Editors.ComboItem cmbItemRetRate;
        private DevComponents.Editors.ComboItem cmbItemMrp;
        private DevComponents.Editors.ComboItem cmbPRate;
        private DevComponents.Editors.ComboItem cmbTRate;
        private DevComponents.Editors.ComboItem cmbRate1;
        /// <summary>
        /// cmbRate2 is the only public ComboItem, so outside code can change its text or state
        /// directly, and changing its access or name affects those callers.
        /// </summary>
        public DevComponents.Editors.ComboItem cmbRate2;
        private DevComponents.DotNetBar.PanelEx panelTax;
        private DevComponents.DotNetBar.PanelEx PanelChkLDgv;
        /// <summary>
        /// chklPrdLis is a CheckedListBox. Its ItemCheck event fires before the check state
        /// changes, so a handler must read the new state from the event's NewValue; at that moment
        /// CheckedItems still shows the old state.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chklPrdLis;
        private DevComponents.DotNetBar.PanelEx panelClmSet;
        private DevComponents.DotNetBar.ButtonX btnClmClose;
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
        private System.Windows.Forms.ContextMenuStrip cMenuSave;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private DevComponents.DotNetBar.PanelEx Panel_StockInfo;
        private DevComponents.DotNetBar.PanelEx PanelStkTop;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DoubleInput numRate2;
        private DevComponents.Editors.DoubleInput numRate1;
        /// <summary>
        /// exPanFormula is a DotNetBar ExpandablePanel, a container that can collapse and hide the
        /// controls placed in it.
        /// </summary>
        private DevComponents.DotNetBar.ExpandablePanel exPanFormula;
        private DevComponents.DotNetBar.PanelEx panel_RateOn;
        /// <summary>
        /// grpBox_Rate2 and the other grpBox_ fields are written as System.Windows.Forms.GroupBox.
        /// An unqualified GroupBox would be ambiguous here because the Excel interop namespace is
        /// also imported.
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
        private System.Windows.Forms.GroupBox grpBox_SaleRate;
        private DevComponents.Editors.DoubleInput txtSlrt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSRt;
        private DevComponents.Editors.ComboItem citemPur;
        private DevComponents.Editors.ComboItem citemMRP;
        /// <summary>
        /// numOpStk, numTrRate, numMrp, numStkRate, numSaleRate, numPRate and numRate1 to numRate3
        /// are all DoubleInput, so their Value is a double. The rate-group inputs txtR1Rt, txtR2Rt,
        /// txtR3Rt, txtTrnRt, txtStkrt, txtSlrt, txtMrp and txtPurch are DoubleInput too.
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
        /// chkKeepStk, chkTaxBDisc and chkAlwDisc are DotNetBar CheckBoxX controls; read their
        /// state through Checked.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkKeepStk;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTaxBDisc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAlwDisc;
        /// <summary>
        /// txtUnit is an IntegerInput, so its Value is an int and fractional input is not kept.
        /// txtBox and txtNoCase are IntegerInput as well.
        /// </summary>
        private DevComponents.Editors.IntegerInput txtUnit;
        private DevComponents.Editors.IntegerInput txtBox;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSRack;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        /// <summary>
        /// CmbGrpName, cmbTax, cmbSaletype, cmbGodwn and cmbTransAc are ComboBoxEx controls, so
        /// each holds its own list and selection.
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
        private DevComponents.DotNetBar.Controls.TextBoxX txtInvFile;
        private System.Windows.Forms.ToolStripMenuItem saveFixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrdSrchFGrid;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMfgName;
        private DevComponents.DotNetBar.PanelEx PanelManufacture;
        private DevComponents.DotNetBar.PanelEx PanelMfg;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMfgName1;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvMfg;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private DevComponents.DotNetBar.PanelEx PanelGodwn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGodwn;
        private System.Windows.Forms.ContextMenuStrip cmGodwn;
        private System.Windows.Forms.ToolStripMenuItem btnAddGodown;
        private DevComponents.DotNetBar.PanelEx PanelMButton;
        private DevComponents.DotNetBar.ButtonX btnNewMfg;
        private DevComponents.DotNetBar.ButtonX btnEditMfg;
        private DevComponents.DotNetBar.ButtonX btnMCancel;
        private DevComponents.DotNetBar.PanelEx panelTaxGripTop;
        private DevComponents.DotNetBar.PanelEx panelSetTax;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.ButtonX BtnPtaxOk;
        private DevComponents.DotNetBar.ButtonX btnPtaxCancel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTax;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.PanelEx panelSetFormula;
        /// <summary>
        /// txtGridSlrt is a DoubleInput, while cmbGripSaleChoose two lines below is the ComboBoxEx.
        /// CmbGridPur, CmbGridMrp, CmbGripPur and cmbGripMrp are ComboItem entries whose names
        /// differ only by Grid or Grip, so a typo compiles against the wrong item.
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
        /// cmbSaletype is a ComboBoxEx; comboItem20 and comboItem21 are ComboItem entries. The
        /// numbered comboItem names do not show which box holds them.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSaletype;
        private DevComponents.Editors.ComboItem comboItem20;
        private DevComponents.Editors.ComboItem comboItem21;
        private System.Windows.Forms.ContextMenuStrip CmFormulsSalePer;
        private System.Windows.Forms.ToolStripMenuItem cmFixSalePercnt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGodwn;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem editProductToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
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
        private DevComponents.DotNetBar.PanelEx panelDetails;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Detail;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private System.Windows.Forms.ToolStripMenuItem columnSettingForBatchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem1;
        private DevComponents.DotNetBar.PanelEx panelClStBatch;
        /// <summary>
        /// chkltBatch is a second CheckedListBox, separate from chklPrdLis, so checking items in
        /// one leaves the other unchanged.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chkltBatch;
        private DevComponents.DotNetBar.PanelEx panelEx13;
        private DevComponents.DotNetBar.ButtonX btnCls;
        private DevComponents.DotNetBar.PanelEx panelStype;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvStype;
        private DevComponents.Editors.DoubleInput txtAdjustment;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.PanelEx panelSizeRowAddbtn;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.ButtonX btnPrevious;
        private DevComponents.DotNetBar.ButtonX btnNext;
        /// <summary>
        /// lblMsg is a LabelX; setting its Text only changes what is displayed.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblMsg;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDrNote;
        private DevComponents.DotNetBar.PanelEx panelChallan;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvChallanInv;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvChallanDtls;
        private DevComponents.DotNetBar.PanelEx panelChalnTop;
        private DevComponents.DotNetBar.PanelEx panelChalnDown;
        private DevComponents.DotNetBar.ButtonX btnChalItemAdd;
        private DevComponents.DotNetBar.ButtonX btnChalItemCancel;
        /// <summary>
        /// ColChalDtlsCheck is a DataGridViewCheckBoxColumn. A cell's Value can be null before it
        /// is first set, and a click changes Value only after the edit commits, so code reading it
        /// during the click may still see the old value.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColChalDtlsCheck;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSys;
        private System.Windows.Forms.ToolStripMenuItem updateVatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tmenuReplacement;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.Editors.DoubleInput txtReplmntVal;
        private DevComponents.DotNetBar.ButtonX btnReplmnt;
        /// <summary>
        /// ColChalCheck is another check-box column with the same null and commit behaviour as
        /// ColChalDtlsCheck.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColChalCheck;
        private DevComponents.DotNetBar.PanelEx panelTaxesOn;
        private DevComponents.DotNetBar.PanelEx panelTaxOnTop;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvTaxesOn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTaxesOnSrch;
        /// <summary>
        /// ColSelect is a third check-box column; read its cells with a null check before treating
        /// Value as bool.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        private DevComponents.DotNetBar.ButtonX btnAnalysis;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHSNCode;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtDueDt;
        private DevComponents.DotNetBar.LabelX lblDueDt;
        private DevComponents.DotNetBar.ExpandablePanel expandTransport;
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
        /// txtNote is a plain System.Windows.Forms.TextBox, the only one of that type here. It
        /// lacks the DotNetBar members of the TextBoxX fields, such as watermark text.
        /// </summary>
        private System.Windows.Forms.TextBox txtNote;
        /// <summary>
        /// CTaxid and ColTaxType are text-box columns, so their cell Value is an object that is
        /// never converted to a number; code reading them as numbers has to convert explicitly.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CTaxid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTaxType;
        /// <summary>
        /// ColPrdVal, ColTaxVal, ColMRP, ColTotQnt, ColDrNote and ColCrNote are
        /// DataGridViewDoubleInputColumn columns, so their cells are edited with a double input.
        /// ColCgst, ColSgst, ColIgst and ColCess right after them are plain text columns.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColPrdVal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTaxVal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColMRP;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTotQnt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColDrNote;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColCrNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCgst;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSgst;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIgst;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCess;
        /// <summary>
        /// The columns ending in 3 form their own set. Most pair by name with a set declared
        /// further down: for example, ColumnPRate3, ColumnQnty3 and ColumnTotal3 are double-input
        /// columns like ColumnPRate, ColumnQnty and ColumnTotal, and ColumnNB3 is an integer-input
        /// column like ColumnNB.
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
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnNB3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMark3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTaxid3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBatchId3;
        /// <summary>
        /// ColumnTaxAmt3 is a plain text column, while ColumnTaxAmt further down is a double-input
        /// column. A value moved between the two goes between different cell types and may need
        /// converting.
        /// </summary>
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
        /// This second column set starts here. The Column and Col fields that follow are individual
        /// DataGridView column objects, so a cell can be found through its column's Index or Name
        /// instead of a hard-coded position.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSysprd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrdName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrdPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnHSNCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMark;
        /// <summary>
        /// ColumnExDt is a DataGridViewMaskedTextBoxAdvColumn, so its cells are typed through a
        /// mask and hold text rather than a DateTime.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn ColumnExDt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnMRP;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnPRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnReRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnStkRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTrRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnQnty;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnFree;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTotalQnty;
        /// <summary>
        /// colShq is a double-input column, but colShF beside it is a plain text column, so the two
        /// need different handling despite their similar names.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colShq;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShF;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscp;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnSDisc;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTaxType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSTax;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnCgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnSgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnIgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnCess;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnNetAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTaxAmt;
        /// <summary>
        /// ColumnNB is the integer-input column of this set, so its cells are edited as whole
        /// numbers.
        /// </summary>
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
        /// <summary>
        /// ColSpldisamt is a double-input column among text columns; its neighbours ColMatch,
        /// ColMfg, ColVat and ColumnStkGrpid are plain text columns.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColSpldisamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMatch;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMfg;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColVat;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStkGrpid;
        /// <summary>
        /// dragposition is a System.Drawing.Point, a value type. It starts at (0,0) instead of
        /// null, and assigning it copies the coordinates.
        /// </summary>
        private System.Drawing.Point dragposition;
    }
}
