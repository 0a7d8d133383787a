namespace Fenlevio.Admin
{
    partial class ImportBillFormats
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelBg = new DevComponents.DotNetBar.PanelEx();
            this.txtIgstPer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIgstAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTaxRatePer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtHsn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDiscAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSqDiscPer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtExpDt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPrdPack = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBillAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCustGstin = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSgstPer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSgstAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFree = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDisc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtRate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBatchNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPrdName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBillDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCustTown = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtExpType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtModType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCgstPer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCgstAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtQnty = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSplDisc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMrp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMfgName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPrdCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBillNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCustName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.panelBtn = new DevComponents.DotNetBar.PanelEx();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.BtnSaveNew = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.txtBlDtFormat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtModName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.PanelFind = new System.Windows.Forms.Panel();
            this.dgvFormat = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.txtfind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelBg.SuspendLayout();
            this.panelBtn.SuspendLayout();
            this.PanelFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormat)).BeginInit();
            this.ribbonBar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBg
            // 
            this.panelBg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelBg.Controls.Add(this.txtIgstPer);
            this.panelBg.Controls.Add(this.txtIgstAmt);
            this.panelBg.Controls.Add(this.txtTaxRatePer);
            this.panelBg.Controls.Add(this.txtHsn);
            this.panelBg.Controls.Add(this.txtDiscAmt);
            this.panelBg.Controls.Add(this.txtSqDiscPer);
            this.panelBg.Controls.Add(this.txtExpDt);
            this.panelBg.Controls.Add(this.txtPrdPack);
            this.panelBg.Controls.Add(this.txtBillAmt);
            this.panelBg.Controls.Add(this.txtCustGstin);
            this.panelBg.Controls.Add(this.txtSgstPer);
            this.panelBg.Controls.Add(this.txtSgstAmt);
            this.panelBg.Controls.Add(this.txtFree);
            this.panelBg.Controls.Add(this.txtDisc);
            this.panelBg.Controls.Add(this.txtRate);
            this.panelBg.Controls.Add(this.txtBatchNo);
            this.panelBg.Controls.Add(this.txtPrdName);
            this.panelBg.Controls.Add(this.txtBillDate);
            this.panelBg.Controls.Add(this.txtCustTown);
            this.panelBg.Controls.Add(this.txtExpType);
            this.panelBg.Controls.Add(this.txtModType);
            this.panelBg.Controls.Add(this.txtCgstPer);
            this.panelBg.Controls.Add(this.txtCgstAmt);
            this.panelBg.Controls.Add(this.txtQnty);
            this.panelBg.Controls.Add(this.txtSplDisc);
            this.panelBg.Controls.Add(this.txtMrp);
            this.panelBg.Controls.Add(this.txtMfgName);
            this.panelBg.Controls.Add(this.txtPrdCode);
            this.panelBg.Controls.Add(this.txtBillNo);
            this.panelBg.Controls.Add(this.txtCustName);
            this.panelBg.Controls.Add(this.labelX24);
            this.panelBg.Controls.Add(this.labelX25);
            this.panelBg.Controls.Add(this.labelX26);
            this.panelBg.Controls.Add(this.labelX27);
            this.panelBg.Controls.Add(this.labelX28);
            this.panelBg.Controls.Add(this.labelX29);
            this.panelBg.Controls.Add(this.labelX30);
            this.panelBg.Controls.Add(this.labelX31);
            this.panelBg.Controls.Add(this.labelX32);
            this.panelBg.Controls.Add(this.labelX33);
            this.panelBg.Controls.Add(this.labelX23);
            this.panelBg.Controls.Add(this.labelX21);
            this.panelBg.Controls.Add(this.labelX22);
            this.panelBg.Controls.Add(this.labelX16);
            this.panelBg.Controls.Add(this.labelX17);
            this.panelBg.Controls.Add(this.labelX18);
            this.panelBg.Controls.Add(this.labelX19);
            this.panelBg.Controls.Add(this.labelX14);
            this.panelBg.Controls.Add(this.labelX15);
            this.panelBg.Controls.Add(this.labelX13);
            this.panelBg.Controls.Add(this.labelX7);
            this.panelBg.Controls.Add(this.labelX9);
            this.panelBg.Controls.Add(this.labelX10);
            this.panelBg.Controls.Add(this.labelX11);
            this.panelBg.Controls.Add(this.labelX12);
            this.panelBg.Controls.Add(this.panelBtn);
            this.panelBg.Controls.Add(this.txtBlDtFormat);
            this.panelBg.Controls.Add(this.labelX6);
            this.panelBg.Controls.Add(this.labelX5);
            this.panelBg.Controls.Add(this.labelX4);
            this.panelBg.Controls.Add(this.labelX3);
            this.panelBg.Controls.Add(this.labelX2);
            this.panelBg.Controls.Add(this.labelX8);
            this.panelBg.Controls.Add(this.txtModName);
            this.panelBg.Controls.Add(this.labelX1);
            this.panelBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBg.Location = new System.Drawing.Point(0, 0);
            this.panelBg.Name = "panelBg";
            this.panelBg.Size = new System.Drawing.Size(883, 463);
            this.panelBg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBg.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBg.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.panelBg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBg.Style.GradientAngle = 90;
            this.panelBg.TabIndex = 1;
            // 
            // txtIgstPer
            // 
            // 
            // 
            // 
            this.txtIgstPer.Border.Class = "TextBoxBorder";
            this.txtIgstPer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIgstPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIgstPer.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtIgstPer.Location = new System.Drawing.Point(715, 215);
            this.txtIgstPer.Name = "txtIgstPer";
            this.txtIgstPer.Size = new System.Drawing.Size(146, 22);
            this.txtIgstPer.TabIndex = 110;
            this.txtIgstPer.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtIgstAmt
            // 
            // 
            // 
            // 
            this.txtIgstAmt.Border.Class = "TextBoxBorder";
            this.txtIgstAmt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIgstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIgstAmt.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtIgstAmt.Location = new System.Drawing.Point(715, 238);
            this.txtIgstAmt.Name = "txtIgstAmt";
            this.txtIgstAmt.Size = new System.Drawing.Size(146, 22);
            this.txtIgstAmt.TabIndex = 109;
            this.txtIgstAmt.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtTaxRatePer
            // 
            // 
            // 
            // 
            this.txtTaxRatePer.Border.Class = "TextBoxBorder";
            this.txtTaxRatePer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTaxRatePer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTaxRatePer.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtTaxRatePer.Location = new System.Drawing.Point(715, 193);
            this.txtTaxRatePer.Name = "txtTaxRatePer";
            this.txtTaxRatePer.Size = new System.Drawing.Size(146, 22);
            this.txtTaxRatePer.TabIndex = 108;
            this.txtTaxRatePer.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtHsn
            // 
            // 
            // 
            // 
            this.txtHsn.Border.Class = "TextBoxBorder";
            this.txtHsn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHsn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHsn.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtHsn.Location = new System.Drawing.Point(715, 169);
            this.txtHsn.Name = "txtHsn";
            this.txtHsn.Size = new System.Drawing.Size(146, 22);
            this.txtHsn.TabIndex = 107;
            this.txtHsn.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtDiscAmt
            // 
            // 
            // 
            // 
            this.txtDiscAmt.Border.Class = "TextBoxBorder";
            this.txtDiscAmt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiscAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDiscAmt.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtDiscAmt.Location = new System.Drawing.Point(715, 145);
            this.txtDiscAmt.Name = "txtDiscAmt";
            this.txtDiscAmt.Size = new System.Drawing.Size(146, 22);
            this.txtDiscAmt.TabIndex = 106;
            this.txtDiscAmt.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtSqDiscPer
            // 
            // 
            // 
            // 
            this.txtSqDiscPer.Border.Class = "TextBoxBorder";
            this.txtSqDiscPer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSqDiscPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSqDiscPer.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSqDiscPer.Location = new System.Drawing.Point(715, 122);
            this.txtSqDiscPer.Name = "txtSqDiscPer";
            this.txtSqDiscPer.Size = new System.Drawing.Size(146, 22);
            this.txtSqDiscPer.TabIndex = 105;
            this.txtSqDiscPer.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtExpDt
            // 
            // 
            // 
            // 
            this.txtExpDt.Border.Class = "TextBoxBorder";
            this.txtExpDt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtExpDt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtExpDt.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtExpDt.Location = new System.Drawing.Point(715, 99);
            this.txtExpDt.Name = "txtExpDt";
            this.txtExpDt.Size = new System.Drawing.Size(146, 22);
            this.txtExpDt.TabIndex = 104;
            this.txtExpDt.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtPrdPack
            // 
            // 
            // 
            // 
            this.txtPrdPack.Border.Class = "TextBoxBorder";
            this.txtPrdPack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrdPack.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrdPack.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtPrdPack.Location = new System.Drawing.Point(715, 76);
            this.txtPrdPack.Name = "txtPrdPack";
            this.txtPrdPack.Size = new System.Drawing.Size(146, 22);
            this.txtPrdPack.TabIndex = 103;
            this.txtPrdPack.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtBillAmt
            // 
            // 
            // 
            // 
            this.txtBillAmt.Border.Class = "TextBoxBorder";
            this.txtBillAmt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillAmt.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtBillAmt.Location = new System.Drawing.Point(715, 53);
            this.txtBillAmt.Name = "txtBillAmt";
            this.txtBillAmt.Size = new System.Drawing.Size(146, 22);
            this.txtBillAmt.TabIndex = 102;
            this.txtBillAmt.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtCustGstin
            // 
            // 
            // 
            // 
            this.txtCustGstin.Border.Class = "TextBoxBorder";
            this.txtCustGstin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCustGstin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustGstin.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtCustGstin.Location = new System.Drawing.Point(715, 29);
            this.txtCustGstin.Name = "txtCustGstin";
            this.txtCustGstin.Size = new System.Drawing.Size(146, 22);
            this.txtCustGstin.TabIndex = 101;
            this.txtCustGstin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtSgstPer
            // 
            // 
            // 
            // 
            this.txtSgstPer.Border.Class = "TextBoxBorder";
            this.txtSgstPer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSgstPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSgstPer.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSgstPer.Location = new System.Drawing.Point(431, 220);
            this.txtSgstPer.Name = "txtSgstPer";
            this.txtSgstPer.Size = new System.Drawing.Size(146, 22);
            this.txtSgstPer.TabIndex = 99;
            this.txtSgstPer.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtSgstAmt
            // 
            // 
            // 
            // 
            this.txtSgstAmt.Border.Class = "TextBoxBorder";
            this.txtSgstAmt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSgstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSgstAmt.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSgstAmt.Location = new System.Drawing.Point(431, 243);
            this.txtSgstAmt.Name = "txtSgstAmt";
            this.txtSgstAmt.Size = new System.Drawing.Size(146, 22);
            this.txtSgstAmt.TabIndex = 98;
            this.txtSgstAmt.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtFree
            // 
            // 
            // 
            // 
            this.txtFree.Border.Class = "TextBoxBorder";
            this.txtFree.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFree.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFree.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtFree.Location = new System.Drawing.Point(431, 198);
            this.txtFree.Name = "txtFree";
            this.txtFree.Size = new System.Drawing.Size(146, 22);
            this.txtFree.TabIndex = 97;
            this.txtFree.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtDisc
            // 
            // 
            // 
            // 
            this.txtDisc.Border.Class = "TextBoxBorder";
            this.txtDisc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDisc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDisc.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtDisc.Location = new System.Drawing.Point(431, 174);
            this.txtDisc.Name = "txtDisc";
            this.txtDisc.Size = new System.Drawing.Size(146, 22);
            this.txtDisc.TabIndex = 96;
            this.txtDisc.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtRate
            // 
            // 
            // 
            // 
            this.txtRate.Border.Class = "TextBoxBorder";
            this.txtRate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtRate.Location = new System.Drawing.Point(431, 150);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(146, 22);
            this.txtRate.TabIndex = 95;
            this.txtRate.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtBatchNo
            // 
            // 
            // 
            // 
            this.txtBatchNo.Border.Class = "TextBoxBorder";
            this.txtBatchNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBatchNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBatchNo.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtBatchNo.Location = new System.Drawing.Point(431, 127);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(146, 22);
            this.txtBatchNo.TabIndex = 94;
            this.txtBatchNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtPrdName
            // 
            // 
            // 
            // 
            this.txtPrdName.Border.Class = "TextBoxBorder";
            this.txtPrdName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrdName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrdName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtPrdName.Location = new System.Drawing.Point(431, 104);
            this.txtPrdName.Name = "txtPrdName";
            this.txtPrdName.Size = new System.Drawing.Size(146, 22);
            this.txtPrdName.TabIndex = 93;
            this.txtPrdName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtBillDate
            // 
            // 
            // 
            // 
            this.txtBillDate.Border.Class = "TextBoxBorder";
            this.txtBillDate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtBillDate.Location = new System.Drawing.Point(431, 81);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Size = new System.Drawing.Size(146, 22);
            this.txtBillDate.TabIndex = 92;
            this.txtBillDate.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtCustTown
            // 
            // 
            // 
            // 
            this.txtCustTown.Border.Class = "TextBoxBorder";
            this.txtCustTown.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCustTown.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustTown.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtCustTown.Location = new System.Drawing.Point(431, 58);
            this.txtCustTown.Name = "txtCustTown";
            this.txtCustTown.Size = new System.Drawing.Size(146, 22);
            this.txtCustTown.TabIndex = 91;
            this.txtCustTown.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtExpType
            // 
            // 
            // 
            // 
            this.txtExpType.Border.Class = "TextBoxBorder";
            this.txtExpType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtExpType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtExpType.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtExpType.Location = new System.Drawing.Point(431, 34);
            this.txtExpType.Name = "txtExpType";
            this.txtExpType.Size = new System.Drawing.Size(146, 22);
            this.txtExpType.TabIndex = 90;
            this.txtExpType.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtModType
            // 
            // 
            // 
            // 
            this.txtModType.Border.Class = "TextBoxBorder";
            this.txtModType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtModType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtModType.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtModType.Location = new System.Drawing.Point(431, 11);
            this.txtModType.Name = "txtModType";
            this.txtModType.Size = new System.Drawing.Size(146, 22);
            this.txtModType.TabIndex = 89;
            this.txtModType.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtCgstPer
            // 
            // 
            // 
            // 
            this.txtCgstPer.Border.Class = "TextBoxBorder";
            this.txtCgstPer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCgstPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCgstPer.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtCgstPer.Location = new System.Drawing.Point(150, 216);
            this.txtCgstPer.Name = "txtCgstPer";
            this.txtCgstPer.Size = new System.Drawing.Size(146, 22);
            this.txtCgstPer.TabIndex = 88;
            this.txtCgstPer.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtCgstAmt
            // 
            // 
            // 
            // 
            this.txtCgstAmt.Border.Class = "TextBoxBorder";
            this.txtCgstAmt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCgstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCgstAmt.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtCgstAmt.Location = new System.Drawing.Point(150, 239);
            this.txtCgstAmt.Name = "txtCgstAmt";
            this.txtCgstAmt.Size = new System.Drawing.Size(146, 22);
            this.txtCgstAmt.TabIndex = 87;
            this.txtCgstAmt.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtQnty
            // 
            // 
            // 
            // 
            this.txtQnty.Border.Class = "TextBoxBorder";
            this.txtQnty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQnty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQnty.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtQnty.Location = new System.Drawing.Point(150, 194);
            this.txtQnty.Name = "txtQnty";
            this.txtQnty.Size = new System.Drawing.Size(146, 22);
            this.txtQnty.TabIndex = 86;
            this.txtQnty.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtSplDisc
            // 
            // 
            // 
            // 
            this.txtSplDisc.Border.Class = "TextBoxBorder";
            this.txtSplDisc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSplDisc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSplDisc.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSplDisc.Location = new System.Drawing.Point(150, 170);
            this.txtSplDisc.Name = "txtSplDisc";
            this.txtSplDisc.Size = new System.Drawing.Size(146, 22);
            this.txtSplDisc.TabIndex = 85;
            this.txtSplDisc.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtMrp
            // 
            // 
            // 
            // 
            this.txtMrp.Border.Class = "TextBoxBorder";
            this.txtMrp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMrp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMrp.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtMrp.Location = new System.Drawing.Point(150, 146);
            this.txtMrp.Name = "txtMrp";
            this.txtMrp.Size = new System.Drawing.Size(146, 22);
            this.txtMrp.TabIndex = 84;
            this.txtMrp.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtMfgName
            // 
            // 
            // 
            // 
            this.txtMfgName.Border.Class = "TextBoxBorder";
            this.txtMfgName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMfgName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMfgName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtMfgName.Location = new System.Drawing.Point(150, 123);
            this.txtMfgName.Name = "txtMfgName";
            this.txtMfgName.Size = new System.Drawing.Size(146, 22);
            this.txtMfgName.TabIndex = 83;
            this.txtMfgName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtPrdCode
            // 
            // 
            // 
            // 
            this.txtPrdCode.Border.Class = "TextBoxBorder";
            this.txtPrdCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrdCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrdCode.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtPrdCode.Location = new System.Drawing.Point(150, 100);
            this.txtPrdCode.Name = "txtPrdCode";
            this.txtPrdCode.Size = new System.Drawing.Size(146, 22);
            this.txtPrdCode.TabIndex = 82;
            this.txtPrdCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtBillNo
            // 
            // 
            // 
            // 
            this.txtBillNo.Border.Class = "TextBoxBorder";
            this.txtBillNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillNo.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtBillNo.Location = new System.Drawing.Point(150, 77);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(146, 22);
            this.txtBillNo.TabIndex = 81;
            this.txtBillNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // txtCustName
            // 
            // 
            // 
            // 
            this.txtCustName.Border.Class = "TextBoxBorder";
            this.txtCustName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCustName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtCustName.Location = new System.Drawing.Point(150, 54);
            this.txtCustName.Name = "txtCustName";
            this.txtCustName.Size = new System.Drawing.Size(146, 22);
            this.txtCustName.TabIndex = 80;
            this.txtCustName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // labelX24
            // 
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX24.Location = new System.Drawing.Point(588, 78);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(118, 16);
            this.labelX24.TabIndex = 78;
            this.labelX24.Text = "Prod Pack :";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX24.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX25
            // 
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX25.Location = new System.Drawing.Point(588, 30);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(118, 18);
            this.labelX25.TabIndex = 76;
            this.labelX25.Text = "Cust Gstin :";
            this.labelX25.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX25.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX26
            // 
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX26.Location = new System.Drawing.Point(604, 237);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(102, 17);
            this.labelX26.TabIndex = 73;
            this.labelX26.Text = "IGST Amt :";
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX26.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX27
            // 
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX27.Location = new System.Drawing.Point(604, 214);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(102, 16);
            this.labelX27.TabIndex = 72;
            this.labelX27.Text = "IGST % :";
            this.labelX27.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX27.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX28
            // 
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX28.Location = new System.Drawing.Point(604, 192);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(102, 17);
            this.labelX28.TabIndex = 69;
            this.labelX28.Text = "Tax Rate % :";
            this.labelX28.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX28.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX29
            // 
            // 
            // 
            // 
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX29.Location = new System.Drawing.Point(604, 170);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(102, 16);
            this.labelX29.TabIndex = 68;
            this.labelX29.Text = "HSN Code :";
            this.labelX29.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX29.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX30
            // 
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX30.Location = new System.Drawing.Point(604, 144);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(102, 17);
            this.labelX30.TabIndex = 65;
            this.labelX30.Text = "Disc Amt :";
            this.labelX30.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX30.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX31
            // 
            // 
            // 
            // 
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX31.Location = new System.Drawing.Point(604, 121);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(102, 16);
            this.labelX31.TabIndex = 64;
            this.labelX31.Text = "Sq Disc :";
            this.labelX31.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX31.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX32
            // 
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX32.Location = new System.Drawing.Point(606, 100);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(100, 17);
            this.labelX32.TabIndex = 61;
            this.labelX32.Text = "Exp. Dt :";
            this.labelX32.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX32.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX33
            // 
            // 
            // 
            // 
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX33.Location = new System.Drawing.Point(622, 56);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(84, 16);
            this.labelX33.TabIndex = 60;
            this.labelX33.Text = "Bill Amount :";
            this.labelX33.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX33.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX23
            // 
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX23.Location = new System.Drawing.Point(302, 78);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(120, 16);
            this.labelX23.TabIndex = 58;
            this.labelX23.Text = "Bill Date :";
            this.labelX23.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX23.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX21
            // 
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX21.Location = new System.Drawing.Point(302, 30);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(120, 18);
            this.labelX21.TabIndex = 56;
            this.labelX21.Text = "Exp Date Type :";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX21.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX22
            // 
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX22.Location = new System.Drawing.Point(315, 7);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(107, 17);
            this.labelX22.TabIndex = 54;
            this.labelX22.Text = "Model Type :";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX22.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX16
            // 
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX16.Location = new System.Drawing.Point(320, 237);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(102, 17);
            this.labelX16.TabIndex = 48;
            this.labelX16.Text = "SGST Amt :";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX16.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX17.Location = new System.Drawing.Point(320, 214);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(102, 16);
            this.labelX17.TabIndex = 47;
            this.labelX17.Text = "SGST % :";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX17.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX18
            // 
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX18.Location = new System.Drawing.Point(320, 192);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(102, 17);
            this.labelX18.TabIndex = 44;
            this.labelX18.Text = "Free :";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX18.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX19
            // 
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX19.Location = new System.Drawing.Point(320, 170);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(102, 16);
            this.labelX19.TabIndex = 43;
            this.labelX19.Text = "DIsc :";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX19.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX14.Location = new System.Drawing.Point(320, 144);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(102, 17);
            this.labelX14.TabIndex = 40;
            this.labelX14.Text = "Rate :";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX14.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX15.Location = new System.Drawing.Point(320, 121);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(102, 16);
            this.labelX15.TabIndex = 39;
            this.labelX15.Text = "Batch No :";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX15.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX13.Location = new System.Drawing.Point(18, 239);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(122, 16);
            this.labelX13.TabIndex = 33;
            this.labelX13.Text = "CGST Amt :";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX13.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX7.Location = new System.Drawing.Point(21, 146);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(119, 18);
            this.labelX7.TabIndex = 32;
            this.labelX7.Text = "MRP :";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX7.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX9.Location = new System.Drawing.Point(18, 216);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(122, 16);
            this.labelX9.TabIndex = 31;
            this.labelX9.Text = "CGST % :";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX9.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX10.Location = new System.Drawing.Point(20, 194);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(120, 16);
            this.labelX10.TabIndex = 30;
            this.labelX10.Text = "Qnty :";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX10.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX11.Location = new System.Drawing.Point(23, 170);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(117, 16);
            this.labelX11.TabIndex = 29;
            this.labelX11.Text = "Spl Dis :";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX11.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX12.Location = new System.Drawing.Point(34, 123);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(106, 17);
            this.labelX12.TabIndex = 28;
            this.labelX12.Text = "Mfg Name :";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX12.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelBtn.Controls.Add(this.BtnFind);
            this.panelBtn.Controls.Add(this.BtnSaveNew);
            this.panelBtn.Controls.Add(this.Btn_Cancel);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 441);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(883, 22);
            this.panelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 27;
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.AllowDrop = true;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnFind.Location = new System.Drawing.Point(610, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(95, 22);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.BtnFind.TabIndex = 8;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveNew.CallBasePaintBackground = true;
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new System.Drawing.Point(705, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new System.Drawing.Size(95, 22);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.BtnSaveNew.TabIndex = 27;
            this.BtnSaveNew.Text = "&Save";
            this.BtnSaveNew.Click += new System.EventHandler(this.BtnSaveNew_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.CallBasePaintBackground = true;
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Btn_Cancel.Location = new System.Drawing.Point(800, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(83, 22);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.Btn_Cancel.TabIndex = 39;
            this.Btn_Cancel.Text = "&Cancel";
            // 
            // txtBlDtFormat
            // 
            // 
            // 
            // 
            this.txtBlDtFormat.Border.Class = "TextBoxBorder";
            this.txtBlDtFormat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBlDtFormat.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBlDtFormat.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtBlDtFormat.Location = new System.Drawing.Point(150, 30);
            this.txtBlDtFormat.Name = "txtBlDtFormat";
            this.txtBlDtFormat.Size = new System.Drawing.Size(146, 22);
            this.txtBlDtFormat.TabIndex = 26;
            this.txtBlDtFormat.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX6.Location = new System.Drawing.Point(21, 30);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(119, 18);
            this.labelX6.TabIndex = 25;
            this.labelX6.Text = "Bill Date Type :";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX5.Location = new System.Drawing.Point(18, 100);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(122, 16);
            this.labelX5.TabIndex = 23;
            this.labelX5.Text = "Prod Code :";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX5.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX4.Location = new System.Drawing.Point(320, 100);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(102, 17);
            this.labelX4.TabIndex = 17;
            this.labelX4.Text = "Product Name :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX3.Location = new System.Drawing.Point(20, 78);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(120, 16);
            this.labelX3.TabIndex = 15;
            this.labelX3.Text = "Bill No :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX2.Location = new System.Drawing.Point(336, 56);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(86, 16);
            this.labelX2.TabIndex = 13;
            this.labelX2.Text = "Cust Town :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX8.Location = new System.Drawing.Point(23, 56);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(117, 16);
            this.labelX8.TabIndex = 11;
            this.labelX8.Text = "Customer Name :";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX8.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtModName
            // 
            // 
            // 
            // 
            this.txtModName.Border.Class = "TextBoxBorder";
            this.txtModName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtModName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtModName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtModName.Location = new System.Drawing.Point(150, 7);
            this.txtModName.MaxLength = 25;
            this.txtModName.Name = "txtModName";
            this.txtModName.Size = new System.Drawing.Size(146, 22);
            this.txtModName.TabIndex = 3;
            this.txtModName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX1.Location = new System.Drawing.Point(34, 7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(106, 17);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "Model Name :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // PanelFind
            // 
            this.PanelFind.Controls.Add(this.dgvFormat);
            this.PanelFind.Controls.Add(this.ribbonBar1);
            this.PanelFind.Location = new System.Drawing.Point(76, 318);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(606, 43);
            this.PanelFind.TabIndex = 100;
            this.PanelFind.Visible = false;
            // 
            // dgvFormat
            // 
            this.dgvFormat.AllowUserToAddRows = false;
            this.dgvFormat.AllowUserToDeleteRows = false;
            this.dgvFormat.AllowUserToOrderColumns = true;
            this.dgvFormat.AllowUserToResizeRows = false;
            this.dgvFormat.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFormat.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFormat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFormat.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFormat.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvFormat.Location = new System.Drawing.Point(0, 22);
            this.dgvFormat.Name = "dgvFormat";
            this.dgvFormat.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFormat.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFormat.RowHeadersVisible = false;
            this.dgvFormat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvFormat.Size = new System.Drawing.Size(606, 21);
            this.dgvFormat.TabIndex = 43;
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundStyle.Class = "";
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Controls.Add(this.txtfind);
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(606, 22);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar1.TabIndex = 10009;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyle.Class = "";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyleMouseOver.Class = "";
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // txtfind
            // 
            // 
            // 
            // 
            this.txtfind.Border.Class = "TextBoxBorder";
            this.txtfind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtfind.ButtonCustom.Text = "&Locate";
            // 
            // 
            // 
            this.txtfind.ButtonCustom2.Text = "X";
            this.txtfind.ButtonCustom2.Visible = true;
            this.txtfind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtfind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtfind.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtfind.FocusHighlightEnabled = true;
            this.txtfind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtfind.Location = new System.Drawing.Point(425, 0);
            this.txtfind.Name = "txtfind";
            this.txtfind.Size = new System.Drawing.Size(181, 20);
            this.txtfind.TabIndex = 10012;
            this.txtfind.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtfind.WatermarkText = "Type Here Search Text";
            // 
            // ImportBillFormats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 463);
            this.Controls.Add(this.PanelFind);
            this.Controls.Add(this.panelBg);
            this.Name = "ImportBillFormats";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ImportBillFormats";
            this.Load += new System.EventHandler(this.ImportBillFormats_Load);
            this.panelBg.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.PanelFind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormat)).EndInit();
            this.ribbonBar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelBg;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelBtn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBlDtFormat;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtModName;
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX BtnSaveNew;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        public DevComponents.DotNetBar.Controls.DataGridViewX dgvFormat;
        public DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfind;
        private System.Windows.Forms.Panel PanelFind;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIgstPer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIgstAmt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTaxRatePer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHsn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDiscAmt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSqDiscPer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtExpDt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrdPack;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillAmt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCustGstin;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSgstPer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSgstAmt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFree;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDisc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBatchNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrdName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillDate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCustTown;
        private DevComponents.DotNetBar.Controls.TextBoxX txtExpType;
        private DevComponents.DotNetBar.Controls.TextBoxX txtModType;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCgstPer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCgstAmt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQnty;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSplDisc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMrp;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMfgName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrdCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCustName;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
    }
}
