namespace Fenlevio.Entry
{
    public partial class BarcodePrint : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();




            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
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
            this.btnPCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnEditParty = new DevComponents.DotNetBar.ButtonX();
            this.btnNewParty = new DevComponents.DotNetBar.ButtonX();


            this.PanelFind = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.DGV_Invoice = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelGrd = new DevComponents.DotNetBar.PanelEx();
            this.PanelPrd = new System.Windows.Forms.Panel();
            this.DGV_Prd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.DgvBatch = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_prdName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmAddProduct = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmNewPrd = new System.Windows.Forms.ToolStripMenuItem();
            this.DGV_Purchase = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnSysprd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnExDt = new DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn();
            this.ColumnPRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnMRP = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnReRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnStkRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTrRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnQnty = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnFree = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnDiscp = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnDiscAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTotal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnNB = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColumnMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTaxid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBatchId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTaxAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnSysno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTaxType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPSys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlRtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStkRtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrnRtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt1RtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt2RtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStkRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrnRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt1Rt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt2Rt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRate1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnRate2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnSDisc = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsSaleTax = new System.Windows.Forms.DataGridViewTextBoxColumn();


            this.Dt_InputC = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panelBtn = new DevComponents.DotNetBar.PanelEx();
            this.panel_InTaxGrid = new DevComponents.DotNetBar.PanelEx();
            this.DGV_InvTax = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.CTaxid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTaxType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdVal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTaxVal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColMRP = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColDrNote = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCrNote = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.PanelDrNote = new DevComponents.DotNetBar.PanelEx();
            this.DgvDrNote = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.BtnSavePrint = new DevComponents.DotNetBar.ButtonX();
            this.BtnSaveNew = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.PanelChkLDgv = new DevComponents.DotNetBar.PanelEx();
            this.panelTR = new DevComponents.DotNetBar.PanelEx();
            this.cmbSaletype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.cmbcrd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.lblSysno = new DevComponents.DotNetBar.LabelX();
            this.lblPurSys = new DevComponents.DotNetBar.LabelX();
            this.panelTC = new DevComponents.DotNetBar.PanelEx();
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


            this.tabNewBarcd = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelDetailsEnd = new DevComponents.DotNetBar.PanelEx();
            this.DGV_InvDetails = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSlno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBarcode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrdName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdPack1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrdCode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnType1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSize1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMRP1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnReRate1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnSalDis = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnQnty1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnReQnty1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDiscp1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnNB1 = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColumnMark1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSysno1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnId1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBatchId1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSysprd1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelBtnDetails = new DevComponents.DotNetBar.PanelEx();
            this.btnSaveBarcode = new DevComponents.DotNetBar.ButtonX();
            this.panelDetailsTop = new DevComponents.DotNetBar.PanelEx();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.txtBarCodeFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmb_PurSys = new System.Windows.Forms.ComboBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();

