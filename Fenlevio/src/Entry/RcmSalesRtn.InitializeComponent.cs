namespace Fenlevio.Entry
{
    partial class RcmSalesRtn
    {
        /// <summary>
        /// Creates the form's controls, lays out the top panel (godown, cash/credit, sale type,
        /// system number) and hands the rest of the layout to the designer parts 2 to 9; part 9
        /// sets the form itself and resumes the layouts suspended here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.PanelGodwn = new DevComponents.DotNetBar.PanelEx();
            this.txtGodwn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPrdSrchFGrid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtInvFile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelTR = new DevComponents.DotNetBar.PanelEx();
            this.cmbSaletype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.cmbGodwn = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblPurSys = new DevComponents.DotNetBar.LabelX();
            this.cmbcrd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbAdjtInAc = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem22 = new DevComponents.Editors.ComboItem();
            this.comboItem23 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.panelTC = new DevComponents.DotNetBar.PanelEx();
            this.chkWithOutTax = new System.Windows.Forms.CheckBox();
            this.txtSys = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtReceDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtBillNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBillDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panelTL = new DevComponents.DotNetBar.PanelEx();
            this.txtPartyName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTinPanLi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTownCity = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmsGrdClm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.cancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmUpdatePrd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnUpdatePrd = new System.Windows.Forms.ToolStripMenuItem();
            this.panelGrd = new DevComponents.DotNetBar.PanelEx();
            this.PanelPrd = new DevComponents.DotNetBar.PanelEx();
            this.DgvBatch = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cmGodwn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnAddGodown = new System.Windows.Forms.ToolStripMenuItem();
            this.columnSettingForBatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.DGV_Prd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_prdName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelSize = new DevComponents.DotNetBar.PanelEx();
            this.panelSizeRowAddbtn = new DevComponents.DotNetBar.PanelEx();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.DGV_SizeD = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnType3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSize3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPRate3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnMRP3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnReRate3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnStkRate3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTrRate3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnQnty3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnFree3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnDiscp3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnDiscAmt3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTotal3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnNB3 = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColumnMark3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTaxid3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBatchId3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTaxAmt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSysno3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnId3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTaxType3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPSys3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSType3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlRtOn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStkRtOn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrnRtOn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt1RtOn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt2RtOn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlRt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStkRt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrnRt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt1Rt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt2Rt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGV_Purchase = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnSysprd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBillDate = new DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn();
            this.ColumnPrdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnExDt = new DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn();
            this.ColumnMRP = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnReRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColMRP = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnPRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnStkRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTrRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnRate1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnRate2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnRate3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnQnty = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnFree = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colShq = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colShF = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnDiscp = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnDiscAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnSqPer = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnSqAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnSDisc = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTaxType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNetAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTaxAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnCgst = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnSgst = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnIgst = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnCess = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnNB = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColumnTotal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTaxid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBatchId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSysno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPSys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlRtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStkRtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrnRtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt1RtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt2RtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt3RtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStkRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrnRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt1Rt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt2Rt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt3Rt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxOnRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxBfDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxOnQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxAftDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColGodwnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsSaleTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSpldisamt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColMatch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMfg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStkGrpid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmStype = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.CustClmSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBtn = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.btnInvDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            this.BtnSavePrint = new DevComponents.DotNetBar.ButtonX();
            this.BtnSaveNew = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.btnPrevious = new DevComponents.DotNetBar.ButtonX();
            this.btnMerge = new DevComponents.DotNetBar.ButtonX();
            this.cm_InvTx = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelFind = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.DGV_Invoice = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.colInvChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmPur2Sale = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCP2S = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Dt_InputC = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelParty = new DevComponents.DotNetBar.PanelEx();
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
            this.DgvParty = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.PanelPButton = new DevComponents.DotNetBar.PanelEx();
            this.btnEditParty = new DevComponents.DotNetBar.ButtonX();
            this.btnNewParty = new DevComponents.DotNetBar.ButtonX();
            this.btnPCancel = new DevComponents.DotNetBar.ButtonX();
            this.cmFixMfg = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveFixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAddProduct = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmNewPrd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.editProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuSave = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.command1 = new DevComponents.DotNetBar.Command(this.components);
            this.panelPur2Sale = new DevComponents.DotNetBar.PanelEx();
            this.PanelSParty = new DevComponents.DotNetBar.PanelEx();
            this.DgvSaleParty = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.PanelP2SButton = new DevComponents.DotNetBar.PanelEx();
            this.txtCurDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnCP2SCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnCP2S = new DevComponents.DotNetBar.ButtonX();
            this.panelTopP2s = new DevComponents.DotNetBar.PanelEx();
            this.txtSPartyName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbRateOn = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbItemRetRate = new DevComponents.Editors.ComboItem();
            this.cmbItemMrp = new DevComponents.Editors.ComboItem();
            this.cmbPRate = new DevComponents.Editors.ComboItem();
            this.cmbTRate = new DevComponents.Editors.ComboItem();
            this.cmbRate1 = new DevComponents.Editors.ComboItem();
            this.cmbRate2 = new DevComponents.Editors.ComboItem();
            this.dblP2SDisc = new DevComponents.Editors.DoubleInput();
            this.panelTax = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.BtnPtaxOk = new DevComponents.DotNetBar.ButtonX();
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
            this.PanelChkLDgv = new DevComponents.DotNetBar.PanelEx();
            this.chklPrdLis = new System.Windows.Forms.CheckedListBox();
            this.panelClmSet = new DevComponents.DotNetBar.PanelEx();
            this.btnClmClose = new DevComponents.DotNetBar.ButtonX();
            this.Panel_StockInfo = new DevComponents.DotNetBar.PanelEx();
            this.PanelStkTop = new DevComponents.DotNetBar.PanelEx();
            this.exPanFormula = new DevComponents.DotNetBar.ExpandablePanel();
            this.CmFormulsSalePer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmFixSalePercnt = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_RateOn = new DevComponents.DotNetBar.PanelEx();
            this.grpBox_Rate2 = new System.Windows.Forms.GroupBox();
            this.txtR2Rt = new DevComponents.Editors.DoubleInput();
            this.cmbR2Rt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.grpBox_Rate1 = new System.Windows.Forms.GroupBox();
            this.txtR1Rt = new DevComponents.Editors.DoubleInput();
            this.cmbR1Rt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.grpBox_TrRate = new System.Windows.Forms.GroupBox();
            this.txtTrnRt = new DevComponents.Editors.DoubleInput();
            this.cmbTrRt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.grpBox_StkRate = new System.Windows.Forms.GroupBox();
            this.txtStkrt = new DevComponents.Editors.DoubleInput();
            this.cmbStkRt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.grpBox_SaleRate = new System.Windows.Forms.GroupBox();
            this.txtSlrt = new DevComponents.Editors.DoubleInput();
            this.cmbSRt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.citemPur = new DevComponents.Editors.ComboItem();
            this.citemMRP = new DevComponents.Editors.ComboItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grpBox_Purch = new System.Windows.Forms.GroupBox();
            this.txtPurch = new DevComponents.Editors.DoubleInput();
            this.cmbPRt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem27 = new DevComponents.Editors.ComboItem();
            this.grpBox_Mrp = new System.Windows.Forms.GroupBox();
            this.txtMrp = new DevComponents.Editors.DoubleInput();
            this.cmbMRt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboFormlPur = new DevComponents.Editors.ComboItem();
            this.grpBox_Rate3 = new System.Windows.Forms.GroupBox();
            this.txtR3Rt = new DevComponents.Editors.DoubleInput();
            this.cmbR3Rt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem24 = new DevComponents.Editors.ComboItem();
            this.comboItem25 = new DevComponents.Editors.ComboItem();
            this.comboItem26 = new DevComponents.Editors.ComboItem();
            this.txtMfgName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelManufacture = new DevComponents.DotNetBar.PanelEx();
            this.PanelMfg = new DevComponents.DotNetBar.PanelEx();
            this.txtMfgName1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DgvMfg = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.PanelMButton = new DevComponents.DotNetBar.PanelEx();
            this.btnNewMfg = new DevComponents.DotNetBar.ButtonX();
            this.btnEditMfg = new DevComponents.DotNetBar.ButtonX();
            this.btnMCancel = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.numRate2 = new DevComponents.Editors.DoubleInput();
            this.numRate1 = new DevComponents.Editors.DoubleInput();
            this.numOpStk = new DevComponents.Editors.DoubleInput();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.numTrRate = new DevComponents.Editors.DoubleInput();
            this.numMrp = new DevComponents.Editors.DoubleInput();
            this.numStkRate = new DevComponents.Editors.DoubleInput();
            this.numSaleRate = new DevComponents.Editors.DoubleInput();
            this.numPRate = new DevComponents.Editors.DoubleInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.panel_Check = new DevComponents.DotNetBar.PanelEx();
            this.chkKeepStk = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkTaxBDisc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAlwDisc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtUnit = new DevComponents.Editors.IntegerInput();
            this.txtBox = new DevComponents.Editors.IntegerInput();
            this.txtSRack = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CmbGrpName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtUBarcode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPrd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPack = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.numRate3 = new DevComponents.Editors.DoubleInput();
            this.PanelStkButton = new DevComponents.DotNetBar.PanelEx();
            this.btnSavePrd = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.panelPrdTop1 = new DevComponents.DotNetBar.PanelEx();
            this.btnPrdClose = new DevComponents.DotNetBar.ButtonX();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.panelClStBatch = new DevComponents.DotNetBar.PanelEx();
            this.chkltBatch = new System.Windows.Forms.CheckedListBox();
            this.panelEx13 = new DevComponents.DotNetBar.PanelEx();
            this.btnCls = new DevComponents.DotNetBar.ButtonX();
            this.panelStype = new DevComponents.DotNetBar.PanelEx();
            this.DgvStype = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtDfltPrintFlile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAdjustment = new DevComponents.Editors.DoubleInput();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtCrNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDrNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDisc = new DevComponents.Editors.DoubleInput();
            this.txtsubtotal = new DevComponents.Editors.DoubleInput();
            this.txttot = new DevComponents.Editors.DoubleInput();
            this.txtCrAmt = new DevComponents.Editors.DoubleInput();
            this.txtDrAmt = new DevComponents.Editors.DoubleInput();
            this.txtDiscp = new DevComponents.Editors.DoubleInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.panelNote = new DevComponents.DotNetBar.PanelEx();
            this.panel_InTaxGrid = new DevComponents.DotNetBar.PanelEx();
            this.DGV_InvTax = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.CTaxid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTaxType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdVal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTaxVal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTotQnt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColDrNote = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCrNote = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCgst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSgst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIgst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelDrNote = new DevComponents.DotNetBar.PanelEx();
            this.DgvDrNote = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.expandTransport = new DevComponents.DotNetBar.ExpandablePanel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtTypeOfGoods = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTransAmt = new DevComponents.Editors.DoubleInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.cmbTransAc = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtNoCase = new DevComponents.Editors.IntegerInput();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.txtTrnsName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtLrDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.txtWayBilNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtLrNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelDetails = new DevComponents.DotNetBar.PanelEx();
            this.panelEx12 = new DevComponents.DotNetBar.PanelEx();
            this.DGV_Detail = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dateTimeInput1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnFiltInv = new DevComponents.DotNetBar.ButtonX();
            this.panelEx14 = new DevComponents.DotNetBar.PanelEx();
            this.panelFilterInv = new DevComponents.DotNetBar.PanelEx();
            this.txtSrchBatch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelTop.SuspendLayout();
            this.PanelGodwn.SuspendLayout();
            this.panelTR.SuspendLayout();
            this.panelTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDt)).BeginInit();
            this.panelTL.SuspendLayout();
            this.cmsGrdClm.SuspendLayout();
            this.cmUpdatePrd.SuspendLayout();
            this.panelGrd.SuspendLayout();
            this.PanelPrd.SuspendLayout();
            this.PanelStockDetl.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.PanelStkDtl2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Prd)).BeginInit();
            this.PanelSize.SuspendLayout();
            this.panelSizeRowAddbtn.SuspendLayout();
            this.panelEx9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_SizeD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Purchase)).BeginInit();
            this.cmStype.SuspendLayout();
            this.cmGodwn.SuspendLayout();
            this.panelBtn.SuspendLayout();
            this.panelNote.SuspendLayout();
            this.panel_InTaxGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTax)).BeginInit();
            this.cm_InvTx.SuspendLayout();
            this.PanelDrNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvDrNote)).BeginInit();
            this.expandTransport.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransAmt)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoCase)).BeginInit();
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLrDt)).BeginInit();
            this.panelEx6.SuspendLayout();
            this.panelDetails.SuspendLayout();
            this.panelEx12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscp)).BeginInit();
            this.PanelFind.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Invoice)).BeginInit();
            this.cmPur2Sale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.PanelParty.SuspendLayout();
            this.PanelPart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblDisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).BeginInit();
            this.PanelPButton.SuspendLayout();
            this.cmFixMfg.SuspendLayout();
            this.cmAddProduct.SuspendLayout();
            this.cMenuSave.SuspendLayout();
            this.panelPur2Sale.SuspendLayout();
            this.PanelSParty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSaleParty)).BeginInit();
            this.PanelP2SButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurDt)).BeginInit();
            this.panelTopP2s.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblP2SDisc)).BeginInit();
            this.panelTax.SuspendLayout();
            this.panelEx8.SuspendLayout();
            this.panelEx11.SuspendLayout();
            this.panelSetFormula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridSlrt)).BeginInit();
            this.panelSetTax.SuspendLayout();
            this.panelTaxGripTop.SuspendLayout();
            this.PanelChkLDgv.SuspendLayout();
            this.panelClmSet.SuspendLayout();
            this.Panel_StockInfo.SuspendLayout();
            this.PanelStkTop.SuspendLayout();
            this.exPanFormula.SuspendLayout();
            this.CmFormulsSalePer.SuspendLayout();
            this.panel_RateOn.SuspendLayout();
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
            this.panel2.SuspendLayout();
            this.grpBox_Purch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurch)).BeginInit();
            this.grpBox_Mrp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMrp)).BeginInit();
            this.grpBox_Rate3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtR3Rt)).BeginInit();
            this.PanelManufacture.SuspendLayout();
            this.PanelMfg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvMfg)).BeginInit();
            this.PanelMButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOpStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMrp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStkRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaleRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPRate)).BeginInit();
            this.panel_Check.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate3)).BeginInit();
            this.PanelStkButton.SuspendLayout();
            this.panelPrdTop1.SuspendLayout();
            this.panelClStBatch.SuspendLayout();
            this.panelEx13.SuspendLayout();
            this.panelStype.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvStype)).BeginInit();
            this.panelFilterInv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBatch)).BeginInit();
            this.panelEx14.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.PanelGodwn);
            this.panelTop.Controls.Add(this.txtPrdSrchFGrid);
            this.panelTop.Controls.Add(this.txtInvFile);
            this.panelTop.Controls.Add(this.panelTR);
            this.panelTop.Controls.Add(this.panelTC);
            this.panelTop.Controls.Add(this.panelTL);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1008, 92);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 0;
            // 
            // PanelGodwn
            // 
            this.PanelGodwn.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelGodwn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelGodwn.Controls.Add(this.txtGodwn);
            this.PanelGodwn.Location = new System.Drawing.Point(548, 62);
            this.PanelGodwn.Name = "PanelGodwn";
            this.PanelGodwn.Size = new System.Drawing.Size(222, 19);
            this.PanelGodwn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelGodwn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelGodwn.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelGodwn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelGodwn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelGodwn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelGodwn.Style.GradientAngle = 90;
            this.PanelGodwn.TabIndex = 10018;
            this.PanelGodwn.Visible = false;
            // 
            // txtGodwn
            // 
            // 
            // 
            // 
            this.txtGodwn.Border.Class = "TextBoxBorder";
            this.txtGodwn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGodwn.ButtonCustom.Text = "Save Exit";
            this.txtGodwn.ButtonCustom.Visible = true;
            this.txtGodwn.ButtonCustom2.Text = "Cancel";
            this.txtGodwn.ButtonCustom2.Visible = true;
            this.txtGodwn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGodwn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGodwn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGodwn.Location = new System.Drawing.Point(0, 0);
            this.txtGodwn.Name = "txtGodwn";
            this.txtGodwn.Size = new System.Drawing.Size(222, 20);
            this.txtGodwn.TabIndex = 33;
            this.txtGodwn.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtGodwn.WatermarkText = "Enter Godown";
            this.txtGodwn.ButtonCustomClick += new System.EventHandler(this.txtGodwn_ButtonCustomClick);
            this.txtGodwn.ButtonCustom2Click += new System.EventHandler(this.txtGodwn_ButtonCustom2Click);
            // 
            // txtPrdSrchFGrid
            // 
            // 
            // 
            // 
            this.txtPrdSrchFGrid.Border.Class = "TextBoxBorder";
            this.txtPrdSrchFGrid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrdSrchFGrid.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtPrdSrchFGrid.ButtonCustom.Text = "Find";
            this.txtPrdSrchFGrid.ButtonCustom.Visible = true;
            this.txtPrdSrchFGrid.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtPrdSrchFGrid.ButtonCustom2.Text = "OK";
            this.txtPrdSrchFGrid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrdSrchFGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtPrdSrchFGrid.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtPrdSrchFGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrdSrchFGrid.Location = new System.Drawing.Point(662, 23);
            this.txtPrdSrchFGrid.Name = "txtPrdSrchFGrid";
            this.txtPrdSrchFGrid.Size = new System.Drawing.Size(346, 23);
            this.txtPrdSrchFGrid.TabIndex = 10016;
            this.txtPrdSrchFGrid.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtPrdSrchFGrid.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtPrdSrchFGrid.WatermarkText = "Search Product";
            this.txtPrdSrchFGrid.ButtonCustomClick += new System.EventHandler(this.txtPrdSrchFGrid_ButtonCustomClick);
            this.txtPrdSrchFGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrdSrchFGrid_KeyPress);
            // 
            // txtInvFile
            // 
            // 
            // 
            // 
            this.txtInvFile.Border.Class = "TextBoxBorder";
            this.txtInvFile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvFile.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtInvFile.ButtonCustom.Text = ".Browes.";
            this.txtInvFile.ButtonCustom.Visible = true;
            this.txtInvFile.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtInvFile.ButtonCustom2.Text = "OK";
            this.txtInvFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtInvFile.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtInvFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvFile.Location = new System.Drawing.Point(662, 0);
            this.txtInvFile.Name = "txtInvFile";
            this.txtInvFile.ReadOnly = true;
            this.txtInvFile.Size = new System.Drawing.Size(346, 23);
            this.txtInvFile.TabIndex = 10015;
            this.txtInvFile.Text = "Invoice";
            this.txtInvFile.Visible = false;
            this.txtInvFile.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtInvFile.WatermarkText = "Type Here Search Text";
            this.txtInvFile.ButtonCustomClick += new System.EventHandler(this.txtInvFile_ButtonCustomClick);
            this.txtInvFile.ButtonCustom2Click += new System.EventHandler(this.txtInvFile_ButtonCustom2Click);
            // 
            // panelTR
            // 
            this.panelTR.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTR.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTR.Controls.Add(this.cmbSaletype);
            this.panelTR.Controls.Add(this.cmbGodwn);
            this.panelTR.Controls.Add(this.lblPurSys);
            this.panelTR.Controls.Add(this.cmbcrd);
            this.panelTR.Controls.Add(this.cmbAdjtInAc);
            this.panelTR.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTR.Location = new System.Drawing.Point(547, 0);
            this.panelTR.Name = "panelTR";
            this.panelTR.Size = new System.Drawing.Size(115, 92);
            this.panelTR.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTR.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTR.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTR.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTR.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTR.Style.GradientAngle = 90;
            this.panelTR.TabIndex = 3;
            // 
            // cmbSaletype
            // 
            this.cmbSaletype.DisplayMember = "Text";
            this.cmbSaletype.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbSaletype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSaletype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSaletype.ItemHeight = 14;
            this.cmbSaletype.Items.AddRange(new object[] {
            this.comboItem20,
            this.comboItem21});
            this.cmbSaletype.Location = new System.Drawing.Point(0, 40);
            this.cmbSaletype.Name = "cmbSaletype";
            this.cmbSaletype.Size = new System.Drawing.Size(115, 20);
            this.cmbSaletype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSaletype.TabIndex = 92;
            this.cmbSaletype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSaletype_KeyPress);
            // 
            // comboItem20
            // 
            this.comboItem20.Text = "Normal";
            // 
            // comboItem21
            // 
            this.comboItem21.Text = "Inter State";
            // 
            // cmbGodwn
            // 
            this.cmbGodwn.DisplayMember = "Text";
            this.cmbGodwn.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbGodwn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGodwn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGodwn.ItemHeight = 14;
            this.cmbGodwn.Location = new System.Drawing.Point(0, 20);
            this.cmbGodwn.Name = "cmbGodwn";
            this.cmbGodwn.Size = new System.Drawing.Size(115, 20);
            this.cmbGodwn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbGodwn.TabIndex = 87;
            this.cmbGodwn.Visible = false;
            this.cmbGodwn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbGodwn_KeyUp);
            // 
            // lblPurSys
            // 
            // 
            // 
            // 
            this.lblPurSys.BackgroundStyle.Class = "";
            this.lblPurSys.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPurSys.Location = new System.Drawing.Point(156, 27);
            this.lblPurSys.Name = "lblPurSys";
            this.lblPurSys.Size = new System.Drawing.Size(51, 10);
            this.lblPurSys.TabIndex = 85;
            // 
            // cmbcrd
            // 
            this.cmbcrd.DisplayMember = "Text";
            this.cmbcrd.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbcrd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbcrd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcrd.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmbcrd.FocusHighlightEnabled = true;
            this.cmbcrd.ItemHeight = 14;
            this.cmbcrd.Items.AddRange(new object[] {
            this.comboItem4,
            this.comboItem3,
            this.comboItem9});
            this.cmbcrd.Location = new System.Drawing.Point(0, 0);
            this.cmbcrd.Name = "cmbcrd";
            this.cmbcrd.Size = new System.Drawing.Size(115, 20);
            this.cmbcrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbcrd.TabIndex = 83;
            this.cmbcrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.cmbcrd.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cmbcrd.WatermarkText = "Cash/Credit";
            this.cmbcrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbcrd_KeyPress);
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Credit";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Cash";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "Transfer";
            // 
            // cmbAdjtInAc
            // 
            this.cmbAdjtInAc.DisplayMember = "Text";
            this.cmbAdjtInAc.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbAdjtInAc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAdjtInAc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdjtInAc.ItemHeight = 14;
            this.cmbAdjtInAc.Items.AddRange(new object[] {
            this.comboItem22,
            this.comboItem23});
            this.cmbAdjtInAc.Location = new System.Drawing.Point(0, 60);
            this.cmbAdjtInAc.Name = "cmbAdjtInAc";
            this.cmbAdjtInAc.Size = new System.Drawing.Size(115, 20);
            this.cmbAdjtInAc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAdjtInAc.TabIndex = 93;
            this.cmbAdjtInAc.Visible = false;
            // 
            // comboItem22
            // 
            this.comboItem22.Text = "Adjust Later In Account";
            // 
            // comboItem23
            // 
            this.comboItem23.Text = "Adjust In Account";
            // 
            // panelTC
            // 
            this.panelTC.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTC.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTC.Controls.Add(this.chkWithOutTax);
            this.panelTC.Controls.Add(this.txtSys);
            this.panelTC.Controls.Add(this.txtReceDt);
            this.panelTC.Controls.Add(this.labelX1);
            this.panelTC.Controls.Add(this.txtBillNo);
            this.panelTC.Controls.Add(this.txtBillDt);
            this.panelTC.Controls.Add(this.labelX4);
            this.panelTC.Controls.Add(this.labelX3);
            this.panelTC.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTC.Location = new System.Drawing.Point(346, 0);
            this.panelTC.Name = "panelTC";
            this.panelTC.Size = new System.Drawing.Size(201, 92);
            this.panelTC.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTC.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTC.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTC.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTC.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTC.Style.GradientAngle = 90;
            this.panelTC.TabIndex = 2;
            // 
            // chkWithOutTax
            // 
            this.chkWithOutTax.AutoSize = true;
            this.chkWithOutTax.Checked = true;
            this.chkWithOutTax.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWithOutTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWithOutTax.Location = new System.Drawing.Point(88, 61);
            this.chkWithOutTax.Name = "chkWithOutTax";
            this.chkWithOutTax.Size = new System.Drawing.Size(81, 19);
            this.chkWithOutTax.TabIndex = 93;
            this.chkWithOutTax.Text = "With Tax";
            this.chkWithOutTax.UseVisualStyleBackColor = true;
            this.chkWithOutTax.CheckedChanged += new System.EventHandler(this.chkWithOutTax_CheckedChanged);
            // 
            // txtSys
            // 
            this.txtSys.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtSys.Border.Class = "TextBoxBorder";
            this.txtSys.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSys.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSys.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSys.Location = new System.Drawing.Point(87, -1);
            this.txtSys.Name = "txtSys";
            this.txtSys.ReadOnly = true;
            this.txtSys.Size = new System.Drawing.Size(111, 21);
            this.txtSys.TabIndex = 92;
            this.txtSys.WatermarkText = "System no";
            this.txtSys.DoubleClick += new System.EventHandler(this.txtSys_DoubleClick_1);
            // 
            // txtReceDt
            // 
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
        }
    }
}
