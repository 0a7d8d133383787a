/*
 * Declares the controls, grid columns, menus and a timer held by a Windows Forms form, along with
 * three plain state fields and the form's Dispose override. The class is partial, so the C#
 * compiler merges these declarations with the rest of the class definition into one type. Each
 * control field is only declared here and stays null until it is assigned. Dispose releases the
 * non-visual component container first, when there is one, and then lets the base Form release its
 * own resources.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        /// <summary>
        /// PanelEx is a DotNetBar container panel. This field and every other control field in the
        /// class is a null reference until assigned, so reading a property through any of them
        /// before then throws a NullReferenceException.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.PanelEx panelBtn;
        private DevComponents.DotNetBar.ButtonX btnFind;
        private DevComponents.DotNetBar.ButtonX btnsave;
        private DevComponents.DotNetBar.ButtonX btn_Print;
        /// <summary>
        /// ComboItem is a DotNetBar list entry. It shows up in a ComboBoxEx only after it is added
        /// to that combo box's Items collection, and declaring it here does not attach it to any
        /// control.
        /// </summary>
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem9;
        /// <summary>
        /// ComboBoxEx is DotNetBar's extended combo box. Its SelectedIndex is -1 while nothing is
        /// selected, so code that reads the chosen item has to handle that case.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbcrd;
        private DevComponents.DotNetBar.PanelEx panelInvMast;
        private DevComponents.DotNetBar.PanelEx panelTot;
        /// <summary>
        /// This is a standard System.Windows.Forms.Panel, not a DotNetBar PanelEx. The form mixes
        /// both kinds, and they expose different styling properties.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.Panel panelDisc;
        private System.Windows.Forms.Panel panelDiscAmt;
        /// <summary>
        /// DoubleInput is a DotNetBar numeric editor whose Value is a double. Any sums or products
        /// built from it carry binary floating-point rounding, so a value such as 0.1 + 0.2 does
        /// not compare equal to 0.3.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtdsc;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbsale;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private System.Windows.Forms.Panel panelSubTot;
        /// <summary>
        /// A ContextMenuStrip pops up on right-click only when it is assigned to a control's
        /// ContextMenuStrip property, or when code calls Show on it directly.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsGrdClm;
        private System.Windows.Forms.ToolStripMenuItem tSMI_Save;
        private System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmStype;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        /// <summary>
        /// A ToolStripSeparator only draws a divider between menu items. It raises no Click action
        /// of its own, so code that walks a menu's items may need to skip it.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem SaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaleReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defectiveReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem CustClmSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private DevComponents.DotNetBar.PanelEx PanelChkLDgv;
        private System.Windows.Forms.CheckedListBox chklPrdLis;
        /// <summary>
        /// DataGridViewX is DotNetBar's subclass of the standard DataGridView. Row and column
        /// indexes, cell values and editing events work as in the base grid.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVSaleInv;
        private DevComponents.DotNetBar.PanelEx PanelPrd;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvPrd;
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
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvBatch;
        /// <summary>
        /// TextBoxX is DotNetBar's text box. Its Text is an empty string, not null, when nothing
        /// has been typed.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtProduct;
        private DevComponents.DotNetBar.PanelEx PanelStkDetail;
        private DevComponents.DotNetBar.PanelEx PaneOldInv;
        private DevComponents.DotNetBar.LabelX lblInvDiry;
        private DevComponents.DotNetBar.PanelEx PanelStkDtlB;
        private DevComponents.DotNetBar.PanelEx PanelRemarks;
        /// <summary>
        /// ContextMenuBar is a DotNetBar component that supplies popup menus built from its items.
        /// A ButtonItem such as cmSaleInv acts as the menu, and the items under it are the entries.
        /// </summary>
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        private DevComponents.DotNetBar.ButtonItem cmSaleInv;
        /// <summary>
        /// CheckBoxItem is a DotNetBar menu item that keeps a Checked flag. The user toggles that
        /// flag by clicking the item.
        /// </summary>
        private DevComponents.DotNetBar.CheckBoxItem chkStype;
        private DevComponents.DotNetBar.CheckBoxItem chkTaxType;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemks;
        private DevComponents.DotNetBar.PanelEx panelRemEnd;
        private DevComponents.DotNetBar.ButtonX btnCancelRemark;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.LabelX lbl_Sysno;
        private System.Windows.Forms.ContextMenuStrip contxMnuStrpDefault1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private DevComponents.Editors.DoubleInput txtDscAmt;
        private System.Windows.Forms.Panel PanelFind;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvsale;
        private System.Windows.Forms.ContextMenuStrip cntxMenuSort1;
        private System.Windows.Forms.ToolStripMenuItem dateWiseSortInvoiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem refreshDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem cmSendEmail;
        private DevComponents.Editors.DoubleInput txtrt;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.PanelEx Panel_StockInfo;
        private DevComponents.DotNetBar.PanelEx PanelCompany;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCompany;
        private DevComponents.DotNetBar.ButtonX btnSaveCompany;
        private DevComponents.DotNetBar.ButtonX btn_CancelComp;
        private DevComponents.DotNetBar.PanelEx PanelStkTop;
        /// <summary>
        /// ExpandablePanel is a DotNetBar panel that the user can collapse and expand from its
        /// title bar. Its Expanded state decides whether its contents are visible.
        /// </summary>
        private DevComponents.DotNetBar.ExpandablePanel exPanFormula;
        private DevComponents.DotNetBar.PanelEx panelStkFormula;
        /// <summary>
        /// A GroupBox draws a captioned frame around the controls it contains. Controls added to it
        /// are positioned relative to the box, not to the form.
        /// </summary>
        private System.Windows.Forms.GroupBox grpBox_Rate2;
        private DevComponents.Editors.DoubleInput txtR2Rt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbR2Rt;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private System.Windows.Forms.GroupBox grpBox_Rate1;
        private DevComponents.Editors.DoubleInput txtR1Rt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbR1Rt;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private System.Windows.Forms.GroupBox grpBox_TrRate;
        private DevComponents.Editors.DoubleInput txtTrnRt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTrRt;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private System.Windows.Forms.GroupBox grpBox_StkRate;
        private DevComponents.Editors.DoubleInput txtStkrt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbStkRt;
        private DevComponents.Editors.ComboItem comboItem20;
        private DevComponents.Editors.ComboItem comboItem21;
        private DevComponents.Editors.ComboItem comboItem22;
        private System.Windows.Forms.GroupBox grpBox_SaleRate;
        private DevComponents.Editors.DoubleInput txtSlrt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSRt;
        private DevComponents.Editors.ComboItem citemPur;
        private DevComponents.Editors.ComboItem citemMRP;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.Editors.DoubleInput numRate1;
        private DevComponents.Editors.DoubleInput numRate2;
        private DevComponents.Editors.DoubleInput numOpStk;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.Editors.DoubleInput numTrRate;
        private DevComponents.Editors.DoubleInput numMrp;
        private DevComponents.Editors.DoubleInput numStkRate;
        private DevComponents.Editors.DoubleInput numSaleRate;
        private DevComponents.Editors.DoubleInput numPRate;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX14;
        /// <summary>
        /// IntegerInput is a DotNetBar numeric editor whose Value is an int. That makes it the
        /// integer counterpart of the DoubleInput fields.
        /// </summary>
        private DevComponents.Editors.IntegerInput txtUnit;
        private DevComponents.Editors.IntegerInput txtBox;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSRack;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbGrpName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUBarcode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPack;
        private DevComponents.DotNetBar.PanelEx panel_Check;
        /// <summary>
        /// CheckBoxX is DotNetBar's check box. Its Checked property reports whether it is ticked.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkKeepStk;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTaxBDisc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAlwDisc;
        private DevComponents.DotNetBar.PanelEx PanelStkButton;
        private DevComponents.DotNetBar.ButtonX btnSavePrd;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.PanelEx panelPrdTop1;
        private DevComponents.DotNetBar.ButtonX btnPrdClose;
        private DevComponents.DotNetBar.PanelEx panelClmnSet;
        private DevComponents.DotNetBar.ButtonX btnClmClose;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem uploadSalesDataToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx PanelDoctor;
        private DevComponents.DotNetBar.PanelEx PanelDoc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDocPhNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDocTwnCty;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDocAddrr2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDocAddrr1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDocName;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnDCancel;
        private DevComponents.DotNetBar.ButtonX btnEditDoc;
        private DevComponents.DotNetBar.ButtonX btnNewDoc;
        private DevComponents.DotNetBar.PanelEx panelTaxPB;
        private DevComponents.DotNetBar.PanelEx PanelStockB;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvDoctor;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.PanelEx panelBillNo;
        private DevComponents.DotNetBar.PanelEx panelBillnoDt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillNo;
        private DevComponents.DotNetBar.LabelX lblBillNo;
        /// <summary>
        /// DateTimeInput is DotNetBar's date picker, and its Value is a DateTime. Comparing two of
        /// these values also compares the time-of-day part unless only .Date is used.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtInvDt;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.Panel panelD;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDoctorName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPatientTown;
        private DevComponents.DotNetBar.PanelEx panelFindTop;
        private DevComponents.DotNetBar.PanelEx panelSerch;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfind;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_InvTax;
        /// <summary>
        /// Column fields such as this one identify a column of a grid. A cell read through the
        /// column holds an object Value, which can be null for an empty cell, so callers must
        /// convert and null-check it before using it as a number or string.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CTaxid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTaxType;
        /// <summary>
        /// DataGridViewDoubleInputColumn edits its cells with DotNetBar's DoubleInput control, so
        /// typed entries are parsed as doubles while the cell is being edited.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColPrdVal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTaxVal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColMRP1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDrNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCrNote;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtCurDt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRefNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPatient;
        private DevComponents.DotNetBar.ButtonX btnPrevious;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMobno;
        private DevComponents.DotNetBar.ButtonX btnClear;
        /// <summary>
        /// SwitchButton is DotNetBar's on/off toggle. Its Value is a bool that flips each time the
        /// user switches it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton BtnSwitchInv;
        private DevComponents.Editors.DoubleInput txtDisAmt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPartyName;
        /// <summary>
        /// This is a plain System.Windows.Forms.TextBox rather than a TextBoxX, so only the
        /// standard TextBox members are available on it.
        /// </summary>
        private System.Windows.Forms.TextBox txtBillFormatName;
        private System.Windows.Forms.ToolStripMenuItem tolstripSalesOnRetRate;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private System.Windows.Forms.ToolStripMenuItem showAddButtomToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx PanelSerchInvoice;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvYearInv;
        /// <summary>
        /// The cells of a DataGridViewCheckBoxColumn hold a boolean value, but a cell that has
        /// never been set can hold null. Code that casts the value straight to bool must allow for
        /// that.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvSrchInvDtls;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DevComponents.DotNetBar.PanelEx panelTextSrchInv;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYrInvSrch;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.ButtonX btnSrchInvClose;
        private DevComponents.DotNetBar.PanelEx panelYearInvDown;
        private DevComponents.DotNetBar.PanelEx panelClmSetDown;
        private DevComponents.DotNetBar.ButtonX btnClmSetSave;
        /// <summary>
        /// A NumericUpDown keeps a decimal Value within its Minimum..Maximum range, which is 0..100
        /// by default. Setting a value outside that range throws an ArgumentOutOfRangeException
        /// instead of clamping it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nmWidth;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread every Interval milliseconds, but only
        /// while Enabled is true. Tick handlers can therefore touch controls directly, and a slow
        /// handler blocks the form while it runs.
        /// </summary>
        private System.Windows.Forms.Timer timerAddBatch;
        private DevComponents.DotNetBar.PanelEx panelDetails;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Detail;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private DevComponents.DotNetBar.PanelEx panelSchme;
        private DevComponents.DotNetBar.ButtonX btns4;
        private DevComponents.DotNetBar.ButtonX btns3;
        private DevComponents.DotNetBar.ButtonX btns2;
        private DevComponents.DotNetBar.ButtonX btns1;
        private DevComponents.DotNetBar.ButtonX btns10;
        private DevComponents.DotNetBar.ButtonX btns9;
        private DevComponents.DotNetBar.ButtonX btns8;
        private DevComponents.DotNetBar.ButtonX btns7;
        private DevComponents.DotNetBar.ButtonX btns6;
        private DevComponents.DotNetBar.ButtonX btns5;
        private DevComponents.DotNetBar.ButtonX btns0;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevComponents.DotNetBar.LabelX lblSelectItemAmnts;
        /// <summary>
        /// This is a standard WinForms ComboBox, not a DotNetBar ComboBoxEx. Its DropDownStyle
        /// decides whether the user can type free text or can only pick from the list.
        /// </summary>
        private System.Windows.Forms.ComboBox CmbMFName;
        private System.Windows.Forms.ContextMenuStrip cmSaveDoctor;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        /// <summary>
        /// Like the other DataGridViewX fields, this grid has its own Rows collection. A row index
        /// taken from one grid is meaningless in another.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvBarCD;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private System.Windows.Forms.ToolStripMenuItem deleteRowsToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRegdNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRelationName;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHSNCode;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHidePrd;
        private DevComponents.DotNetBar.LabelX lblmsgBtn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSalesMan;
        private DevComponents.DotNetBar.PanelEx panelSalesMan;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSalesMan;
        private DevComponents.DotNetBar.PanelEx panelSalesManTop;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.PanelEx panelReminder;
        private DevComponents.DotNetBar.PanelEx panleRemind;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateRemind;
        /// <summary>
        /// This NumericUpDown follows the same decimal rule: assigning a value below Minimum or
        /// above Maximum throws instead of being clamped.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nmUpDown;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarcdDwn;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.ButtonX btnDwn;
        private DevComponents.DotNetBar.PanelEx panelRemindTop;
        private DevComponents.DotNetBar.ButtonX btnBarClose;
        private System.Windows.Forms.ToolStripMenuItem customerReminderToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btnRemindClose;
        private System.Windows.Forms.NumericUpDown nmRWidth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nmRFont;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripMenuItem convertToInterStateInvoiceToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbstype;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_TIN1;
        private DevComponents.Editors.DoubleInput txtsubtotal;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem CmenuPrintType;
        private DevComponents.Editors.ComboItem comboItem4;
        /// <summary>
        /// ButtonX is DotNetBar's push button. Its Click event fires on mouse clicks and also on
        /// keyboard activation when the button has focus.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnWhatsAppMsr;
        /// <summary>
        /// The column fields that follow identify the columns of a grid. Reading a column's Index
        /// gives its position, and that position changes if columns are inserted or removed.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColChkRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAlDis;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxOnQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxOnRt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxAftDis;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxBfDis;
        private System.Windows.Forms.DataGridViewTextBoxColumn Coltaxid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBatchid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrdid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStype;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrdName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPacking;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSRack;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrdCode;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColHsn;
        /// <summary>
        /// DataGridViewMaskedTextBoxAdvColumn edits its cells through a masked text box, so the
        /// cell text follows whatever input mask is set on the column.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn ColExDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSize;
        /// <summary>
        /// Cells in these DataGridViewDoubleInputColumn columns are edited as doubles. Their stored
        /// Value is still an object, so arithmetic across rows has to convert each value before
        /// adding it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColMRP;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColCase;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColLoose;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColQnty;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColFree;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColDisc;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColDiscAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColSDisc;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColSdamt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColSplDisAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTax;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColNetAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTaxamt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColAmount;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTdAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSysno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSysrec;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSsysid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRateVar;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColActualRt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColClStk;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColPrdClstk;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColOrdQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxRt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColRQ;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColPrate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStkRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTrnRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRate1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRate2;
        /// <summary>
        /// This is another double-input column. As with every column, its cell values are stored
        /// per row, so the same column can hold different values in different rows.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColQntyClone;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBatchid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlNo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLocRec;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLocSysprd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLocBatchid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStkgrpid;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColMargin;
        private DevComponents.DotNetBar.PanelEx PanelParty;
        private DevComponents.DotNetBar.PanelEx PanelPart;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStax;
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
        /// Like the other DataGridViewX grids, this one has a CurrentRow that is null when no row
        /// is selected. Code that reads the selected entry must check for that.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvParty;
        private DevComponents.DotNetBar.PanelEx PanelPButton;
        private DevComponents.DotNetBar.ButtonX btnEditParty;
        private DevComponents.DotNetBar.ButtonX btnNewParty;
        private DevComponents.DotNetBar.ButtonX btnPCancel;
        private DevComponents.DotNetBar.PanelEx panelPartyTop;
        private DevComponents.DotNetBar.ButtonX btnPartyClose;
        private DevComponents.DotNetBar.ButtonX btnAddPrec;
        private DevComponents.DotNetBar.PanelEx panelPhoto;
        /// <summary>
        /// A PictureBox shows whatever Image is assigned to it. Assigning a new Image does not
        /// dispose the previous one.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.LabelX lbladdr;
        /// <summary>
        /// The cells of this check box column follow the same rule as the other check box columns:
        /// they may hold null until set.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        /// <summary>
        /// The cells of a DataGridViewImageColumn render an Image value. A null value shows the
        /// column's default placeholder image instead.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn ColImgPrec;
        private DevComponents.DotNetBar.ButtonX btnIssueRpt;
        private DevComponents.DotNetBar.PanelEx PanelHideShortExp;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvHideShortExp;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvMobInvDtls;
        private DevComponents.DotNetBar.PanelEx panelHideExpTop;
        private System.Windows.Forms.Panel panelTotAmt;
        /// <summary>
        /// Like the other DoubleInput fields, this editor exposes its number as a double Value.
        /// </summary>
        private DevComponents.Editors.DoubleInput txttot;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX4;

        /// <summary>
        /// RIndex and CIndex carry no access modifier, so C# makes them private. As int fields they
        /// start at 0 until assigned.
        /// </summary>
        int RIndex;
        int CIndex;
        /// <summary>
        /// Point is a value type, so dragposition starts at (0,0) rather than null and never needs
        /// a null check.
        /// </summary>
        Point dragposition;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is true only when Dispose is called explicitly. It is false when
            // the call comes from a finalizer, and managed objects such as the container must not
            // be touched then. The null check covers a form that never created a component
            // container.
            if (disposing && (components != null))
            {
                // Disposing the container releases each component that was added to it, including
                // any timer it holds.
                components.Dispose();
            }
            // The base Form's Dispose runs whether disposing is true or false. When disposing is
            // true, it releases the window handle and disposes the child controls in its Controls
            // collection.
            base.Dispose(disposing);
        }
    }
}