            this.tabIDetails = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelBtnAdjust = new DevComponents.DotNetBar.PanelEx();
            this.btnFindAdj = new DevComponents.DotNetBar.ButtonX();
            this.btnSaveAdj = new DevComponents.DotNetBar.ButtonX();
            this.panelPrdAdj = new DevComponents.DotNetBar.PanelEx();
            this.panelPrdDisp = new DevComponents.DotNetBar.PanelEx();
            this.itemgrd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelPrdDown = new DevComponents.DotNetBar.PanelEx();
            this.panelMfg = new DevComponents.DotNetBar.PanelEx();
            this.panelTax = new DevComponents.DotNetBar.PanelEx();
            this.panelRack = new DevComponents.DotNetBar.PanelEx();
            this.panelBat = new DevComponents.DotNetBar.PanelEx();
            this.DGV_Batch = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.PrdBarCd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Expmnth = new DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn();
            this.Mrp = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.RetRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.clstk = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.SalDis = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.txtBatch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelBatchTop = new DevComponents.DotNetBar.PanelEx();
            this.btnBatchClose = new DevComponents.DotNetBar.ButtonX();
            this.panelAdjBatchSave = new DevComponents.DotNetBar.PanelEx();
            this.cmbAdjStkGrp = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtPrdRack = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnAdjbathAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnAdjbathAddSave = new DevComponents.DotNetBar.ButtonX();
            this.btnAdjbathCancel = new DevComponents.DotNetBar.ButtonX();
            this.DGV_InvDetailsAdj = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSlNoAdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBarcdAdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdAdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPackingAdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdCodeAdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTypeAdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMarkAdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSizeAdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMRPAdj = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnReRateAdj = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColQntyAdj = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnReQntyAdj = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColDiscAdj = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dataGridViewIntegerInputColumn1 = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColSysnoAdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSysrecAdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBatchIDAdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSysPrdAdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.txtEnterBarcode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnAdjRefresh = new DevComponents.DotNetBar.ButtonX();
            this.btnAdjPrint = new DevComponents.DotNetBar.ButtonX();
            this.txtPrdNameAdj = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnAdjCancel = new DevComponents.DotNetBar.ButtonX();
            this.PanelSize = new DevComponents.DotNetBar.PanelEx();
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
            this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.Panel_StockInfo = new DevComponents.DotNetBar.PanelEx();
            this.PanelStkTop = new DevComponents.DotNetBar.PanelEx();
            this.numRate1 = new DevComponents.Editors.DoubleInput();
            this.numRate2 = new DevComponents.Editors.DoubleInput();
            this.exPanFormula = new DevComponents.DotNetBar.ExpandablePanel();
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
            this.numOpStk = new DevComponents.Editors.DoubleInput();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.numTrRate = new DevComponents.Editors.DoubleInput();
            this.numMrp = new DevComponents.Editors.DoubleInput();
            this.numStkRate = new DevComponents.Editors.DoubleInput();
            this.numSaleRate = new DevComponents.Editors.DoubleInput();
            this.numPRate = new DevComponents.Editors.DoubleInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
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
            this.CmbMFName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmAddNewCom = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnAddCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUpCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.txtUBarcode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPrd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPack = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelStkButton = new DevComponents.DotNetBar.PanelEx();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnSavePrd = new DevComponents.DotNetBar.ButtonX();

            this.tabAdjustment = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.DGV_InvTrn = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSlno2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBarcode2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrdName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdPack2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrdCode2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnType2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSize2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMRP2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnReRate2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnQnty2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnReQnty2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnDiscp2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnNB2 = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColumnMark2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSysno2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnId2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTaxid2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPSys2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSysprd2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBatchId2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPRate2 = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColumnStkRate2 = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnBarRateChan = new DevComponents.DotNetBar.ButtonX();
            this.btnSavePr = new DevComponents.DotNetBar.ButtonX();
            this.DgvBarCD = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtBarCD = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnCancel1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();

