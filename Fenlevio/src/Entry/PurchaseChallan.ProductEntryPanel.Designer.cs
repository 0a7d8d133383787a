namespace Fenlevio.Entry {
    partial class PurchaseChallan {
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart8() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			this.labelX7.TabIndex = 227;
			this.labelX7.Text = "Rack :";
			this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// labelX6
			// 
			this.labelX6.BackgroundStyle.Class = "";
			this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelX6.Location = new System.Drawing.Point(107, 105);
			this.labelX6.Name = "labelX6";
			this.labelX6.Size = new System.Drawing.Size(37, 19);
			this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.labelX6.TabIndex = 226;
			this.labelX6.Text = "Box :";
			this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// labelX2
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
			this.panel_Check.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panel_Check.Controls.Add(this.chkKeepStk);
			this.panel_Check.Controls.Add(this.chkTaxBDisc);
			this.panel_Check.Controls.Add(this.chkAlwDisc);
			this.panel_Check.Location = new System.Drawing.Point(2, 189);
			this.panel_Check.Name = "panel_Check";
			this.panel_Check.Size = new System.Drawing.Size(314, 23);
			this.panel_Check.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Check.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.panel_Check.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.panel_Check.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.panel_Check.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Check.Style.GradientAngle = 90;
			this.panel_Check.TabIndex = 103;
			// 
			// chkKeepStk
			// 
			this.chkKeepStk.BackgroundStyle.Class = "";
			this.chkKeepStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkKeepStk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkKeepStk.Location = new System.Drawing.Point(224, 0);
			this.chkKeepStk.Name = "chkKeepStk";
			this.chkKeepStk.Size = new System.Drawing.Size(90, 23);
			this.chkKeepStk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.chkKeepStk.TabIndex = 60;
			this.chkKeepStk.Text = "Keep Stock";
			// 
			// chkTaxBDisc
			// 
			this.chkTaxBDisc.BackgroundStyle.Class = "";
			this.chkTaxBDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkTaxBDisc.Dock = System.Windows.Forms.DockStyle.Left;
			this.chkTaxBDisc.Location = new System.Drawing.Point(100, 0);
			this.chkTaxBDisc.Name = "chkTaxBDisc";
			this.chkTaxBDisc.Size = new System.Drawing.Size(124, 23);
			this.chkTaxBDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.chkTaxBDisc.TabIndex = 59;
			this.chkTaxBDisc.Text = "Tax Before Discount";
			// 
			// chkAlwDisc
			// 
			this.chkAlwDisc.BackgroundStyle.Class = "";
			this.chkAlwDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkAlwDisc.Dock = System.Windows.Forms.DockStyle.Left;
			this.chkAlwDisc.Location = new System.Drawing.Point(0, 0);
			this.chkAlwDisc.Name = "chkAlwDisc";
			this.chkAlwDisc.Size = new System.Drawing.Size(100, 23);
			this.chkAlwDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.chkAlwDisc.TabIndex = 58;
			this.chkAlwDisc.Text = "Allow Discount";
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
			this.txtUnit.MaxValue = 1000;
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
			// 
			// 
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
			// 
			// 
			// 
			this.txtRemark.Border.Class = "TextBoxBorder";
			this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtRemark.Location = new System.Drawing.Point(4, 69);
			this.txtRemark.Multiline = true;
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(312, 35);
			this.txtRemark.TabIndex = 6;
			this.txtRemark.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
			this.txtRemark.WatermarkText = "Remarks";
			this.txtRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemark_KeyPress);
			// 
			// CmbGrpName
			// 
			this.CmbGrpName.ContextMenuStrip = this.cMenuSave;
			this.CmbGrpName.DisplayMember = "Text";
			this.CmbGrpName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.CmbGrpName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CmbGrpName.FormattingEnabled = true;
			this.CmbGrpName.ItemHeight = 14;
			this.CmbGrpName.Location = new System.Drawing.Point(209, 24);
			this.CmbGrpName.Name = "CmbGrpName";
			this.CmbGrpName.Size = new System.Drawing.Size(107, 20);
			this.CmbGrpName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.CmbGrpName.TabIndex = 4;
			this.CmbGrpName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
			this.CmbGrpName.WatermarkText = "Select Group";
			this.CmbGrpName.Enter += new System.EventHandler(this.CmbGrpName_Enter);
			this.CmbGrpName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbGrpName_KeyPress);
			// 
			// txtUBarcode
			// 
			// 
			// 
			// 
			this.txtUBarcode.Border.Class = "TextBoxBorder";
			this.txtUBarcode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtUBarcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtUBarcode.Location = new System.Drawing.Point(4, 47);
			this.txtUBarcode.MaxLength = 15;
			this.txtUBarcode.Name = "txtUBarcode";
			this.txtUBarcode.Size = new System.Drawing.Size(205, 20);
			this.txtUBarcode.TabIndex = 5;
			this.txtUBarcode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
			this.txtUBarcode.WatermarkText = "UAN Bar Code/Product Code";
			this.txtUBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUBarcode_KeyPress);
			// 
			// txtPrd
			// 
			// 
			// 
			// 
			this.txtPrd.Border.Class = "TextBoxBorder";
			this.txtPrd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtPrd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPrd.Location = new System.Drawing.Point(4, 3);
			this.txtPrd.MaxLength = 50;
			this.txtPrd.Name = "txtPrd";
			this.txtPrd.Size = new System.Drawing.Size(205, 20);
			this.txtPrd.TabIndex = 1;
			this.txtPrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
			this.txtPrd.WatermarkText = "Product Name";
			this.txtPrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrd_KeyPress);
			// 
			// txtPack
			// 
			// 
			// 
			// 
			this.txtPack.Border.Class = "TextBoxBorder";
			this.txtPack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtPack.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPack.Location = new System.Drawing.Point(209, 4);
			this.txtPack.MaxLength = 20;
			this.txtPack.Name = "txtPack";
			this.txtPack.Size = new System.Drawing.Size(107, 20);
			this.txtPack.TabIndex = 2;
			this.txtPack.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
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
			// PanelStkButton
			// 
			this.PanelStkButton.CanvasColor = System.Drawing.SystemColors.Control;
			this.PanelStkButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.PanelStkButton.Controls.Add(this.btnSavePrd);
			this.PanelStkButton.Controls.Add(this.btnExit);
			this.PanelStkButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PanelStkButton.Location = new System.Drawing.Point(0, 183);
			this.PanelStkButton.Name = "PanelStkButton";
			this.PanelStkButton.Size = new System.Drawing.Size(444, 21);
			this.PanelStkButton.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.PanelStkButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.PanelStkButton.Style.BackColor2.Color = System.Drawing.Color.White;
			this.PanelStkButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.PanelStkButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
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
			this.btnSavePrd.Location = new System.Drawing.Point(294, 0);
			this.btnSavePrd.Name = "btnSavePrd";
			this.btnSavePrd.Size = new System.Drawing.Size(75, 21);
			this.btnSavePrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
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
			this.btnExit.Location = new System.Drawing.Point(369, 0);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(75, 21);
			this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.btnExit.TabIndex = 1;
			this.btnExit.Text = "&Cancel";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// panelPrdTop1
			// 
			this.panelPrdTop1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelPrdTop1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelPrdTop1.Controls.Add(this.btnPrdClose);
			this.panelPrdTop1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelPrdTop1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelPrdTop1.Location = new System.Drawing.Point(0, 0);
			this.panelPrdTop1.Name = "panelPrdTop1";
			this.panelPrdTop1.Size = new System.Drawing.Size(444, 20);
			this.panelPrdTop1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelPrdTop1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panelPrdTop1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.panelPrdTop1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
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
			this.btnPrdClose.Location = new System.Drawing.Point(419, 0);
			this.btnPrdClose.Name = "btnPrdClose";
			this.btnPrdClose.Size = new System.Drawing.Size(25, 20);
			this.btnPrdClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.btnPrdClose.TabIndex = 2;
			this.btnPrdClose.Text = "X";
			this.btnPrdClose.Click += new System.EventHandler(this.btnPrdClose_Click);
			// 
			// comboItem8
			// 
			this.comboItem8.Text = "\'F\' form";
			// 
			// comboItem7
			// 
			this.comboItem7.Text = "Without \'C\' Form";
			// 
			// comboItem6
			// 
			this.comboItem6.Text = "Against \'C\' form";
			// 
			// comboItem5
			// 
			this.comboItem5.Text = "Normal";
			// 
			// panelClStBatch
			// 
			this.panelClStBatch.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelClStBatch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelClStBatch.Controls.Add(this.chkltBatch);
			this.panelClStBatch.Controls.Add(this.panelEx13);
			this.panelClStBatch.Location = new System.Drawing.Point(6, 131);
			this.panelClStBatch.Name = "panelClStBatch";
			this.panelClStBatch.Size = new System.Drawing.Size(165, 73);
			this.panelClStBatch.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelClStBatch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panelClStBatch.Style.BackColor2.Color = System.Drawing.Color.White;
			this.panelClStBatch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.panelClStBatch.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.panelClStBatch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelClStBatch.Style.GradientAngle = 90;
			this.panelClStBatch.TabIndex = 227;
			this.panelClStBatch.Text = "panelClStBatch";
			this.panelClStBatch.Visible = false;
			// 
			// chkltBatch
			// 
			this.chkltBatch.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.chkltBatch.ContextMenuStrip = this.cMenuSave;
			this.chkltBatch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkltBatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkltBatch.FormattingEnabled = true;
			this.chkltBatch.Items.AddRange(new object[] {
            "Batch No",
            "Expry",
            "MRP",
            "Purchase Rate",
            "Sale Rate",
            "Transfer Rate",
            "Rate1",
            "Rate2",
            "Sch. Qty",
            "Sch. Free",
            "Clstk"});
			this.chkltBatch.Location = new System.Drawing.Point(0, 23);
			this.chkltBatch.Name = "chkltBatch";
			this.chkltBatch.Size = new System.Drawing.Size(165, 50);
			this.chkltBatch.TabIndex = 83;
			this.chkltBatch.Visible = false;
			// 
			// panelEx13
			// 
			this.panelEx13.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEx13.Controls.Add(this.btnCls);
			this.panelEx13.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelEx13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelEx13.Location = new System.Drawing.Point(0, 0);
			this.panelEx13.Name = "panelEx13";
			this.panelEx13.Size = new System.Drawing.Size(165, 23);
			this.panelEx13.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx13.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panelEx13.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BackPanel;
			this.panelEx13.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.panelEx13.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx13.Style.GradientAngle = 90;
			this.panelEx13.TabIndex = 84;
			this.panelEx13.Text = "Columns Setting";
			this.panelEx13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelEx13_MouseDown);
			this.panelEx13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelEx13_MouseMove);
			this.panelEx13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelEx13_MouseUp);
			// 
			// btnCls
			// 
			this.btnCls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCls.CallBasePaintBackground = true;
			this.btnCls.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnCls.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnCls.Location = new System.Drawing.Point(137, 0);
			this.btnCls.Name = "btnCls";
			this.btnCls.Size = new System.Drawing.Size(28, 23);
			this.btnCls.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.btnCls.TabIndex = 0;
			this.btnCls.Text = "X";
			this.btnCls.Click += new System.EventHandler(this.btnCls_Click);
			// 
			// panelStype
			// 
			this.panelStype.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelStype.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelStype.Controls.Add(this.DgvStype);
			this.panelStype.Location = new System.Drawing.Point(284, 247);
			this.panelStype.Name = "panelStype";
			this.panelStype.Size = new System.Drawing.Size(134, 77);
			this.panelStype.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelStype.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panelStype.Style.BackColor2.Color = System.Drawing.Color.White;
			this.panelStype.Style.BorderColor.Color = System.Drawing.Color.White;
			this.panelStype.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.panelStype.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelStype.Style.GradientAngle = 90;
			this.panelStype.TabIndex = 228;
			this.panelStype.Visible = false;
			// 
			// DgvStype
			// 
			this.DgvStype.AllowUserToAddRows = false;
			this.DgvStype.AllowUserToDeleteRows = false;
			this.DgvStype.AllowUserToResizeColumns = false;
			this.DgvStype.AllowUserToResizeRows = false;
			this.DgvStype.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.DgvStype.BackgroundColor = System.Drawing.SystemColors.Highlight;
			this.DgvStype.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DgvStype.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
			this.DgvStype.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DgvStype.ColumnHeadersVisible = false;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DgvStype.DefaultCellStyle = dataGridViewCellStyle11;
			this.DgvStype.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DgvStype.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.DgvStype.Location = new System.Drawing.Point(0, 0);
			this.DgvStype.MultiSelect = false;
			this.DgvStype.Name = "DgvStype";
			this.DgvStype.ReadOnly = true;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DgvStype.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
			this.DgvStype.RowHeadersVisible = false;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DgvStype.RowsDefaultCellStyle = dataGridViewCellStyle13;
			this.DgvStype.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.DgvStype.SelectAllSignVisible = false;
			this.DgvStype.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DgvStype.Size = new System.Drawing.Size(134, 77);
			this.DgvStype.TabIndex = 0;
			this.DgvStype.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DgvStype_RowPostPaint);
			this.DgvStype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvStype_KeyDown);
			// 
			// PurchaseChallan
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(913, 487);
			this.Controls.Add(this.panelStype);
			this.Controls.Add(this.panelClStBatch);
			this.Controls.Add(this.Panel_StockInfo);
			this.Controls.Add(this.PanelChkLDgv);
			this.Controls.Add(this.panelTax);
			this.Controls.Add(this.panelPur2Sale);
			this.Controls.Add(this.PanelParty);
			this.Controls.Add(this.PanelFind);
			this.Controls.Add(this.panelGrd);
			this.Controls.Add(this.panelTop);
			this.Controls.Add(this.panelNote);
			this.Controls.Add(this.panelBtn);
			this.KeyPreview = true;
			this.Name = "PurchaseChallan";
			this.Text = "Purchase Challan";
			this.Load += new System.EventHandler(this.PurchaseChallan_Load);
			this.Shown += new System.EventHandler(this.PurchaseChallan_Shown);
			this.VisibleChanged += new System.EventHandler(this.PurchaseChallan_VisibleChanged);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PurchaseChallan_KeyDown);
			this.Resize += new System.EventHandler(this.PurchaseChallan_Resize);
			this.panelTop.ResumeLayout(false);
			this.PanelGodwn.ResumeLayout(false);
			this.panelTR.ResumeLayout(false);
			this.panelTC.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtReceDt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillDt)).EndInit();
			this.panelTL.ResumeLayout(false);
			this.cmsGrdClm.ResumeLayout(false);
			this.cmUpdatePrd.ResumeLayout(false);
			this.panelGrd.ResumeLayout(false);
			this.PanelPrd.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DgvBatch)).EndInit();
			this.cmGodwn.ResumeLayout(false);
			this.PanelStockDetl.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.PanelStkDtl2.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DGV_Prd)).EndInit();
			this.PanelSize.ResumeLayout(false);
			this.panelSizeRowAddbtn.ResumeLayout(false);
			this.panelEx9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DGV_SizeD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DGV_Purchase)).EndInit();
			this.cmStype.ResumeLayout(false);
			this.panelBtn.ResumeLayout(false);
			this.panelNote.ResumeLayout(false);
			this.panel_InTaxGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DGV_InvTax)).EndInit();
			this.cm_InvTx.ResumeLayout(false);
			this.PanelDrNote.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DgvDrNote)).EndInit();
			this.panelDetails.ResumeLayout(false);
			this.panelEx12.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DGV_Detail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateTimeInput1)).EndInit();
			this.panelEx1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtAdjustment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDisc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtsubtotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txttot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCrAmt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDrAmt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDiscp)).EndInit();
			this.PanelNoteLeft.ResumeLayout(false);
			this.expandTransport.ResumeLayout(false);
			this.panelEx2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtTransAmt)).EndInit();
			this.panelEx3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtNoCase)).EndInit();
			this.panelEx5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtLrDt)).EndInit();
			this.panelEx6.ResumeLayout(false);
			this.PanelFind.ResumeLayout(false);
			this.panelEx4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DGV_Invoice)).EndInit();
			this.cmPur2Sale.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).EndInit();
			this.groupPanel1.ResumeLayout(false);
			this.PanelParty.ResumeLayout(false);
			this.PanelPart.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dblDisc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DgvParty)).EndInit();
			this.PanelPButton.ResumeLayout(false);
			this.cmFixMfg.ResumeLayout(false);
			this.cmAddProduct.ResumeLayout(false);
			this.cMenuSave.ResumeLayout(false);
			this.panelPur2Sale.ResumeLayout(false);
			this.PanelSParty.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DgvSaleParty)).EndInit();
			this.PanelP2SButton.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtCurDt)).EndInit();
			this.panelTopP2s.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dblP2SDisc)).EndInit();
			this.panelTax.ResumeLayout(false);
			this.panelEx8.ResumeLayout(false);
			this.panelEx11.ResumeLayout(false);
			this.panelSetFormula.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtGridSlrt)).EndInit();
			this.panelSetTax.ResumeLayout(false);
			this.panelTaxGripTop.ResumeLayout(false);
			this.PanelChkLDgv.ResumeLayout(false);
			this.panelClmSet.ResumeLayout(false);
			this.Panel_StockInfo.ResumeLayout(false);
			this.PanelStkTop.ResumeLayout(false);
			this.exPanFormula.ResumeLayout(false);
			this.CmFormulsSalePer.ResumeLayout(false);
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
			((System.ComponentModel.ISupportInitialize)(this.numRate3)).EndInit();
			this.PanelStkButton.ResumeLayout(false);
			this.panelPrdTop1.ResumeLayout(false);
			this.panelClStBatch.ResumeLayout(false);
			this.panelEx13.ResumeLayout(false);
			this.panelStype.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DgvStype)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion
    }
}
