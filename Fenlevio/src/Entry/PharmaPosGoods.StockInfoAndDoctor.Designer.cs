namespace Fenlevio.Entry
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using DevComponents.DotNetBar;

    public partial class PharmaPosGoods : Form
    {
        private void InitializeComponentPart7()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtSlrt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSlrt.Increment = 1D;
            this.txtSlrt.Location = new System.Drawing.Point(73, 16);
            this.txtSlrt.Name = "txtSlrt";
            this.txtSlrt.ShowUpDown = true;
            this.txtSlrt.Size = new System.Drawing.Size(55, 20);
            this.txtSlrt.TabIndex = 65;
            // 
            // cmbSRt
            // 
            this.cmbSRt.DisplayMember = "Text";
            this.cmbSRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbSRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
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
            // labelX18
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelX18.Location = new System.Drawing.Point(183, 138);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(41, 19);
            this.labelX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.labelX18.TabIndex = 231;
            this.labelX18.Text = "Rack :";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX19
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelX19.Location = new System.Drawing.Point(185, 117);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(37, 19);
            this.labelX19.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.labelX19.TabIndex = 230;
            this.labelX19.Text = "Box :";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX20
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelX20.Location = new System.Drawing.Point(45, 117);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(38, 19);
            this.labelX20.TabIndex = 229;
            this.labelX20.Text = "Unit :";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // numRate1
            // 
            this.numRate1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numRate1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numRate1.Increment = 1D;
            this.numRate1.Location = new System.Drawing.Point(405, 206);
            this.numRate1.Name = "numRate1";
            this.numRate1.ShowUpDown = true;
            this.numRate1.Size = new System.Drawing.Size(5, 20);
            this.numRate1.TabIndex = 228;
            this.numRate1.Visible = false;
            // 
            // numRate2
            // 
            this.numRate2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numRate2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numRate2.Increment = 1D;
            this.numRate2.Location = new System.Drawing.Point(387, 206);
            this.numRate2.Name = "numRate2";
            this.numRate2.ShowUpDown = true;
            this.numRate2.Size = new System.Drawing.Size(6, 20);
            this.numRate2.TabIndex = 226;
            this.numRate2.Visible = false;
            // 
            // numOpStk
            // 
            this.numOpStk.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numOpStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numOpStk.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numOpStk.Increment = 1D;
            this.numOpStk.Location = new System.Drawing.Point(229, 201);
            this.numOpStk.Name = "numOpStk";
            this.numOpStk.ShowUpDown = true;
            this.numOpStk.Size = new System.Drawing.Size(61, 20);
            this.numOpStk.TabIndex = 116;
            this.numOpStk.KeyPress += new KeyPressEventHandler(this.numOpStk_KeyPress);
            // 
            // labelX21
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelX21.Location = new System.Drawing.Point(153, 201);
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
            this.numTrRate.Location = new System.Drawing.Point(229, 180);
            this.numTrRate.Name = "numTrRate";
            this.numTrRate.ShowUpDown = true;
            this.numTrRate.Size = new System.Drawing.Size(61, 20);
            this.numTrRate.TabIndex = 114;
            this.numTrRate.KeyPress += new KeyPressEventHandler(this.numTrRate_KeyPress);
            // 
            // numMrp
            // 
            this.numMrp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numMrp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numMrp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numMrp.Increment = 1D;
            this.numMrp.Location = new System.Drawing.Point(89, 180);
            this.numMrp.Name = "numMrp";
            this.numMrp.ShowUpDown = true;
            this.numMrp.Size = new System.Drawing.Size(59, 20);
            this.numMrp.TabIndex = 113;
            this.numMrp.KeyPress += new KeyPressEventHandler(this.numMrp_KeyPress);
            // 
            // numStkRate
            // 
            this.numStkRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numStkRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numStkRate.Increment = 1D;
            this.numStkRate.Location = new System.Drawing.Point(89, 201);
            this.numStkRate.Name = "numStkRate";
            this.numStkRate.ShowUpDown = true;
            this.numStkRate.Size = new System.Drawing.Size(59, 20);
            this.numStkRate.TabIndex = 112;
            this.numStkRate.KeyPress += new KeyPressEventHandler(this.numStkRate_KeyPress);
            // 
            // numSaleRate
            // 
            this.numSaleRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numSaleRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numSaleRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numSaleRate.Increment = 1D;
            this.numSaleRate.Location = new System.Drawing.Point(229, 159);
            this.numSaleRate.Name = "numSaleRate";
            this.numSaleRate.ShowUpDown = true;
            this.numSaleRate.Size = new System.Drawing.Size(61, 20);
            this.numSaleRate.TabIndex = 111;
            this.numSaleRate.KeyPress += new KeyPressEventHandler(this.numSaleRate_KeyPress);
            // 
            // numPRate
            // 
            this.numPRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numPRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numPRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numPRate.Increment = 1D;
            this.numPRate.Location = new System.Drawing.Point(89, 159);
            this.numPRate.Name = "numPRate";
            this.numPRate.ShowUpDown = true;
            this.numPRate.Size = new System.Drawing.Size(59, 20);
            this.numPRate.TabIndex = 110;
            this.numPRate.KeyPress += new KeyPressEventHandler(this.numPRate_KeyPress);
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelX12.Location = new System.Drawing.Point(149, 159);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(75, 20);
            this.labelX12.TabIndex = 109;
            this.labelX12.Text = "Sales Rate :";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelX17.Location = new System.Drawing.Point(39, 180);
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
            this.labelX16.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelX16.Location = new System.Drawing.Point(148, 180);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(76, 20);
            this.labelX16.TabIndex = 107;
            this.labelX16.Text = "Tran. Rate :";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelX15.Location = new System.Drawing.Point(6, 201);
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
            this.labelX14.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelX14.Location = new System.Drawing.Point(19, 159);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(64, 20);
            this.labelX14.TabIndex = 105;
            this.labelX14.Text = "Pur Rate :";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtUnit
            // 
            this.txtUnit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUnit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtUnit.Location = new System.Drawing.Point(89, 117);
            this.txtUnit.MaxValue = 1000;
            this.txtUnit.MinValue = 1;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ShowUpDown = true;
            this.txtUnit.Size = new System.Drawing.Size(59, 20);
            this.txtUnit.TabIndex = 7;
            this.txtUnit.Value = 1;
            this.txtUnit.WatermarkText = "Unit";
            this.txtUnit.KeyPress += new KeyPressEventHandler(this.txtUnit_KeyPress);
            // 
            // txtBox
            // 
            this.txtBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtBox.Location = new System.Drawing.Point(229, 117);
            this.txtBox.MaxValue = 99999;
            this.txtBox.Name = "txtBox";
            this.txtBox.ShowUpDown = true;
            this.txtBox.Size = new System.Drawing.Size(61, 20);
            this.txtBox.TabIndex = 8;
            this.txtBox.WatermarkText = "B ox";
            this.txtBox.KeyPress += new KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtSRack.Border.Class = "TextBoxBorder";
            this.txtSRack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSRack.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSRack.Location = new System.Drawing.Point(229, 138);
            this.txtSRack.MaxLength = 20;
            this.txtSRack.Name = "txtSRack";
            this.txtSRack.Size = new System.Drawing.Size(61, 20);
            this.txtSRack.TabIndex = 9;
            this.txtSRack.WatermarkText = "Rack";
            this.txtSRack.KeyPress += new KeyPressEventHandler(this.txtSRack_KeyPress);
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(4, 78);
            this.textBoxX1.Multiline = true;
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(297, 35);
            this.textBoxX1.TabIndex = 6;
            this.textBoxX1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.textBoxX1.WatermarkText = "Remarks";
            this.textBoxX1.KeyPress += new KeyPressEventHandler(this.textBoxX1_KeyPress);
            // 
            // CmbGrpName
            // 
            this.CmbGrpName.DisplayMember = "Text";
            this.CmbGrpName.DrawMode = DrawMode.OwnerDrawFixed;
            this.CmbGrpName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbGrpName.FormattingEnabled = true;
            this.CmbGrpName.ItemHeight = 14;
            this.CmbGrpName.Location = new Point(307, 31);
            this.CmbGrpName.Name = "CmbGrpName";
            this.CmbGrpName.Size = new Size(75, 20);
            this.CmbGrpName.Style = eDotNetBarStyle.StyleManagerControlled;
            this.CmbGrpName.TabIndex = 4;
            this.CmbGrpName.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.CmbGrpName.WatermarkText = "Select Group";
            this.CmbGrpName.KeyPress += new KeyPressEventHandler(this.CmbGrpName_KeyPress);
            this.txtUBarcode.Border.Class = "TextBoxBorder";
            this.txtUBarcode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUBarcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUBarcode.Location = new System.Drawing.Point(4, 54);
            this.txtUBarcode.MaxLength = 15;
            this.txtUBarcode.Name = "txtUBarcode";
            this.txtUBarcode.Size = new System.Drawing.Size(297, 20);
            this.txtUBarcode.TabIndex = 5;
            this.txtUBarcode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtUBarcode.WatermarkText = "UAN Bar Code/Product Code";
            this.txtUBarcode.KeyPress += new KeyPressEventHandler(this.txtUBarcode_KeyPress);
            this.txtPrd.Border.Class = "TextBoxBorder";
            this.txtPrd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrd.Location = new System.Drawing.Point(-3, 6);
            this.txtPrd.MaxLength = 50;
            this.txtPrd.Name = "txtPrd";
            this.txtPrd.Size = new System.Drawing.Size(297, 20);
            this.txtPrd.TabIndex = 1;
            this.txtPrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPrd.WatermarkText = "Product Name";
            this.txtPrd.KeyPress += new KeyPressEventHandler(this.txtPrd_KeyPress);
            this.txtPack.Border.Class = "TextBoxBorder";
            this.txtPack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPack.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPack.Location = new System.Drawing.Point(307, 7);
            this.txtPack.MaxLength = 20;
            this.txtPack.Name = "txtPack";
            this.txtPack.Size = new System.Drawing.Size(75, 20);
            this.txtPack.TabIndex = 2;
            this.txtPack.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPack.WatermarkText = "Packing";
            this.txtPack.KeyPress += new KeyPressEventHandler(this.txtPack_KeyPress);
            // 
            // panel_Check
            // 
            this.panel_Check.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Check.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Check.Controls.Add(this.chkHidePrd);
            this.panel_Check.Controls.Add(this.chkKeepStk);
            this.panel_Check.Controls.Add(this.chkTaxBDisc);
            this.panel_Check.Controls.Add(this.chkAlwDisc);
            this.panel_Check.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Check.Location = new System.Drawing.Point(0, 233);
            this.panel_Check.Name = "panel_Check";
            this.panel_Check.Size = new System.Drawing.Size(442, 23);
            this.panel_Check.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Check.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Check.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel_Check.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Check.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Check.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Check.Style.GradientAngle = 90;
            this.panel_Check.TabIndex = 103;
            // 
            // chkHidePrd
            // 
            this.chkHidePrd.BackgroundStyle.Class = "";
            this.chkHidePrd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkHidePrd.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkHidePrd.Location = new System.Drawing.Point(307, 0);
            this.chkHidePrd.Name = "chkHidePrd";
            this.chkHidePrd.Size = new System.Drawing.Size(57, 23);
            this.chkHidePrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.chkHidePrd.TabIndex = 61;
            this.chkHidePrd.Text = "Hide";
            this.chkHidePrd.Click += new EventHandler(this.chkHidePrd_Click);
            // 
            // chkKeepStk
            // 
            this.chkKeepStk.BackgroundStyle.Class = "";
            this.chkKeepStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkKeepStk.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkKeepStk.Location = new System.Drawing.Point(224, 0);
            this.chkKeepStk.Name = "chkKeepStk";
            this.chkKeepStk.Size = new System.Drawing.Size(83, 23);
            this.chkKeepStk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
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
            this.chkTaxBDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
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
            this.chkAlwDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.chkAlwDisc.TabIndex = 58;
            this.chkAlwDisc.Text = "Allow Discount";
            // 
            // panelPrdTop1
            // 
            this.panelPrdTop1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrdTop1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrdTop1.Controls.Add(this.btnPrdClose);
            this.panelPrdTop1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPrdTop1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panelPrdTop1.Location = new System.Drawing.Point(0, 0);
            this.panelPrdTop1.Name = "panelPrdTop1";
            this.panelPrdTop1.Size = new System.Drawing.Size(442, 20);
            this.panelPrdTop1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdTop1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPrdTop1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelPrdTop1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrdTop1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrdTop1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrdTop1.Style.GradientAngle = 90;
            this.panelPrdTop1.TabIndex = 215;
            this.panelPrdTop1.Text = "Product Information";
            this.panelPrdTop1.MouseDown += new MouseEventHandler(this.panelPrdTop1_MouseDown);
            this.panelPrdTop1.MouseMove += new MouseEventHandler(this.panelPrdTop1_MouseMove);
            this.panelPrdTop1.MouseUp += new MouseEventHandler(this.panelPrdTop1_MouseUp);
            // 
            // btnPrdClose
            // 
            this.btnPrdClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrdClose.CallBasePaintBackground = true;
            this.btnPrdClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrdClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrdClose.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.btnPrdClose.Location = new Point(424, 0);
            this.btnPrdClose.Name = "btnPrdClose";
            this.btnPrdClose.Size = new Size(18, 20);
            this.btnPrdClose.Style = eDotNetBarStyle.Office2003;
            this.btnPrdClose.TabIndex = 2;
            this.btnPrdClose.Text = "X";
            this.btnPrdClose.Click += new EventHandler(this.btnPrdClose_Click);
            // 
            // PanelStkButton
            // 
            this.PanelStkButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStkButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkButton.Controls.Add(this.btnSavePrd);
            this.PanelStkButton.Controls.Add(this.btnExit);
            this.PanelStkButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkButton.Location = new System.Drawing.Point(0, 276);
            this.PanelStkButton.Name = "PanelStkButton";
            this.PanelStkButton.Size = new System.Drawing.Size(442, 21);
            this.PanelStkButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelStkButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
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
            this.btnSavePrd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSavePrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSavePrd.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.btnSavePrd.Location = new Point(292, 0);
            this.btnSavePrd.Name = "btnSavePrd";
            this.btnSavePrd.Size = new Size(75, 21);
            this.btnSavePrd.Style = eDotNetBarStyle.Office2003;
            this.btnSavePrd.TabIndex = 10;
            this.btnSavePrd.Text = "&Save";
            this.btnSavePrd.Click += new EventHandler(this.btnSavePrd_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.CallBasePaintBackground = true;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExit.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.btnExit.Location = new Point(367, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(75, 21);
            this.btnExit.Style = eDotNetBarStyle.Office2003;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "&Cancel";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // PanelDoctor
            // 
            this.PanelDoctor.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelDoctor.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelDoctor.Controls.Add(this.PanelDoc);
            this.PanelDoctor.Controls.Add(this.dgvDoctor);
            this.PanelDoctor.Controls.Add(this.panelEx2);
            this.PanelDoctor.Controls.Add(this.dataGridViewX1);
            this.PanelDoctor.Controls.Add(this.panelEx1);
            this.PanelDoctor.Location = new System.Drawing.Point(561, 208);
            this.PanelDoctor.Name = "PanelDoctor";
            this.PanelDoctor.Size = new System.Drawing.Size(253, 48);
            this.PanelDoctor.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelDoctor.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelDoctor.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelDoctor.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelDoctor.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelDoctor.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelDoctor.Style.GradientAngle = 90;
            this.PanelDoctor.TabIndex = 231;
            this.PanelDoctor.Text = "panelEx1";
            this.PanelDoctor.VisibleChanged += new EventHandler(this.PanelDoctor_VisibleChanged);
            // 
            // PanelDoc
            // 
            this.PanelDoc.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelDoc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelDoc.Controls.Add(this.txtDocPhNo);
            this.PanelDoc.Controls.Add(this.txtDocTwnCty);
            this.PanelDoc.Controls.Add(this.txtDocAddrr2);
            this.PanelDoc.Controls.Add(this.txtDocAddrr1);
            this.PanelDoc.Controls.Add(this.txtDocName);
            this.PanelDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelDoc.Location = new System.Drawing.Point(0, 23);
            this.PanelDoc.Name = "PanelDoc";
            this.PanelDoc.Size = new System.Drawing.Size(253, 4);
            this.PanelDoc.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelDoc.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelDoc.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelDoc.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelDoc.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelDoc.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelDoc.Style.GradientAngle = 90;
            this.PanelDoc.TabIndex = 208;
            this.PanelDoc.Visible = false;
            // 
            // txtDocPhNo
            // 
            this.txtDocPhNo.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.txtDocPhNo.Border.Class = "TextBoxBorder";
            this.txtDocPhNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDocPhNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocPhNo.Location = new System.Drawing.Point(3, 86);
            this.txtDocPhNo.MaxLength = 12;
            this.txtDocPhNo.Name = "txtDocPhNo";
            this.txtDocPhNo.Size = new System.Drawing.Size(93, 20);
            this.txtDocPhNo.TabIndex = 5;
            this.txtDocPhNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtDocPhNo.WatermarkText = "Phone No.";
            this.txtDocTwnCty.Border.Class = "TextBoxBorder";
            this.txtDocTwnCty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDocTwnCty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocTwnCty.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtDocTwnCty.FocusHighlightEnabled = true;
            this.txtDocTwnCty.Location = new System.Drawing.Point(3, 65);
            this.txtDocTwnCty.MaxLength = 50;
            this.txtDocTwnCty.Name = "txtDocTwnCty";
            this.txtDocTwnCty.Size = new System.Drawing.Size(169, 20);
            this.txtDocTwnCty.TabIndex = 4;
            this.txtDocTwnCty.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtDocTwnCty.WatermarkText = "Town/City";
            this.txtDocAddrr2.Border.Class = "TextBoxBorder";
            this.txtDocAddrr2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDocAddrr2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocAddrr2.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtDocAddrr2.FocusHighlightEnabled = true;
            this.txtDocAddrr2.Location = new System.Drawing.Point(3, 44);
            this.txtDocAddrr2.MaxLength = 50;
            this.txtDocAddrr2.Name = "txtDocAddrr2";
            this.txtDocAddrr2.Size = new System.Drawing.Size(169, 20);
            this.txtDocAddrr2.TabIndex = 3;
            this.txtDocAddrr2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtDocAddrr2.WatermarkText = "Address";
            this.txtDocAddrr1.Border.Class = "TextBoxBorder";
            this.txtDocAddrr1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDocAddrr1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocAddrr1.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtDocAddrr1.FocusHighlightEnabled = true;
            this.txtDocAddrr1.Location = new System.Drawing.Point(3, 23);
            this.txtDocAddrr1.MaxLength = 50;
            this.txtDocAddrr1.Name = "txtDocAddrr1";
            this.txtDocAddrr1.Size = new System.Drawing.Size(169, 20);
            this.txtDocAddrr1.TabIndex = 2;
            this.txtDocAddrr1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtDocAddrr1.WatermarkText = "Address ";
            this.txtDocName.Border.Class = "TextBoxBorder";
            this.txtDocName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDocName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocName.Location = new System.Drawing.Point(3, 2);
            this.txtDocName.MaxLength = 50;
            this.txtDocName.Name = "txtDocName";
            this.txtDocName.Size = new System.Drawing.Size(169, 20);
            this.txtDocName.TabIndex = 1;
            this.txtDocName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtDocName.WatermarkText = "Doctor's Name";
            // 
            // dgvDoctor
            // 
            this.dgvDoctor.AllowUserToAddRows = false;
            this.dgvDoctor.AllowUserToOrderColumns = true;
            this.dgvDoctor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDoctor.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDoctor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDoctor.ColumnHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDoctor.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDoctor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDoctor.GridColor = Color.FromArgb(208, 215, 229);
            this.dgvDoctor.Location = new System.Drawing.Point(0, 23);
            this.dgvDoctor.Name = "dgvDoctor";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDoctor.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDoctor.RowHeadersVisible = false;
            this.dgvDoctor.Size = new System.Drawing.Size(253, 4);
            this.dgvDoctor.TabIndex = 230;
            this.dgvDoctor.Visible = false;
            this.dgvDoctor.CellDoubleClick += new DataGridViewCellEventHandler(this.DgvDoctor_CellDoubleClick);
            this.dgvDoctor.RowLeave += new DataGridViewCellEventHandler(this.dgvDoctor_RowLeave);
            this.dgvDoctor.KeyPress += new KeyPressEventHandler(this.dgvDoctor_KeyPress);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(253, 23);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 231;
            this.panelEx2.Text = "Doctor List";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.CallBasePaintBackground = true;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonX1.Location = new System.Drawing.Point(230, 0);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(23, 23);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "X";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewX1.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ColumnHeadersVisible = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(253, 27);
            this.dataGridViewX1.TabIndex = 206;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnNewDoc);
            this.panelEx1.Controls.Add(this.btnEditDoc);
            this.panelEx1.Controls.Add(this.btnDCancel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 27);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(253, 21);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 207;
            // 
            // btnNewDoc
            // 
            this.btnNewDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewDoc.CallBasePaintBackground = true;
            this.btnNewDoc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNewDoc.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNewDoc.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.btnNewDoc.Location = new Point(99, 0);
            this.btnNewDoc.Name = "btnNewDoc";
            this.btnNewDoc.Size = new Size(66, 21);
            this.btnNewDoc.Style = eDotNetBarStyle.Office2003;
            this.btnNewDoc.TabIndex = 10;
            this.btnNewDoc.Text = "&New";
            this.btnNewDoc.Click += new EventHandler(this.btnNewDoc_Click);
            // 
            // btnEditDoc
            // 
            this.btnEditDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditDoc.CallBasePaintBackground = true;
            this.btnEditDoc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEditDoc.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEditDoc.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.btnEditDoc.Location = new Point(165, 0);
            this.btnEditDoc.Name = "btnEditDoc";
            this.btnEditDoc.Size = new Size(42, 21);
            this.btnEditDoc.Style = eDotNetBarStyle.Office2003;
        }
    }
}
