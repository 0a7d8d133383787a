/*
 * Creates the form's controls, suspends their layout, sets up the top panels, then runs six
 * further setup parts in order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar.Controls;

using System.Threading;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        /// <summary>
        /// The later part methods configure controls created here, so they must run after these
        /// fields are assigned.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.paneltop = new DevComponents.DotNetBar.PanelEx();
            this.panelPhoto = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelNewParty = new DevComponents.DotNetBar.PanelEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelBillNo = new DevComponents.DotNetBar.PanelEx();
            this.lbl_Sysno = new DevComponents.DotNetBar.LabelX();
            this.txtSalesMan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtbill = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtInvDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lblSman = new DevComponents.DotNetBar.LabelX();
            this.txtDoctorName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPartyName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelTLN = new System.Windows.Forms.Panel();
            this.txt_Lic1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_TIN1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtcash = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtRefNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtpan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttown = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtadd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelcr = new DevComponents.DotNetBar.PanelEx();
            this.cmbCatagory = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.contxMnuStrpDefault1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbcrd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem23 = new DevComponents.Editors.ComboItem();
            this.panelgrid = new DevComponents.DotNetBar.PanelEx();
            this.PanelRemarks = new DevComponents.DotNetBar.PanelEx();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.cmSaleInv = new DevComponents.DotNetBar.ButtonItem();
            this.txtRemks = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelRemEnd = new DevComponents.DotNetBar.PanelEx();
            this.btnCancelRemark = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.PanelPrd = new DevComponents.DotNetBar.PanelEx();
            this.DgvPrd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnQnty = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.PanelStockDetl = new DevComponents.DotNetBar.PanelEx();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblMfg = new DevComponents.DotNetBar.LabelX();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblStock = new DevComponents.DotNetBar.LabelX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblRack = new DevComponents.DotNetBar.LabelX();
            this.PanelStkDtl2 = new DevComponents.DotNetBar.PanelEx();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblTaxP = new DevComponents.DotNetBar.LabelX();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnOkk = new DevComponents.DotNetBar.ButtonX();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtPrdRemrk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DgvBatch = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtProduct = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelTax = new DevComponents.DotNetBar.PanelEx();
            this.cmbTax = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnTaxOk = new DevComponents.DotNetBar.ButtonX();
            this.panelTaxEnd = new DevComponents.DotNetBar.PanelEx();
            this.DGVSaleInv = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColAlDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxOnQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxOnRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxAftDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxBfDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Coltaxid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBatchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPacking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnit = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColBox = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColExDt = new DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn();
            this.ColMRP = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCase = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColLoose = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColQnty = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColFree = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColDisc = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColSDisc = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColDiscAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNetAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTaxamt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColAmount = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColSdamt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTdAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColSysno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSysrec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSsysid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRateVar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActualRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColClStk = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTxRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRQ = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColPrate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStkRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrnRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRate1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRate2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQntyClone = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColBatchid1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLocRec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLocBatchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLocSysprd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmStype = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.SaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaleReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defectiveReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.CustClmSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.invoiceWiseTaxChangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuUpld = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.changeSaleGridColurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelStkDetail = new DevComponents.DotNetBar.PanelEx();
            this.PaneOldInv = new DevComponents.DotNetBar.PanelEx();
            this.txtTotalTax = new DevComponents.Editors.DoubleInput();
            this.DgvBarCD = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lblInvDiry = new DevComponents.DotNetBar.LabelX();
            this.PanelStkDtlB = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTaxPB = new DevComponents.DotNetBar.LabelX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblStockB = new DevComponents.DotNetBar.LabelX();
            this.cmAddNewCom = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnAddCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUpCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.panelend = new DevComponents.DotNetBar.PanelEx();
            this.PanelDrNote = new DevComponents.DotNetBar.PanelEx();
            this.DgvDrNote = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.DGV_InvTax = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.CTaxid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTaxType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdVal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTaxVal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColMRP1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColDrNote = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCrNote = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.panelSubTot = new DevComponents.DotNetBar.PanelEx();
            this.txtCrNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDrNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCrAmt = new DevComponents.Editors.DoubleInput();
            this.txtDrAmt = new DevComponents.Editors.DoubleInput();
            this.txtrt = new DevComponents.Editors.DoubleInput();
            this.txttot = new DevComponents.Editors.DoubleInput();
            this.txtsubtotal = new DevComponents.Editors.DoubleInput();
            this.txtdsc = new DevComponents.Editors.DoubleInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txttras = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtnote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmsGrdClm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tSMI_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelbutn = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.PanelGrpSbil = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.rbtnSb5 = new System.Windows.Forms.RadioButton();
            this.rbtnSb4 = new System.Windows.Forms.RadioButton();
            this.rbtnSb3 = new System.Windows.Forms.RadioButton();
            this.rbtnSb2 = new System.Windows.Forms.RadioButton();
            this.rbtnSb1 = new System.Windows.Forms.RadioButton();
            this.btnFind = new DevComponents.DotNetBar.ButtonX();
            this.btnsave = new DevComponents.DotNetBar.ButtonX();
            this.btncancel = new DevComponents.DotNetBar.ButtonX();
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnPrev = new DevComponents.DotNetBar.ButtonX();
            this.PanelFind = new System.Windows.Forms.Panel();
            this.dgvsale = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cntxMenuSort1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dateWiseSortInvoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.cmSendEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.uploadDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtfind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cmbMfgName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.PanelPart = new DevComponents.DotNetBar.PanelEx();
            this.txtOtherLic = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSrin = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTin = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dblDisc = new DevComponents.Editors.DoubleInput();
            this.txtPhNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTwnCty = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAddrr2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAddrr1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSuplName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmAddProduct = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmUpdatePrd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnUpdatePrd = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelPButton = new DevComponents.DotNetBar.PanelEx();
            this.btnPCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnNewParty = new DevComponents.DotNetBar.ButtonX();
            this.btnEditParty = new DevComponents.DotNetBar.ButtonX();
            this.panelBtnInside = new System.Windows.Forms.Panel();
            this.txtCurDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.PanelParty = new DevComponents.DotNetBar.PanelEx();
            this.DgvParty = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.PanelSalesMan = new DevComponents.DotNetBar.PanelEx();
            this.PanelSales = new DevComponents.DotNetBar.PanelEx();
            this.txtSaleMName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DgvSalesMan = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.PanelSMButton = new DevComponents.DotNetBar.PanelEx();
            this.btnCancelSM = new DevComponents.DotNetBar.ButtonX();
            this.btnNewSM = new DevComponents.DotNetBar.ButtonX();
            this.btnEditSM = new DevComponents.DotNetBar.ButtonX();
            this.panel9 = new System.Windows.Forms.Panel();
            this.Panel_StockInfo = new DevComponents.DotNetBar.PanelEx();
            this.PanelCompany = new DevComponents.DotNetBar.PanelEx();
            this.txtCompany = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSaveCompany = new DevComponents.DotNetBar.ButtonX();
            this.btn_CancelComp = new DevComponents.DotNetBar.ButtonX();
            this.PanelStkTop = new DevComponents.DotNetBar.PanelEx();
            this.exPanFormula = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelStkFormula = new DevComponents.DotNetBar.PanelEx();
            this.grpBox_Rate2 = new System.Windows.Forms.GroupBox();
            this.txtR2Rt = new DevComponents.Editors.DoubleInput();
            this.cmbR2Rt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.grpBox_Rate1 = new System.Windows.Forms.GroupBox();
            this.txtR1Rt = new DevComponents.Editors.DoubleInput();
            this.cmbR1Rt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.grpBox_TrRate = new System.Windows.Forms.GroupBox();
            this.txtTrnRt = new DevComponents.Editors.DoubleInput();
            this.cmbTrRt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.grpBox_StkRate = new System.Windows.Forms.GroupBox();
            this.txtStkrt = new DevComponents.Editors.DoubleInput();
            this.cmbStkRt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.comboItem22 = new DevComponents.Editors.ComboItem();
            this.grpBox_SaleRate = new System.Windows.Forms.GroupBox();
            this.txtSlrt = new DevComponents.Editors.DoubleInput();
            this.cmbSRt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.citemPur = new DevComponents.Editors.ComboItem();
            this.citemMRP = new DevComponents.Editors.ComboItem();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.numRate1 = new DevComponents.Editors.DoubleInput();
            this.numRate2 = new DevComponents.Editors.DoubleInput();
            this.numOpStk = new DevComponents.Editors.DoubleInput();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.numTrRate = new DevComponents.Editors.DoubleInput();
            this.numMrp = new DevComponents.Editors.DoubleInput();
            this.numStkRate = new DevComponents.Editors.DoubleInput();
            this.numSaleRate = new DevComponents.Editors.DoubleInput();
            this.numPRate = new DevComponents.Editors.DoubleInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtUnit = new DevComponents.Editors.IntegerInput();
            this.txtBox = new DevComponents.Editors.IntegerInput();
            this.txtSRack = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CmbGrpName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CmbMFName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtUBarcode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPrd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPack = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel_Check = new DevComponents.DotNetBar.PanelEx();
            this.chkKeepStk = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkTaxBDisc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAlwDisc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.PanelStkButton = new DevComponents.DotNetBar.PanelEx();
            this.btnSavePrd = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.panelPrdTop1 = new DevComponents.DotNetBar.PanelEx();
            this.btnPrdClose = new DevComponents.DotNetBar.ButtonX();
            this.PanelChkLDgv = new DevComponents.DotNetBar.PanelEx();
            this.chklPrdLis = new System.Windows.Forms.CheckedListBox();
            this.panelClmSet = new DevComponents.DotNetBar.PanelEx();
            this.btnClmClose = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.PanelDoctor = new DevComponents.DotNetBar.PanelEx();
            this.PanelDoc = new DevComponents.DotNetBar.PanelEx();
            this.txtDocPhNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDocTwnCty = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDocAddrr2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDocAddrr1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDocName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DgvDoctor = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnDCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnEditDoc = new DevComponents.DotNetBar.ButtonX();
            this.btnNewDoc = new DevComponents.DotNetBar.ButtonX();
            this.panel10 = new System.Windows.Forms.Panel();
            this.paneltop.SuspendLayout();
            this.panelPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelNewParty.SuspendLayout();
            this.panelBillNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvDt)).BeginInit();
            this.panelTLN.SuspendLayout();
            this.panelcr.SuspendLayout();
            this.contxMnuStrpDefault1.SuspendLayout();
            this.panelgrid.SuspendLayout();
            this.PanelRemarks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            this.panelRemEnd.SuspendLayout();
            this.PanelPrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPrd)).BeginInit();
            this.PanelStockDetl.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.PanelStkDtl2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBatch)).BeginInit();
            this.panelTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSaleInv)).BeginInit();
            this.cmStype.SuspendLayout();
            this.PanelStkDetail.SuspendLayout();
            this.PaneOldInv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBarCD)).BeginInit();
            this.PanelStkDtlB.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.cmAddNewCom.SuspendLayout();
            this.panelend.SuspendLayout();
            this.PanelDrNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvDrNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTax)).BeginInit();
            this.panelSubTot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdsc)).BeginInit();
            this.cmsGrdClm.SuspendLayout();
            this.panelbutn.SuspendLayout();
            this.PanelGrpSbil.SuspendLayout();
            this.PanelFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsale)).BeginInit();
            this.cntxMenuSort1.SuspendLayout();
            this.ribbonBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.PanelPart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblDisc)).BeginInit();
            this.cmAddProduct.SuspendLayout();
            this.cmUpdatePrd.SuspendLayout();
            this.PanelPButton.SuspendLayout();
            this.panelBtnInside.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurDt)).BeginInit();
            this.PanelParty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).BeginInit();
            this.PanelSalesMan.SuspendLayout();
            this.PanelSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSalesMan)).BeginInit();
            this.PanelSMButton.SuspendLayout();
            this.Panel_StockInfo.SuspendLayout();
            this.PanelCompany.SuspendLayout();
            this.PanelStkTop.SuspendLayout();
            this.exPanFormula.SuspendLayout();
            this.panelStkFormula.SuspendLayout();
            this.grpBox_Rate2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtR2Rt)).BeginInit();
            this.grpBox_Rate1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtR1Rt)).BeginInit();
            this.grpBox_TrRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrnRt)).BeginInit();
            this.grpBox_StkRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStkrt)).BeginInit();
            this.grpBox_SaleRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOpStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMrp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStkRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaleRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox)).BeginInit();
            this.panel_Check.SuspendLayout();
            this.PanelStkButton.SuspendLayout();
            this.panelPrdTop1.SuspendLayout();
            this.PanelChkLDgv.SuspendLayout();
            this.panelClmSet.SuspendLayout();
            this.PanelDoctor.SuspendLayout();
            this.PanelDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvDoctor)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneltop
            // 
            this.paneltop.CanvasColor = System.Drawing.SystemColors.Control;
            this.paneltop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.paneltop.Controls.Add(this.panelPhoto);
            this.paneltop.Controls.Add(this.panelNewParty);
            this.paneltop.Controls.Add(this.panelcr);
            this.paneltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneltop.Location = new System.Drawing.Point(0, 0);
            this.paneltop.Name = "paneltop";
            this.paneltop.Size = new System.Drawing.Size(906, 87);
            this.paneltop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.paneltop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.paneltop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.paneltop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.paneltop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.paneltop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.paneltop.Style.GradientAngle = 90;
            this.paneltop.TabIndex = 0;
            // 
            // panelPhoto
            // 
            this.panelPhoto.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPhoto.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPhoto.Controls.Add(this.pictureBox1);
            this.panelPhoto.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelPhoto.Location = new System.Drawing.Point(896, 0);
            this.panelPhoto.Name = "panelPhoto";
            this.panelPhoto.Size = new System.Drawing.Size(10, 87);
            this.panelPhoto.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPhoto.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPhoto.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelPhoto.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPhoto.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPhoto.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPhoto.Style.GradientAngle = 90;
            this.panelPhoto.TabIndex = 5;
            this.panelPhoto.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(10, 87);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // panelNewParty
            // 
            this.panelNewParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelNewParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelNewParty.Controls.Add(this.labelX5);
            this.panelNewParty.Controls.Add(this.labelX7);
            this.panelNewParty.Controls.Add(this.labelX1);
            this.panelNewParty.Controls.Add(this.panelBillNo);
            this.panelNewParty.Controls.Add(this.txtDoctorName);
            this.panelNewParty.Controls.Add(this.txtPartyName);
            this.panelNewParty.Controls.Add(this.panelTLN);
            this.panelNewParty.Controls.Add(this.txtcash);
            this.panelNewParty.Controls.Add(this.txtRefNo);
            this.panelNewParty.Controls.Add(this.txtpan);
            this.panelNewParty.Controls.Add(this.txttown);
            this.panelNewParty.Controls.Add(this.txtadd);
            this.panelNewParty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelNewParty.Location = new System.Drawing.Point(74, 0);
            this.panelNewParty.Name = "panelNewParty";
            this.panelNewParty.Size = new System.Drawing.Size(832, 87);
            this.panelNewParty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelNewParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelNewParty.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelNewParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelNewParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelNewParty.Style.GradientAngle = 90;
            this.panelNewParty.TabIndex = 2;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelX5.Location = new System.Drawing.Point(9, 24);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(85, 19);
            this.labelX5.TabIndex = 221;
            this.labelX5.Text = "Patient Name :";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelX7.Location = new System.Drawing.Point(8, 63);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(86, 18);
            this.labelX7.TabIndex = 220;
            this.labelX7.Text = "Reference No :";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelX1.Location = new System.Drawing.Point(30, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(64, 16);
            this.labelX1.TabIndex = 218;
            this.labelX1.Text = "Bill Name :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelBillNo
            // 
            this.panelBillNo.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panelBillNo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBillNo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBillNo.Controls.Add(this.lbl_Sysno);
            this.panelBillNo.Controls.Add(this.txtSalesMan);
            this.panelBillNo.Controls.Add(this.txtbill);
            this.panelBillNo.Controls.Add(this.txtInvDt);
            this.panelBillNo.Controls.Add(this.labelX4);
            this.panelBillNo.Controls.Add(this.labelX3);
            this.panelBillNo.Controls.Add(this.lblSman);
            this.panelBillNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBillNo.Location = new System.Drawing.Point(598, 0);
            this.panelBillNo.Name = "panelBillNo";
            this.panelBillNo.Size = new System.Drawing.Size(234, 87);
            this.panelBillNo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBillNo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBillNo.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBillNo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBillNo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBillNo.Style.GradientAngle = 90;
            this.panelBillNo.TabIndex = 214;
            // 
            // lbl_Sysno
            // 
            this.lbl_Sysno.AllowDrop = true;
            this.lbl_Sysno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lbl_Sysno.BackgroundStyle.Class = "";
            this.lbl_Sysno.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Sysno.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Sysno.Location = new System.Drawing.Point(174, 3);
            this.lbl_Sysno.Name = "lbl_Sysno";
            this.lbl_Sysno.Size = new System.Drawing.Size(58, 20);
            this.lbl_Sysno.TabIndex = 65;
            this.lbl_Sysno.Text = "System No :";
            this.lbl_Sysno.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lbl_Sysno.Visible = false;
            // 
            // txtSalesMan
            // 
            this.txtSalesMan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSalesMan.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            // 
            // 
            // 
            this.txtSalesMan.Border.Class = "TextBoxBorder";
            this.txtSalesMan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSalesMan.Location = new System.Drawing.Point(79, 47);
            this.txtSalesMan.Name = "txtSalesMan";
            this.txtSalesMan.ReadOnly = true;
            this.txtSalesMan.Size = new System.Drawing.Size(146, 20);
            this.txtSalesMan.TabIndex = 64;
            this.txtSalesMan.TextChanged += new System.EventHandler(this.txtSalesMan_TextChanged);
            this.txtSalesMan.Enter += new System.EventHandler(this.txtSalesMan_Enter);
            this.txtSalesMan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesMan_KeyDown);
            this.txtSalesMan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSalesMan_KeyPress);
            // 
            // txtbill
            // 
            this.txtbill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbill.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            // 
            // 
            // 
            this.txtbill.Border.Class = "TextBoxBorder";
            this.txtbill.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtbill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtbill.Location = new System.Drawing.Point(79, 0);
            this.txtbill.MaxLength = 20;
            this.txtbill.Name = "txtbill";
            this.txtbill.ReadOnly = true;
            this.txtbill.Size = new System.Drawing.Size(94, 20);
            this.txtbill.TabIndex = 63;
            this.txtbill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbill_KeyPress);
            this.txtbill.Leave += new System.EventHandler(this.txtbill_Leave);
            this.txtbill.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtbill_MouseDoubleClick);
            // 
            // txtInvDt
            // 
            this.txtInvDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInvDt.AntiAlias = true;
            this.txtInvDt.AutoAdvance = true;
            this.txtInvDt.AutoOffFreeTextEntry = true;
            this.txtInvDt.AutoSelectDate = true;
            // 
            // 
            // 
            this.txtInvDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtInvDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.BackColor = System.Drawing.Color.White;
            this.txtInvDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtInvDt.ButtonDropDown.Visible = true;
            this.txtInvDt.CustomFormat = "dd/MM/yyyy";
            this.txtInvDt.DisabledBackColor = System.Drawing.Color.White;
            this.txtInvDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.txtInvDt.Location = new System.Drawing.Point(79, 23);
            // 
            // 
            // 
            this.txtInvDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtInvDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtInvDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtInvDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtInvDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtInvDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtInvDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.MonthCalendar.TodayButtonVisible = true;
            this.txtInvDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtInvDt.Name = "txtInvDt";
            this.txtInvDt.Size = new System.Drawing.Size(94, 21);
            this.txtInvDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtInvDt.TabIndex = 6;
            // 
            // labelX4
            // 
            this.labelX4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(1, 0);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 20);
            this.labelX4.TabIndex = 59;
            this.labelX4.Text = "Challan No :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(1, 23);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(74, 20);
            this.labelX3.TabIndex = 60;
            this.labelX3.Text = "&Date :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSman
            // 
            this.lblSman.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lblSman.BackgroundStyle.Class = "";
            this.lblSman.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSman.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSman.Location = new System.Drawing.Point(8, 47);
            this.lblSman.Name = "lblSman";
            this.lblSman.Size = new System.Drawing.Size(68, 20);
            this.lblSman.TabIndex = 62;
            this.lblSman.Text = "Sales Man :";
            this.lblSman.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDoctorName
            // 
            // 
            // 
            // 
            this.txtDoctorName.Border.Class = "TextBoxBorder";
            this.txtDoctorName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDoctorName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDoctorName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtDoctorName.FocusHighlightEnabled = true;
            this.txtDoctorName.Location = new System.Drawing.Point(220, 65);
            this.txtDoctorName.Name = "txtDoctorName";
            this.txtDoctorName.Size = new System.Drawing.Size(177, 20);
            this.txtDoctorName.TabIndex = 213;
            this.txtDoctorName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtDoctorName.WatermarkText = "Doctor\'s Name";
            this.txtDoctorName.Enter += new System.EventHandler(this.txtDoctorName_Enter);
            this.txtDoctorName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDoctorName_KeyDown);
            this.txtDoctorName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDoctorName_KeyPress);
            // 
            // txtPartyName
            // 
            // 
            // 
            // 
            this.txtPartyName.Border.Class = "TextBoxBorder";
            this.txtPartyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPartyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPartyName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtPartyName.FocusHighlightEnabled = true;
            this.txtPartyName.Location = new System.Drawing.Point(97, 3);
            this.txtPartyName.MaxLength = 50;
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(300, 20);
            this.txtPartyName.TabIndex = 213;
            this.txtPartyName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPartyName.TextChanged += new System.EventHandler(this.txtPartyName_TextChanged);
            this.txtPartyName.Enter += new System.EventHandler(this.txtPartyName_Enter);
            this.txtPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyDown);
            this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
            // 
            // panelTLN
            // 
            this.panelTLN.Controls.Add(this.txt_Lic1);
            this.panelTLN.Controls.Add(this.txt_TIN1);
            this.panelTLN.Location = new System.Drawing.Point(242, 44);
            this.panelTLN.Name = "panelTLN";
            this.panelTLN.Size = new System.Drawing.Size(155, 23);
            this.panelTLN.TabIndex = 212;
            // 
            // txt_Lic1
            // 
            this.txt_Lic1.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txt_Lic1.Border.Class = "TextBoxBorder";
            this.txt_Lic1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Lic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Lic1.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txt_Lic1.FocusHighlightEnabled = true;
            this.txt_Lic1.Location = new System.Drawing.Point(78, 0);
            this.txt_Lic1.Name = "txt_Lic1";
            this.txt_Lic1.Size = new System.Drawing.Size(77, 20);
            this.txt_Lic1.TabIndex = 4;
            this.txt_Lic1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txt_Lic1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Lic1_KeyPress);
            // 
            // txt_TIN1
            // 
            this.txt_TIN1.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txt_TIN1.Border.Class = "TextBoxBorder";
            this.txt_TIN1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_TIN1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_TIN1.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txt_TIN1.FocusHighlightEnabled = true;
            this.txt_TIN1.Location = new System.Drawing.Point(0, 0);
            this.txt_TIN1.Name = "txt_TIN1";
            this.txt_TIN1.Size = new System.Drawing.Size(78, 20);
            this.txt_TIN1.TabIndex = 3;
            this.txt_TIN1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txt_TIN1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_TIN1_KeyPress);
            // 
            // txtcash
            // 
            // 
            // 
            // 
            this.txtcash.Border.Class = "TextBoxBorder";
            this.txtcash.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtcash.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcash.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtcash.FocusHighlightEnabled = true;
            this.txtcash.Location = new System.Drawing.Point(97, 2);
            this.txtcash.MaxLength = 50;
            this.txtcash.Name = "txtcash";
            this.txtcash.Size = new System.Drawing.Size(300, 20);
            this.txtcash.TabIndex = 5;
            this.txtcash.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtcash.WatermarkText = "Enter Bill Name";
            this.txtcash.Enter += new System.EventHandler(this.txtcash_Enter);
            this.txtcash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcash_KeyPress);
            // 
            // txtRefNo
            // 
            this.txtRefNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtRefNo.Border.Class = "TextBoxBorder";
            this.txtRefNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRefNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefNo.Location = new System.Drawing.Point(97, 65);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(115, 20);
            this.txtRefNo.TabIndex = 83;
            this.txtRefNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtRefNo.WatermarkText = "Reference No";
            this.txtRefNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRefNo_KeyPress);
            // 
            // txtpan
            // 
            this.txtpan.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtpan.Border.Class = "TextBoxBorder";
            this.txtpan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtpan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtpan.Location = new System.Drawing.Point(245, 44);
            this.txtpan.Name = "txtpan";
            this.txtpan.Size = new System.Drawing.Size(152, 20);
            this.txtpan.TabIndex = 80;
            this.txtpan.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}
