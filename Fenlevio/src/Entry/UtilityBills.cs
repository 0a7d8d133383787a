/*
 * Declares the fields behind a WinForms window built mostly from DevComponents DotNetBar controls:
 * panels, text, numeric and date editors, combo boxes and their items, several DataGridViewX grids
 * with typed columns, context menus, and two ints plus a Point grouped under a dragdrop region. No
 * field has an initializer, so every reference is null until something assigns it, and code that
 * reads one earlier throws NullReferenceException. The Dispose override is the only behaviour: it
 * releases the components container when called for managed cleanup, then always hands off to
 * Form's own disposal.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using System.Drawing;
using System.Windows.Forms;
namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        #region dragdrop
        /// <summary>
        /// RIndex and CIndex are ints and start at 0, so a read before any assignment returns 0,
        /// which cannot be told apart from a deliberately stored zero.
        /// </summary>
        private int RIndex;
        private int CIndex;
        /// <summary>
        /// Point is a value type, so assigning dragposition to a local copies X and Y; changing
        /// that local leaves this field unchanged until it is written back.
        /// </summary>
        private Point dragposition;
        #endregion
        private PanelEx paneltop;
        private PanelEx panelgrid;
        /// <summary>
        /// DGVSaleInv and dgvsale are separate DataGridViewX fields whose names differ only in
        /// prefix and casing, so editing one grid's columns or rows never touches the other.
        /// </summary>
        private DataGridViewX DGVSaleInv;
        private PanelEx panelend;
        private PanelEx panelbutn;
        private ComboBoxEx cmbsale;
        private ComboBoxEx cmbstype;
        /// <summary>
        /// txtInvDt is a DateTimeInput date editor despite its txt prefix; other DateTimeInput
        /// fields with that prefix include txtCurDt.
        /// </summary>
        private DateTimeInput txtInvDt;
        private LabelX labelX3;
        private LabelX labelX4;
        private ButtonX btnFind;
        private ButtonX btnsave;
        private ButtonX btncancel;
        private ButtonX btn_Print;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private PanelEx panelBillNo;
        private PanelEx panelcr;
        private PanelEx panelSubTot;
        private LabelX labelX10;
        private TextBoxX txttras;
        private LabelX labelX9;
        private LabelX labelX8;
        private TextBoxX txtpan;
        private TextBoxX txttown;
        private TextBoxX txtadd;
        private LabelX labelX2;
        private LabelX labelX1;
        private TextBoxX txtcash;
        /// <summary>
        /// PanelFind is a plain WinForms Panel rather than a PanelEx, so DotNetBar styling members
        /// do not exist on it.
        /// </summary>
        private Panel PanelFind;
        private LabelX labelX6;
        private DateTimeInput MskTDt;
        private ComboItem comboItem5;
        private LabelX labelX11;
        private DateTimeInput MskFDt;
        private TextBoxX txtfind;
        private PanelEx panelNewParty;
        private PanelEx PanelPart;
        private ComboItem comboItem6;
        private TextBoxX txtDrugLic1;
        private TextBoxX txtSrin;
        private TextBoxX txtTin;
        /// <summary>
        /// DevComponents.Editors.DoubleInput written in full is the same type as the unqualified
        /// DoubleInput used elsewhere, because the namespace is imported at the top.
        /// </summary>
        private DevComponents.Editors.DoubleInput dblDisc;
        private TextBoxX txtPhNo;
        private TextBoxX txtTwnCty;
        private TextBoxX txtAddrr2;
        private TextBoxX txtAddrr1;
        private TextBoxX txtSuplName;
        private ContextMenuStrip cmAddNewCom;
        private ToolStripMenuItem btnAddCompany;
        private ContextMenuStrip cmAddProduct;
        private ToolStripMenuItem toolStripMenuItem1;
        private ContextMenuStrip cmUpdatePrd;
        private ToolStripMenuItem btnUpdatePrd;
        /// <summary>
        /// txtdsc, txtsubtotal and txttot are DoubleInput numeric editors, not text boxes, so their
        /// contents are doubles; the same holds for txtrt, txtCrAmt, txtDrAmt, txtTotalTax and the
        /// txt...Rt fields inside the rate group boxes.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtdsc;
        private DevComponents.Editors.DoubleInput txtsubtotal;
        private DevComponents.Editors.DoubleInput txttot;
        private PanelEx PanelParty;
        private DataGridViewX DgvParty;
        private ContextMenuStrip cmStype;
        private ToolStripMenuItem SaleToolStripMenuItem;
        /// <summary>
        /// Although named like menu items, toolStripMenuItem2, 3, 4, 6, 8, 9, 10 and 12 are
        /// ToolStripSeparator fields and cannot be clicked, while toolStripMenuItem1, 5, 7 and 11
        /// are real ToolStripMenuItem entries.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem CustClmSetting;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem SaleReturnToolStripMenuItem;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem5;
        /// <summary>
        /// Fully qualified ComboItem, the same type as the unqualified ComboItem fields; the
        /// numbers in comboItemN names do not follow declaration order.
        /// </summary>
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private ComboBoxEx cmbcrd;
        /// <summary>
        /// System.Windows.Forms.ContextMenuStrip written in full is the same type as the other
        /// ContextMenuStrip fields.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contxMnuStrpDefault1;
        private ToolStripMenuItem saveToolStripMenuItem;
        private PanelEx PanelRemarks;
        private PanelEx panelRemEnd;
        private ButtonX btnOK;
        private TextBoxX txtbill;
        private ButtonX btnCancelRemark;
        private ContextMenuStrip cmsGrdClm;
        private ToolStripMenuItem tSMI_Save;
        private ToolStripMenuItem cancelToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripSeparator toolStripMenuItem9;
        private PanelEx PanelPrd;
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
        private TextBoxX txtProduct;
        private ToolStripMenuItem defectiveReturnToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripSeparator toolStripMenuItem12;
        private DoubleInput txtrt;
        private ComboBoxEx cmbCatagory;
        private ComboBoxEx cmbMfgName;
        /// <summary>
        /// ContextMenuBar is DotNetBar's own menu host, built from ButtonItem and CheckBoxItem
        /// entries rather than ToolStrip items, so cmSaleInv, chkStype and chkTaxType follow
        /// DotNetBar item rules, not ToolStripMenuItem ones.
        /// </summary>
        private ContextMenuBar contextMenuBar1;
        private ButtonItem cmSaleInv;
        private CheckBoxItem chkStype;
        /// <summary>
        /// chkTaxType is a CheckBoxItem, a menu-style item carrying a checked state, not a
        /// CheckBoxX control placed on a panel.
        /// </summary>
        private CheckBoxItem chkTaxType;
        private TextBoxX txtCrNote;
        private TextBoxX txtDrNote;
        private DoubleInput txtCrAmt;
        private DoubleInput txtDrAmt;
        private ButtonX btnTrsfer;
        private ToolStripMenuItem invoiceWiseTaxChangeToolStripMenuItem;
        private PanelEx PanelDrNote;
        private DataGridViewX DgvDrNote;
        private LabelX lblMsg;
        private ToolStripMenuItem changeSaleGridColurToolStripMenuItem;
        private ToolStripMenuItem btnUpCompany;
        private ContextMenuStrip cntxMenuSort1;
        private ToolStripMenuItem dateWiseSortInvoiceToolStripMenuItem;
        private ToolStripMenuItem refreshDataToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem cmSendEmail;
        private TextBoxX txtRemks;
        private ButtonX btnNext;
        private ButtonX btnPrev;
        private ComboItem comboItem23;
        private PanelEx PanelSalesMan;
        private PanelEx PanelSales;
        private TextBoxX txtSaleMName;
        private DataGridViewX DgvSalesMan;
        private PanelEx PanelSMButton;
        private ButtonX btnCancelSM;
        private ButtonX btnNewSM;
        private ButtonX btnEditSM;
        private Panel panel9;
        private PanelEx Panel_StockInfo;
        private PanelEx PanelStkTop;
        private LabelX labelX18;
        private LabelX labelX19;
        private LabelX labelX20;
        /// <summary>
        /// numRate1 through numPRate are DoubleInput editors, so every value read from them is a
        /// double.
        /// </summary>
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
        /// <summary>
        /// txtUnit and txtBox are IntegerInput editors holding ints despite the txt prefix; a
        /// fractional amount cannot be stored in them.
        /// </summary>
        private IntegerInput txtUnit;
        private IntegerInput txtBox;
        private TextBoxX txtSRack;
        private TextBoxX txtRemark;
        private ComboBoxEx CmbGrpName;
        private ComboBoxEx CmbMFName;
        private TextBoxX txtUBarcode;
        private TextBoxX txtPrd;
        private TextBoxX txtPack;
        private PanelEx PanelStkButton;
        private ButtonX btnExit;
        private ButtonX btnSavePrd;
        private PanelEx panel_Check;
        /// <summary>
        /// DevComponents.DotNetBar.Controls.CheckBoxX written in full is the same type the imported
        /// namespace already provides.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkKeepStk;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTaxBDisc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAlwDisc;
        private PanelEx PanelCompany;
        private TextBoxX txtCompany;
        private ButtonX btnSaveCompany;
        private ButtonX btn_CancelComp;
        private PanelEx panelPhoto;
        private PictureBox pictureBox1;
        /// <summary>
        /// ribbonBar1 and dgvsale are the only public fields, so code outside this class can reach
        /// them directly; renaming or retyping either breaks such callers, unlike the private
        /// fields.
        /// </summary>
        public RibbonBar ribbonBar1;
        public DataGridViewX dgvsale;
        private PanelEx panelPrdTop1;
        private ButtonX btnPrdClose;
        private ExpandablePanel exPanFormula;
        private PanelEx panelStkFormula;
        /// <summary>
        /// The rate group boxes are WinForms GroupBox controls; each holds a DoubleInput and a
        /// ComboBoxEx pair by field naming, such as txtR2Rt with cmbR2Rt.
        /// </summary>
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
        /// <summary>
        /// citemPur and citemMRP are ComboItem entries, not combo boxes.
        /// </summary>
        private ComboItem citemPur;
        private ComboItem citemMRP;
        private PanelEx PanelChkLDgv;
        private PanelEx panelClmSet;
        private CheckedListBox chklPrdLis;
        private ButtonX btnClmClose;
        private ToolStripMenuItem restoreLostDataToolStripMenuItem;
        private PanelEx panelTax;
        private PanelEx panelEx8;
        private ButtonX btnTaxOk;
        private ButtonX btnPtaxCancel;
        private PanelEx panelEx11;
        private PanelEx panelSetFormula;
        private ComboBoxEx cmbGripSaleChoose;
        /// <summary>
        /// CmbGripPur, cmbGripMrp, CmbGridPur and CmbGridMrp are ComboItem entries despite the Cmb
        /// prefix, while cmbGripSaleChoose and cmbTax are the actual ComboBoxEx controls.
        /// </summary>
        private ComboItem CmbGripPur;
        private ComboItem cmbGripMrp;
        private DoubleInput txtGridSlrt;
        private PanelEx panelSetTax;
        private ComboBoxEx cmbTax;
        private ComboItem CmbGridPur;
        private ComboItem CmbGridMrp;
        private PanelEx panelTaxGripTop;
        private ButtonX btnTaxGridClose;
        private DataGridViewX DGV_InvTax;
        /// <summary>
        /// CTaxid and ColTaxType are text columns, while the DataGridViewDoubleInputColumn fields
        /// after them edit cells with a numeric DoubleInput editor.
        /// </summary>
        private DataGridViewTextBoxColumn CTaxid;
        private DataGridViewTextBoxColumn ColTaxType;
        private DataGridViewDoubleInputColumn ColPrdVal;
        private DataGridViewDoubleInputColumn ColTaxVal;
        private DataGridViewDoubleInputColumn ColMRP1;
        private DataGridViewDoubleInputColumn ColDrNote;
        private DataGridViewDoubleInputColumn ColCrNote;
        private PanelEx PanelPButton;
        private ButtonX btnPCancel;
        private ButtonX btnNewParty;
        private ButtonX btnEditParty;
        private Panel panelBtnInside;
        private DateTimeInput txtCurDt;
        private TextBoxX txtnote;
        private PanelEx PanelStkDetail;
        private PanelEx PaneOldInv;
        private DoubleInput txtTotalTax;
        private DataGridViewX DgvBarCD;
        private PanelEx PanelStkDtlB;
        private Panel panel1;
        private LabelX lblTaxPB;
        private Panel panel2;
        private LabelX lblStockB;
        private TextBoxX txtPartyName;
        private PanelEx panelMobno;
        private LabelX lblDoctor;
        private TextBoxX txtDoctorName;
        private TextBoxX txtCustMobNo;
        private TextBoxX txtdrugLic3;
        private TextBoxX txtdrugLic2;
        private TextBoxX txt_Lic1;
        private TextBoxX txt_TIN1;
        private TextBoxX txtEntryPan;
        private LabelX lbl_Sysno;
        private PanelEx panelDetails;
        private PanelEx panelEx12;
        private DataGridViewX DGV_Detail;
        /// <summary>
        /// dateTimeInput1 and dateTimeInput2 are the same DateTimeInput type as the unqualified
        /// date fields, written with the full namespace.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        /// <summary>
        /// ColSelect is a check box column; a cell whose value was never set holds null rather than
        /// false, so code reading it must handle null before treating it as a bool.
        /// </summary>
        private DataGridViewCheckBoxColumn ColSelect;
        private PanelEx panelSmanTop;
        private ButtonX BtnSmanClose;
        private ToolStripMenuItem cmenuAllInv;
        private TextBoxX txtSalesMan;
        private PanelEx panelChalanDtNo;
        private TextBoxX txtChlnNo;
        private DateTimeInput cdt;
        private TextBoxX txtHsnCode;
        private TextBoxX txtDfltPrintFlile;
        private ButtonX btnEwayBill;
        private PanelEx panelStype;
        private DataGridViewX DgvStype;
        private PanelEx panelBatch;
        private DataGridViewX DgvBatch;
        private PanelEx panelBatchTop;
        private TextBoxX txtSrchBatch;
        private ComboBoxEx comAdjustInAc;
        private ComboItem comboItem7;
        private ComboItem comboItem8;
        private DataGridViewX dgvDetailsPur;
        private PanelEx panelState;
        private ComboBoxEx cmState;
        private ComboItem comboItem24;
        private ComboItem comboItem25;
        private ContextMenuStrip cnmDefaultState;
        private PanelEx panelDebitNote;
        private TextBoxX txtCustSrin;
        private Panel paneldrnoteBillDt;
        private LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput2;
        private Panel paneldrnoteBillNo;
        private LabelX labelX22;
        private TextBoxX textBoxX1;

        private Panel panelAllowTax;
        /// <summary>
        /// chkWithOutTax is a standard WinForms CheckBox, unlike the CheckBoxX fields, so only the
        /// plain CheckBox members are available.
        /// </summary>
        private CheckBox chkWithOutTax;

        private ToolStripMenuItem loosePrintToolStripMenuItem;
        private ButtonX btnCloseBatch;
        private LabelX labelX5;
        private PanelEx panelClmSetDown;
        /// <summary>
        /// nmRFont, nmRWidth and nmWidth are WinForms NumericUpDown controls whose Value is a
        /// decimal bounded by Minimum and Maximum, 0 to 100 unless changed; assigning a value
        /// outside that range throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nmRFont;
        /// <summary>
        /// label2, label3 and label4 are plain WinForms Label controls, not LabelX.
        /// </summary>
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nmRWidth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nmWidth;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btnClmSetSave;
        /// <summary>
        /// From here the grid columns mix text columns, whose cells hold whatever object is
        /// assigned, with DataGridViewDoubleInputColumn columns that edit doubles.
        /// </summary>
        private DataGridViewTextBoxColumn ColAlDis;
        private DataGridViewTextBoxColumn ColTxOnQty;
        private DataGridViewTextBoxColumn ColTxOnRt;
        private DataGridViewTextBoxColumn ColTxAftDis;
        private DataGridViewTextBoxColumn ColTxBfDis;
        private DataGridViewTextBoxColumn Coltaxid;
        private DataGridViewTextBoxColumn ColBatchid;
        private DataGridViewTextBoxColumn ColPrdid;
        private DataGridViewTextBoxColumn ColStype;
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
        /// <summary>
        /// ColExDt, and ColBillDate further down, are masked text columns, so their cells are
        /// edited as masked text rather than through a date picker.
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
        /// ColQntyClone and ColFreeClone use the same DoubleInput column type as ColQnty and
        /// ColFree but are separate columns, so a value in one is not carried into the other.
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
        private DataGridViewDoubleInputColumn ColAmount;
        private ButtonX btnWApp;

        /// <summary>
        /// Overrides Form.Dispose(bool): disposing is true when reached through Dispose() and false
        /// when reached from the finalizer, when managed objects such as the components container
        /// must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check lets disposal run when no components container was ever created;
            // without it Dispose would throw NullReferenceException in that case.
            if (disposing && components != null)
            {
                // Disposing the container releases every component added to it in one call.
                components.Dispose();
            }
            // Always runs whether or not the container existed, so Form releases its window handle
            // and child controls; skipping it would leave those resources held.
            base.Dispose(disposing);
        }
    }
}
