namespace Fenlevio.Entry
{
    partial class PurOrder
    {
        private void InitializeComponentPart5()
        {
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
            this.cmbSRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.cmbSRt.TabIndex = 0;
            this.cmbSRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSRt_KeyPress);
            // 
            // citemPur
            // 
            this.citemPur.Text = "Purchase";
            // 
            // citemMRP
            // 
            this.citemMRP.Text = "MRP";
            // 
            // numOpStk
            // 
            this.numOpStk.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numOpStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numOpStk.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numOpStk.Increment = 1D;
            this.numOpStk.Location = new System.Drawing.Point(233, 190);
            this.numOpStk.Name = "numOpStk";
            this.numOpStk.ShowUpDown = true;
            this.numOpStk.Size = new System.Drawing.Size(68, 20);
            this.numOpStk.TabIndex = 116;
            this.numOpStk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numOpStk_KeyPress);
            // 
            // labelX21
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX21.Location = new System.Drawing.Point(157, 188);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(71, 20);
            this.labelX21.TabIndex = 115;
            this.labelX21.Text = "Op Stock :";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // numTrRate
            // 
            this.numTrRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numTrRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numTrRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numTrRate.Increment = 1D;
            this.numTrRate.Location = new System.Drawing.Point(233, 166);
            this.numTrRate.Name = "numTrRate";
            this.numTrRate.ShowUpDown = true;
            this.numTrRate.Size = new System.Drawing.Size(68, 20);
            this.numTrRate.TabIndex = 114;
            this.numTrRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numTrRate_KeyPress);
            // 
            // numMrp
            // 
            this.numMrp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numMrp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numMrp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numMrp.Increment = 1D;
            this.numMrp.Location = new System.Drawing.Point(83, 167);
            this.numMrp.Name = "numMrp";
            this.numMrp.ShowUpDown = true;
            this.numMrp.Size = new System.Drawing.Size(69, 20);
            this.numMrp.TabIndex = 113;
            this.numMrp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMrp_KeyPress);
            // 
            // numStkRate
            // 
            this.numStkRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numStkRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numStkRate.Increment = 1D;
            this.numStkRate.Location = new System.Drawing.Point(83, 190);
            this.numStkRate.Name = "numStkRate";
            this.numStkRate.ShowUpDown = true;
            this.numStkRate.Size = new System.Drawing.Size(68, 20);
            this.numStkRate.TabIndex = 112;
            this.numStkRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numStkRate_KeyPress);
            // 
            // numSaleRate
            // 
            this.numSaleRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numSaleRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numSaleRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numSaleRate.Increment = 1D;
            this.numSaleRate.Location = new System.Drawing.Point(233, 142);
            this.numSaleRate.Name = "numSaleRate";
            this.numSaleRate.ShowUpDown = true;
            this.numSaleRate.Size = new System.Drawing.Size(68, 20);
            this.numSaleRate.TabIndex = 111;
            this.numSaleRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numSaleRate_KeyPress);
            // 
            // numPRate
            // 
            this.numPRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numPRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numPRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numPRate.Increment = 1D;
            this.numPRate.Location = new System.Drawing.Point(83, 143);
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
            this.labelX5.Location = new System.Drawing.Point(150, 142);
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
            this.labelX17.Location = new System.Drawing.Point(35, 166);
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
            this.labelX16.Location = new System.Drawing.Point(150, 163);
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
            this.labelX15.Location = new System.Drawing.Point(2, 188);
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
            this.labelX14.Location = new System.Drawing.Point(11, 142);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(69, 20);
            this.labelX14.TabIndex = 105;
            this.labelX14.Text = "Pur Rate :";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel_Check
            // 
            this.panel_Check.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Check.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.panel_Check.Controls.Add(this.chkKeepStk);
            this.panel_Check.Controls.Add(this.chkTaxBDisc);
            this.panel_Check.Controls.Add(this.chkAlwDisc);
            this.panel_Check.Location = new System.Drawing.Point(2, 230);
            this.panel_Check.Name = "panel_Check";
            this.panel_Check.Size = new System.Drawing.Size(308, 23);
            this.panel_Check.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Check.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Check.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Check.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Check.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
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
            this.chkKeepStk.Size = new System.Drawing.Size(84, 23);
            this.chkKeepStk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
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
            this.chkTaxBDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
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
            this.chkAlwDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.chkAlwDisc.TabIndex = 58;
            this.chkAlwDisc.Text = "Allow Discount";
            // 
            // txtUnit
            // 
            this.txtUnit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUnit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtUnit.Location = new System.Drawing.Point(47, 117);
            this.txtUnit.MaxValue = 99999999;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ShowUpDown = true;
            this.txtUnit.Size = new System.Drawing.Size(57, 20);
            this.txtUnit.TabIndex = 7;
            this.txtUnit.WatermarkText = "Unit";
            this.txtUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnit_KeyPress);
            // 
            // txtBox
            // 
            this.txtBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtBox.Location = new System.Drawing.Point(148, 117);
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
            this.txtSRack.Location = new System.Drawing.Point(250, 117);
            this.txtSRack.MaxLength = 20;
            this.txtSRack.Name = "txtSRack";
            this.txtSRack.Size = new System.Drawing.Size(57, 20);
            this.txtSRack.TabIndex = 9;
            this.txtSRack.WatermarkText = "Rack";
            this.txtSRack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRack_KeyPress);
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.Location = new System.Drawing.Point(4, 78);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(305, 35);
            this.txtRemark.TabIndex = 6;
            this.txtRemark.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtRemark.WatermarkText = "Remarks";
            this.txtRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemark_KeyPress);
            // 
            // CmbGrpName
            // 
            this.CmbGrpName.DisplayMember = "Text";
            this.CmbGrpName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbGrpName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbGrpName.FormattingEnabled = true;
            this.CmbGrpName.ItemHeight = 14;
            this.CmbGrpName.Location = new System.Drawing.Point(315, 31);
            this.CmbGrpName.Name = "CmbGrpName";
            this.CmbGrpName.Size = new System.Drawing.Size(90, 20);
            this.CmbGrpName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.CmbGrpName.TabIndex = 4;
            this.CmbGrpName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.CmbGrpName.WatermarkText = "Select Group";
            this.CmbGrpName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbGrpName_KeyPress);
            // 
            // CmbMFName
            // 
            this.CmbMFName.ContextMenuStrip = this.cmAddNewCom;
            this.CmbMFName.DisplayMember = "Text";
            this.CmbMFName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbMFName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbMFName.FormattingEnabled = true;
            this.CmbMFName.ItemHeight = 14;
            this.CmbMFName.Location = new System.Drawing.Point(4, 30);
            this.CmbMFName.Name = "CmbMFName";
            this.CmbMFName.Size = new System.Drawing.Size(259, 20);
            this.CmbMFName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.CmbMFName.TabIndex = 3;
            this.CmbMFName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbMFName_KeyPress);
            this.CmbMFName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbMFName_KeyUp);
            // 
            // txtUBarcode
            // 
            this.txtUBarcode.Border.Class = "TextBoxBorder";
            this.txtUBarcode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUBarcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUBarcode.Location = new System.Drawing.Point(4, 54);
            this.txtUBarcode.MaxLength = 15;
            this.txtUBarcode.Name = "txtUBarcode";
            this.txtUBarcode.Size = new System.Drawing.Size(259, 20);
            this.txtUBarcode.TabIndex = 5;
            this.txtUBarcode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtUBarcode.WatermarkText = "UAN Bar Code/Product Code";
            this.txtUBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUBarcode_KeyPress);
            // 
            // txtPrd
            // 
            this.txtPrd.Border.Class = "TextBoxBorder";
            this.txtPrd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrd.Location = new System.Drawing.Point(4, 6);
            this.txtPrd.MaxLength = 50;
            this.txtPrd.Name = "txtPrd";
            this.txtPrd.Size = new System.Drawing.Size(305, 20);
            this.txtPrd.TabIndex = 1;
            this.txtPrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPrd.WatermarkText = "Product Name";
            this.txtPrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrd_KeyPress);
            // 
            // txtPack
            // 
            this.txtPack.Border.Class = "TextBoxBorder";
            this.txtPack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPack.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPack.Location = new System.Drawing.Point(315, 7);
            this.txtPack.MaxLength = 20;
            this.txtPack.Name = "txtPack";
            this.txtPack.Size = new System.Drawing.Size(90, 20);
            this.txtPack.TabIndex = 2;
            this.txtPack.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPack.WatermarkText = "Packing";
            this.txtPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPack_KeyPress);
            // 
            // PanelStkButton
            // 
            this.PanelStkButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStkButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.PanelStkButton.Controls.Add(this.btnSavePrd);
            this.PanelStkButton.Controls.Add(this.btnExit);
            this.PanelStkButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkButton.Location = new System.Drawing.Point(0, 258);
            this.PanelStkButton.Name = "PanelStkButton";
            this.PanelStkButton.Size = new System.Drawing.Size(440, 21);
            this.PanelStkButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelStkButton.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkButton.Style.GradientAngle = 90;
            this.PanelStkButton.TabIndex = 207;
            // 
            // btnSavePrd
            // 
            this.btnSavePrd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSavePrd.CallBasePaintBackground = true;
            this.btnSavePrd.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSavePrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSavePrd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSavePrd.Location = new System.Drawing.Point(290, 0);
            this.btnSavePrd.Name = "btnSavePrd";
            this.btnSavePrd.Size = new System.Drawing.Size(75, 21);
            this.btnSavePrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSavePrd.TabIndex = 10;
            this.btnSavePrd.Text = "Save";
            this.btnSavePrd.Click += new System.EventHandler(this.btnSavePrd_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.CallBasePaintBackground = true;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(365, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 21);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Cancel";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // PanelCompany
            // 
            this.PanelCompany.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelCompany.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.PanelCompany.Controls.Add(this.txtCompany);
            this.PanelCompany.Controls.Add(this.btnSaveCompany);
            this.PanelCompany.Controls.Add(this.btn_CancelComp);
            this.PanelCompany.Location = new System.Drawing.Point(367, 149);
            this.PanelCompany.Name = "PanelCompany";
            this.PanelCompany.Size = new System.Drawing.Size(301, 21);
            this.PanelCompany.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelCompany.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.PanelCompany.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.PanelCompany.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelCompany.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelCompany.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelCompany.Style.GradientAngle = 90;
            this.PanelCompany.TabIndex = 213;
            this.PanelCompany.Visible = false;
            // 
            // txtCompany
            // 
            this.txtCompany.Border.Class = "TextBoxBorder";
            this.txtCompany.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCompany.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCompany.ContextMenuStrip = this.cmAddNewCom;
            this.txtCompany.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCompany.Location = new System.Drawing.Point(0, 0);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(161, 20);
            this.txtCompany.TabIndex = 33;
            this.txtCompany.WatermarkText = "Manufacture Name";
            this.txtCompany.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCompany_KeyPress);
            // 
            // btnSaveCompany
            // 
            this.btnSaveCompany.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveCompany.CallBasePaintBackground = true;
            this.btnSaveCompany.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSaveCompany.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSaveCompany.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveCompany.Location = new System.Drawing.Point(184, 0);
            this.btnSaveCompany.Name = "btnSaveCompany";
            this.btnSaveCompany.Size = new System.Drawing.Size(61, 21);
            this.btnSaveCompany.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.btnSaveCompany.TabIndex = 77;
            this.btnSaveCompany.Text = "&Save";
            this.btnSaveCompany.Click += new System.EventHandler(this.btnSaveCompany_Click);
            // 
            // btn_CancelComp
            // 
            this.btn_CancelComp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_CancelComp.CallBasePaintBackground = true;
            this.btn_CancelComp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_CancelComp.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_CancelComp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btn_CancelComp.Location = new System.Drawing.Point(245, 0);
            this.btn_CancelComp.Name = "btn_CancelComp";
            this.btn_CancelComp.Size = new System.Drawing.Size(56, 21);
            this.btn_CancelComp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.btn_CancelComp.TabIndex = 78;
            this.btn_CancelComp.Text = "&Cancel";
            this.btn_CancelComp.Click += new System.EventHandler(this.btn_CancelComp_Click);
            // 
            // command1
            // 
            this.command1.Name = "command1";
            // 
            // PanelPendingOrd
            // 
            this.PanelPendingOrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPendingOrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.PanelPendingOrd.Controls.Add(this.DGVOrdPend);
            this.PanelPendingOrd.Controls.Add(this.PanelPeOrdTop);
            this.PanelPendingOrd.Controls.Add(this.PanelPBut);
            this.PanelPendingOrd.Location = new System.Drawing.Point(98, 239);
            this.PanelPendingOrd.Name = "PanelPendingOrd";
            this.PanelPendingOrd.Size = new System.Drawing.Size(490, 171);
            this.PanelPendingOrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPendingOrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPendingOrd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelPendingOrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPendingOrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPendingOrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPendingOrd.Style.GradientAngle = 90;
            this.PanelPendingOrd.TabIndex = 214;
            this.PanelPendingOrd.Visible = false;
            // 
            // DGVOrdPend
            // 
            this.DGVOrdPend.AllowUserToAddRows = false;
            this.DGVOrdPend.AllowUserToDeleteRows = false;
            this.DGVOrdPend.AllowUserToResizeRows = false;
            this.DGVOrdPend.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVOrdPend.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGVOrdPend.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVOrdPend.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVOrdPend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVOrdPend.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAlDis,
            this.ColTxOnQnty,
            this.ColTxOnRate,
            this.ColTaxAftDis,
            this.ColTxbfDisc,
            this.Coltaxid,
            this.ColBatchid,
            this.ColPrdid,
            this.ColSelectP,
            this.ColSlno,
            this.ColCompany,
            this.ColPrdName,
            this.ColPacking,
            this.ColPrdCode,
            this.ColUnit,
            this.ColBox,
            this.ColType,
            this.ColMRP,
            this.ColRate,
            this.ColCase,
            this.ColLoose,
            this.ColQnty,
            this.ColFree,
            this.ColDisc,
            this.ColSDisc,
            this.ColDiscAmt,
            this.ColTax,
            this.ColNetAmt,
            this.ColTaxamt,
            this.ColAmount,
            this.ColSdamt,
            this.ColTdAmnt,
            this.ColSysno,
            this.ColSysrec,
            this.colSsysid,
            this.ColRateVar,
            this.ColActualRt,
            this.ColClStk,
            this.ColExDt,
            this.ColTaxRate,
            this.ColRQ,
            this.ColPrate,
            this.ColStkRate,
            this.ColTrnRate,
            this.ColRate1,
            this.ColRate2,
            this.ColQntyClone,
            this.ColBatchid1,
            this.ColRemarks,
            this.ColOrId});
            this.DGVOrdPend.ContextMenuStrip = this.cmStype;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVOrdPend.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGVOrdPend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVOrdPend.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGVOrdPend.Location = new System.Drawing.Point(0, 20);
            this.DGVOrdPend.MultiSelect = false;
            this.DGVOrdPend.Name = "DGVOrdPend";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVOrdPend.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGVOrdPend.RowHeadersVisible = false;
            this.DGVOrdPend.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DGVOrdPend.Size = new System.Drawing.Size(490, 130);
            this.DGVOrdPend.TabIndex = 217;
            this.DGVOrdPend.TabStop = false;
            this.DGVOrdPend.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVOrdPend_CellClick);
            this.DGVOrdPend.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVOrdPend_CellDoubleClick);
            // 
            // ColAlDis
            // 
            this.ColAlDis.HeaderText = "aldis";
            this.ColAlDis.Name = "ColAlDis";
            this.ColAlDis.Visible = false;
            // 
            // ColTxOnQnty
            // 
            this.ColTxOnQnty.HeaderText = "TaxonQty";
            this.ColTxOnQnty.Name = "ColTxOnQnty";
            this.ColTxOnQnty.Visible = false;
            // 
            // ColTxOnRate
            // 
            this.ColTxOnRate.HeaderText = "taxonRate";
            this.ColTxOnRate.Name = "ColTxOnRate";
            this.ColTxOnRate.Visible = false;
            // 
            // ColTaxAftDis
            // 
            this.ColTaxAftDis.HeaderText = "TXAFTDIS";
            this.ColTaxAftDis.Name = "ColTaxAftDis";
            this.ColTaxAftDis.Visible = false;
            // 
            // ColTxbfDisc
            // 
            this.ColTxbfDisc.HeaderText = "txbfid";
            this.ColTxbfDisc.Name = "ColTxbfDisc";
            this.ColTxbfDisc.Visible = false;
            // 
            // Coltaxid
            // 
            this.Coltaxid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Coltaxid.HeaderText = "Taxid";
            this.Coltaxid.Name = "Coltaxid";
            this.Coltaxid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Coltaxid.Visible = false;
            // 
            // ColBatchid
            // 
            this.ColBatchid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColBatchid.HeaderText = "Batchid";
            this.ColBatchid.Name = "ColBatchid";
            this.ColBatchid.Visible = false;
            // 
            // ColPrdid
            // 
            this.ColPrdid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColPrdid.HeaderText = "Prdid";
            this.ColPrdid.Name = "ColPrdid";
            this.ColPrdid.Visible = false;
            // 
            // ColSelectP
            // 
            this.ColSelectP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelectP.FalseValue = "0";
            this.ColSelectP.FillWeight = 50F;
            this.ColSelectP.HeaderText = "Select";
            this.ColSelectP.Name = "ColSelectP";
            this.ColSelectP.TrueValue = "1";
            this.ColSelectP.Width = 50;
            // 
            // ColSlno
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSlno.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColSlno.FillWeight = 7.51202F;
            this.ColSlno.HeaderText = "SL.No";
            this.ColSlno.Name = "ColSlno";
            this.ColSlno.ReadOnly = true;
            // 
            // ColCompany
            // 
            this.ColCompany.FillWeight = 43.08344F;
            this.ColCompany.HeaderText = "Company";
            this.ColCompany.Name = "ColCompany";
            // 
            // ColPrdName
            // 
            this.ColPrdName.FillWeight = 41.8867F;
            this.ColPrdName.HeaderText = "Product Name";
            this.ColPrdName.Name = "ColPrdName";
            this.ColPrdName.ReadOnly = true;
            // 
            // ColPacking
            // 
            this.ColPacking.FillWeight = 20.2298F;
            this.ColPacking.HeaderText = "Packing";
            this.ColPacking.Name = "ColPacking";
            this.ColPacking.ReadOnly = true;
            // 
            // ColPrdCode
            // 
            this.ColPrdCode.FillWeight = 56.66694F;
            this.ColPrdCode.HeaderText = "Product Code";
            this.ColPrdCode.MaxInputLength = 50;
            this.ColPrdCode.Name = "ColPrdCode";
            this.ColPrdCode.Visible = false;
            // 
            // ColUnit
            // 
            this.ColUnit.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColUnit.DisplayFormat = "#####";
            this.ColUnit.FillWeight = 5F;
            this.ColUnit.HeaderText = "Unit";
            this.ColUnit.Increment = 1D;
            this.ColUnit.MaxValue = 99999D;
            this.ColUnit.MinValue = 0D;
            this.ColUnit.Name = "ColUnit";
            this.ColUnit.ReadOnly = true;
            this.ColUnit.Visible = false;
            // 
            // ColBox
            // 
            this.ColBox.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColBox.DisplayFormat = "#####";
            this.ColBox.FillWeight = 78.25821F;
            this.ColBox.HeaderText = "Box";
            this.ColBox.Increment = 1D;
            this.ColBox.MaxValue = 99999D;
            this.ColBox.MinValue = 0D;
            this.ColBox.Name = "ColBox";
            this.ColBox.Visible = false;
            // 
            // ColType
            // 
            this.ColType.FillWeight = 52.30795F;
            this.ColType.HeaderText = "Type";
            this.ColType.MaxInputLength = 50;
            this.ColType.Name = "ColType";
            this.ColType.Visible = false;
            // 
            // ColMRP
            // 
            this.ColMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.ColMRP.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColMRP.DisplayFormat = "#####,###.00";
            this.ColMRP.FillWeight = 30.51297F;
            this.ColMRP.HeaderText = "M.R.P";
            this.ColMRP.Increment = 1D;
            this.ColMRP.MaxValue = 99999999D;
            this.ColMRP.MinValue = 0D;
            this.ColMRP.Name = "ColMRP";
            this.ColMRP.Visible = false;
            // 
            // ColRate
            // 
            this.ColRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColRate.DisplayFormat = "#####,###.00";
            this.ColRate.FillWeight = 30.51297F;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.Increment = 0D;
            this.ColRate.MaxValue = 99999999D;
            this.ColRate.MinValue = 0D;
            this.ColRate.Name = "ColRate";
            this.ColRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRate.Visible = false;
            // 
            // ColCase
            // 
            this.ColCase.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCase.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColCase.DisplayFormat = "#####";
            this.ColCase.FillWeight = 78.25821F;
            this.ColCase.HeaderText = "Case";
            this.ColCase.Increment = 1D;
            this.ColCase.MaxValue = 99999D;
            this.ColCase.MinValue = 0D;
            this.ColCase.Name = "ColCase";
            this.ColCase.Visible = false;
            // 
            // ColLoose
            // 
            this.ColLoose.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColLoose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColLoose.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColLoose.DisplayFormat = "#####";
            this.ColLoose.FillWeight = 78.25821F;
            this.ColLoose.HeaderText = "Loose";
            this.ColLoose.Increment = 1D;
            this.ColLoose.MaxValue = 99999D;
            this.ColLoose.MinValue = 0D;
            this.ColLoose.Name = "ColLoose";
            this.ColLoose.Visible = false;
            // 
            // ColQnty
            // 
            this.ColQnty.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQnty.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N5";
            dataGridViewCellStyle9.NullValue = null;
            this.ColQnty.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColQnty.DisplayFormat = "########.00000";
            this.ColQnty.FillWeight = 11.26803F;
            this.ColQnty.HeaderText = "Qnty";
            this.ColQnty.Increment = 1D;
            this.ColQnty.MaxValue = 9999999D;
            this.ColQnty.MinValue = 0D;
            this.ColQnty.Name = "ColQnty";
            this.ColQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColFree
            // 
            this.ColFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = null;
            this.ColFree.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColFree.FillWeight = 25.82521F;
            this.ColFree.HeaderText = "Free";
            this.ColFree.Increment = 1D;
            this.ColFree.Name = "ColFree";
            this.ColFree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColFree.Visible = false;
            // 
            // ColDisc
            // 
            this.ColDisc.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDisc.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.ColDisc.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColDisc.DisplayFormat = "##.00";
            this.ColDisc.FillWeight = 31.30329F;
            this.ColDisc.HeaderText = "Disc";
            this.ColDisc.Increment = 1D;
            this.ColDisc.MaxValue = 99.99D;
            this.ColDisc.MinValue = -99.99D;
            this.ColDisc.Name = "ColDisc";
            this.ColDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDisc.Visible = false;
            // 
            // ColSDisc
            // 
            this.ColSDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSDisc.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColSDisc.DisplayFormat = "##.00";
            this.ColSDisc.FillWeight = 31.30329F;
            this.ColSDisc.HeaderText = "S.Dis";
            this.ColSDisc.Increment = 1D;
            this.ColSDisc.MaxValue = 99.99D;
            this.ColSDisc.MinValue = -99.99D;
            this.ColSDisc.Name = "ColSDisc";
            this.ColSDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSDisc.Visible = false;
            // 
            // ColDiscAmt
            // 
            this.ColDiscAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColDiscAmt.DisplayFormat = "#####,###.00";
            this.ColDiscAmt.FillWeight = 38.99012F;
            this.ColDiscAmt.HeaderText = "Disc.Amt";
            this.ColDiscAmt.Increment = 1D;
            this.ColDiscAmt.MaxValue = 99999999D;
            this.ColDiscAmt.MinValue = -99999999D;
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDiscAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColDiscAmt.Visible = false;
            // 
            // ColTax
            // 
            this.ColTax.FillWeight = 78.25821F;
            this.ColTax.HeaderText = "Tax Desc.";
            this.ColTax.Name = "ColTax";
            this.ColTax.ReadOnly = true;
            this.ColTax.Visible = false;
            // 
            // ColNetAmt
            // 
            this.ColNetAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColNetAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColNetAmt.DisplayFormat = "#####,###.00";
            this.ColNetAmt.FillWeight = 50.13015F;
            this.ColNetAmt.HeaderText = "Net.Amt";
            this.ColNetAmt.Increment = 1D;
            this.ColNetAmt.MaxValue = 99999999D;
            this.ColNetAmt.MinValue = -99999999D;
            this.ColNetAmt.Name = "ColNetAmt";
            this.ColNetAmt.ReadOnly = true;
            this.ColNetAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColNetAmt.Visible = false;
            // 
            // ColTaxamt
            // 
            this.ColTaxamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTaxamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTaxamt.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.ColTaxamt.DisplayFormat = "#####,###.00";
            this.ColTaxamt.Enabled = false;
            this.ColTaxamt.FillWeight = 40F;
            this.ColTaxamt.HeaderText = "Taxamt";
            this.ColTaxamt.Increment = 1D;
            this.ColTaxamt.MaxValue = 99999999D;
            this.ColTaxamt.MinValue = 0D;
            this.ColTaxamt.Name = "ColTaxamt";
            this.ColTaxamt.ReadOnly = true;
            this.ColTaxamt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTaxamt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColTaxamt.Visible = false;
            // 
            // ColAmount
            // 
            this.ColAmount.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColAmount.BackgroundStyle.BackColorBlend.Add(new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255))))), 0F));
            this.ColAmount.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        }
    }
}