            this.tabTransfer = new DevComponents.DotNetBar.TabItem(this.components);
            this.cmUpdatePrd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnUpdatePrd = new System.Windows.Forms.ToolStripMenuItem();
            this.dateTimeInput1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.PanelCompany = new DevComponents.DotNetBar.PanelEx();
            this.txtCompany = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_CancelComp = new DevComponents.DotNetBar.ButtonX();
            this.btnSaveCompany = new DevComponents.DotNetBar.ButtonX();

            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.PanelParty.SuspendLayout();
            this.PanelPart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblDisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).BeginInit();
            this.PanelPButton.SuspendLayout();


            this.PanelFind.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Invoice)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.panelGrd.SuspendLayout();
            this.PanelPrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Prd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBatch)).BeginInit();
            this.cmAddProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Purchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).BeginInit();
            this.panelBtn.SuspendLayout();
            this.panel_InTaxGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTax)).BeginInit();
            this.PanelDrNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvDrNote)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelTR.SuspendLayout();
            this.panelTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDt)).BeginInit();
            this.panelTL.SuspendLayout();


            this.tabControlPanel2.SuspendLayout();
            this.panelDetailsEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvDetails)).BeginInit();
            this.panelBtnDetails.SuspendLayout();
            this.panelDetailsTop.SuspendLayout();

            this.tabControlPanel5.SuspendLayout();
            this.panelBtnAdjust.SuspendLayout();
            this.panelPrdAdj.SuspendLayout();
            this.panelPrdDisp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemgrd)).BeginInit();
            this.panelPrdDown.SuspendLayout();
            this.panelBat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Batch)).BeginInit();
            this.panelBatchTop.SuspendLayout();
            this.panelAdjBatchSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvDetailsAdj)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.PanelSize.SuspendLayout();
            this.panelEx9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_SizeD)).BeginInit();
            this.panelEx10.SuspendLayout();
            this.Panel_StockInfo.SuspendLayout();
            this.PanelStkTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate2)).BeginInit();
            this.exPanFormula.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.numOpStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMrp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStkRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaleRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPRate)).BeginInit();
            this.panel_Check.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox)).BeginInit();
            this.cmAddNewCom.SuspendLayout();
            this.PanelStkButton.SuspendLayout();

            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTrn)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBarCD)).BeginInit();

            this.cmUpdatePrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput1)).BeginInit();
            this.PanelCompany.SuspendLayout();
            this.SuspendLayout();

            // 
            // tabControl1
            // 
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1028, 475);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabNewBarcd);
            this.tabControl1.Tabs.Add(this.tabIDetails);
            this.tabControl1.Tabs.Add(this.tabTransfer);
            this.tabControl1.Tabs.Add(this.tabAdjustment);
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.PanelParty);
            this.tabControlPanel1.Controls.Add(this.PanelFind);
            this.tabControlPanel1.Controls.Add(this.panelGrd);
            this.tabControlPanel1.Controls.Add(this.panelBtn);
            this.tabControlPanel1.Controls.Add(this.panelTop);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(1028, 449);
            // 
            // 
            // 
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabNewBarcd;
            // 
            // PanelParty
            // 
            this.PanelParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelParty.Controls.Add(this.PanelPart);
            this.PanelParty.Controls.Add(this.DgvParty);
            this.PanelParty.Controls.Add(this.PanelPButton);
            this.PanelParty.Location = new System.Drawing.Point(1, 28);
            this.PanelParty.Name = "PanelParty";
            this.PanelParty.Size = new System.Drawing.Size(339, 181);
            // 
            // 
            // 
            this.PanelParty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelParty.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelParty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelParty.Style.GradientAngle = 90;
            this.PanelParty.TabIndex = 213;
            this.PanelParty.Text = "panelEx1";
            this.PanelParty.Visible = false;
            // 
            // PanelPart
            // 
            this.PanelPart.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPart.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPart.Controls.Add(this.txtOtherLic);
            this.PanelPart.Controls.Add(this.txtSrin);
            this.PanelPart.Controls.Add(this.txtTin);
            this.PanelPart.Controls.Add(this.dblDisc);
            this.PanelPart.Controls.Add(this.txtPhNo);
            this.PanelPart.Controls.Add(this.txtTwnCty);
            this.PanelPart.Controls.Add(this.txtAddrr2);
            this.PanelPart.Controls.Add(this.txtAddrr1);
            this.PanelPart.Controls.Add(this.txtSuplName);
            this.PanelPart.Location = new System.Drawing.Point(3, 3);
            this.PanelPart.Name = "PanelPart";
            this.PanelPart.Size = new System.Drawing.Size(336, 156);
            // 
            // 
            // 
            this.PanelPart.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPart.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPart.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelPart.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPart.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPart.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPart.Style.GradientAngle = 90;
            this.PanelPart.TabIndex = 208;
            this.PanelPart.Visible = false;
            // 
            // txtOtherLic
            // 
            // 
            // 
            // 
            this.txtOtherLic.Border.Class = "TextBoxBorder";
            this.txtOtherLic.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOtherLic.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOtherLic.Location = new System.Drawing.Point(10, 125);
            this.txtOtherLic.MaxLength = 20;
            this.txtOtherLic.Name = "txtOtherLic";
            this.txtOtherLic.Size = new System.Drawing.Size(150, 22);
            this.txtOtherLic.TabIndex = 8;
            this.txtOtherLic.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtOtherLic.WatermarkText = "Other Lic";
            this.txtOtherLic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherLic_KeyPress);
            // 
            // txtSrin
            // 
            // 
            // 
            // 
            this.txtSrin.Border.Class = "TextBoxBorder";
            this.txtSrin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrin.Location = new System.Drawing.Point(178, 101);
            this.txtSrin.MaxLength = 10;
            this.txtSrin.Name = "txtSrin";
            this.txtSrin.Size = new System.Drawing.Size(150, 22);
            this.txtSrin.TabIndex = 7;
            this.txtSrin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtSrin.WatermarkText = "SRIN";
            this.txtSrin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrin_KeyPress);
            // 
            // txtTin
            // 
            // 
            // 
            // 
            this.txtTin.Border.Class = "TextBoxBorder";
            this.txtTin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTin.Location = new System.Drawing.Point(10, 101);
            this.txtTin.MaxLength = 11;
            this.txtTin.Name = "txtTin";
            this.txtTin.Size = new System.Drawing.Size(150, 22);
            this.txtTin.TabIndex = 6;
            this.txtTin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtTin.WatermarkText = "TIN";
            this.txtTin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTin_KeyPress);
            // 
            // dblDisc
            // 
            this.dblDisc.AllowEmptyState = false;
            // 
            // 
            // 
            this.dblDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblDisc.Increment = 1D;
            this.dblDisc.Location = new System.Drawing.Point(261, 125);
            this.dblDisc.MaxValue = 99.99D;
            this.dblDisc.MinValue = 0D;
            this.dblDisc.Name = "dblDisc";
            this.dblDisc.ShowUpDown = true;
            this.dblDisc.Size = new System.Drawing.Size(67, 22);
            this.dblDisc.TabIndex = 9;
            this.dblDisc.WatermarkText = "Discount";
            this.dblDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblDisc_KeyPress);
            // 
            // txtPhNo
            // 
            // 
            // 
            // 
            this.txtPhNo.Border.Class = "TextBoxBorder";
            this.txtPhNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhNo.Location = new System.Drawing.Point(178, 77);
            this.txtPhNo.MaxLength = 12;
            this.txtPhNo.Name = "txtPhNo";
            this.txtPhNo.Size = new System.Drawing.Size(150, 22);
            this.txtPhNo.TabIndex = 5;
            this.txtPhNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtPhNo.WatermarkText = "Phone No.";
            this.txtPhNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhNo_KeyPress);
            // 
            // txtTwnCty
            // 
            // 
            // 
            // 
            this.txtTwnCty.Border.Class = "TextBoxBorder";
            this.txtTwnCty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTwnCty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTwnCty.Location = new System.Drawing.Point(10, 77);
            this.txtTwnCty.MaxLength = 50;
            this.txtTwnCty.Name = "txtTwnCty";
            this.txtTwnCty.Size = new System.Drawing.Size(150, 22);
            this.txtTwnCty.TabIndex = 4;
            this.txtTwnCty.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtTwnCty.WatermarkText = "Town/City";
            this.txtTwnCty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTwnCty_KeyPress);
            // 
            // txtAddrr2
            // 
            // 
            // 
            // 
            this.txtAddrr2.Border.Class = "TextBoxBorder";
            this.txtAddrr2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddrr2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddrr2.Location = new System.Drawing.Point(10, 53);
            this.txtAddrr2.MaxLength = 50;
            this.txtAddrr2.Name = "txtAddrr2";
            this.txtAddrr2.Size = new System.Drawing.Size(318, 22);
            this.txtAddrr2.TabIndex = 3;
            this.txtAddrr2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtAddrr2.WatermarkText = "Address";
            this.txtAddrr2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr2_KeyPress);
            // 
            // txtAddrr1
            // 
            // 
            // 
            // 
            this.txtAddrr1.Border.Class = "TextBoxBorder";
            this.txtAddrr1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddrr1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddrr1.Location = new System.Drawing.Point(10, 29);
            this.txtAddrr1.MaxLength = 50;
            this.txtAddrr1.Name = "txtAddrr1";
            this.txtAddrr1.Size = new System.Drawing.Size(318, 22);
            this.txtAddrr1.TabIndex = 2;
            this.txtAddrr1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtAddrr1.WatermarkText = "Address ";
            this.txtAddrr1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr1_KeyPress);
            // 
            // txtSuplName
            // 
            // 
            // 
            // 
            this.txtSuplName.Border.Class = "TextBoxBorder";
            this.txtSuplName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSuplName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSuplName.Location = new System.Drawing.Point(10, 5);
            this.txtSuplName.MaxLength = 50;
            this.txtSuplName.Name = "txtSuplName";
            this.txtSuplName.Size = new System.Drawing.Size(318, 22);
            this.txtSuplName.TabIndex = 1;
            this.txtSuplName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtSuplName.WatermarkText = "Supplier\'s Name";
            this.txtSuplName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSuplName_KeyPress);
            // 
            // DgvParty
            // 
            this.DgvParty.AllowUserToAddRows = false;
            this.DgvParty.AllowUserToResizeRows = false;
            this.DgvParty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvParty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DgvParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvParty.DefaultCellStyle = dataGridViewCellStyle1;
            this.DgvParty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvParty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvParty.Location = new System.Drawing.Point(0, 0);
            this.DgvParty.Name = "DgvParty";
            this.DgvParty.ReadOnly = true;
            this.DgvParty.RowHeadersVisible = false;
            this.DgvParty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvParty.Size = new System.Drawing.Size(339, 160);
            this.DgvParty.TabIndex = 206;
            this.DgvParty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_CellDoubleClick);
            this.DgvParty.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_RowLeave);
            this.DgvParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvParty_KeyPress);
            // 
            // PanelPButton
            // 
            this.PanelPButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPButton.Controls.Add(this.btnPCancel);
            this.PanelPButton.Controls.Add(this.btnEditParty);
            this.PanelPButton.Controls.Add(this.btnNewParty);
            this.PanelPButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelPButton.Location = new System.Drawing.Point(0, 160);
            this.PanelPButton.Name = "PanelPButton";
            this.PanelPButton.Size = new System.Drawing.Size(339, 21);
            // 
            // 
            // 
            this.PanelPButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPButton.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelPButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPButton.Style.GradientAngle = 90;
            this.PanelPButton.TabIndex = 207;
            // 
            // btnPCancel
            // 
            this.btnPCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPCancel.CallBasePaintBackground = true;
            this.btnPCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPCancel.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.btnPCancel.Location = new System.Drawing.Point(114, 0);
            this.btnPCancel.Name = "btnPCancel";
            this.btnPCancel.Size = new System.Drawing.Size(75, 21);
            this.btnPCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnPCancel.TabIndex = 11;
            this.btnPCancel.Text = "Cancel";
            this.btnPCancel.Click += new System.EventHandler(this.btnPCancel_Click);
            // 
            // btnEditParty
            // 
            this.btnEditParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditParty.CallBasePaintBackground = true;
            this.btnEditParty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEditParty.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEditParty.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.btnEditParty.Location = new System.Drawing.Point(189, 0);
            this.btnEditParty.Name = "btnEditParty";
            this.btnEditParty.Size = new System.Drawing.Size(75, 21);
            this.btnEditParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnEditParty.TabIndex = 1;
            this.btnEditParty.Text = "&Edit";
            this.btnEditParty.Click += new System.EventHandler(this.btnEditParty_Click);
            // 
            // btnNewParty
            // 
            this.btnNewParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewParty.CallBasePaintBackground = true;
            this.btnNewParty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNewParty.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNewParty.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.btnNewParty.Location = new System.Drawing.Point(264, 0);
            this.btnNewParty.Name = "btnNewParty";
            this.btnNewParty.Size = new System.Drawing.Size(75, 21);
            this.btnNewParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnNewParty.TabIndex = 10;
            this.btnNewParty.Text = "&New Party";
            this.btnNewParty.Click += new System.EventHandler(this.btnNewParty_Click);
            // 
            // PanelFind
            // 
            this.PanelFind.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelFind.Controls.Add(this.panelEx4);
            this.PanelFind.Controls.Add(this.groupPanel1);
            this.PanelFind.Location = new System.Drawing.Point(7, 281);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(340, 64);
            // 
            // 
            // 
            this.PanelFind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelFind.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelFind.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelFind.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelFind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelFind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelFind.Style.GradientAngle = 90;
            this.PanelFind.TabIndex = 218;
            this.PanelFind.Visible = false;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.DGV_Invoice);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 29);
            this.panelEx4.Name = "panelEx4";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
    }
}
