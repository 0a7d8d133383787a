namespace Fenlevio.Admin
{
    public partial class PrdMastBBank:System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            PanelStkTop.TabIndex = 208;
            // txtHSNCodeGrid
            this.txtHSNCodeGrid.Border.Class = "TextBoxBorder";
            this.txtHSNCodeGrid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHSNCodeGrid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHSNCodeGrid.Location = new System.Drawing.Point(315, 48);
            this.txtHSNCodeGrid.MaxLength = 10;
            this.txtHSNCodeGrid.Name = "txtHSNCodeGrid";
            this.txtHSNCodeGrid.Size = new System.Drawing.Size(82, 20);
            this.txtHSNCodeGrid.TabIndex = 231;
            this.txtHSNCodeGrid.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtHSNCodeGrid.WatermarkText = "HSN Code";
            this.txtHSNCodeGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHSNCodeGrid_KeyPress);
            // exPanFormulaGrid
            this.exPanFormulaGrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.exPanFormulaGrid.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.exPanFormulaGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.exPanFormulaGrid.Controls.Add(this.panelEx5);
            this.exPanFormulaGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.exPanFormulaGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.exPanFormulaGrid.Location = new System.Drawing.Point(95, 0);
            this.exPanFormulaGrid.Name = "exPanFormulaGrid";
            this.exPanFormulaGrid.Size = new System.Drawing.Size(132, 162);
            this.exPanFormulaGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormulaGrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPanFormulaGrid.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exPanFormulaGrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.exPanFormulaGrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.exPanFormulaGrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exPanFormulaGrid.Style.GradientAngle = 90;
            this.exPanFormulaGrid.TabIndex = 222;
            this.exPanFormulaGrid.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormulaGrid.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPanFormulaGrid.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exPanFormulaGrid.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.exPanFormulaGrid.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exPanFormulaGrid.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.exPanFormulaGrid.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.exPanFormulaGrid.TitleStyle.GradientAngle = 90;
            this.exPanFormulaGrid.TitleText = "Formula";
            // panelEx5
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.groupBox1);
            this.panelEx5.Controls.Add(this.groupBox2);
            this.panelEx5.Controls.Add(this.groupBox3);
            this.panelEx5.Controls.Add(this.groupBox4);
            this.panelEx5.Controls.Add(this.groupBox5);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.panelEx5.Location = new System.Drawing.Point(0, 26);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(132, 136);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelEx5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 102;
            this.panelEx5.TabStop = true;
            this.panelEx5.Visible = false;
            // groupBox1
            this.groupBox1.Controls.Add(this.txtR2RtGrid);
            this.groupBox1.Controls.Add(this.cmbR2RtGrid);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 145);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(132, 36);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rate2";
            // txtR2RtGrid
            this.txtR2RtGrid.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR2RtGrid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtR2RtGrid.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR2RtGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtR2RtGrid.Increment = 1;
            this.txtR2RtGrid.Location = new System.Drawing.Point(73, 16);
            this.txtR2RtGrid.Name = "txtR2RtGrid";
            this.txtR2RtGrid.ShowUpDown = true;
            this.txtR2RtGrid.Size = new System.Drawing.Size(57, 20);
            this.txtR2RtGrid.TabIndex = 65;
            // cmbR2RtGrid
            this.cmbR2RtGrid.DisplayMember = "Text";
            this.cmbR2RtGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbR2RtGrid.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbR2RtGrid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbR2RtGrid.FormattingEnabled = true;
            this.cmbR2RtGrid.ItemHeight = 14;
            this.cmbR2RtGrid.Items.AddRange(new object[] {
            this.comboItem13,
            this.comboItem14,
            this.comboItem15});
            this.cmbR2RtGrid.Location = new System.Drawing.Point(3, 16);
            this.cmbR2RtGrid.Name = "cmbR2RtGrid";
            this.cmbR2RtGrid.Size = new System.Drawing.Size(70, 20);
            this.cmbR2RtGrid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbR2RtGrid.TabIndex = 1;
            // comboItem13
            this.comboItem13.Text = "Purchase";
            // comboItem14
            this.comboItem14.Text = "MRP";
            // comboItem15
            this.comboItem15.Text = "Sale Rate";
            // groupBox2
            this.groupBox2.Controls.Add(this.txtR1RtGrid);
            this.groupBox2.Controls.Add(this.cmbR1RtGrid);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(0, 109);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(132, 36);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Rate1";
            // txtR1RtGrid
            this.txtR1RtGrid.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR1RtGrid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtR1RtGrid.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR1RtGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtR1RtGrid.Increment = 1;
            this.txtR1RtGrid.Location = new System.Drawing.Point(73, 16);
            this.txtR1RtGrid.Name = "txtR1RtGrid";
            this.txtR1RtGrid.ShowUpDown = true;
            this.txtR1RtGrid.Size = new System.Drawing.Size(56, 20);
            this.txtR1RtGrid.TabIndex = 65;
            // cmbR1RtGrid
            this.cmbR1RtGrid.DisplayMember = "Text";
            this.cmbR1RtGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbR1RtGrid.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbR1RtGrid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbR1RtGrid.FormattingEnabled = true;
            this.cmbR1RtGrid.ItemHeight = 14;
            this.cmbR1RtGrid.Items.AddRange(new object[] {
            this.comboItem16,
            this.comboItem17,
            this.comboItem18});
            this.cmbR1RtGrid.Location = new System.Drawing.Point(3, 16);
            this.cmbR1RtGrid.Name = "cmbR1RtGrid";
            this.cmbR1RtGrid.Size = new System.Drawing.Size(70, 20);
            this.cmbR1RtGrid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbR1RtGrid.TabIndex = 1;
            // comboItem16
            this.comboItem16.Text = "Purchase";
            // comboItem17
            this.comboItem17.Text = "MRP";
            // comboItem18
            this.comboItem18.Text = "Sale Rate";
            // groupBox3
            this.groupBox3.Controls.Add(this.txtTrnRtGrid);
            this.groupBox3.Controls.Add(this.cmbTrRtGrid);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox3.Location = new System.Drawing.Point(0, 73);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(132, 36);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tranfer Rate";
            // txtTrnRtGrid
            this.txtTrnRtGrid.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTrnRtGrid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTrnRtGrid.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTrnRtGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTrnRtGrid.Increment = 1;
            this.txtTrnRtGrid.Location = new System.Drawing.Point(73, 16);
            this.txtTrnRtGrid.Name = "txtTrnRtGrid";
            this.txtTrnRtGrid.ShowUpDown = true;
            this.txtTrnRtGrid.Size = new System.Drawing.Size(56, 20);
            this.txtTrnRtGrid.TabIndex = 65;
            // cmbTrRtGrid
            this.cmbTrRtGrid.DisplayMember = "Text";
            this.cmbTrRtGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbTrRtGrid.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTrRtGrid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrRtGrid.FormattingEnabled = true;
            this.cmbTrRtGrid.ItemHeight = 14;
            this.cmbTrRtGrid.Items.AddRange(new object[] {
            this.comboItem19,
            this.comboItem20,
            this.comboItem21});
            this.cmbTrRtGrid.Location = new System.Drawing.Point(3, 16);
            this.cmbTrRtGrid.Name = "cmbTrRtGrid";
            this.cmbTrRtGrid.Size = new System.Drawing.Size(70, 20);
            this.cmbTrRtGrid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTrRtGrid.TabIndex = 1;
            // comboItem19
            this.comboItem19.Text = "Purchase";
            // comboItem20
            this.comboItem20.Text = "MRP";
            // comboItem21
            this.comboItem21.Text = "Sale Rate";
            // groupBox4
            this.groupBox4.Controls.Add(this.txtStkrtGrid);
            this.groupBox4.Controls.Add(this.cmbStkRtGrid);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox4.Location = new System.Drawing.Point(0, 36);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(132, 37);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Stock Rate";
            // txtStkrtGrid
            this.txtStkrtGrid.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtStkrtGrid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStkrtGrid.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtStkrtGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtStkrtGrid.Increment = 1;
            this.txtStkrtGrid.Location = new System.Drawing.Point(73, 16);
            this.txtStkrtGrid.Name = "txtStkrtGrid";
            this.txtStkrtGrid.ShowUpDown = true;
            this.txtStkrtGrid.Size = new System.Drawing.Size(56, 20);
            this.txtStkrtGrid.TabIndex = 65;
            // cmbStkRtGrid
            this.cmbStkRtGrid.DisplayMember = "Text";
            this.cmbStkRtGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbStkRtGrid.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStkRtGrid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStkRtGrid.FormattingEnabled = true;
            this.cmbStkRtGrid.ItemHeight = 14;
            this.cmbStkRtGrid.Items.AddRange(new object[] {
            this.comboItem22,
            this.comboItem23,
            this.comboItem24});
            this.cmbStkRtGrid.Location = new System.Drawing.Point(3, 16);
            this.cmbStkRtGrid.Name = "cmbStkRtGrid";
            this.cmbStkRtGrid.Size = new System.Drawing.Size(70, 20);
            this.cmbStkRtGrid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbStkRtGrid.TabIndex = 1;
            // comboItem22
            this.comboItem22.Text = "Purchase";
            // comboItem23
            this.comboItem23.Text = "MRP";
            // comboItem24
            this.comboItem24.Text = "Sale Rate";
            // groupBox5
            this.groupBox5.Controls.Add(this.txtSlrtGrid);
            this.groupBox5.Controls.Add(this.cmbSRtGrid);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(132, 36);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Sale Rate";
            // txtSlrtGrid
            this.txtSlrtGrid.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtSlrtGrid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSlrtGrid.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtSlrtGrid.ContextMenuStrip = this.CmFormulsSalePer;
            this.txtSlrtGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSlrtGrid.Increment = 1;
            this.txtSlrtGrid.Location = new System.Drawing.Point(73, 16);
            this.txtSlrtGrid.Name = "txtSlrtGrid";
            this.txtSlrtGrid.ShowUpDown = true;
            this.txtSlrtGrid.Size = new System.Drawing.Size(55, 20);
            this.txtSlrtGrid.TabIndex = 65;
            // CmFormulsSalePer
            this.CmFormulsSalePer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.CmFormulsSalePer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmFixSalePercnt});
            this.CmFormulsSalePer.Name = "contextMenuStrip1";
            this.CmFormulsSalePer.ShowImageMargin = false;
            this.CmFormulsSalePer.Size = new System.Drawing.Size(84, 26);
            // cmFixSalePercnt
            this.cmFixSalePercnt.Name = "cmFixSalePercnt";
            this.cmFixSalePercnt.Size = new System.Drawing.Size(83, 22);
            this.cmFixSalePercnt.Text = "Save";
            this.cmFixSalePercnt.Click += new System.EventHandler(this.cmFixSalePercnt_Click);
            // cmbSRtGrid
            this.cmbSRtGrid.DisplayMember = "Text";
            this.cmbSRtGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbSRtGrid.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSRtGrid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSRtGrid.FormattingEnabled = true;
            this.cmbSRtGrid.ItemHeight = 14;
            this.cmbSRtGrid.Items.AddRange(new object[] {
            this.comboItem25,
            this.comboItem26});
            this.cmbSRtGrid.Location = new System.Drawing.Point(3, 16);
            this.cmbSRtGrid.Name = "cmbSRtGrid";
            this.cmbSRtGrid.Size = new System.Drawing.Size(70, 20);
            this.cmbSRtGrid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSRtGrid.TabIndex = 0;
            // comboItem25
            this.comboItem25.Text = "Purchase";
            // comboItem26
            this.comboItem26.Text = "MRP";
            // txtMfgName
            this.txtMfgName.Border.Class = "TextBoxBorder";
            this.txtMfgName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMfgName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMfgName.ContextMenuStrip = this.cmFixMfg;
            this.txtMfgName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtMfgName.FocusHighlightEnabled = true;
            this.txtMfgName.Location = new System.Drawing.Point(4, 24);
            this.txtMfgName.Name = "txtMfgName";
            this.txtMfgName.Size = new System.Drawing.Size(305, 20);
            this.txtMfgName.TabIndex = 230;
            this.txtMfgName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtMfgName.WatermarkText = "Manufacture Name";
            this.txtMfgName.TextChanged += new System.EventHandler(this.txtMfgName_TextChanged);
            this.txtMfgName.Enter += new System.EventHandler(this.txtMfgName_Enter);
            this.txtMfgName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMfgName_KeyDown);
            this.txtMfgName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMfgName_KeyPress);
            // cmFixMfg
            this.cmFixMfg.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.cmFixMfg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveFixToolStripMenuItem});
            this.cmFixMfg.Name = "contextMenuStrip1";
            this.cmFixMfg.ShowImageMargin = false;
            this.cmFixMfg.Size = new System.Drawing.Size(78, 26);
            // saveFixToolStripMenuItem
            this.saveFixToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.saveFixToolStripMenuItem.Name = "saveFixToolStripMenuItem";
            this.saveFixToolStripMenuItem.Size = new System.Drawing.Size(77, 22);
            this.saveFixToolStripMenuItem.Text = "Save";
            this.saveFixToolStripMenuItem.Click += new System.EventHandler(this.saveFixToolStripMenuItem_Click);
            // PanelManufacture
            this.PanelManufacture.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.PanelManufacture.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelManufacture.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelManufacture.Controls.Add(this.PanelMfg);
            this.PanelManufacture.Controls.Add(this.DgvMfg);
            this.PanelManufacture.Controls.Add(this.PanelMButton);
            this.PanelManufacture.Location = new System.Drawing.Point(4, 71);
            this.PanelManufacture.Name = "PanelManufacture";
            this.PanelManufacture.Size = new System.Drawing.Size(305, 55);
            this.PanelManufacture.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelManufacture.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelManufacture.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelManufacture.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelManufacture.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelManufacture.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelManufacture.Style.GradientAngle = 90;
            this.PanelManufacture.TabIndex = 229;
            this.PanelManufacture.Text = "panelEx1";
            this.PanelManufacture.Visible = false;
            this.PanelManufacture.VisibleChanged += new System.EventHandler(this.PanelManufacture_VisibleChanged);
            // PanelMfg
            this.PanelMfg.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelMfg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelMfg.Controls.Add(this.txtMfgName1);
            this.PanelMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMfg.Location = new System.Drawing.Point(0, 0);
            this.PanelMfg.Name = "PanelMfg";
            this.PanelMfg.Size = new System.Drawing.Size(305, 34);
            this.PanelMfg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelMfg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelMfg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelMfg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelMfg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelMfg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelMfg.Style.GradientAngle = 90;
            this.PanelMfg.TabIndex = 208;
            this.PanelMfg.Visible = false;
            // txtMfgName1
            this.txtMfgName1.Border.Class = "TextBoxBorder";
            this.txtMfgName1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMfgName1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMfgName1.Location = new System.Drawing.Point(3, 3);
            this.txtMfgName1.Name = "txtMfgName1";
            this.txtMfgName1.Size = new System.Drawing.Size(299, 20);
            this.txtMfgName1.TabIndex = 33;
            this.txtMfgName1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtMfgName1.WatermarkText = "Enter Manufacture Name";
            // DgvMfg
            this.DgvMfg.AllowUserToAddRows = false;
            this.DgvMfg.AllowUserToDeleteRows = false;
            this.DgvMfg.AllowUserToOrderColumns = true;
            this.DgvMfg.AllowUserToResizeRows = false;
            this.DgvMfg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvMfg.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvMfg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DgvMfg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvMfg.ColumnHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvMfg.DefaultCellStyle = dataGridViewCellStyle5;
            this.DgvMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvMfg.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvMfg.Location = new System.Drawing.Point(0, 0);
            this.DgvMfg.Name = "DgvMfg";
            this.DgvMfg.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvMfg.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DgvMfg.RowHeadersVisible = false;
            this.DgvMfg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvMfg.Size = new System.Drawing.Size(305, 34);
            this.DgvMfg.TabIndex = 206;
            this.DgvMfg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvMfg_KeyPress);
            // PanelMButton
            this.PanelMButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelMButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelMButton.Controls.Add(this.btnMCancel);
            this.PanelMButton.Controls.Add(this.btnEditMfg);
            this.PanelMButton.Controls.Add(this.btnNewMfg);
            this.PanelMButton.Controls.Add(this.panel2);
            this.PanelMButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelMButton.Location = new System.Drawing.Point(0, 34);
            this.PanelMButton.Name = "PanelMButton";
            this.PanelMButton.Size = new System.Drawing.Size(305, 21);
            this.PanelMButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelMButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelMButton.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelMButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelMButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelMButton.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.PanelMButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelMButton.Style.GradientAngle = 90;
            this.PanelMButton.TabIndex = 207;
            // btnMCancel
            this.btnMCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMCancel.CallBasePaintBackground = true;
            this.btnMCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMCancel.Location = new System.Drawing.Point(206, 0);
            this.btnMCancel.Name = "btnMCancel";
            this.btnMCancel.Size = new System.Drawing.Size(56, 21);
            this.btnMCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnMCancel.TabIndex = 11;
            this.btnMCancel.Text = "&Cancel";
            this.btnMCancel.Click += new System.EventHandler(this.btnMCancel_Click);
            // btnEditMfg
            this.btnEditMfg.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditMfg.CallBasePaintBackground = true;
            this.btnEditMfg.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEditMfg.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEditMfg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEditMfg.Location = new System.Drawing.Point(131, 0);
            this.btnEditMfg.Name = "btnEditMfg";
            this.btnEditMfg.Size = new System.Drawing.Size(75, 21);
            this.btnEditMfg.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnEditMfg.TabIndex = 1;
            this.btnEditMfg.Text = "&Edit";
            this.btnEditMfg.Click += new System.EventHandler(this.btnEditMfg_Click);
            // btnNewMfg
            this.btnNewMfg.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewMfg.CallBasePaintBackground = true;
            this.btnNewMfg.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNewMfg.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewMfg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNewMfg.Location = new System.Drawing.Point(47, 0);
            this.btnNewMfg.Name = "btnNewMfg";
            this.btnNewMfg.Size = new System.Drawing.Size(84, 21);
            this.btnNewMfg.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnNewMfg.TabIndex = 10;
            this.btnNewMfg.Text = "&New Mfg";
            this.btnNewMfg.Click += new System.EventHandler(this.btnNewMfg_Click);
            // panel2
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(47, 21);
            this.panel2.TabIndex = 14;
            // labelX20
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX20.Location = new System.Drawing.Point(206, 105);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(41, 19);
            this.labelX20.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.labelX20.TabIndex = 227;
            this.labelX20.Text = "Rack :";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX21
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX21.Location = new System.Drawing.Point(107, 105);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(37, 19);
            this.labelX21.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.labelX21.TabIndex = 226;
            this.labelX21.Text = "Box :";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX22
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX22.Location = new System.Drawing.Point(6, 105);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(38, 19);
            this.labelX22.TabIndex = 225;
            this.labelX22.Text = "Unit :";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Far;
            // numRate2Grid
            this.numRate2Grid.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numRate2Grid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numRate2Grid.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numRate2Grid.Increment = 1;
            this.numRate2Grid.Location = new System.Drawing.Point(308, 149);
            this.numRate2Grid.Name = "numRate2Grid";
            this.numRate2Grid.ShowUpDown = true;
            this.numRate2Grid.Size = new System.Drawing.Size(42, 20);
            this.numRate2Grid.TabIndex = 224;
            this.numRate2Grid.Visible = false;
            // numRate1Grid
            this.numRate1Grid.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numRate1Grid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numRate1Grid.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numRate1Grid.Increment = 1;
            this.numRate1Grid.Location = new System.Drawing.Point(309, 172);
            this.numRate1Grid.Name = "numRate1Grid";
            this.numRate1Grid.ShowUpDown = true;
            this.numRate1Grid.Size = new System.Drawing.Size(41, 20);
            this.numRate1Grid.TabIndex = 223;
            this.numRate1Grid.Visible = false;
            // numOpStkGrid
            this.numOpStkGrid.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numOpStkGrid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numOpStkGrid.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numOpStkGrid.Increment = 1;
            this.numOpStkGrid.Location = new System.Drawing.Point(233, 174);
            this.numOpStkGrid.Name = "numOpStkGrid";
            this.numOpStkGrid.ShowUpDown = true;
            this.numOpStkGrid.Size = new System.Drawing.Size(75, 20);
            this.numOpStkGrid.TabIndex = 116;
            this.numOpStkGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numOpStkGrid_KeyPress);
            // labelX23
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX23.Location = new System.Drawing.Point(157, 172);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(71, 20);
            this.labelX23.TabIndex = 115;
            this.labelX23.Text = "Op Stock :";
            this.labelX23.TextAlignment = System.Drawing.StringAlignment.Far;
            // numTrRateGrid
            this.numTrRateGrid.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numTrRateGrid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numTrRateGrid.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numTrRateGrid.Increment = 1;
            this.numTrRateGrid.Location = new System.Drawing.Point(233, 150);
            this.numTrRateGrid.Name = "numTrRateGrid";
            this.numTrRateGrid.ShowUpDown = true;
            this.numTrRateGrid.Size = new System.Drawing.Size(75, 20);
            this.numTrRateGrid.TabIndex = 114;
            this.numTrRateGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numTrRateGrid_KeyPress);
            // numMrpGrid
            this.numMrpGrid.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numMrpGrid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numMrpGrid.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numMrpGrid.Increment = 1;
            this.numMrpGrid.Location = new System.Drawing.Point(83, 151);
            this.numMrpGrid.Name = "numMrpGrid";
            this.numMrpGrid.ShowUpDown = true;
            this.numMrpGrid.Size = new System.Drawing.Size(69, 20);
            this.numMrpGrid.TabIndex = 113;
            this.numMrpGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMrpGrid_KeyPress);
            this.numMrpGrid.Leave += new System.EventHandler(this.numMrpGrid_Leave);
            // numStkRateGrid
            this.numStkRateGrid.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numStkRateGrid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numStkRateGrid.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numStkRateGrid.Increment = 1;
            this.numStkRateGrid.Location = new System.Drawing.Point(83, 174);
            this.numStkRateGrid.Name = "numStkRateGrid";
            this.numStkRateGrid.ShowUpDown = true;
            this.numStkRateGrid.Size = new System.Drawing.Size(68, 20);
            this.numStkRateGrid.TabIndex = 112;
            this.numStkRateGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numStkRateGrid_KeyPress);
            this.numStkRateGrid.Leave += new System.EventHandler(this.numStkRateGrid_Leave);
            // numSaleRateGrid
            this.numSaleRateGrid.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numSaleRateGrid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numSaleRateGrid.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numSaleRateGrid.Increment = 1;
            this.numSaleRateGrid.Location = new System.Drawing.Point(233, 128);
            this.numSaleRateGrid.Name = "numSaleRateGrid";
            this.numSaleRateGrid.ShowUpDown = true;
            this.numSaleRateGrid.Size = new System.Drawing.Size(75, 20);
            this.numSaleRateGrid.TabIndex = 111;
            this.numSaleRateGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numSaleRateGrid_KeyPress);
            // numPRateGrid
            this.numPRateGrid.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numPRateGrid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numPRateGrid.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numPRateGrid.Increment = 1;
            this.numPRateGrid.Location = new System.Drawing.Point(83, 129);
            this.numPRateGrid.Name = "numPRateGrid";
            this.numPRateGrid.ShowUpDown = true;
            this.numPRateGrid.Size = new System.Drawing.Size(68, 20);
            this.numPRateGrid.TabIndex = 110;
            this.numPRateGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numPRateGrid_KeyPress);
            this.numPRateGrid.Leave += new System.EventHandler(this.numPRateGrid_Leave);
            // labelX24
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX24.Location = new System.Drawing.Point(150, 128);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(78, 20);
            this.labelX24.TabIndex = 109;
            this.labelX24.Text = "Sales Rate :";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX25
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX25.Location = new System.Drawing.Point(35, 150);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(44, 20);
            this.labelX25.TabIndex = 108;
            this.labelX25.Text = "MRP :";
            this.labelX25.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX26
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX26.Location = new System.Drawing.Point(150, 147);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(78, 20);
            this.labelX26.TabIndex = 107;
            this.labelX26.Text = "Tran. Rate :";
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX27
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX27.Location = new System.Drawing.Point(2, 172);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(77, 20);
            this.labelX27.TabIndex = 106;
            this.labelX27.Text = "Stock Rate :";
            this.labelX27.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX28
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX28.Location = new System.Drawing.Point(11, 128);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(69, 20);
            this.labelX28.TabIndex = 105;
            this.labelX28.Text = "Pur Rate :";
            this.labelX28.TextAlignment = System.Drawing.StringAlignment.Far;
            // panelEx8
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.chkKeepStkGrid);
            this.panelEx8.Controls.Add(this.chkTaxBDiscGrid);
            this.panelEx8.Controls.Add(this.chkAlwDiscGrid);
            this.panelEx8.Location = new System.Drawing.Point(2, 197);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(308, 23);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelEx8.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 103;
            // chkKeepStkGrid
            this.chkKeepStkGrid.AllowDrop = true;
            this.chkKeepStkGrid.BackgroundStyle.Class = "";
            this.chkKeepStkGrid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkKeepStkGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkKeepStkGrid.Location = new System.Drawing.Point(224, 0);
            this.chkKeepStkGrid.Name = "chkKeepStkGrid";
            this.chkKeepStkGrid.Size = new System.Drawing.Size(84, 23);
            this.chkKeepStkGrid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkKeepStkGrid.TabIndex = 60;
            this.chkKeepStkGrid.Text = "Keep Stock";
            // chkTaxBDiscGrid
            this.chkTaxBDiscGrid.BackgroundStyle.Class = "";
            this.chkTaxBDiscGrid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTaxBDiscGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkTaxBDiscGrid.Location = new System.Drawing.Point(100, 0);
            this.chkTaxBDiscGrid.Name = "chkTaxBDiscGrid";
            this.chkTaxBDiscGrid.Size = new System.Drawing.Size(124, 23);
            this.chkTaxBDiscGrid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkTaxBDiscGrid.TabIndex = 59;
            this.chkTaxBDiscGrid.Text = "Tax Before Discount";
            // chkAlwDiscGrid
            this.chkAlwDiscGrid.BackgroundStyle.Class = "";
            this.chkAlwDiscGrid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAlwDiscGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkAlwDiscGrid.Location = new System.Drawing.Point(0, 0);
            this.chkAlwDiscGrid.Name = "chkAlwDiscGrid";
            this.chkAlwDiscGrid.Size = new System.Drawing.Size(100, 23);
            this.chkAlwDiscGrid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAlwDiscGrid.TabIndex = 58;
            this.chkAlwDiscGrid.Text = "Allow Discount";
            // txtUnitGrid
            this.txtUnitGrid.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtUnitGrid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUnitGrid.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtUnitGrid.Location = new System.Drawing.Point(47, 105);
            this.txtUnitGrid.MaxValue = 999;
            this.txtUnitGrid.MinValue = 1;
            this.txtUnitGrid.Name = "txtUnitGrid";
            this.txtUnitGrid.ShowUpDown = true;
            this.txtUnitGrid.Size = new System.Drawing.Size(57, 20);
            this.txtUnitGrid.TabIndex = 7;
            this.txtUnitGrid.Value = 1;
            this.txtUnitGrid.WatermarkText = "Unit";
            this.txtUnitGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnitGrid_KeyPress);
            // txtBoxGrid
            this.txtBoxGrid.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtBoxGrid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBoxGrid.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
        }
    }
}
