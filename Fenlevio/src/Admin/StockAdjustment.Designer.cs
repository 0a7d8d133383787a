namespace Fenlevio.Admin
{
    using DevComponents.DotNetBar;
    using System;
    using DevComponents.Editors;

    public partial class StockAdjustment : System.Windows.Forms.Form
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.paneltop = new DevComponents.DotNetBar.PanelEx();
            this.cmbStkGrp = new System.Windows.Forms.ComboBox();
            this.cmbMfgName = new System.Windows.Forms.ComboBox();
            this.txtBarcdPrd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.panelBatch = new DevComponents.DotNetBar.PanelEx();
            this.panelTaxesOn = new DevComponents.DotNetBar.PanelEx();
            this.dgvTaxesOn = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelTaxOnTop = new DevComponents.DotNetBar.PanelEx();
            this.txtTaxesOnSrch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DgvBatch = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColHSNCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBatchno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColExpmnth = new DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn();
            this.ColClstk = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCldfstk = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColPRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColRetrate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColMRP = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStkRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTransRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColRate1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColRate2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Colbatchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrdBarCd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSysprd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSdisc = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColOpstk = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColPurdis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColClStk1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Colcldfstk1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColUnitId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdBarCd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStkgrpid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStkGrpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locbatchid = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ConMenu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.CustClmSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.delSeparateBar = new System.Windows.Forms.ToolStripSeparator();
            this.deleteBatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prdBatchDtlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.qblDatasets = new Fenlevio.Datasets.QblDatasets();
            this.panelBatchBottom = new DevComponents.DotNetBar.PanelEx();
            this.btnAddNewBatch = new DevComponents.DotNetBar.ButtonX();
            this.PanelPrd = new DevComponents.DotNetBar.PanelEx();
            this.DgvPrd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cmAllCompProd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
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
            this.txtProduct = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelBtn = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.btnsave = new DevComponents.DotNetBar.ButtonX();
            this.btncancel = new DevComponents.DotNetBar.ButtonX();
            this.PanelChkLDgv = new DevComponents.DotNetBar.PanelEx();
            this.dgvClmSetting = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ClmCheckRow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmsGrdClm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tSMI_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelChkTop = new DevComponents.DotNetBar.PanelEx();
            this.btnChkClose = new DevComponents.DotNetBar.ButtonX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.nmWidth = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.Panel_StockInfo = new DevComponents.DotNetBar.PanelEx();
            this.PanelStkTop = new DevComponents.DotNetBar.PanelEx();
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
            this.cmFixMfg = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveFixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.chkHidePrd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkKeepStk = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkTaxBDisc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAlwDisc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtUnit = new DevComponents.Editors.IntegerInput();
            this.txtBox = new DevComponents.Editors.IntegerInput();
            this.txtSRack = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CmbGrpName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cMSaveStkGrp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.txtUBarcode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPrd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPack = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.numRate3 = new DevComponents.Editors.DoubleInput();
            this.txtHSNCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelStkButton = new DevComponents.DotNetBar.PanelEx();
            this.btnSavePrd = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.panelPrdTop1 = new DevComponents.DotNetBar.PanelEx();
            this.btnPrdClose = new DevComponents.DotNetBar.ButtonX();
            this.paneltop.SuspendLayout();
            this.PanelMiddle.SuspendLayout();
            this.panelBatch.SuspendLayout();
            this.panelTaxesOn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaxesOn)).BeginInit();
            this.panelTaxOnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBatch)).BeginInit();
            this.ConMenu2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prdBatchDtlBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qblDatasets)).BeginInit();
            this.panelBatchBottom.SuspendLayout();
            this.PanelPrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPrd)).BeginInit();
            this.cmAllCompProd.SuspendLayout();
            this.PanelStockDetl.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.PanelStkDtl2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.PanelBtn.SuspendLayout();
            this.PanelChkLDgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClmSetting)).BeginInit();
            this.cmsGrdClm.SuspendLayout();
            this.panelChkTop.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmWidth)).BeginInit();
            this.Panel_StockInfo.SuspendLayout();
            this.PanelStkTop.SuspendLayout();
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
            this.panel2.SuspendLayout();
            this.grpBox_Purch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurch)).BeginInit();
            this.grpBox_Mrp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMrp)).BeginInit();
            this.grpBox_Rate3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtR3Rt)).BeginInit();
            this.cmFixMfg.SuspendLayout();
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
            this.cMSaveStkGrp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRate3)).BeginInit();
            this.PanelStkButton.SuspendLayout();
            this.panelPrdTop1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneltop
            // 
            this.paneltop.CanvasColor = System.Drawing.SystemColors.Control;
            this.paneltop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.paneltop.Controls.Add(this.cmbStkGrp);
            this.paneltop.Controls.Add(this.cmbMfgName);
            this.paneltop.Controls.Add(this.txtBarcdPrd);
            this.paneltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneltop.Location = new System.Drawing.Point(0, 0);
            this.paneltop.Name = "paneltop";
            this.paneltop.Size = new System.Drawing.Size(854, 20);
            this.paneltop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.paneltop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.paneltop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.paneltop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.paneltop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.paneltop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.paneltop.Style.GradientAngle = 90;
            this.paneltop.TabIndex = 1;
            // 
            // cmbStkGrp
            // 
            this.cmbStkGrp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStkGrp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStkGrp.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbStkGrp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStkGrp.FormattingEnabled = true;
            this.cmbStkGrp.Location = new System.Drawing.Point(196, 0);
            this.cmbStkGrp.Name = "cmbStkGrp";
            this.cmbStkGrp.Size = new System.Drawing.Size(188, 21);
            this.cmbStkGrp.TabIndex = 10024;
            this.cmbStkGrp.SelectedIndexChanged += new System.EventHandler(this.cmbStkGrp_SelectedIndexChanged);
            // 
            // cmbMfgName
            // 
            this.cmbMfgName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbMfgName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMfgName.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbMfgName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMfgName.FormattingEnabled = true;
            this.cmbMfgName.Location = new System.Drawing.Point(0, 0);
            this.cmbMfgName.Name = "cmbMfgName";
            this.cmbMfgName.Size = new System.Drawing.Size(196, 21);
            this.cmbMfgName.TabIndex = 10023;
            this.cmbMfgName.SelectedIndexChanged += new System.EventHandler(this.cmbMfgName_SelectedIndexChanged);
            // 
            // txtBarcdPrd
            // 
            this.txtBarcdPrd.Border.Class = "TextBoxBorder";
            this.txtBarcdPrd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarcdPrd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBarcdPrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBarcdPrd.Location = new System.Drawing.Point(706, 0);
            this.txtBarcdPrd.Name = "txtBarcdPrd";
            this.txtBarcdPrd.Size = new System.Drawing.Size(148, 20);
            this.txtBarcdPrd.TabIndex = 10021;
            this.txtBarcdPrd.WatermarkText = "Scan Barcode /Item Id";
            this.txtBarcdPrd.TextChanged += new System.EventHandler(this.txtBarcdPrd_TextChanged);
            this.txtBarcdPrd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcdPrd_KeyDown);
            this.txtBarcdPrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcdPrd_KeyPress);
            // 
            // PanelMiddle
            // 
            this.PanelMiddle.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelMiddle.Controls.Add(this.panelBatch);
            this.PanelMiddle.Controls.Add(this.PanelPrd);
            this.PanelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMiddle.Location = new System.Drawing.Point(0, 20);
            this.PanelMiddle.Name = "PanelMiddle";
            this.PanelMiddle.Size = new System.Drawing.Size(854, 416);
            this.PanelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.PanelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.PanelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelMiddle.Style.GradientAngle = 90;
            this.PanelMiddle.TabIndex = 2;
            // 
            // panelBatch
            // 
            this.panelBatch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBatch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBatch.Controls.Add(this.panelTaxesOn);
            this.panelBatch.Controls.Add(this.DgvBatch);
            this.panelBatch.Controls.Add(this.panelBatchBottom);
            this.panelBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBatch.Location = new System.Drawing.Point(381, 0);
            this.panelBatch.Name = "panelBatch";
            this.panelBatch.Size = new System.Drawing.Size(473, 416);
            this.panelBatch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBatch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelBatch.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelBatch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBatch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelBatch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBatch.Style.GradientAngle = 90;
            this.panelBatch.TabIndex = 206;
            this.panelBatch.Text = "panelEx1";
            // 
            // panelTaxesOn
            // 
            this.panelTaxesOn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTaxesOn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTaxesOn.Controls.Add(this.dgvTaxesOn);
            this.panelTaxesOn.Controls.Add(this.panelTaxOnTop);
            this.panelTaxesOn.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTaxesOn.Location = new System.Drawing.Point(0, 0);
            this.panelTaxesOn.Name = "panelTaxesOn";
            this.panelTaxesOn.Size = new System.Drawing.Size(148, 394);
            this.panelTaxesOn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTaxesOn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelTaxesOn.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTaxesOn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelTaxesOn.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelTaxesOn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTaxesOn.Style.GradientAngle = 90;
            this.panelTaxesOn.TabIndex = 229;
            this.panelTaxesOn.Text = "panelEx7";
            this.panelTaxesOn.Visible = false;
            // 
            // dgvTaxesOn
            // 
            this.dgvTaxesOn.AllowUserToAddRows = false;
            this.dgvTaxesOn.AllowUserToOrderColumns = true;
            this.dgvTaxesOn.AllowUserToResizeRows = false;
            this.dgvTaxesOn.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTaxesOn.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvTaxesOn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTaxesOn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTaxesOn.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTaxesOn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTaxesOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTaxesOn.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvTaxesOn.Location = new System.Drawing.Point(0, 23);
            this.dgvTaxesOn.Name = "dgvTaxesOn";
            this.dgvTaxesOn.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTaxesOn.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTaxesOn.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgvTaxesOn.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTaxesOn.Size = new System.Drawing.Size(148, 371);
            this.dgvTaxesOn.TabIndex = 85;
            // 
            // panelTaxOnTop
            // 
            this.panelTaxOnTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTaxOnTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTaxOnTop.Controls.Add(this.txtTaxesOnSrch);
            this.panelTaxOnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTaxOnTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.panelTaxOnTop.Location = new System.Drawing.Point(0, 0);
            this.panelTaxOnTop.Name = "panelTaxOnTop";
            this.panelTaxOnTop.Size = new System.Drawing.Size(148, 23);
            this.panelTaxOnTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTaxOnTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelTaxOnTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelTaxOnTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelTaxOnTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTaxOnTop.Style.GradientAngle = 90;
            this.panelTaxOnTop.TabIndex = 84;
            // 
            // txtTaxesOnSrch
            // 
            this.txtTaxesOnSrch.Border.Class = "TextBoxBorder";
            this.txtTaxesOnSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTaxesOnSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTaxesOnSrch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTaxesOnSrch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTaxesOnSrch.Location = new System.Drawing.Point(0, 0);
            this.txtTaxesOnSrch.Name = "txtTaxesOnSrch";
            this.txtTaxesOnSrch.Size = new System.Drawing.Size(148, 20);
            this.txtTaxesOnSrch.TabIndex = 10;
            this.txtTaxesOnSrch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtTaxesOnSrch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTaxesOnSrch_KeyDown);
            // 
            // DgvBatch
            // 
            this.DgvBatch.AllowUserToAddRows = false;
            this.DgvBatch.AllowUserToOrderColumns = true;
            this.DgvBatch.AllowUserToResizeRows = false;
            this.DgvBatch.AutoGenerateColumns = false;
            this.DgvBatch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DgvBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvBatch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColHSNCode,
            this.ColBarcode,
            this.ColBatchno,
            this.ColExpmnth,
            this.ColClstk,
            this.ColCldfstk,
            this.ColPRate,
            this.ColRetrate,
            this.ColMRP,
            this.ColSize,
            this.ColStkRate,
            this.ColTransRate,
            this.ColRate1,
            this.ColRate2,
            this.Colbatchid,
            this.PrdBarCd,
            this.ColSysprd,
            this.ColSdisc,
            this.ColOpstk,
            this.ColPurdis,
            this.ColClStk1,
            this.Colcldfstk1,
            this.ColUnitId,
            this.ColPrdBarCd,
            this.ColStkgrpid,
            this.ColStkGrpName,
            this.locbatchid});
            this.DgvBatch.ContextMenuStrip = this.ConMenu2;
            this.DgvBatch.DataSource = this.prdBatchDtlBindingSource;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBatch.DefaultCellStyle = dataGridViewCellStyle6;
            this.DgvBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvBatch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvBatch.Location = new System.Drawing.Point(0, 0);
            this.DgvBatch.MultiSelect = false;
            this.DgvBatch.Name = "DgvBatch";
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DgvBatch.RowHeadersVisible = false;
            this.DgvBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DgvBatch.Size = new System.Drawing.Size(473, 394);
            this.DgvBatch.TabIndex = 204;
            this.DgvBatch.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DgvBatch_CellBeginEdit);
            this.DgvBatch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellClick);
            this.DgvBatch.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellEndEdit);
            this.DgvBatch.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DgvBatch_ColumnWidthChanged);
            this.DgvBatch.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DgvBatch_EditingControlShowing);
            this.DgvBatch.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DgvBatch_RowPostPaint);
            this.DgvBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvBatch_KeyDown);
            this.DgvBatch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvBatch_KeyPress);
            this.DgvBatch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DgvBatch_MouseUp);
            // 
            // ColHSNCode
            // 
            this.ColHSNCode.DataPropertyName = "HSNCode";
            this.ColHSNCode.HeaderText = "HSNCode";
            this.ColHSNCode.Name = "ColHSNCode";
            // 
            // ColBarcode
            // 
            this.ColBarcode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColBarcode.DataPropertyName = "Barcode";
            this.ColBarcode.HeaderText = "Barcode";
            this.ColBarcode.MinimumWidth = 80;
            this.ColBarcode.Name = "ColBarcode";
            this.ColBarcode.ReadOnly = true;
            this.ColBarcode.Width = 80;
            // 
            // ColBatchno
            // 
            this.ColBatchno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColBatchno.DataPropertyName = "batchno";
            this.ColBatchno.HeaderText = "Type";
            this.ColBatchno.MinimumWidth = 70;
            this.ColBatchno.Name = "ColBatchno";
            // 
            // ColExpmnth
            // 
            this.ColExpmnth.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.ColExpmnth.BackgroundStyle.Class = "DataGridViewBorder";
            this.ColExpmnth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColExpmnth.Culture = new System.Globalization.CultureInfo("en-US");
            this.ColExpmnth.DataPropertyName = "expmnth";
            this.ColExpmnth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ColExpmnth.HeaderText = "ExpMnth";
            this.ColExpmnth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ColExpmnth.Mask = "00/00";
            this.ColExpmnth.Name = "ColExpmnth";
            this.ColExpmnth.PasswordChar = '\0';
            this.ColExpmnth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColExpmnth.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColExpmnth.Text = "  /";
            this.ColExpmnth.Visible = false;
            // 
            // ColClstk
            // 
            this.ColClstk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColClstk.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColClstk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColClstk.DataPropertyName = "ClStk";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle8.NullValue = "0";
            this.ColClstk.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColClstk.FillWeight = 150F;
            this.ColClstk.HeaderText = "ClStk";
            this.ColClstk.Increment = 1D;
            this.ColClstk.MinimumWidth = 70;
            this.ColClstk.Name = "ColClstk";
            this.ColClstk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColClstk.Width = 70;
            // 
            // ColCldfstk
            // 
            this.ColCldfstk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColCldfstk.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCldfstk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColCldfstk.DataPropertyName = "cldfstk";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle9.NullValue = "0";
            this.ColCldfstk.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColCldfstk.FillWeight = 70F;
            this.ColCldfstk.HeaderText = "cldfstk";
            this.ColCldfstk.Increment = 1D;
            this.ColCldfstk.MinimumWidth = 70;
            this.ColCldfstk.Name = "ColCldfstk";
            this.ColCldfstk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCldfstk.Visible = false;
            this.ColCldfstk.Width = 70;
            // 
            // ColPRate
            // 
            this.ColPRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColPRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColPRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColPRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColPRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColPRate.DataPropertyName = "PRate";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColPRate.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColPRate.FillWeight = 70F;
            this.ColPRate.HeaderText = "PRate";
            this.ColPRate.Increment = 1D;
            this.ColPRate.MinimumWidth = 70;
            this.ColPRate.Name = "ColPRate";
            this.ColPRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPRate.Width = 70;
            // 
            // ColRetrate
            // 
            this.ColRetrate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColRetrate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColRetrate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRetrate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColRetrate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColRetrate.DataPropertyName = "retrate";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColRetrate.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColRetrate.FillWeight = 70F;
            this.ColRetrate.HeaderText = "S Rate";
            this.ColRetrate.Increment = 1D;
            this.ColRetrate.MinimumWidth = 70;
            this.ColRetrate.Name = "ColRetrate";
            this.ColRetrate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRetrate.Width = 70;
            // 
            // ColMRP
            // 
            this.ColMRP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColMRP.DataPropertyName = "MRP";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColMRP.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColMRP.FillWeight = 70F;
            this.ColMRP.HeaderText = "MRP";
            this.ColMRP.Increment = 1D;
            this.ColMRP.MinimumWidth = 70;
            this.ColMRP.Name = "ColMRP";
            this.ColMRP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColMRP.Width = 70;
            // 
            // ColSize
            // 
            this.ColSize.DataPropertyName = "Size";
            this.ColSize.HeaderText = "Size";
            this.ColSize.Name = "ColSize";
            // 
            // ColStkRate
            // 
            // 
            // 
            // 
            this.ColStkRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColStkRate.DataPropertyName = "stkrate";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColStkRate.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColStkRate.HeaderText = "Stk Rate";
            this.ColStkRate.Increment = 1D;
            this.ColStkRate.Name = "ColStkRate";
            this.ColStkRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColStkRate.Visible = false;
            // 
            // ColTransRate
            // 
            // 
            // 
            // 
            this.ColTransRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTransRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTransRate.DataPropertyName = "transrate";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColTransRate.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColTransRate.HeaderText = "Trn Rate";
            this.ColTransRate.Increment = 1D;
            this.ColTransRate.Name = "ColTransRate";
            this.ColTransRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTransRate.Visible = false;
            // 
            // ColRate1
            // 
            // 
            // 
            // 
            this.ColRate1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColRate1.DataPropertyName = "rate1";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColRate1.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColRate1.HeaderText = "Rate1";
            this.ColRate1.Increment = 1D;
            this.ColRate1.Name = "ColRate1";
            this.ColRate1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRate1.Visible = false;
            // 
            // ColRate2
            // 
            // 
            // 
            // 
            this.ColRate2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColRate2.DataPropertyName = "rate2";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColRate2.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColRate2.HeaderText = "Rate2";
            this.ColRate2.Increment = 1D;
            this.ColRate2.Name = "ColRate2";
            this.ColRate2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRate2.Visible = false;
            // 
            // Colbatchid
            // 
            this.Colbatchid.DataPropertyName = "batchid";
            this.Colbatchid.HeaderText = "batchid";
            this.Colbatchid.Name = "Colbatchid";
            this.Colbatchid.ReadOnly = true;
            this.Colbatchid.Visible = false;
            // 
            // PrdBarCd
            // 
            this.PrdBarCd.DataPropertyName = "PrdBarCd";
            this.PrdBarCd.HeaderText = "PrdBarCd";
            this.PrdBarCd.Name = "PrdBarCd";
            this.PrdBarCd.Visible = false;
            // 
            // ColSysprd
            // 
            this.ColSysprd.DataPropertyName = "sysprd";
            this.ColSysprd.HeaderText = "sysprd";
            this.ColSysprd.Name = "ColSysprd";
            this.ColSysprd.ReadOnly = true;
            this.ColSysprd.Visible = false;
            // 
            // ColSdisc
            // 
            // 
            // 
            // 
            this.ColSdisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSdisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColSdisc.DataPropertyName = "SDisc";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSdisc.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColSdisc.HeaderText = "SDisc";
            this.ColSdisc.Increment = 1D;
            this.ColSdisc.Name = "ColSdisc";
            this.ColSdisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSdisc.Visible = false;
            // 
            // ColOpstk
            // 
            // 
            // 
            // 
            this.ColOpstk.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColOpstk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColOpstk.DataPropertyName = "opstk";
            this.ColOpstk.HeaderText = "opstk";
            this.ColOpstk.Increment = 1D;
            this.ColOpstk.Name = "ColOpstk";
            this.ColOpstk.ReadOnly = true;
            this.ColOpstk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColOpstk.Visible = false;
            // 
            // ColPurdis
            // 
            this.ColPurdis.DataPropertyName = "purdis";
            this.ColPurdis.HeaderText = "purdis";
            this.ColPurdis.Name = "ColPurdis";
            this.ColPurdis.Visible = false;
            // 
            // ColClStk1
            // 
            // 
            // 
            // 
            this.ColClStk1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.ColClStk1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColClStk1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColClStk1.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColClStk1.DataPropertyName = "ClStk1";
            this.ColClStk1.HeaderText = "ClStk1";
            this.ColClStk1.Increment = 1D;
            this.ColClStk1.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColClStk1.Name = "ColClStk1";
            this.ColClStk1.Visible = false;
            // 
            // Colcldfstk1
            // 
            // 
            // 
            // 
            this.Colcldfstk1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Colcldfstk1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Colcldfstk1.DataPropertyName = "cldfstk1";
            this.Colcldfstk1.HeaderText = "cldfstk1";
            this.Colcldfstk1.Increment = 1D;
            this.Colcldfstk1.Name = "Colcldfstk1";
            this.Colcldfstk1.Visible = false;
            // 
            // ColUnitId
            // 
            this.ColUnitId.DataPropertyName = "UnitId";
            this.ColUnitId.HeaderText = "UnitId";
            this.ColUnitId.Name = "ColUnitId";
            this.ColUnitId.Visible = false;
            // 
            // ColPrdBarCd
            // 
            this.ColPrdBarCd.DataPropertyName = "PrdBarCd";
            this.ColPrdBarCd.HeaderText = "PrdBarCd";
            this.ColPrdBarCd.Name = "ColPrdBarCd";
            // 
            // ColStkgrpid
            // 
            this.ColStkgrpid.DataPropertyName = "Stkgrpid";
            this.ColStkgrpid.HeaderText = "StkGrpid";
            this.ColStkgrpid.Name = "ColStkgrpid";
            this.ColStkgrpid.ReadOnly = true;
            this.ColStkgrpid.Visible = false;
            // 
            // ColStkGrpName
            // 
            this.ColStkGrpName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColStkGrpName.DataPropertyName = "StkGrpName";
            this.ColStkGrpName.HeaderText = "StkGrpName";
            this.ColStkGrpName.Name = "ColStkGrpName";
            this.ColStkGrpName.ReadOnly = true;
            // 
            // locbatchid
            // 
            // 
            // 
            // 
            this.locbatchid.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.locbatchid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.locbatchid.DataPropertyName = "locbatchid";
            this.locbatchid.HeaderText = "LocBatchid";
            this.locbatchid.Name = "locbatchid";
            this.locbatchid.Visible = false;
            // 
            // ConMenu2
            // 
            this.ConMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem2,
            this.toolStripMenuItem1,
            this.CustClmSetting,
            this.delSeparateBar,
            this.deleteBatchToolStripMenuItem});
            this.ConMenu2.Name = "ConMenu2";
            this.ConMenu2.ShowImageMargin = false;
            this.ConMenu2.Size = new System.Drawing.Size(178, 110);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(177, 22);
            this.toolStripMenuItem3.Text = "Add New Batch";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(174, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(177, 22);
            this.toolStripMenuItem2.Text = "Remove Current Batch";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(174, 6);
            // 
            // CustClmSetting
            // 
            this.CustClmSetting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.CustClmSetting.ForeColor = System.Drawing.Color.Black;
            this.CustClmSetting.Name = "CustClmSetting";
            this.CustClmSetting.Size = new System.Drawing.Size(177, 22);
            this.CustClmSetting.Text = "Columns Settings";
            this.CustClmSetting.Click += new System.EventHandler(this.CustClmSetting_Click);
            // 
            // delSeparateBar
            // 
            this.delSeparateBar.Name = "delSeparateBar";
            this.delSeparateBar.Size = new System.Drawing.Size(174, 6);
            this.delSeparateBar.Visible = false;
            // 
            // deleteBatchToolStripMenuItem
            // 
            this.deleteBatchToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.deleteBatchToolStripMenuItem.Name = "deleteBatchToolStripMenuItem";
            this.deleteBatchToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.deleteBatchToolStripMenuItem.Text = "Delete Batch";
            this.deleteBatchToolStripMenuItem.Visible = false;
            this.deleteBatchToolStripMenuItem.Click += new System.EventHandler(this.deleteBatchToolStripMenuItem_Click);
            // 
            // prdBatchDtlBindingSource
            // 
            this.prdBatchDtlBindingSource.DataMember = "PrdBatchDtl";
            this.prdBatchDtlBindingSource.DataSource = this.qblDatasets;
            // 
            // qblDatasets
            // 
            this.qblDatasets.DataSetName = "QblDatasets";
            this.qblDatasets.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panelBatchBottom
            // 
            this.panelBatchBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBatchBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBatchBottom.Controls.Add(this.btnAddNewBatch);
            this.panelBatchBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBatchBottom.Location = new System.Drawing.Point(0, 394);
            this.panelBatchBottom.Name = "panelBatchBottom";
            this.panelBatchBottom.Size = new System.Drawing.Size(473, 22);
            this.panelBatchBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBatchBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelBatchBottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelBatchBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBatchBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelBatchBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBatchBottom.Style.GradientAngle = 90;
            this.panelBatchBottom.TabIndex = 206;
            // 
            // btnAddNewBatch
            // 
            this.btnAddNewBatch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddNewBatch.CallBasePaintBackground = true;
            this.btnAddNewBatch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddNewBatch.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddNewBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAddNewBatch.Location = new System.Drawing.Point(0, 0);
            this.btnAddNewBatch.Name = "btnAddNewBatch";
            this.btnAddNewBatch.Size = new System.Drawing.Size(111, 22);
            this.btnAddNewBatch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddNewBatch.TabIndex = 0;
            this.btnAddNewBatch.Text = "Add New &Batch";
            this.btnAddNewBatch.Click += new System.EventHandler(this.btnAddNewBatch_Click);
            // 
            // PanelPrd
            // 
            this.PanelPrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPrd.Controls.Add(this.DgvPrd);
            this.PanelPrd.Controls.Add(this.PanelStockDetl);
            this.PanelPrd.Controls.Add(this.txtProduct);
            this.PanelPrd.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelPrd.Location = new System.Drawing.Point(0, 0);
            this.PanelPrd.Name = "PanelPrd";
            this.PanelPrd.Size = new System.Drawing.Size(381, 416);
            this.PanelPrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.PanelPrd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.PanelPrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelPrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPrd.Style.GradientAngle = 90;
            this.PanelPrd.TabIndex = 205;
            this.PanelPrd.Text = "panelEx1";
            // 
            // DgvPrd
            // 
            this.DgvPrd.AllowUserToAddRows = false;
            this.DgvPrd.AllowUserToResizeRows = false;
            this.DgvPrd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DgvPrd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvPrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.DgvPrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvPrd.ContextMenuStrip = this.cmAllCompProd;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvPrd.DefaultCellStyle = dataGridViewCellStyle19;
            this.DgvPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvPrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvPrd.Location = new System.Drawing.Point(0, 20);
            this.DgvPrd.MultiSelect = false;
            this.DgvPrd.Name = "DgvPrd";
            this.DgvPrd.ReadOnly = true;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvPrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.DgvPrd.RowHeadersVisible = false;
            this.DgvPrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvPrd.Size = new System.Drawing.Size(381, 337);
            this.DgvPrd.TabIndex = 205;
            this.DgvPrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvPrd_CellClick);
            this.DgvPrd.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvPrd_CellEnter);
            this.DgvPrd.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DgvPrd_CellFormatting);
            // 
            // cmAllCompProd
            // 
            this.cmAllCompProd.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.cmAllCompProd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6});
            this.cmAllCompProd.Name = "contextMenuStrip1";
            this.cmAllCompProd.ShowImageMargin = false;
            this.cmAllCompProd.Size = new System.Drawing.Size(154, 26);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItem6.Text = "Show All Products";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // PanelStockDetl
            // 
            this.PanelStockDetl.AllowDrop = true;
            this.PanelStockDetl.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelStockDetl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStockDetl.Controls.Add(this.panel4);
            this.PanelStockDetl.Controls.Add(this.panel5);
            this.PanelStockDetl.Controls.Add(this.panel3);
            this.PanelStockDetl.Controls.Add(this.PanelStkDtl2);
            this.PanelStockDetl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStockDetl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelStockDetl.Location = new System.Drawing.Point(0, 357);
            this.PanelStockDetl.Name = "PanelStockDetl";
            this.PanelStockDetl.Size = new System.Drawing.Size(381, 59);
            this.PanelStockDetl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStockDetl.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.PanelStockDetl.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStockDetl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelStockDetl.Style.BorderWidth = 0;
            this.PanelStockDetl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStockDetl.Style.GradientAngle = 90;
            this.PanelStockDetl.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStockDetl.TabIndex = 210;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.lblMfg);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(47, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(272, 20);
            this.panel4.TabIndex = 212;
            // 
            // lblMfg
            // 
            // 
            // 
            // 
            this.lblMfg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblMfg.BackgroundStyle.Class = "";
            this.lblMfg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMfg.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMfg.Location = new System.Drawing.Point(0, 0);
            this.lblMfg.Name = "lblMfg";
            this.lblMfg.Size = new System.Drawing.Size(268, 16);
            this.lblMfg.TabIndex = 0;
            this.lblMfg.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.lblStock);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(319, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(62, 20);
            this.panel5.TabIndex = 213;
            // 
            // lblStock
            // 
            // 
            // 
            // 
            this.lblStock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblStock.BackgroundStyle.Class = "";
            this.lblStock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStock.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStock.Location = new System.Drawing.Point(0, 0);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(58, 16);
            this.lblStock.TabIndex = 0;
            this.lblStock.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.lblRack);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(47, 20);
            this.panel3.TabIndex = 211;
            // 
            // lblRack
            // 
            // 
            // 
            // 
            this.lblRack.BackColor = System.Drawing.Color.LightCyan;
            this.lblRack.BackgroundStyle.Class = "";
            this.lblRack.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRack.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblRack.Location = new System.Drawing.Point(0, 0);
            this.lblRack.Name = "lblRack";
            this.lblRack.Size = new System.Drawing.Size(43, 16);
            this.lblRack.TabIndex = 0;
            this.lblRack.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // PanelStkDtl2
            // 
            this.PanelStkDtl2.AllowDrop = true;
            this.PanelStkDtl2.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelStkDtl2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkDtl2.Controls.Add(this.panel6);
            this.PanelStkDtl2.Controls.Add(this.panel7);
            this.PanelStkDtl2.Controls.Add(this.panel8);
            this.PanelStkDtl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkDtl2.Location = new System.Drawing.Point(0, 20);
            this.PanelStkDtl2.Name = "PanelStkDtl2";
            this.PanelStkDtl2.Size = new System.Drawing.Size(381, 39);
            this.PanelStkDtl2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtl2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.PanelStkDtl2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkDtl2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelStkDtl2.Style.BorderWidth = 0;
            this.PanelStkDtl2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkDtl2.Style.GradientAngle = 90;
            this.PanelStkDtl2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtl2.TabIndex = 209;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.lblTaxP);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(219, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(100, 39);
            this.panel6.TabIndex = 218;
            // 
            // lblTaxP
            // 
            // 
            // 
            // 
            this.lblTaxP.BackColor = System.Drawing.Color.PeachPuff;
            this.lblTaxP.BackgroundStyle.Class = "";
            this.lblTaxP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTaxP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTaxP.Location = new System.Drawing.Point(0, 0);
            this.lblTaxP.Name = "lblTaxP";
            this.lblTaxP.Size = new System.Drawing.Size(96, 35);
            this.lblTaxP.TabIndex = 1;
            this.lblTaxP.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.labelX13);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(319, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(62, 39);
            this.panel7.TabIndex = 219;
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX13.Location = new System.Drawing.Point(0, 0);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(58, 35);
            this.labelX13.TabIndex = 1;
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.txtPrdRemrk);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(219, 39);
            this.panel8.TabIndex = 217;
            // 
            // txtPrdRemrk
            // 
            this.txtPrdRemrk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtPrdRemrk.Border.Class = "TextBoxBorder";
            this.txtPrdRemrk.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrdRemrk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrdRemrk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrdRemrk.Location = new System.Drawing.Point(0, 0);
            this.txtPrdRemrk.Multiline = true;
            this.txtPrdRemrk.Name = "txtPrdRemrk";
            this.txtPrdRemrk.ReadOnly = true;
            this.txtPrdRemrk.Size = new System.Drawing.Size(215, 35);
            this.txtPrdRemrk.TabIndex = 0;
            this.txtPrdRemrk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtProduct
            // 
            this.txtProduct.Border.Class = "TextBoxBorder";
            this.txtProduct.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProduct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtProduct.Location = new System.Drawing.Point(0, 0);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Size = new System.Drawing.Size(381, 20);
            this.txtProduct.TabIndex = 0;
            this.txtProduct.WatermarkText = "ProductName";
            this.txtProduct.TextChanged += new System.EventHandler(this.txtProduct_TextChanged);
            this.txtProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProduct_KeyDown);
            this.txtProduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduct_KeyPress);
            this.txtProduct.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtProduct_KeyUp);
            // 
            // PanelBtn
            // 
            this.PanelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelBtn.Controls.Add(this.lblMsg);
            this.PanelBtn.Controls.Add(this.btnsave);
            this.PanelBtn.Controls.Add(this.btncancel);
            this.PanelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelBtn.Location = new System.Drawing.Point(0, 436);
            this.PanelBtn.Name = "PanelBtn";
            this.PanelBtn.Size = new System.Drawing.Size(854, 26);
            this.PanelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.PanelBtn.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelBtn.Style.GradientAngle = 90;
            this.PanelBtn.TabIndex = 4;
            // 
            // lblMsg
            // 
            // 
            // 
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 10F);
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(677, 26);
            this.lblMsg.TabIndex = 43;
            this.lblMsg.DoubleClick += new System.EventHandler(this.lblMsg_DoubleClick);
            // 
            // btnsave
            // 
            this.btnsave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsave.CallBasePaintBackground = true;
            this.btnsave.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnsave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnsave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnsave.Location = new System.Drawing.Point(677, 0);
            this.btnsave.Name = "btnsave";
            this.btnsave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnsave.Size = new System.Drawing.Size(90, 26);
            this.btnsave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnsave.TabIndex = 18;
            this.btnsave.Text = "&Save";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btncancel
            // 
            this.btncancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncancel.CallBasePaintBackground = true;
            this.btncancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btncancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btncancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btncancel.Location = new System.Drawing.Point(767, 0);
            this.btncancel.Name = "btncancel";
            this.btncancel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.btncancel.Size = new System.Drawing.Size(87, 26);
            this.btncancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btncancel.TabIndex = 19;
            this.btncancel.Text = "&Cancel";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // PanelChkLDgv
            // 
            this.PanelChkLDgv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PanelChkLDgv.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelChkLDgv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelChkLDgv.Controls.Add(this.dgvClmSetting);
            this.PanelChkLDgv.Controls.Add(this.panelChkTop);
            this.PanelChkLDgv.Controls.Add(this.panelEx4);
            this.PanelChkLDgv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelChkLDgv.Location = new System.Drawing.Point(484, 90);
            this.PanelChkLDgv.Name = "PanelChkLDgv";
            this.PanelChkLDgv.Size = new System.Drawing.Size(217, 262);
            this.PanelChkLDgv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelChkLDgv.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.PanelChkLDgv.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.PanelChkLDgv.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelChkLDgv.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.PanelChkLDgv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelChkLDgv.Style.GradientAngle = 90;
            this.PanelChkLDgv.TabIndex = 89;
            this.PanelChkLDgv.Visible = false;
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
            this.dgvClmSetting.ContextMenuStrip = this.cmsGrdClm;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvClmSetting.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvClmSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvClmSetting.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvClmSetting.Location = new System.Drawing.Point(0, 21);
            this.dgvClmSetting.Name = "dgvClmSetting";
            this.dgvClmSetting.RowHeadersVisible = false;
            this.dgvClmSetting.Size = new System.Drawing.Size(217, 220);
            this.dgvClmSetting.TabIndex = 86;
            this.dgvClmSetting.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvClmSetting_CellContentClick);
            this.dgvClmSetting.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvClmSetting_CellDoubleClick);
            this.dgvClmSetting.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvClmSetting_ColumnHeaderMouseClick);
            // 
            // ClmCheckRow
            // 
            this.ClmCheckRow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ClmCheckRow.FalseValue = "0";
            this.ClmCheckRow.HeaderText = "";
            this.ClmCheckRow.MinimumWidth = 30;
            this.ClmCheckRow.Name = "ClmCheckRow";
            this.ClmCheckRow.TrueValue = "1";
            this.ClmCheckRow.Width = 30;
            // 
            // cmsGrdClm
            // 
            this.cmsGrdClm.DropShadowEnabled = false;
            this.cmsGrdClm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmsGrdClm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSMI_Save,
            this.cancelToolStripMenuItem});
            this.cmsGrdClm.Name = "cmsGrdClm";
            this.cmsGrdClm.ShowImageMargin = false;
            this.cmsGrdClm.Size = new System.Drawing.Size(89, 48);
            this.cmsGrdClm.Text = "GrdClm";
            // 
            // tSMI_Save
            // 
            this.tSMI_Save.Name = "tSMI_Save";
            this.tSMI_Save.Size = new System.Drawing.Size(88, 22);
            this.tSMI_Save.Text = "Save";
            this.tSMI_Save.Click += new System.EventHandler(this.tSMI_Save_Click);
            // 
            // cancelToolStripMenuItem
            // 
            this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            this.cancelToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            this.cancelToolStripMenuItem.Text = "Cancel";
            this.cancelToolStripMenuItem.Click += new System.EventHandler(this.cancelToolStripMenuItem_Click);
            // 
            // panelChkTop
            // 
            this.panelChkTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelChkTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelChkTop.Controls.Add(this.btnChkClose);
            this.panelChkTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelChkTop.Location = new System.Drawing.Point(0, 0);
            this.panelChkTop.Name = "panelChkTop";
            this.panelChkTop.Size = new System.Drawing.Size(217, 21);
            this.panelChkTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelChkTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelChkTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelChkTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelChkTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelChkTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelChkTop.Style.GradientAngle = 90;
            this.panelChkTop.TabIndex = 84;
            this.panelChkTop.Text = "Columns Settings - 4";
            this.panelChkTop.Click += new System.EventHandler(this.panelChkTop_Click);
            this.panelChkTop.DoubleClick += new System.EventHandler(this.panelChkTop_DoubleClick);
            this.panelChkTop.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelChkTop_MouseDoubleClick);
            this.panelChkTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelChkTop_MouseDown);
            this.panelChkTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelChkTop_MouseMove);
            this.panelChkTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelChkTop_MouseUp);
            // 
            // btnChkClose
            // 
            this.btnChkClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChkClose.CallBasePaintBackground = true;
            this.btnChkClose.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnChkClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnChkClose.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChkClose.Location = new System.Drawing.Point(191, 0);
            this.btnChkClose.Name = "btnChkClose";
            this.btnChkClose.Size = new System.Drawing.Size(26, 21);
            this.btnChkClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChkClose.TabIndex = 1;
            this.btnChkClose.Text = "X";
            this.btnChkClose.Click += new System.EventHandler(this.btnChkClose_Click);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.nmWidth);
            this.panelEx4.Controls.Add(this.label2);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(0, 241);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(217, 21);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 87;
            // 
            // nmWidth
            // 
            this.nmWidth.Dock = System.Windows.Forms.DockStyle.Left;
            this.nmWidth.Location = new System.Drawing.Point(42, 0);
            this.nmWidth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nmWidth.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nmWidth.Name = "nmWidth";
            this.nmWidth.Size = new System.Drawing.Size(48, 22);
            this.nmWidth.TabIndex = 5;
            this.nmWidth.Value = new decimal(new int[] {
            382,
            0,
            0,
            0});
            this.nmWidth.ValueChanged += new System.EventHandler(this.nmWidth_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "Width";
            // 
            // Panel_StockInfo
            // 
            this.Panel_StockInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_StockInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Panel_StockInfo.Controls.Add(this.PanelStkTop);
            this.Panel_StockInfo.Controls.Add(this.PanelStkButton);
            this.Panel_StockInfo.Controls.Add(this.panelPrdTop1);
            this.Panel_StockInfo.Location = new System.Drawing.Point(46, 92);
            this.Panel_StockInfo.Name = "Panel_StockInfo";
            this.Panel_StockInfo.Size = new System.Drawing.Size(391, 254);
            this.Panel_StockInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_StockInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Panel_StockInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Panel_StockInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Panel_StockInfo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Panel_StockInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_StockInfo.Style.GradientAngle = 90;
            this.Panel_StockInfo.TabIndex = 226;
            this.Panel_StockInfo.Text = "panelEx1";
            this.Panel_StockInfo.Visible = false;
            this.Panel_StockInfo.VisibleChanged += new System.EventHandler(this.Panel_StockInfo_VisibleChanged);
            // 
            // PanelStkTop
            // 
            this.PanelStkTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStkTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkTop.Controls.Add(this.exPanFormula);
            this.PanelStkTop.Controls.Add(this.txtMfgName);
            this.PanelStkTop.Controls.Add(this.PanelManufacture);
            this.PanelStkTop.Controls.Add(this.labelX7);
            this.PanelStkTop.Controls.Add(this.labelX6);
            this.PanelStkTop.Controls.Add(this.labelX2);
            this.PanelStkTop.Controls.Add(this.numRate2);
            this.PanelStkTop.Controls.Add(this.numRate1);
            this.PanelStkTop.Controls.Add(this.numOpStk);
            this.PanelStkTop.Controls.Add(this.labelX21);
            this.PanelStkTop.Controls.Add(this.numTrRate);
            this.PanelStkTop.Controls.Add(this.numMrp);
            this.PanelStkTop.Controls.Add(this.numStkRate);
            this.PanelStkTop.Controls.Add(this.numSaleRate);
            this.PanelStkTop.Controls.Add(this.numPRate);
            this.PanelStkTop.Controls.Add(this.labelX5);
            this.PanelStkTop.Controls.Add(this.labelX17);
            this.PanelStkTop.Controls.Add(this.labelX16);
            this.PanelStkTop.Controls.Add(this.labelX15);
            this.PanelStkTop.Controls.Add(this.labelX14);
            this.PanelStkTop.Controls.Add(this.panel_Check);
            this.PanelStkTop.Controls.Add(this.txtUnit);
            this.PanelStkTop.Controls.Add(this.txtBox);
            this.PanelStkTop.Controls.Add(this.txtSRack);
            this.PanelStkTop.Controls.Add(this.txtRemark);
            this.PanelStkTop.Controls.Add(this.CmbGrpName);
            this.PanelStkTop.Controls.Add(this.txtUBarcode);
            this.PanelStkTop.Controls.Add(this.txtPrd);
            this.PanelStkTop.Controls.Add(this.txtPack);
            this.PanelStkTop.Controls.Add(this.numRate3);
            this.PanelStkTop.Controls.Add(this.txtHSNCode);
            this.PanelStkTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelStkTop.Location = new System.Drawing.Point(0, 20);
            this.PanelStkTop.Name = "PanelStkTop";
            this.PanelStkTop.Size = new System.Drawing.Size(391, 213);
            this.PanelStkTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelStkTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelStkTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkTop.Style.GradientAngle = 90;
            this.PanelStkTop.TabIndex = 208;
            // 
            // exPanFormula
            // 
            // 
            // 
            // 
            this.exPanFormula.CanvasColor = System.Drawing.SystemColors.Control;
            this.exPanFormula.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.BottomToTop;
            this.exPanFormula.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.exPanFormula.Controls.Add(this.panel_RateOn);
            this.exPanFormula.Dock = System.Windows.Forms.DockStyle.Right;
            this.exPanFormula.Expanded = false;
            this.exPanFormula.ExpandedBounds = new System.Drawing.Rectangle(35, 0, 409, 221);
            this.exPanFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.exPanFormula.Location = new System.Drawing.Point(361, 0);
            this.exPanFormula.Name = "exPanFormula";
            this.exPanFormula.Size = new System.Drawing.Size(30, 213);
            // 
            // 
            // 
            this.exPanFormula.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormula.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.exPanFormula.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.exPanFormula.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.exPanFormula.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.exPanFormula.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exPanFormula.Style.GradientAngle = 90;
            this.exPanFormula.TabIndex = 222;
            // 
            // 
            // 
            this.exPanFormula.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormula.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.exPanFormula.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.exPanFormula.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.exPanFormula.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.exPanFormula.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.exPanFormula.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.exPanFormula.TitleStyle.GradientAngle = 90;
            this.exPanFormula.TitleText = "Formula";
            // 
            // panel_RateOn
            // 
            this.panel_RateOn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_RateOn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_RateOn.Controls.Add(this.grpBox_Rate2);
            this.panel_RateOn.Controls.Add(this.grpBox_Rate1);
            this.panel_RateOn.Controls.Add(this.grpBox_TrRate);
            this.panel_RateOn.Controls.Add(this.grpBox_StkRate);
            this.panel_RateOn.Controls.Add(this.grpBox_SaleRate);
            this.panel_RateOn.Controls.Add(this.panel2);
            this.panel_RateOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_RateOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.panel_RateOn.Location = new System.Drawing.Point(0, 26);
            this.panel_RateOn.Name = "panel_RateOn";
            this.panel_RateOn.Size = new System.Drawing.Size(30, 195);
            this.panel_RateOn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_RateOn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panel_RateOn.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panel_RateOn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panel_RateOn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_RateOn.Style.GradientAngle = 90;
            this.panel_RateOn.TabIndex = 102;
            this.panel_RateOn.TabStop = true;
            this.panel_RateOn.Visible = false;
            // 
            // grpBox_Rate2
            // 
            this.grpBox_Rate2.Controls.Add(this.txtR2Rt);
            this.grpBox_Rate2.Controls.Add(this.cmbR2Rt);
            this.grpBox_Rate2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_Rate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBox_Rate2.Location = new System.Drawing.Point(0, 145);
            this.grpBox_Rate2.Name = "grpBox_Rate2";
            this.grpBox_Rate2.Size = new System.Drawing.Size(0, 36);
            this.grpBox_Rate2.TabIndex = 5;
            this.grpBox_Rate2.TabStop = false;
            this.grpBox_Rate2.Text = "Rate2";
            // 
            // txtR2Rt
            // 
            // 
            // 
            // 
            this.txtR2Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR2Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtR2Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR2Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtR2Rt.Increment = 1;
            this.txtR2Rt.Location = new System.Drawing.Point(73, 16);
            this.txtR2Rt.Name = "txtR2Rt";
            this.txtR2Rt.ShowUpDown = true;
            this.txtR2Rt.Size = new System.Drawing.Size(97, 20);
            this.txtR2Rt.TabIndex = 65;
            // 
            // cmbR2Rt
            // 
            this.cmbR2Rt.DisplayMember = "Text";
            this.cmbR2Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbR2Rt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbR2Rt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbR2Rt.FormattingEnabled = true;
            this.cmbR2Rt.ItemHeight = 14;
            this.cmbR2Rt.Items.AddRange(new object[] {
            this.comboItem10,
            this.comboItem12,
            this.comboItem13});
            this.cmbR2Rt.Location = new System.Drawing.Point(3, 16);
            this.cmbR2Rt.Name = "cmbR2Rt";
            this.cmbR2Rt.Size = new System.Drawing.Size(70, 20);
            this.cmbR2Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbR2Rt.TabIndex = 1;
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "Purchase";
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "MRP";
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "Sale Rate";
            // 
            // grpBox_Rate1
            // 
            this.grpBox_Rate1.Controls.Add(this.txtR1Rt);
            this.grpBox_Rate1.Controls.Add(this.cmbR1Rt);
            this.grpBox_Rate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_Rate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBox_Rate1.Location = new System.Drawing.Point(0, 109);
            this.grpBox_Rate1.Name = "grpBox_Rate1";
            this.grpBox_Rate1.Size = new System.Drawing.Size(0, 36);
            this.grpBox_Rate1.TabIndex = 6;
            this.grpBox_Rate1.TabStop = false;
            this.grpBox_Rate1.Text = "Rate1";
            // 
            // txtR1Rt
            // 
            // 
            // 
            // 
            this.txtR1Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR1Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtR1Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR1Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtR1Rt.Increment = 1;
            this.txtR1Rt.Location = new System.Drawing.Point(73, 16);
            this.txtR1Rt.Name = "txtR1Rt";
            this.txtR1Rt.ShowUpDown = true;
            this.txtR1Rt.Size = new System.Drawing.Size(97, 20);
            this.txtR1Rt.TabIndex = 65;
            // 
            // cmbR1Rt
            // 
            this.cmbR1Rt.DisplayMember = "Text";
            this.cmbR1Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbR1Rt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbR1Rt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbR1Rt.FormattingEnabled = true;
            this.cmbR1Rt.ItemHeight = 14;
            this.cmbR1Rt.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem11});
            this.cmbR1Rt.Location = new System.Drawing.Point(3, 16);
            this.cmbR1Rt.Name = "cmbR1Rt";
            this.cmbR1Rt.Size = new System.Drawing.Size(70, 20);
            this.cmbR1Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbR1Rt.TabIndex = 1;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Purchase";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "MRP";
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "Sale Rate";
            // 
            // grpBox_TrRate
            // 
            this.grpBox_TrRate.Controls.Add(this.txtTrnRt);
            this.grpBox_TrRate.Controls.Add(this.cmbTrRt);
            this.grpBox_TrRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_TrRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_TrRate.Location = new System.Drawing.Point(0, 73);
            this.grpBox_TrRate.Name = "grpBox_TrRate";
            this.grpBox_TrRate.Size = new System.Drawing.Size(0, 36);
            this.grpBox_TrRate.TabIndex = 4;
            this.grpBox_TrRate.TabStop = false;
            this.grpBox_TrRate.Text = "Tranfer Rate";
            // 
            // txtTrnRt
            // 
            // 
            // 
            // 
            this.txtTrnRt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTrnRt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTrnRt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTrnRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTrnRt.Increment = 1;
            this.txtTrnRt.Location = new System.Drawing.Point(73, 16);
            this.txtTrnRt.Name = "txtTrnRt";
            this.txtTrnRt.ShowUpDown = true;
            this.txtTrnRt.Size = new System.Drawing.Size(97, 20);
            this.txtTrnRt.TabIndex = 65;
            // 
            // cmbTrRt
            // 
            this.cmbTrRt.DisplayMember = "Text";
            this.cmbTrRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbTrRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTrRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrRt.FormattingEnabled = true;
            this.cmbTrRt.ItemHeight = 14;
            this.cmbTrRt.Items.AddRange(new object[] {
            this.comboItem14,
            this.comboItem15,
            this.comboItem16});
            this.cmbTrRt.Location = new System.Drawing.Point(3, 16);
            this.cmbTrRt.Name = "cmbTrRt";
            this.cmbTrRt.Size = new System.Drawing.Size(70, 20);
            this.cmbTrRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTrRt.TabIndex = 1;
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "Purchase";
            // 
            // comboItem15
            // 
            this.comboItem15.Text = "MRP";
            // 
            // comboItem16
            // 
            this.comboItem16.Text = "Sale Rate";
            // 
            // grpBox_StkRate
            // 
            this.grpBox_StkRate.Controls.Add(this.txtStkrt);
            this.grpBox_StkRate.Controls.Add(this.cmbStkRt);
            this.grpBox_StkRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_StkRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_StkRate.Location = new System.Drawing.Point(0, 36);
            this.grpBox_StkRate.Name = "grpBox_StkRate";
            this.grpBox_StkRate.Size = new System.Drawing.Size(0, 37);
            this.grpBox_StkRate.TabIndex = 2;
            this.grpBox_StkRate.TabStop = false;
            this.grpBox_StkRate.Text = "Stock Rate";
            // 
            // txtStkrt
            // 
            // 
            // 
            // 
            this.txtStkrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtStkrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStkrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtStkrt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtStkrt.Increment = 1;
            this.txtStkrt.Location = new System.Drawing.Point(73, 16);
            this.txtStkrt.Name = "txtStkrt";
            this.txtStkrt.ShowUpDown = true;
            this.txtStkrt.Size = new System.Drawing.Size(97, 20);
            this.txtStkrt.TabIndex = 65;
            // 
            // cmbStkRt
            // 
            this.cmbStkRt.DisplayMember = "Text";
            this.cmbStkRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbStkRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStkRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStkRt.FormattingEnabled = true;
            this.cmbStkRt.ItemHeight = 14;
            this.cmbStkRt.Items.AddRange(new object[] {
            this.comboItem17,
            this.comboItem18,
            this.comboItem19});
            this.cmbStkRt.Location = new System.Drawing.Point(3, 16);
            this.cmbStkRt.Name = "cmbStkRt";
            this.cmbStkRt.Size = new System.Drawing.Size(70, 20);
            this.cmbStkRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbStkRt.TabIndex = 1;
            // 
            // comboItem17
            // 
            this.comboItem17.Text = "Purchase";
            // 
            // comboItem18
            // 
            this.comboItem18.Text = "MRP";
            // 
            // comboItem19
            // 
            this.comboItem19.Text = "Sale Rate";
            // 
            // grpBox_SaleRate
            // 
            this.grpBox_SaleRate.Controls.Add(this.txtSlrt);
            this.grpBox_SaleRate.Controls.Add(this.cmbSRt);
            this.grpBox_SaleRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_SaleRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_SaleRate.Location = new System.Drawing.Point(0, 0);
            this.grpBox_SaleRate.Name = "grpBox_SaleRate";
            this.grpBox_SaleRate.Size = new System.Drawing.Size(0, 36);
            this.grpBox_SaleRate.TabIndex = 1;
            this.grpBox_SaleRate.TabStop = false;
            this.grpBox_SaleRate.Text = "Sale Rate";
            // 
            // txtSlrt
            // 
            // 
            // 
            // 
            this.txtSlrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtSlrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSlrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtSlrt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSlrt.Increment = 1;
            this.txtSlrt.Location = new System.Drawing.Point(73, 16);
            this.txtSlrt.Name = "txtSlrt";
            this.txtSlrt.ShowUpDown = true;
            this.txtSlrt.Size = new System.Drawing.Size(97, 20);
            this.txtSlrt.TabIndex = 65;
            // 
            // cmbSRt
            // 
            this.cmbSRt.DisplayMember = "Text";
            this.cmbSRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbSRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSRt.FormattingEnabled = true;
            this.cmbSRt.ItemHeight = 14;
            this.cmbSRt.Items.AddRange(new object[] {
            this.citemPur,
            this.citemMRP});
            this.cmbSRt.Location = new System.Drawing.Point(3, 16);
            this.cmbSRt.Name = "cmbSRt";
            this.cmbSRt.Size = new System.Drawing.Size(70, 20);
            this.cmbSRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSRt.TabIndex = 0;
            // 
            // citemPur
            // 
            this.citemPur.Text = "Purchase";
            // 
            // citemMRP
            // 
            this.citemMRP.Text = "MRP";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grpBox_Purch);
            this.panel2.Controls.Add(this.grpBox_Mrp);
            this.panel2.Controls.Add(this.grpBox_Rate3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(-168, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(198, 195);
            this.panel2.TabIndex = 8;
            // 
            // grpBox_Purch
            // 
            this.grpBox_Purch.Controls.Add(this.txtPurch);
            this.grpBox_Purch.Controls.Add(this.cmbPRt);
            this.grpBox_Purch.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_Purch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_Purch.Location = new System.Drawing.Point(0, 72);
            this.grpBox_Purch.Name = "grpBox_Purch";
            this.grpBox_Purch.Size = new System.Drawing.Size(198, 36);
            this.grpBox_Purch.TabIndex = 9;
            this.grpBox_Purch.TabStop = false;
            this.grpBox_Purch.Text = "Purchase Rate";
            // 
            // txtPurch
            // 
            // 
            // 
            // 
            this.txtPurch.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPurch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPurch.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPurch.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPurch.Increment = 1;
            this.txtPurch.Location = new System.Drawing.Point(73, 16);
            this.txtPurch.Name = "txtPurch";
            this.txtPurch.ShowUpDown = true;
            this.txtPurch.Size = new System.Drawing.Size(97, 20);
            this.txtPurch.TabIndex = 65;
            // 
            // cmbPRt
            // 
            this.cmbPRt.DisplayMember = "Text";
            this.cmbPRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbPRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPRt.FormattingEnabled = true;
            this.cmbPRt.ItemHeight = 14;
            this.cmbPRt.Items.AddRange(new object[] {
            this.comboItem27});
            this.cmbPRt.Location = new System.Drawing.Point(3, 16);
            this.cmbPRt.Name = "cmbPRt";
            this.cmbPRt.Size = new System.Drawing.Size(70, 20);
            this.cmbPRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbPRt.TabIndex = 0;
            // 
            // comboItem27
            // 
            this.comboItem27.Text = "MRP";
            // 
            // grpBox_Mrp
            // 
            this.grpBox_Mrp.Controls.Add(this.txtMrp);
            this.grpBox_Mrp.Controls.Add(this.cmbMRt);
            this.grpBox_Mrp.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_Mrp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_Mrp.Location = new System.Drawing.Point(0, 36);
            this.grpBox_Mrp.Name = "grpBox_Mrp";
            this.grpBox_Mrp.Size = new System.Drawing.Size(198, 36);
            this.grpBox_Mrp.TabIndex = 8;
            this.grpBox_Mrp.TabStop = false;
            this.grpBox_Mrp.Text = "MRP";
            // 
            // txtMrp
            // 
            // 
            // 
            // 
            this.txtMrp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtMrp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMrp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtMrp.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtMrp.Increment = 1;
            this.txtMrp.Location = new System.Drawing.Point(73, 16);
            this.txtMrp.Name = "txtMrp";
            this.txtMrp.ShowUpDown = true;
            this.txtMrp.Size = new System.Drawing.Size(97, 20);
            this.txtMrp.TabIndex = 65;
            // 
            // cmbMRt
            // 
            this.cmbMRt.DisplayMember = "Text";
            this.cmbMRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbMRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMRt.FormattingEnabled = true;
            this.cmbMRt.ItemHeight = 14;
            this.cmbMRt.Items.AddRange(new object[] {
            this.comboFormlPur});
            this.cmbMRt.Location = new System.Drawing.Point(3, 16);
            this.cmbMRt.Name = "cmbMRt";
            this.cmbMRt.Size = new System.Drawing.Size(70, 20);
            this.cmbMRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbMRt.TabIndex = 0;
            // 
            // comboFormlPur
            // 
            this.comboFormlPur.Text = "Purchase";
            // 
            // grpBox_Rate3
            // 
            this.grpBox_Rate3.Controls.Add(this.txtR3Rt);
            this.grpBox_Rate3.Controls.Add(this.cmbR3Rt);
            this.grpBox_Rate3.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_Rate3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBox_Rate3.Location = new System.Drawing.Point(0, 0);
            this.grpBox_Rate3.Name = "grpBox_Rate3";
            this.grpBox_Rate3.Size = new System.Drawing.Size(198, 36);
            this.grpBox_Rate3.TabIndex = 7;
            this.grpBox_Rate3.TabStop = false;
            this.grpBox_Rate3.Text = "Rate3";
            // 
            // txtR3Rt
            // 
            // 
            // 
            // 
            this.txtR3Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR3Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtR3Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR3Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtR3Rt.Increment = 1;
            this.txtR3Rt.Location = new System.Drawing.Point(73, 16);
            this.txtR3Rt.Name = "txtR3Rt";
            this.txtR3Rt.ShowUpDown = true;
            this.txtR3Rt.Size = new System.Drawing.Size(97, 20);
            this.txtR3Rt.TabIndex = 65;
            // 
            // cmbR3Rt
            // 
            this.cmbR3Rt.DisplayMember = "Text";
            this.cmbR3Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbR3Rt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbR3Rt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbR3Rt.FormattingEnabled = true;
            this.cmbR3Rt.ItemHeight = 14;
            this.cmbR3Rt.Items.AddRange(new object[] {
            this.comboItem24,
            this.comboItem25,
            this.comboItem26});
            this.cmbR3Rt.Location = new System.Drawing.Point(3, 16);
            this.cmbR3Rt.Name = "cmbR3Rt";
            this.cmbR3Rt.Size = new System.Drawing.Size(70, 20);
            this.cmbR3Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbR3Rt.TabIndex = 1;
            // 
            // comboItem24
            // 
            this.comboItem24.Text = "Purchase";
            // 
            // comboItem25
            // 
            this.comboItem25.Text = "MRP";
            // 
            // comboItem26
            // 
            this.comboItem26.Text = "Sale Rate";
            // 
            // txtMfgName
            // 
            this.txtMfgName.Border.Class = "TextBoxBorder";
            this.txtMfgName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMfgName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMfgName.ContextMenuStrip = this.cmFixMfg;
            this.txtMfgName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtMfgName.FocusHighlightEnabled = true;
            this.txtMfgName.Location = new System.Drawing.Point(4, 24);
            this.txtMfgName.Name = "txtMfgName";
            this.txtMfgName.Size = new System.Drawing.Size(205, 20);
            this.txtMfgName.TabIndex = 230;
            this.txtMfgName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtMfgName.WatermarkText = "Manufacture Name";
            this.txtMfgName.TextChanged += new System.EventHandler(this.txtMfgName_TextChanged);
            this.txtMfgName.Enter += new System.EventHandler(this.txtMfgName_Enter);
            this.txtMfgName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMfgName_KeyDown);
            this.txtMfgName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMfgName_KeyPress);
            // 
            // cmFixMfg
            // 
            this.cmFixMfg.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.cmFixMfg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveFixToolStripMenuItem});
            this.cmFixMfg.Name = "contextMenuStrip1";
            this.cmFixMfg.ShowImageMargin = false;
            this.cmFixMfg.Size = new System.Drawing.Size(78, 26);
            // 
            // saveFixToolStripMenuItem
            // 
            this.saveFixToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.saveFixToolStripMenuItem.Name = "saveFixToolStripMenuItem";
            this.saveFixToolStripMenuItem.Size = new System.Drawing.Size(77, 22);
            this.saveFixToolStripMenuItem.Text = "Save";
            this.saveFixToolStripMenuItem.Click += new System.EventHandler(this.saveFixToolStripMenuItem_Click);
            // 
            // PanelManufacture
            // 
            this.PanelManufacture.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.PanelManufacture.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelManufacture.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelManufacture.Controls.Add(this.PanelMfg);
            this.PanelManufacture.Controls.Add(this.DgvMfg);
            this.PanelManufacture.Controls.Add(this.PanelMButton);
            this.PanelManufacture.Location = new System.Drawing.Point(4, 42);
            this.PanelManufacture.Name = "PanelManufacture";
            this.PanelManufacture.Size = new System.Drawing.Size(292, 145);
            this.PanelManufacture.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelManufacture.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.PanelManufacture.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PanelManufacture.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelManufacture.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelManufacture.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelManufacture.Style.GradientAngle = 90;
            this.PanelManufacture.TabIndex = 229;
            this.PanelManufacture.Text = "panelEx1";
            this.PanelManufacture.Visible = false;
            this.PanelManufacture.VisibleChanged += new System.EventHandler(this.PanelManufacture_VisibleChanged);
            // 
            // PanelMfg
            // 
            this.PanelMfg.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelMfg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelMfg.Controls.Add(this.txtMfgName1);
            this.PanelMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMfg.Location = new System.Drawing.Point(0, 0);
            this.PanelMfg.Name = "PanelMfg";
            this.PanelMfg.Size = new System.Drawing.Size(292, 124);
            this.PanelMfg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelMfg.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelMfg.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelMfg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelMfg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelMfg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelMfg.Style.GradientAngle = 90;
            this.PanelMfg.TabIndex = 208;
            this.PanelMfg.Visible = false;
            // 
            // txtMfgName1
            // 
            this.txtMfgName1.Border.Class = "TextBoxBorder";
            this.txtMfgName1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMfgName1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMfgName1.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtMfgName1.Location = new System.Drawing.Point(0, 0);
            this.txtMfgName1.Name = "txtMfgName1";
            this.txtMfgName1.Size = new System.Drawing.Size(292, 20);
            this.txtMfgName1.TabIndex = 33;
            this.txtMfgName1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtMfgName1.WatermarkText = "Enter Manufacture Name";
            // 
            // DgvMfg
            // 
            this.DgvMfg.AllowUserToAddRows = false;
            this.DgvMfg.AllowUserToDeleteRows = false;
            this.DgvMfg.AllowUserToOrderColumns = true;
            this.DgvMfg.AllowUserToResizeRows = false;
            this.DgvMfg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvMfg.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DgvMfg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvMfg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.DgvMfg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvMfg.ColumnHeadersVisible = false;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvMfg.DefaultCellStyle = dataGridViewCellStyle23;
            this.DgvMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvMfg.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvMfg.Location = new System.Drawing.Point(0, 0);
            this.DgvMfg.Name = "DgvMfg";
            this.DgvMfg.ReadOnly = true;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvMfg.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.DgvMfg.RowHeadersVisible = false;
            this.DgvMfg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvMfg.Size = new System.Drawing.Size(292, 124);
            this.DgvMfg.TabIndex = 206;
            // 
            // PanelMButton
            // 
            this.PanelMButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelMButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelMButton.Controls.Add(this.btnNewMfg);
            this.PanelMButton.Controls.Add(this.btnEditMfg);
            this.PanelMButton.Controls.Add(this.btnMCancel);
            this.PanelMButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelMButton.Location = new System.Drawing.Point(0, 124);
            this.PanelMButton.Name = "PanelMButton";
            this.PanelMButton.Size = new System.Drawing.Size(292, 21);
            this.PanelMButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelMButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.PanelMButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PanelMButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelMButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelMButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelMButton.Style.GradientAngle = 90;
            this.PanelMButton.TabIndex = 207;
            // 
            // btnNewMfg
            // 
            this.btnNewMfg.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewMfg.CallBasePaintBackground = true;
            this.btnNewMfg.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNewMfg.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNewMfg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNewMfg.Location = new System.Drawing.Point(77, 0);
            this.btnNewMfg.Name = "btnNewMfg";
            this.btnNewMfg.Size = new System.Drawing.Size(84, 21);
            this.btnNewMfg.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnNewMfg.TabIndex = 10;
            this.btnNewMfg.Text = "&New Mfg";
            this.btnNewMfg.Click += new System.EventHandler(this.btnNewMfg_Click);
            // 
            // btnEditMfg
            // 
            this.btnEditMfg.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditMfg.CallBasePaintBackground = true;
            this.btnEditMfg.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEditMfg.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEditMfg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEditMfg.Location = new System.Drawing.Point(161, 0);
            this.btnEditMfg.Name = "btnEditMfg";
            this.btnEditMfg.Size = new System.Drawing.Size(75, 21);
            this.btnEditMfg.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnEditMfg.TabIndex = 1;
            this.btnEditMfg.Text = "&Edit";
            this.btnEditMfg.Click += new System.EventHandler(this.btnEditMfg_Click);
            // 
            // btnMCancel
            // 
            this.btnMCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMCancel.CallBasePaintBackground = true;
            this.btnMCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMCancel.Location = new System.Drawing.Point(236, 0);
            this.btnMCancel.Name = "btnMCancel";
            this.btnMCancel.Size = new System.Drawing.Size(56, 21);
            this.btnMCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnMCancel.TabIndex = 11;
            this.btnMCancel.Text = "&Cancel";
            this.btnMCancel.Click += new System.EventHandler(this.btnMCancel_Click);
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX7.Location = new System.Drawing.Point(206, 105);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(41, 19);
            this.labelX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.labelX7.TabIndex = 227;
            this.labelX7.Text = "Rack :";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX6.Location = new System.Drawing.Point(107, 105);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(37, 19);
            this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.labelX6.TabIndex = 226;
            this.labelX6.Text = "Box :";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(6, 105);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(38, 19);
            this.labelX2.TabIndex = 225;
            this.labelX2.Text = "Unit :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // numRate2
            // 
            // 
            // 
            // 
            this.numRate2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numRate2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numRate2.Increment = 1;
            this.numRate2.Location = new System.Drawing.Point(361, 145);
            this.numRate2.Name = "numRate2";
            this.numRate2.ShowUpDown = true;
            this.numRate2.Size = new System.Drawing.Size(18, 20);
            this.numRate2.TabIndex = 224;
            this.numRate2.Visible = false;
            // 
            // numRate1
            // 
            // 
            // 
            // 
            this.numRate1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numRate1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numRate1.Increment = 1;
            this.numRate1.Location = new System.Drawing.Point(362, 168);
            this.numRate1.Name = "numRate1";
            this.numRate1.ShowUpDown = true;
            this.numRate1.Size = new System.Drawing.Size(17, 20);
            this.numRate1.TabIndex = 223;
            this.numRate1.Visible = false;
            // 
            // numOpStk
            // 
            // 
            // 
            // 
            this.numOpStk.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numOpStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numOpStk.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numOpStk.Increment = 1;
            this.numOpStk.Location = new System.Drawing.Point(235, 168);
            this.numOpStk.Name = "numOpStk";
            this.numOpStk.ShowUpDown = true;
            this.numOpStk.Size = new System.Drawing.Size(81, 20);
            this.numOpStk.TabIndex = 116;
            this.numOpStk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numOpStk_KeyPress);
            // 
            // labelX21
            // 
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX21.Location = new System.Drawing.Point(157, 166);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(71, 20);
            this.labelX21.TabIndex = 115;
            this.labelX21.Text = "Op Stock :";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // numTrRate
            // 
            // 
            // 
            // 
            this.numTrRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numTrRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numTrRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numTrRate.Increment = 1;
            this.numTrRate.Location = new System.Drawing.Point(235, 146);
            this.numTrRate.Name = "numTrRate";
            this.numTrRate.ShowUpDown = true;
            this.numTrRate.Size = new System.Drawing.Size(81, 20);
            this.numTrRate.TabIndex = 114;
            this.numTrRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numTrRate_KeyPress);
            // 
            // numMrp
            // 
            // 
            // 
            // 
            this.numMrp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numMrp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numMrp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numMrp.Increment = 1;
            this.numMrp.Location = new System.Drawing.Point(83, 147);
            this.numMrp.Name = "numMrp";
            this.numMrp.ShowUpDown = true;
            this.numMrp.Size = new System.Drawing.Size(69, 20);
            this.numMrp.TabIndex = 113;
            this.numMrp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMrp_KeyPress);
            // 
            // numStkRate
            // 
            // 
            // 
            // 
            this.numStkRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numStkRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numStkRate.Increment = 1;
            this.numStkRate.Location = new System.Drawing.Point(84, 168);
            this.numStkRate.Name = "numStkRate";
            this.numStkRate.ShowUpDown = true;
            this.numStkRate.Size = new System.Drawing.Size(68, 20);
            this.numStkRate.TabIndex = 112;
            this.numStkRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numStkRate_KeyPress);
            // 
            // numSaleRate
            // 
            // 
            // 
            // 
            this.numSaleRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numSaleRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numSaleRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numSaleRate.Increment = 1;
            this.numSaleRate.Location = new System.Drawing.Point(235, 125);
            this.numSaleRate.Name = "numSaleRate";
            this.numSaleRate.ShowUpDown = true;
            this.numSaleRate.Size = new System.Drawing.Size(81, 20);
            this.numSaleRate.TabIndex = 111;
            this.numSaleRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numSaleRate_KeyPress);
            // 
            // numPRate
            // 
            // 
            // 
            // 
            this.numPRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numPRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numPRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numPRate.Increment = 1;
            this.numPRate.Location = new System.Drawing.Point(84, 126);
            this.numPRate.Name = "numPRate";
            this.numPRate.ShowUpDown = true;
            this.numPRate.Size = new System.Drawing.Size(68, 20);
            this.numPRate.TabIndex = 110;
            this.numPRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numPRate_KeyPress);
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(150, 125);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(78, 20);
            this.labelX5.TabIndex = 109;
            this.labelX5.Text = "Sales Rate :";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX17.Location = new System.Drawing.Point(36, 146);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(44, 20);
            this.labelX17.TabIndex = 108;
            this.labelX17.Text = "MRP :";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX16
            // 
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX16.Location = new System.Drawing.Point(150, 143);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(78, 20);
            this.labelX16.TabIndex = 107;
            this.labelX16.Text = "Tran. Rate :";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX15.Location = new System.Drawing.Point(3, 166);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(77, 20);
            this.labelX15.TabIndex = 106;
            this.labelX15.Text = "Stock Rate :";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX14.Location = new System.Drawing.Point(11, 125);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(69, 20);
            this.labelX14.TabIndex = 105;
            this.labelX14.Text = "Pur Rate :";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel_Check
            // 
            this.panel_Check.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Check.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Check.Controls.Add(this.chkHidePrd);
            this.panel_Check.Controls.Add(this.chkKeepStk);
            this.panel_Check.Controls.Add(this.chkTaxBDisc);
            this.panel_Check.Controls.Add(this.chkAlwDisc);
            this.panel_Check.Location = new System.Drawing.Point(2, 189);
            this.panel_Check.Name = "panel_Check";
            this.panel_Check.Size = new System.Drawing.Size(314, 23);
            this.panel_Check.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Check.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panel_Check.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panel_Check.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panel_Check.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Check.Style.GradientAngle = 90;
            this.panel_Check.TabIndex = 103;
            // 
            // chkHidePrd
            // 
            // 
            // 
            // 
            this.chkHidePrd.BackgroundStyle.Class = "";
            this.chkHidePrd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkHidePrd.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkHidePrd.Location = new System.Drawing.Point(255, 0);
            this.chkHidePrd.Name = "chkHidePrd";
            this.chkHidePrd.Size = new System.Drawing.Size(49, 23);
            this.chkHidePrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkHidePrd.TabIndex = 62;
            this.chkHidePrd.Text = "Hide";
            this.chkHidePrd.Click += new System.EventHandler(this.chkHidePrd_Click);
            // 
            // chkKeepStk
            // 
            // 
            // 
            // 
            this.chkKeepStk.BackgroundStyle.Class = "";
            this.chkKeepStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkKeepStk.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkKeepStk.Location = new System.Drawing.Point(176, 0);
            this.chkKeepStk.Name = "chkKeepStk";
            this.chkKeepStk.Size = new System.Drawing.Size(79, 23);
            this.chkKeepStk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkKeepStk.TabIndex = 60;
            this.chkKeepStk.Text = "Keep Stock";
            // 
            // chkTaxBDisc
            // 
            // 
            // 
            // 
            this.chkTaxBDisc.BackgroundStyle.Class = "";
            this.chkTaxBDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTaxBDisc.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkTaxBDisc.Location = new System.Drawing.Point(74, 0);
            this.chkTaxBDisc.Name = "chkTaxBDisc";
            this.chkTaxBDisc.Size = new System.Drawing.Size(102, 23);
            this.chkTaxBDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkTaxBDisc.TabIndex = 59;
            this.chkTaxBDisc.Text = "Tax Before Disc";
            // 
            // chkAlwDisc
            // 
            // 
            // 
            // 
            this.chkAlwDisc.BackgroundStyle.Class = "";
            this.chkAlwDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAlwDisc.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkAlwDisc.Location = new System.Drawing.Point(0, 0);
            this.chkAlwDisc.Name = "chkAlwDisc";
            this.chkAlwDisc.Size = new System.Drawing.Size(74, 23);
            this.chkAlwDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAlwDisc.TabIndex = 58;
            this.chkAlwDisc.Text = "Allow Disc";
            // 
            // txtUnit
            // 
            // 
            // 
            // 
            this.txtUnit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUnit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtUnit.Location = new System.Drawing.Point(47, 105);
            this.txtUnit.MaxValue = 255;
            this.txtUnit.MinValue = 1;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ShowUpDown = true;
            this.txtUnit.Size = new System.Drawing.Size(57, 20);
            this.txtUnit.TabIndex = 7;
            this.txtUnit.Value = 1;
            this.txtUnit.WatermarkText = "Unit";
            this.txtUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnit_KeyPress);
            // 
            // txtBox
            // 
            // 
            // 
            // 
            this.txtBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtBox.Location = new System.Drawing.Point(148, 105);
            this.txtBox.MaxValue = 99999;
            this.txtBox.Name = "txtBox";
            this.txtBox.ShowUpDown = true;
            this.txtBox.Size = new System.Drawing.Size(57, 20);
            this.txtBox.TabIndex = 8;
            this.txtBox.WatermarkText = "B ox";
            this.txtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // txtSRack
            // 
            this.txtSRack.Border.Class = "TextBoxBorder";
            this.txtSRack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSRack.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSRack.Location = new System.Drawing.Point(251, 105);
            this.txtSRack.MaxLength = 20;
            this.txtSRack.Name = "txtSRack";
            this.txtSRack.Size = new System.Drawing.Size(65, 20);
            this.txtSRack.TabIndex = 9;
            this.txtSRack.WatermarkText = "Rack";
            this.txtSRack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRack_KeyPress);
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.Location = new System.Drawing.Point(4, 69);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(312, 35);
            this.txtRemark.TabIndex = 6;
            this.txtRemark.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtRemark.WatermarkText = "Remarks";
            // 
            // CmbGrpName
            // 
            this.CmbGrpName.ContextMenuStrip = this.cMSaveStkGrp;
            this.CmbGrpName.DisplayMember = "Text";
            this.CmbGrpName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbGrpName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbGrpName.FormattingEnabled = true;
            this.CmbGrpName.ItemHeight = 14;
            this.CmbGrpName.Location = new System.Drawing.Point(209, 26);
            this.CmbGrpName.Name = "CmbGrpName";
            this.CmbGrpName.Size = new System.Drawing.Size(107, 20);
            this.CmbGrpName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CmbGrpName.TabIndex = 4;
            this.CmbGrpName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.CmbGrpName.WatermarkText = "Select Group";
            this.CmbGrpName.Enter += new System.EventHandler(this.CmbGrpName_Enter);
            this.CmbGrpName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbGrpName_KeyPress);
            // 
            // cMSaveStkGrp
            // 
            this.cMSaveStkGrp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cMSaveStkGrp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.cancelToolStripMenuItem1});
            this.cMSaveStkGrp.Name = "contextMenuStrip1";
            this.cMSaveStkGrp.ShowImageMargin = false;
            this.cMSaveStkGrp.Size = new System.Drawing.Size(96, 48);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(95, 22);
            this.toolStripMenuItem5.Text = "Save";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // cancelToolStripMenuItem1
            // 
            this.cancelToolStripMenuItem1.Name = "cancelToolStripMenuItem1";
            this.cancelToolStripMenuItem1.Size = new System.Drawing.Size(95, 22);
            this.cancelToolStripMenuItem1.Text = "Cancel";
            // 
            // txtUBarcode
            // 
            this.txtUBarcode.Border.Class = "TextBoxBorder";
            this.txtUBarcode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUBarcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUBarcode.Location = new System.Drawing.Point(4, 47);
            this.txtUBarcode.MaxLength = 15;
            this.txtUBarcode.Name = "txtUBarcode";
            this.txtUBarcode.Size = new System.Drawing.Size(194, 20);
            this.txtUBarcode.TabIndex = 5;
            this.txtUBarcode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtUBarcode.WatermarkText = "UAN Bar Code/Product Code";
            // 
            // txtPrd
            // 
            this.txtPrd.Border.Class = "TextBoxBorder";
            this.txtPrd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrd.Location = new System.Drawing.Point(4, 3);
            this.txtPrd.MaxLength = 50;
            this.txtPrd.Name = "txtPrd";
            this.txtPrd.Size = new System.Drawing.Size(205, 20);
            this.txtPrd.TabIndex = 1;
            this.txtPrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtPrd.WatermarkText = "Product Name";
            this.txtPrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrd_KeyPress);
            // 
            // txtPack
            // 
            this.txtPack.Border.Class = "TextBoxBorder";
            this.txtPack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPack.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPack.Location = new System.Drawing.Point(209, 4);
            this.txtPack.MaxLength = 20;
            this.txtPack.Name = "txtPack";
            this.txtPack.Size = new System.Drawing.Size(107, 20);
            this.txtPack.TabIndex = 2;
            this.txtPack.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtPack.WatermarkText = "Packing";
            this.txtPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPack_KeyPress);
            // 
            // numRate3
            // 
            // 
            // 
            // 
            this.numRate3.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numRate3.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numRate3.Increment = 1;
            this.numRate3.Location = new System.Drawing.Point(362, 118);
            this.numRate3.Name = "numRate3";
            this.numRate3.ShowUpDown = true;
            this.numRate3.Size = new System.Drawing.Size(17, 20);
            this.numRate3.TabIndex = 231;
            this.numRate3.Visible = false;
            // 
            // txtHSNCode
            // 
            this.txtHSNCode.Border.Class = "TextBoxBorder";
            this.txtHSNCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHSNCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHSNCode.Location = new System.Drawing.Point(207, 47);
            this.txtHSNCode.MaxLength = 10;
            this.txtHSNCode.Name = "txtHSNCode";
            this.txtHSNCode.Size = new System.Drawing.Size(106, 20);
            this.txtHSNCode.TabIndex = 233;
            this.txtHSNCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtHSNCode.WatermarkText = "HSN Code";
            this.txtHSNCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHSNCode_KeyPress);
            // 
            // PanelStkButton
            // 
            this.PanelStkButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStkButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkButton.Controls.Add(this.btnSavePrd);
            this.PanelStkButton.Controls.Add(this.btnExit);
            this.PanelStkButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkButton.Location = new System.Drawing.Point(0, 233);
            this.PanelStkButton.Name = "PanelStkButton";
            this.PanelStkButton.Size = new System.Drawing.Size(391, 21);
            this.PanelStkButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelStkButton.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelStkButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkButton.Style.GradientAngle = 90;
            this.PanelStkButton.TabIndex = 207;
            // 
            // btnSavePrd
            // 
            this.btnSavePrd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSavePrd.CallBasePaintBackground = true;
            this.btnSavePrd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSavePrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSavePrd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSavePrd.Location = new System.Drawing.Point(241, 0);
            this.btnSavePrd.Name = "btnSavePrd";
            this.btnSavePrd.Size = new System.Drawing.Size(75, 21);
            this.btnSavePrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSavePrd.TabIndex = 10;
            this.btnSavePrd.Text = "&Save";
            this.btnSavePrd.Click += new System.EventHandler(this.btnSavePrd_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.CallBasePaintBackground = true;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(316, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 21);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "&Cancel";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelPrdTop1
            // 
            this.panelPrdTop1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrdTop1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrdTop1.Controls.Add(this.btnPrdClose);
            this.panelPrdTop1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPrdTop1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.panelPrdTop1.Location = new System.Drawing.Point(0, 0);
            this.panelPrdTop1.Name = "panelPrdTop1";
            this.panelPrdTop1.Size = new System.Drawing.Size(391, 20);
            this.panelPrdTop1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdTop1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelPrdTop1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelPrdTop1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelPrdTop1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrdTop1.Style.GradientAngle = 90;
            this.panelPrdTop1.TabIndex = 216;
            this.panelPrdTop1.Text = "Product Information";
            this.panelPrdTop1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop1_MouseDown);
            this.panelPrdTop1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop1_MouseMove);
            this.panelPrdTop1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop1_MouseUp);
            // 
            // btnPrdClose
            // 
            this.btnPrdClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrdClose.CallBasePaintBackground = true;
            this.btnPrdClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrdClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrdClose.Location = new System.Drawing.Point(366, 0);
            this.btnPrdClose.Name = "btnPrdClose";
            this.btnPrdClose.Size = new System.Drawing.Size(25, 20);
            this.btnPrdClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrdClose.TabIndex = 2;
            this.btnPrdClose.Text = "X";
            this.btnPrdClose.Click += new System.EventHandler(this.btnPrdClose_Click);
            // 
            // StockAdjustment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 462);
            this.Controls.Add(this.Panel_StockInfo);
            this.Controls.Add(this.PanelChkLDgv);
            this.Controls.Add(this.PanelMiddle);
            this.Controls.Add(this.paneltop);
            this.Controls.Add(this.PanelBtn);
            this.Name = "StockAdjustment";
            this.Text = "StockAdjustment";
            this.Load += new System.EventHandler(this.StockAdjustment_Load);
            this.Shown += new System.EventHandler(this.StockAdjustment_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.StockAdjustment_KeyUp);
            this.paneltop.ResumeLayout(false);
            this.PanelMiddle.ResumeLayout(false);
            this.panelBatch.ResumeLayout(false);
            this.panelTaxesOn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaxesOn)).EndInit();
            this.panelTaxOnTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvBatch)).EndInit();
            this.ConMenu2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prdBatchDtlBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qblDatasets)).EndInit();
            this.panelBatchBottom.ResumeLayout(false);
            this.PanelPrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvPrd)).EndInit();
            this.cmAllCompProd.ResumeLayout(false);
            this.PanelStockDetl.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.PanelStkDtl2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.PanelBtn.ResumeLayout(false);
            this.PanelChkLDgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClmSetting)).EndInit();
            this.cmsGrdClm.ResumeLayout(false);
            this.panelChkTop.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmWidth)).EndInit();
            this.Panel_StockInfo.ResumeLayout(false);
            this.PanelStkTop.ResumeLayout(false);
            this.exPanFormula.ResumeLayout(false);
            this.panel_RateOn.ResumeLayout(false);
            this.grpBox_Rate2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtR2Rt)).EndInit();
            this.grpBox_Rate1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtR1Rt)).EndInit();
            this.grpBox_TrRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTrnRt)).EndInit();
            this.grpBox_StkRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStkrt)).EndInit();
            this.grpBox_SaleRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSlrt)).EndInit();
            this.panel2.ResumeLayout(false);
            this.grpBox_Purch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPurch)).EndInit();
            this.grpBox_Mrp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMrp)).EndInit();
            this.grpBox_Rate3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtR3Rt)).EndInit();
            this.cmFixMfg.ResumeLayout(false);
            this.PanelManufacture.ResumeLayout(false);
            this.PanelMfg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvMfg)).EndInit();
            this.PanelMButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOpStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMrp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStkRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaleRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPRate)).EndInit();
            this.panel_Check.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox)).EndInit();
            this.cMSaveStkGrp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRate3)).EndInit();
            this.PanelStkButton.ResumeLayout(false);
            this.panelPrdTop1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
