namespace Fenlevio.Admin
{
    partial class PrdMast
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.PanelChkLDgv = new DevComponents.DotNetBar.PanelEx();
            this.dgvClmSetting = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ClmCheckRow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelChkTop = new DevComponents.DotNetBar.PanelEx();
            this.btnChkClose = new DevComponents.DotNetBar.ButtonX();
            this.DGV_Prd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSlno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBatNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPurRt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColSalRt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColStkRt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTrnRt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColMRP = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColPDisc = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColSDisc = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColOpStk = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColRt1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColRt2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColBatchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLocBatchId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contxBatchClmSet = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.coloumnsSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelLT = new System.Windows.Forms.Panel();
            this.panelPhoto = new DevComponents.DotNetBar.PanelEx();
            this.cmenuPhoto = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.numRate1 = new DevComponents.Editors.DoubleInput();
            this.numRate2 = new DevComponents.Editors.DoubleInput();
            this.exPanFormula = new DevComponents.DotNetBar.ExpandablePanel();
            this.panel_RateOn = new DevComponents.DotNetBar.PanelEx();
            this.grpBox_Rate2 = new System.Windows.Forms.GroupBox();
            this.txtR2Rt = new DevComponents.Editors.DoubleInput();
            this.cmbR2Rt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.grpBox_Rate1 = new System.Windows.Forms.GroupBox();
            this.txtR1Rt = new DevComponents.Editors.DoubleInput();
            this.cmbR1Rt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.grpBox_TrRate = new System.Windows.Forms.GroupBox();
            this.txtTrnRt = new DevComponents.Editors.DoubleInput();
            this.cmbTrRt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.grpBox_StkRate = new System.Windows.Forms.GroupBox();
            this.txtStkrt = new DevComponents.Editors.DoubleInput();
            this.cmbStkRt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.grpBox_SaleRate = new System.Windows.Forms.GroupBox();
            this.txtSlrt = new DevComponents.Editors.DoubleInput();
            this.cmbSRt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.citemPur = new DevComponents.Editors.ComboItem();
            this.citemMRP = new DevComponents.Editors.ComboItem();
            this.txtUnit = new DevComponents.Editors.IntegerInput();
            this.txtBox = new DevComponents.Editors.IntegerInput();
            this.txtSRack = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.numOpStk = new DevComponents.Editors.DoubleInput();
            this.NumSdis = new DevComponents.Editors.DoubleInput();
            this.NumPdis = new DevComponents.Editors.DoubleInput();
            this.numWeight = new DevComponents.Editors.DoubleInput();
            this.numTrRate = new DevComponents.Editors.DoubleInput();
            this.numMrp = new DevComponents.Editors.DoubleInput();
            this.numStkRate = new DevComponents.Editors.DoubleInput();
            this.numSaleRate = new DevComponents.Editors.DoubleInput();
            this.numPRate = new DevComponents.Editors.DoubleInput();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CmbGrpName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtUBarcode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPrd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPack = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelBg = new DevComponents.DotNetBar.PanelEx();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.cmbCategory = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtHSNCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.CmbMFName = new System.Windows.Forms.ComboBox();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panel_Check = new DevComponents.DotNetBar.PanelEx();
            this.chkAlterPrd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbH1Prds = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem30 = new DevComponents.Editors.ComboItem();
            this.comboItem27 = new DevComponents.Editors.ComboItem();
            this.comboItem28 = new DevComponents.Editors.ComboItem();
            this.comboItem29 = new DevComponents.Editors.ComboItem();
            this.chkForm6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkActive = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkKeepStk = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkTaxBDisc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAlwDisc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enabledDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.beginGroupDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.visibleDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.autoCollapseOnClickDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.showSubItemsDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemAlignmentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stretchDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tooltipDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.categoryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.globalNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.globalItemDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.keyTipsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.canCustomizeDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clickAutoRepeatDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clickRepeatIntervalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cursorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.themeAwareDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.accessibleDefaultActionDescriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accessibleDescriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accessibleNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accessibleRoleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commandDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataBindingsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.DGV_Prd1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Active = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.cmPrdAnlys = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tcmPrdAnly = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showReorderProductsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hideProductsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkWithBprdcode = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWithStock = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbRack = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbManufacture = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelCompany = new DevComponents.DotNetBar.PanelEx();
            this.panelEx12 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
            this.btnSaveCompany = new DevComponents.DotNetBar.ButtonX();
            this.btn_CancelComp = new DevComponents.DotNetBar.ButtonX();
            this.txtCompany = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelB = new System.Windows.Forms.Panel();
            this.btnnEnd = new DevComponents.DotNetBar.ButtonX();
            this.btnnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnnPrev = new DevComponents.DotNetBar.ButtonX();
            this.btnnTop = new DevComponents.DotNetBar.ButtonX();
            this.btnAddPhoto = new DevComponents.DotNetBar.ButtonX();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.brnDelete = new DevComponents.DotNetBar.ButtonX();
            this.BtnSaveNew = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.panelPrint = new DevComponents.DotNetBar.PanelEx();
            this.panelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.btnRmv = new DevComponents.DotNetBar.ButtonX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.panelRite = new DevComponents.DotNetBar.PanelEx();
            this.panelRiteRack = new DevComponents.DotNetBar.PanelEx();
            this.dgvRiteRack = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.panelRiteMfg = new DevComponents.DotNetBar.PanelEx();
            this.dgvRiteMfg = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelRiteTop = new DevComponents.DotNetBar.PanelEx();
            this.panelLeft = new DevComponents.DotNetBar.PanelEx();
            this.panelLeftRack = new DevComponents.DotNetBar.PanelEx();
            this.dgvLeftRack = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelLeftMfg = new DevComponents.DotNetBar.PanelEx();
            this.dgvLeftMfg = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelLftTop = new DevComponents.DotNetBar.PanelEx();
            this.panelPrntBtn = new DevComponents.DotNetBar.PanelEx();
            this.chkWithRack = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWithSRate = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWithStk = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnRptPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnRptClose = new DevComponents.DotNetBar.ButtonX();
            this.Panel_StockInfo = new DevComponents.DotNetBar.PanelEx();
            this.PanelStkTop = new DevComponents.DotNetBar.PanelEx();
            this.txtHSNCodeGrid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.exPanFormulaGrid = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtR2RtGrid = new DevComponents.Editors.DoubleInput();
            this.cmbR2RtGrid = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtR1RtGrid = new DevComponents.Editors.DoubleInput();
            this.cmbR1RtGrid = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtTrnRtGrid = new DevComponents.Editors.DoubleInput();
            this.cmbTrRtGrid = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtStkrtGrid = new DevComponents.Editors.DoubleInput();
            this.cmbStkRtGrid = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem22 = new DevComponents.Editors.ComboItem();
            this.comboItem23 = new DevComponents.Editors.ComboItem();
            this.comboItem24 = new DevComponents.Editors.ComboItem();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtSlrtGrid = new DevComponents.Editors.DoubleInput();
            this.CmFormulsSalePer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmFixSalePercnt = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbSRtGrid = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem25 = new DevComponents.Editors.ComboItem();
            this.comboItem26 = new DevComponents.Editors.ComboItem();
            this.txtMfgName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmFixMfg = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveFixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelManufacture = new DevComponents.DotNetBar.PanelEx();
            this.PanelMfg = new DevComponents.DotNetBar.PanelEx();
            this.txtMfgName1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DgvMfg = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.PanelMButton = new DevComponents.DotNetBar.PanelEx();
            this.btnMCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnEditMfg = new DevComponents.DotNetBar.ButtonX();
            this.btnNewMfg = new DevComponents.DotNetBar.ButtonX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.numRate2Grid = new DevComponents.Editors.DoubleInput();
            this.numRate1Grid = new DevComponents.Editors.DoubleInput();
            this.numOpStkGrid = new DevComponents.Editors.DoubleInput();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.numTrRateGrid = new DevComponents.Editors.DoubleInput();
            this.numMrpGrid = new DevComponents.Editors.DoubleInput();
            this.numStkRateGrid = new DevComponents.Editors.DoubleInput();
            this.numSaleRateGrid = new DevComponents.Editors.DoubleInput();
            this.numPRateGrid = new DevComponents.Editors.DoubleInput();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.chkKeepStkGrid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkTaxBDiscGrid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAlwDiscGrid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtUnitGrid = new DevComponents.Editors.IntegerInput();
            this.txtBoxGrid = new DevComponents.Editors.IntegerInput();
            this.txtSRackGrid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtRemarkGrid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CmbGrpNameGrid = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cMenuSave = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.txtUBarcodeGrid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPrdGrid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPackGrid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelStkButton = new DevComponents.DotNetBar.PanelEx();
            this.btnSavePrd = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.panelPrdTop1 = new DevComponents.DotNetBar.PanelEx();
            this.btnPrdClose = new DevComponents.DotNetBar.ButtonX();
            this.panelTax = new DevComponents.DotNetBar.PanelEx();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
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
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.panelCatgry = new DevComponents.DotNetBar.PanelEx();
            this.panelEx14 = new DevComponents.DotNetBar.PanelEx();
            this.btnSaveCat = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelCat = new DevComponents.DotNetBar.ButtonX();
            this.panelCmbCat = new DevComponents.DotNetBar.PanelEx();
            this.cmbCategoryFind = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelTopCat = new DevComponents.DotNetBar.PanelEx();
            this.btnCloseCategry = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.PanelChkLDgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClmSetting)).BeginInit();
            this.panelChkTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Prd)).BeginInit();
            this.contxBatchClmSet.SuspendLayout();
            this.panelLT.SuspendLayout();
            this.panelPhoto.SuspendLayout();
            this.cmenuPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOpStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSdis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumPdis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMrp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStkRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaleRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPRate)).BeginInit();
            this.panelBg.SuspendLayout();
            this.panel_Check.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Prd1)).BeginInit();
            this.cmPrdAnlys.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.PanelCompany.SuspendLayout();
            this.panelEx10.SuspendLayout();
            this.panelB.SuspendLayout();
            this.panelPrint.SuspendLayout();
            this.panelMiddle.SuspendLayout();
            this.panelRite.SuspendLayout();
            this.panelRiteRack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRiteRack)).BeginInit();
            this.panelRiteMfg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRiteMfg)).BeginInit();
            this.panelLeft.SuspendLayout();
            this.panelLeftRack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeftRack)).BeginInit();
            this.panelLeftMfg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeftMfg)).BeginInit();
            this.panelPrntBtn.SuspendLayout();
            this.Panel_StockInfo.SuspendLayout();
            this.PanelStkTop.SuspendLayout();
            this.exPanFormulaGrid.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtR2RtGrid)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtR1RtGrid)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrnRtGrid)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStkrtGrid)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlrtGrid)).BeginInit();
            this.CmFormulsSalePer.SuspendLayout();
            this.cmFixMfg.SuspendLayout();
            this.PanelManufacture.SuspendLayout();
            this.PanelMfg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvMfg)).BeginInit();
            this.PanelMButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRate2Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate1Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOpStkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrRateGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMrpGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStkRateGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaleRateGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPRateGrid)).BeginInit();
            this.panelEx8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxGrid)).BeginInit();
            this.cMenuSave.SuspendLayout();
            this.PanelStkButton.SuspendLayout();
            this.panelPrdTop1.SuspendLayout();
            this.panelTax.SuspendLayout();
            this.panelEx9.SuspendLayout();
            this.panelEx11.SuspendLayout();
            this.panelSetFormula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridSlrt)).BeginInit();
            this.panelSetTax.SuspendLayout();
            this.panelTaxGripTop.SuspendLayout();
            this.panelCatgry.SuspendLayout();
            this.panelEx14.SuspendLayout();
            this.panelCmbCat.SuspendLayout();
            this.panelTopCat.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.panelLT);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(913, 444);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = " ";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.PanelChkLDgv);
            this.panelEx2.Controls.Add(this.DGV_Prd);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 239);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(913, 205);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 53;
            // 
            // PanelChkLDgv
            // 
            this.PanelChkLDgv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PanelChkLDgv.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelChkLDgv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelChkLDgv.Controls.Add(this.dgvClmSetting);
            this.PanelChkLDgv.Controls.Add(this.panelChkTop);
            this.PanelChkLDgv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelChkLDgv.Location = new System.Drawing.Point(683, 79);
            this.PanelChkLDgv.Name = "PanelChkLDgv";
            this.PanelChkLDgv.Size = new System.Drawing.Size(177, 90);
            this.PanelChkLDgv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelChkLDgv.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelChkLDgv.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelChkLDgv.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelChkLDgv.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.PanelChkLDgv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelChkLDgv.Style.GradientAngle = 90;
            this.PanelChkLDgv.TabIndex = 91;
            this.PanelChkLDgv.Visible = false;
            this.PanelChkLDgv.VisibleChanged += new System.EventHandler(this.PanelChkLDgv_VisibleChanged);
            // 
            // dgvClmSetting
            // 
            this.dgvClmSetting.AllowUserToAddRows = false;
            this.dgvClmSetting.AllowUserToDeleteRows = false;
            this.dgvClmSetting.AllowUserToResizeColumns = false;
            this.dgvClmSetting.AllowUserToResizeRows = false;
            this.dgvClmSetting.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvClmSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClmSetting.ColumnHeadersVisible = false;
            this.dgvClmSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmCheckRow});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvClmSetting.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvClmSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvClmSetting.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvClmSetting.Location = new System.Drawing.Point(0, 21);
            this.dgvClmSetting.Name = "dgvClmSetting";
            this.dgvClmSetting.RowHeadersVisible = false;
            this.dgvClmSetting.Size = new System.Drawing.Size(177, 69);
            this.dgvClmSetting.TabIndex = 86;
            // 
            // ClmCheckRow
            // 
            this.ClmCheckRow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ClmCheckRow.FalseValue = "0";
            this.ClmCheckRow.HeaderText = "";
            this.ClmCheckRow.Name = "ClmCheckRow";
            this.ClmCheckRow.TrueValue = "1";
            this.ClmCheckRow.Width = 20;
            // 
            // panelChkTop
            // 
            this.panelChkTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelChkTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelChkTop.Controls.Add(this.btnChkClose);
            this.panelChkTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelChkTop.Location = new System.Drawing.Point(0, 0);
            this.panelChkTop.Name = "panelChkTop";
            this.panelChkTop.Size = new System.Drawing.Size(177, 21);
            this.panelChkTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelChkTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelChkTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelChkTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelChkTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelChkTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelChkTop.Style.GradientAngle = 90;
            this.panelChkTop.TabIndex = 84;
            this.panelChkTop.Text = "Columns Settings - 30";
            this.panelChkTop.DoubleClick += new System.EventHandler(this.panelChkTop_DoubleClick);
            this.panelChkTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelChkTop_MouseDown);
            this.panelChkTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelChkTop_MouseMove);
            this.panelChkTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelChkTop_MouseUp);
            // 
            // btnChkClose
            // 
            this.btnChkClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChkClose.CallBasePaintBackground = true;
            this.btnChkClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnChkClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnChkClose.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChkClose.Location = new System.Drawing.Point(151, 0);
            this.btnChkClose.Name = "btnChkClose";
            this.btnChkClose.Size = new System.Drawing.Size(26, 21);
            this.btnChkClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChkClose.TabIndex = 1;
            this.btnChkClose.Text = "X";
            this.btnChkClose.Click += new System.EventHandler(this.btnChkClose_Click);
            // 
            // DGV_Prd
            // 
            this.DGV_Prd.AllowUserToAddRows = false;
            this.DGV_Prd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Prd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Prd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_Prd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Prd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSlno,
            this.ColBatNo,
            this.ColBarcode,
            this.ColPrdCode,
            this.ColDescription,
            this.ColSize,
            this.ColRack,
            this.colPurRt,
            this.ColSalRt,
            this.ColStkRt,
            this.ColTrnRt,
            this.ColMRP,
            this.ColPDisc,
            this.ColSDisc,
            this.ColOpStk,
            this.ColRt1,
            this.ColRt2,
            this.ColBatchid,
            this.ColLocBatchId});
            this.DGV_Prd.ContextMenuStrip = this.contxBatchClmSet;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Prd.DefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_Prd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Prd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_Prd.Location = new System.Drawing.Point(0, 0);
            this.DGV_Prd.Name = "DGV_Prd";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Prd.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGV_Prd.RowHeadersVisible = false;
            this.DGV_Prd.RowHeadersWidth = 10;
            this.DGV_Prd.Size = new System.Drawing.Size(913, 205);
            this.DGV_Prd.TabIndex = 0;
            this.DGV_Prd.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Prd_CellEndEdit);
            this.DGV_Prd.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Prd_CellLeave);
            this.DGV_Prd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_Prd_KeyPress);
            // 
            // ColSlno
            // 
            this.ColSlno.HeaderText = "Slno";
            this.ColSlno.Name = "ColSlno";
            this.ColSlno.Visible = false;
            // 
            // ColBatNo
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.ColBatNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColBatNo.FillWeight = 77.72842F;
            this.ColBatNo.HeaderText = "Batch No";
            this.ColBatNo.MaxInputLength = 50;
            this.ColBatNo.Name = "ColBatNo";
            // 
            // ColBarcode
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.ColBarcode.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColBarcode.FillWeight = 77.72842F;
            this.ColBarcode.HeaderText = "Barcode";
            this.ColBarcode.Name = "ColBarcode";
            // 
            // ColPrdCode
            // 
            this.ColPrdCode.HeaderText = "BatchPrdCode";
            this.ColPrdCode.Name = "ColPrdCode";
            // 
            // ColDescription
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.ColDescription.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColDescription.FillWeight = 77.72842F;
            this.ColDescription.HeaderText = "Description";
            this.ColDescription.Name = "ColDescription";
            // 
            // ColSize
            // 
            this.ColSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSize.FillWeight = 50F;
            this.ColSize.HeaderText = "Size";
            this.ColSize.MaxInputLength = 10;
            this.ColSize.Name = "ColSize";
            this.ColSize.Width = 50;
            // 
            // ColRack
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColRack.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColRack.FillWeight = 77.72842F;
            this.ColRack.HeaderText = "Rack";
            this.ColRack.Name = "ColRack";
            // 
            // colPurRt
            // 
            this.colPurRt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colPurRt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "C2";
            dataGridViewCellStyle9.NullValue = "0.00";
            this.colPurRt.DefaultCellStyle = dataGridViewCellStyle9;
            this.colPurRt.DisplayFormat = "#####,###.00";
            this.colPurRt.FillWeight = 77.72842F;
            this.colPurRt.HeaderText = "Pur Rate";
            this.colPurRt.Increment = 1;
            this.colPurRt.MaxValue = 9999999F;
            this.colPurRt.MinValue = 0F;
            this.colPurRt.Name = "colPurRt";
            this.colPurRt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColSalRt
            // 
            this.ColSalRt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSalRt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = "0.00";
            this.ColSalRt.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColSalRt.DisplayFormat = "#####,###.00";
            this.ColSalRt.FillWeight = 77.72842F;
            this.ColSalRt.HeaderText = "Sale Rate";
            this.ColSalRt.Increment = 1;
            this.ColSalRt.MaxValue = 99999999D;
            this.ColSalRt.MinValue = 0F;
            this.ColSalRt.Name = "ColSalRt";
            this.ColSalRt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColStkRt
            // 
            this.ColStkRt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColStkRt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle11.Format = "C2";
            dataGridViewCellStyle11.NullValue = "0.00";
            this.ColStkRt.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColStkRt.DisplayFormat = "#####,###.00";
            this.ColStkRt.FillWeight = 77.72842F;
            this.ColStkRt.HeaderText = "Stk.Rate";
            this.ColStkRt.Increment = 1;
            this.ColStkRt.MaxValue = 99999999D;
            this.ColStkRt.MinValue = 0F;
            this.ColStkRt.Name = "ColStkRt";
            this.ColStkRt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColTrnRt
            // 
            this.ColTrnRt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTrnRt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle12.Format = "C2";
            dataGridViewCellStyle12.NullValue = "0.00";
            this.ColTrnRt.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColTrnRt.DisplayFormat = "#####,###.00";
            this.ColTrnRt.FillWeight = 77.72842F;
            this.ColTrnRt.HeaderText = "Tr.Rate";
            this.ColTrnRt.Increment = 1;
            this.ColTrnRt.MaxValue = 99999999D;
            this.ColTrnRt.MinValue = 0F;
            this.ColTrnRt.Name = "ColTrnRt";
            this.ColTrnRt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColMRP
            // 
            this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = "0.00";
            this.ColMRP.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColMRP.DisplayFormat = "#####,###.00";
            this.ColMRP.FillWeight = 77.72842F;
            this.ColMRP.HeaderText = "M R P";
            this.ColMRP.Increment = 1;
            this.ColMRP.MaxValue = 99999999D;
            this.ColMRP.MinValue = 0F;
            this.ColMRP.Name = "ColMRP";
            this.ColMRP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColPDisc
            // 
            this.ColPDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColPDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = "0.00";
            this.ColPDisc.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColPDisc.DisplayFormat = "##.00";
            this.ColPDisc.FillWeight = 77.72842F;
            this.ColPDisc.HeaderText = "P.Disc";
            this.ColPDisc.Increment = 1;
            this.ColPDisc.MaxValue = 99.99D;
            this.ColPDisc.MinValue = -99.99D;
            this.ColPDisc.Name = "ColPDisc";
            this.ColPDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColSDisc
            // 
            this.ColSDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = "0.00";
            this.ColSDisc.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColSDisc.DisplayFormat = "##.00";
            this.ColSDisc.FillWeight = 77.72842F;
            this.ColSDisc.HeaderText = "S.Disc";
            this.ColSDisc.Increment = 1;
            this.ColSDisc.MaxValue = 99.99D;
            this.ColSDisc.MinValue = -99.99D;
            this.ColSDisc.Name = "ColSDisc";
            this.ColSDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColOpStk
            // 
            this.ColOpStk.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColOpStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle16.NullValue = null;
            this.ColOpStk.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColOpStk.FillWeight = 77.72842F;
            this.ColOpStk.HeaderText = "Op.Stock";
            this.ColOpStk.Increment = 1;
            this.ColOpStk.Name = "ColOpStk";
            this.ColOpStk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColRt1
            // 
            this.ColRt1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRt1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.ColRt1.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColRt1.DisplayFormat = "#####,###.00";
            this.ColRt1.HeaderText = "Rate1";
            this.ColRt1.Increment = 1;
            this.ColRt1.MaxValue = 99999999D;
            this.ColRt1.MinValue = 0F;
            this.ColRt1.Name = "ColRt1";
            this.ColRt1.Visible = false;
            // 
            // ColRt2
            // 
            this.ColRt2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRt2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.ColRt2.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColRt2.DisplayFormat = "#####,###.00";
            this.ColRt2.HeaderText = "Rate2";
            this.ColRt2.Increment = 1;
            this.ColRt2.MaxValue = 99999999D;
            this.ColRt2.MinValue = 0F;
            this.ColRt2.Name = "ColRt2";
            this.ColRt2.Visible = false;
            // 
            // ColBatchid
            // 
            this.ColBatchid.FillWeight = 5F;
            this.ColBatchid.HeaderText = "Batchid";
            this.ColBatchid.Name = "ColBatchid";
            this.ColBatchid.Visible = false;
            // 
            // ColLocBatchId
            // 
            this.ColLocBatchId.FillWeight = 5F;
            this.ColLocBatchId.HeaderText = "LocBatchId";
            this.ColLocBatchId.Name = "ColLocBatchId";
            this.ColLocBatchId.Visible = false;
            // 
            // contxBatchClmSet
            // 
            this.contxBatchClmSet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.coloumnsSettingToolStripMenuItem});
            this.contxBatchClmSet.Name = "contxBatchClmSet";
            this.contxBatchClmSet.ShowImageMargin = false;
            // 
            // PrdMast
            // 
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
