namespace Fenlevio.Entry
{
    partial class SalesSqlite
    {

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.paneltop = new DevComponents.DotNetBar.PanelEx();
            this.panelPhoto = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelNewParty = new DevComponents.DotNetBar.PanelEx();
            this.txtPartyName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelTLN = new System.Windows.Forms.Panel();
            this.txt_Lic1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_TIN1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtcash = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lbcno = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cdt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtChlnNo = new DevComponents.DotNetBar.Controls.TextBoxX();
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
            this.cmbstype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.cmbsale = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.panelBillNo = new DevComponents.DotNetBar.PanelEx();
            this.txtSalesMan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtbill = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtInvDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lblSman = new DevComponents.DotNetBar.LabelX();
            this.lbl_Sysno = new DevComponents.DotNetBar.LabelX();
            this.panelgrid = new DevComponents.DotNetBar.PanelEx();
            this.DGV_InvTax = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.CTaxid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTaxType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdVal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTaxVal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColMRP1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColDrNote = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCrNote = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.PanelRemarks = new DevComponents.DotNetBar.PanelEx();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.cmSaleInv = new DevComponents.DotNetBar.ButtonItem();
            this.chkStype = new DevComponents.DotNetBar.CheckBoxItem();
            this.chkTaxType = new DevComponents.DotNetBar.CheckBoxItem();
            this.txtRemks = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelRemEnd = new DevComponents.DotNetBar.PanelEx();
            this.btnCancelRemark = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.PanelPrd = new DevComponents.DotNetBar.PanelEx();
            this.DgvPrd = new DevComponents.DotNetBar.Controls.DataGridViewX();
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
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtPrdRemrk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DgvBatch = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtProduct = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DGVSaleInv = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColAlDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBillDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSplDisAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colhsncode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxOnQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxOnRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxAftDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxBfDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Coltaxid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBatchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPacking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnit = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColBox = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColHsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.colCgst = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colSgst = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colIgst = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colCess = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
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
            this.ColStkgrpid = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.restoreLostDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAddNewCom = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnAddCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUpCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.panelend = new DevComponents.DotNetBar.PanelEx();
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
            this.txtnote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelDrNote = new DevComponents.DotNetBar.PanelEx();
            this.DgvDrNote = new DevComponents.DotNetBar.Controls.DataGridViewX();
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
            this.cmsGrdClm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tSMI_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelbutn = new DevComponents.DotNetBar.PanelEx();
            this.btnFind = new DevComponents.DotNetBar.ButtonX();
            this.btnsave = new DevComponents.DotNetBar.ButtonX();
            this.btncancel = new DevComponents.DotNetBar.ButtonX();
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnPrev = new DevComponents.DotNetBar.ButtonX();
            this.PanelGrpSbil = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.rbtnSb5 = new System.Windows.Forms.RadioButton();
            this.rbtnSb4 = new System.Windows.Forms.RadioButton();
            this.rbtnSb3 = new System.Windows.Forms.RadioButton();
            this.rbtnSb2 = new System.Windows.Forms.RadioButton();
            this.rbtnSb1 = new System.Windows.Forms.RadioButton();
            this.PanelFind = new System.Windows.Forms.Panel();
            this.dgvsale = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cntxMenuSort1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dateWiseSortInvoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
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
            this.PanelParty = new DevComponents.DotNetBar.PanelEx();
            this.DgvParty = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.PanelPButton = new DevComponents.DotNetBar.PanelEx();
            this.btnEditParty = new DevComponents.DotNetBar.ButtonX();
            this.panelBtnInside = new System.Windows.Forms.Panel();
            this.txtCurDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnNewParty = new DevComponents.DotNetBar.ButtonX();
            this.btnPCancel = new DevComponents.DotNetBar.ButtonX();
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
            this.panelTax = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.btnTaxOk = new DevComponents.DotNetBar.ButtonX();
            this.btnPtaxCancel = new DevComponents.DotNetBar.ButtonX();
            this.panelEx11 = new DevComponents.DotNetBar.PanelEx();
            this.panelSetFormula = new DevComponents.DotNetBar.PanelEx();
            this.cmbGripSaleChoose = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CmbGripPur = new DevComponents.Editors.ComboItem();
            this.cmbGripMrp = new DevComponents.Editors.ComboItem();
            this.txtGridSlrt = new DevComponents.Editors.DoubleInput();
            this.panelSetTax = new DevComponents.DotNetBar.PanelEx();
            this.cmbTax = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CmbGridPur = new DevComponents.Editors.ComboItem();
            this.CmbGridMrp = new DevComponents.Editors.ComboItem();
            this.panelTaxGripTop = new DevComponents.DotNetBar.PanelEx();
            this.btnTaxGridClose = new DevComponents.DotNetBar.ButtonX();
            this.paneltop.SuspendLayout();
            this.panelPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelNewParty.SuspendLayout();
            this.panelTLN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cdt)).BeginInit();
            this.panelcr.SuspendLayout();
            this.contxMnuStrpDefault1.SuspendLayout();
            this.panelBillNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvDt)).BeginInit();
            this.panelgrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTax)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.DGVSaleInv)).BeginInit();
            this.cmStype.SuspendLayout();
            this.cmAddNewCom.SuspendLayout();
            this.panelend.SuspendLayout();
            this.PanelStkDetail.SuspendLayout();
            this.PaneOldInv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBarCD)).BeginInit();
            this.PanelStkDtlB.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.PanelDrNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvDrNote)).BeginInit();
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
            this.PanelParty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).BeginInit();
            this.PanelPButton.SuspendLayout();
            this.panelBtnInside.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurDt)).BeginInit();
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
            this.panelTax.SuspendLayout();
            this.panelEx8.SuspendLayout();
            this.panelEx11.SuspendLayout();
            this.panelSetFormula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridSlrt)).BeginInit();
            this.panelSetTax.SuspendLayout();
            this.panelTaxGripTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneltop
            // 
            this.paneltop.CanvasColor = System.Drawing.SystemColors.Control;
            this.paneltop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.paneltop.Controls.Add(this.panelPhoto);
            this.paneltop.Controls.Add(this.panelNewParty);
            this.paneltop.Controls.Add(this.panelcr);
            this.paneltop.Controls.Add(this.panelBillNo);
            this.paneltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneltop.Location = new System.Drawing.Point(0, 0);
            this.paneltop.Name = "paneltop";
            this.paneltop.Size = new System.Drawing.Size(843, 90);
            this.paneltop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.paneltop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.paneltop.Style.BackColor2.Color = System.Drawing.Color.White;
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
            this.panelPhoto.Location = new System.Drawing.Point(472, 0);
            this.panelPhoto.Name = "panelPhoto";
            this.panelPhoto.Size = new System.Drawing.Size(157, 90);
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
            this.pictureBox1.Size = new System.Drawing.Size(157, 90);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // panelNewParty
            // 
            this.panelNewParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelNewParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelNewParty.Controls.Add(this.txtPartyName);
            this.panelNewParty.Controls.Add(this.panelTLN);
            this.panelNewParty.Controls.Add(this.txtcash);
            this.panelNewParty.Controls.Add(this.labelX7);
            this.panelNewParty.Controls.Add(this.lbcno);
            this.panelNewParty.Controls.Add(this.labelX2);
            this.panelNewParty.Controls.Add(this.labelX1);
            this.panelNewParty.Controls.Add(this.cdt);
            this.panelNewParty.Controls.Add(this.txtChlnNo);
            this.panelNewParty.Controls.Add(this.txtpan);
            this.panelNewParty.Controls.Add(this.txttown);
            this.panelNewParty.Controls.Add(this.txtadd);
            this.panelNewParty.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelNewParty.Location = new System.Drawing.Point(134, 0);
            this.panelNewParty.Name = "panelNewParty";
            this.panelNewParty.Size = new System.Drawing.Size(381, 90);
            this.panelNewParty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelNewParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelNewParty.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelNewParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelNewParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelNewParty.Style.GradientAngle = 90;
            this.panelNewParty.TabIndex = 2;
            // 
            // txtPartyName
            // 
            // 
            // 
            // 
            this.txtPartyName.Border.Class = "TextBoxBorder";
            this.txtPartyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPartyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPartyName.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtPartyName.FocusHighlightEnabled = true;
            this.txtPartyName.Location = new System.Drawing.Point(80, 3);
            this.txtPartyName.MaxLength = 50;
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(300, 20);
            this.txtPartyName.TabIndex = 213;
            this.txtPartyName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtPartyName.TextChanged += new System.EventHandler(this.txtPartyName_TextChanged);
            this.txtPartyName.Enter += new System.EventHandler(this.txtPartyName_Enter);
            this.txtPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyDown);
            this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
            // 
            // panelTLN
            // 
            this.panelTLN.Controls.Add(this.txt_Lic1);
            this.panelTLN.Controls.Add(this.txt_TIN1);
            this.panelTLN.Location = new System.Drawing.Point(227, 44);
            this.panelTLN.Name = "panelTLN";
            this.panelTLN.Size = new System.Drawing.Size(153, 23);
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
            this.txt_Lic1.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txt_Lic1.FocusHighlightEnabled = true;
            this.txt_Lic1.Location = new System.Drawing.Point(80, 0);
            this.txt_Lic1.Name = "txt_Lic1";
            this.txt_Lic1.Size = new System.Drawing.Size(73, 20);
            this.txt_Lic1.TabIndex = 4;
            this.txt_Lic1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txt_Lic1.WatermarkText = "Lic No";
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
            this.txt_TIN1.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txt_TIN1.FocusHighlightEnabled = true;
            this.txt_TIN1.Location = new System.Drawing.Point(0, 0);
            this.txt_TIN1.Name = "txt_TIN1";
            this.txt_TIN1.Size = new System.Drawing.Size(80, 20);
            this.txt_TIN1.TabIndex = 3;
            this.txt_TIN1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txt_TIN1.WatermarkText = "GSTIN";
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
            this.txtcash.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtcash.FocusHighlightEnabled = true;
            this.txtcash.Location = new System.Drawing.Point(80, 2);
            this.txtcash.MaxLength = 50;
            this.txtcash.Name = "txtcash";
            this.txtcash.Size = new System.Drawing.Size(300, 20);
            this.txtcash.TabIndex = 5;
            this.txtcash.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtcash.WatermarkText = "Enter Bill Name";
            this.txtcash.Enter += new System.EventHandler(this.txtcash_Enter);
            this.txtcash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcash_KeyPress);
            // 
            // labelX7
            // 
            this.labelX7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX7.Location = new System.Drawing.Point(225, 65);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(57, 21);
            this.labelX7.TabIndex = 91;
            this.labelX7.Text = "Chl. Dt :";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbcno
            // 
            this.lbcno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lbcno.BackgroundStyle.Class = "";
            this.lbcno.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbcno.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbcno.Location = new System.Drawing.Point(5, 63);
            this.lbcno.Name = "lbcno";
            this.lbcno.Size = new System.Drawing.Size(72, 20);
            this.lbcno.TabIndex = 90;
            this.lbcno.Text = "Challan No :";
            this.lbcno.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(5, 23);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(72, 20);
            this.labelX2.TabIndex = 89;
            this.labelX2.Text = "Address :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(5, 1);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(72, 20);
            this.labelX1.TabIndex = 88;
            this.labelX1.Text = "Name :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cdt
            // 
            this.cdt.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.cdt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.cdt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.cdt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.cdt.ButtonDropDown.Visible = true;
            this.cdt.CustomFormat = "dd/MM/yyyy";
            this.cdt.DisabledBackColor = System.Drawing.Color.White;
            this.cdt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cdt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.cdt.Location = new System.Drawing.Point(298, 66);
            // 
            // 
            // 
            this.cdt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.cdt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.cdt.MonthCalendar.BackgroundStyle.Class = "";
            this.cdt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cdt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.cdt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.cdt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.cdt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.cdt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cdt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.cdt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.cdt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.cdt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.cdt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.cdt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.cdt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.cdt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.cdt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.cdt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.cdt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.cdt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.cdt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cdt.MonthCalendar.TodayButtonVisible = true;
            this.cdt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.cdt.Name = "cdt";
            this.cdt.Size = new System.Drawing.Size(82, 21);
            this.cdt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cdt.TabIndex = 85;
            // 
            // txtChlnNo
            // 
            this.txtChlnNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtChlnNo.Border.Class = "TextBoxBorder";
            this.txtChlnNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtChlnNo.Location = new System.Drawing.Point(80, 65);
            this.txtChlnNo.Name = "txtChlnNo";
            this.txtChlnNo.Size = new System.Drawing.Size(90, 20);
            this.txtChlnNo.TabIndex = 83;
            this.txtChlnNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtChlnNo.WatermarkText = "Challan No";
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
            this.txtpan.Location = new System.Drawing.Point(228, 44);
            this.txtpan.Name = "txtpan";
            this.txtpan.Size = new System.Drawing.Size(152, 20);
            this.txtpan.TabIndex = 80;
            this.txtpan.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtpan.WatermarkText = "GSTIN";
            this.txtpan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtpan_KeyPress);
            // 
            // txttown
            // 
            this.txttown.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txttown.Border.Class = "TextBoxBorder";
            this.txttown.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttown.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txttown.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txttown.FocusHighlightEnabled = true;
            this.txttown.Location = new System.Drawing.Point(80, 44);
            this.txttown.Name = "txttown";
            this.txttown.Size = new System.Drawing.Size(140, 20);
            this.txttown.TabIndex = 79;
            this.txttown.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txttown.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txttown.WatermarkText = "Town/City";
            this.txttown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttown_KeyPress);
            // 
            // txtadd
            // 
            this.txtadd.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtadd.Border.Class = "TextBoxBorder";
            this.txtadd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtadd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtadd.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtadd.FocusHighlightEnabled = true;
            this.txtadd.Location = new System.Drawing.Point(80, 23);
            this.txtadd.Name = "txtadd";
            this.txtadd.Size = new System.Drawing.Size(300, 20);
            this.txtadd.TabIndex = 78;
            this.txtadd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtadd.WatermarkText = "Address";
            this.txtadd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtadd_KeyPress);
            // 
            // panelcr
            // 
            this.panelcr.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelcr.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.contextMenuBar1.SetContextMenuEx(this.panelcr, this.cmSaleInv);
            this.panelcr.Controls.Add(this.cmbCatagory);
            this.panelcr.Controls.Add(this.cmbcrd);
            this.panelcr.Controls.Add(this.cmbstype);
            this.panelcr.Controls.Add(this.cmbsale);
            this.panelcr.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelcr.Location = new System.Drawing.Point(0, 0);
            this.panelcr.Name = "panelcr";
            this.panelcr.Size = new System.Drawing.Size(134, 90);
            this.panelcr.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelcr.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelcr.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelcr.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelcr.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelcr.Style.GradientAngle = 90;
            this.panelcr.TabIndex = 1;
            // 
            // cmbCatagory
            // 
            this.cmbCatagory.ContextMenuStrip = this.contxMnuStrpDefault1;
            this.cmbCatagory.DisabledBackColor = System.Drawing.Color.White;
            this.cmbCatagory.DisplayMember = "Text";
            this.cmbCatagory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCatagory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCatagory.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.cmbCatagory.FocusHighlightEnabled = true;
            this.cmbCatagory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCatagory.FormattingEnabled = true;
            this.cmbCatagory.ItemHeight = 16;
            this.cmbCatagory.Location = new System.Drawing.Point(6, 70);
            this.cmbCatagory.Name = "cmbCatagory";
            this.cmbCatagory.Size = new System.Drawing.Size(126, 22);
            this.cmbCatagory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbCatagory.TabIndex = 4;
            this.cmbCatagory.Visible = false;
            this.cmbCatagory.SelectedIndexChanged += new System.EventHandler(this.cmbCatagory_SelectedIndexChanged);
            this.cmbCatagory.Enter += new System.EventHandler(this.cmbCatagory_Enter);
            this.cmbCatagory.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCatagory_KeyPress);
            this.cmbCatagory.Leave += new System.EventHandler(this.cmbCatagory_Leave);
            // 
            // contxMnuStrpDefault1
            // 
            this.contxMnuStrpDefault1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.contxMnuStrpDefault1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem});
            this.contxMnuStrpDefault1.Name = "contxMnuStrpDefault1";
            this.contxMnuStrpDefault1.ShowImageMargin = false;
            this.contxMnuStrpDefault1.ShowItemToolTips = false;
            this.contxMnuStrpDefault1.Size = new System.Drawing.Size(78, 26);
            this.contxMnuStrpDefault1.Tag = "Save";
            this.contxMnuStrpDefault1.Click += new System.EventHandler(this.contxMnuStrpDefault1_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(77, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // cmbcrd
            // 
            this.cmbcrd.ContextMenuStrip = this.contxMnuStrpDefault1;
            this.cmbcrd.DisabledBackColor = System.Drawing.Color.White;
            this.cmbcrd.DisplayMember = "Text";
            this.cmbcrd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbcrd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcrd.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.cmbcrd.FocusHighlightEnabled = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
    }
}
