namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty
    {
        private void InitializeComponentPart7()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtMfgName.Location = new System.Drawing.Point(4, 24);
            this.txtMfgName.Name = "txtMfgName";
            this.txtMfgName.Size = new System.Drawing.Size(205, 20);
            this.txtMfgName.TabIndex = 230;
            this.txtMfgName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtMfgName.WatermarkText = "Manufacture Name";
            this.txtMfgName.TextChanged += new System.EventHandler(this.txtMfgName_TextChanged);
            this.txtMfgName.Enter += new System.EventHandler(this.txtMfgName_Enter);
            this.txtMfgName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMfgName_KeyDown);
            this.txtMfgName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMfgName_KeyPress);
            // 
            // PanelManufacture
            // 
            this.PanelManufacture.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.PanelManufacture.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelManufacture.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.PanelManufacture.Controls.Add(this.PanelMfg);
            this.PanelManufacture.Controls.Add(this.DgvMfg);
            this.PanelManufacture.Controls.Add(this.PanelMButton);
            this.PanelManufacture.Location = new System.Drawing.Point(4, 42);
            this.PanelManufacture.Name = "PanelManufacture";
            this.PanelManufacture.Size = new System.Drawing.Size(312, 62);
            this.PanelManufacture.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelManufacture.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelManufacture.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PanelManufacture.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelManufacture.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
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
            this.PanelMfg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.PanelMfg.Controls.Add(this.txtMfgName1);
            this.PanelMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMfg.Location = new System.Drawing.Point(0, 0);
            this.PanelMfg.Name = "PanelMfg";
            this.PanelMfg.Size = new System.Drawing.Size(312, 41);
            this.PanelMfg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelMfg.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelMfg.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelMfg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelMfg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelMfg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelMfg.Style.GradientAngle = 90;
            this.PanelMfg.TabIndex = 208;
            this.PanelMfg.Visible = false;
            // 
            // txtMfgName1
            // 
            // 
            // 
            // 
            this.txtMfgName1.Border.Class = "TextBoxBorder";
            this.txtMfgName1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMfgName1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMfgName1.Location = new System.Drawing.Point(3, 3);
            this.txtMfgName1.Name = "txtMfgName1";
            this.txtMfgName1.Size = new System.Drawing.Size(307, 20);
            this.txtMfgName1.TabIndex = 33;
            this.txtMfgName1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtMfgName1.WatermarkText = "Enter Manufacture Name";
            this.txtMfgName1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMfgName1_KeyPress);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvMfg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvMfg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvMfg.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvMfg.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvMfg.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvMfg.Location = new System.Drawing.Point(0, 0);
            this.DgvMfg.Name = "DgvMfg";
            this.DgvMfg.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvMfg.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvMfg.RowHeadersVisible = false;
            this.DgvMfg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvMfg.Size = new System.Drawing.Size(312, 41);
            this.DgvMfg.TabIndex = 206;
            this.DgvMfg.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvMfg_CellDoubleClick);
            this.DgvMfg.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvMfg_RowLeave);
            this.DgvMfg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvMfg_KeyPress);
            // 
            // PanelMButton
            // 
            this.PanelMButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelMButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.PanelMButton.Controls.Add(this.btnNewMfg);
            this.PanelMButton.Controls.Add(this.btnEditMfg);
            this.PanelMButton.Controls.Add(this.btnMCancel);
            this.PanelMButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelMButton.Location = new System.Drawing.Point(0, 41);
            this.PanelMButton.Name = "PanelMButton";
            this.PanelMButton.Size = new System.Drawing.Size(312, 21);
            this.PanelMButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelMButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelMButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PanelMButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelMButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelMButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelMButton.Style.GradientAngle = 90;
            this.PanelMButton.TabIndex = 207;
            // 
            // btnNewMfg
            // 
            this.btnNewMfg.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewMfg.CallBasePaintBackground = true;
            this.btnNewMfg.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnNewMfg.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNewMfg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNewMfg.Location = new System.Drawing.Point(97, 0);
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
            this.btnEditMfg.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnEditMfg.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEditMfg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEditMfg.Location = new System.Drawing.Point(181, 0);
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
            this.btnMCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMCancel.Location = new System.Drawing.Point(256, 0);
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
            this.labelX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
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
            this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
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
            this.numRate2.Increment = 1D;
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
            this.numRate1.Increment = 1D;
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
            this.numOpStk.Increment = 1D;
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
            this.numTrRate.Increment = 1D;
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
            this.numMrp.Increment = 1D;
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
            this.numStkRate.Increment = 1D;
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
            this.numSaleRate.Increment = 1D;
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
            this.numPRate.Increment = 1D;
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
            this.panel_Check.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panel_Check.Controls.Add(this.chkKeepStk);
            this.panel_Check.Controls.Add(this.chkTaxBDisc);
            this.panel_Check.Controls.Add(this.chkAlwDisc);
            this.panel_Check.Location = new System.Drawing.Point(2, 189);
            this.panel_Check.Name = "panel_Check";
            this.panel_Check.Size = new System.Drawing.Size(314, 23);
            this.panel_Check.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Check.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panel_Check.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panel_Check.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Check.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Check.Style.GradientAngle = 90;
            this.panel_Check.TabIndex = 103;
            // 
            // chkKeepStk
            // 
            // 
            // 
            // 
            this.chkKeepStk.BackgroundStyle.Class = "";
            this.chkKeepStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkKeepStk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkKeepStk.Location = new System.Drawing.Point(224, 0);
            this.chkKeepStk.Name = "chkKeepStk";
            this.chkKeepStk.Size = new System.Drawing.Size(90, 23);
            this.chkKeepStk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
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
            this.chkTaxBDisc.Location = new System.Drawing.Point(100, 0);
            this.chkTaxBDisc.Name = "chkTaxBDisc";
            this.chkTaxBDisc.Size = new System.Drawing.Size(124, 23);
            this.chkTaxBDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkTaxBDisc.TabIndex = 59;
            this.chkTaxBDisc.Text = "Tax Before Discount";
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
            this.chkAlwDisc.Size = new System.Drawing.Size(100, 23);
            this.chkAlwDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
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
            this.txtUnit.MaxValue = 99999999;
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
            this.txtRemark.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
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
            this.CmbGrpName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.CmbGrpName.TabIndex = 4;
            this.CmbGrpName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.CmbGrpName.WatermarkText = "Select Group";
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
            this.txtUBarcode.Size = new System.Drawing.Size(312, 20);
            this.txtUBarcode.TabIndex = 5;
            this.txtUBarcode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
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
            this.txtPrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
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
            this.txtPack.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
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
            this.numRate3.Increment = 1D;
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
            this.PanelStkButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.PanelStkButton.Controls.Add(this.btnSavePrd);
            this.PanelStkButton.Controls.Add(this.btnExit);
            this.PanelStkButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkButton.Location = new System.Drawing.Point(0, 125);
            this.PanelStkButton.Name = "PanelStkButton";
            this.PanelStkButton.Size = new System.Drawing.Size(444, 21);
            this.PanelStkButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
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
            this.btnSavePrd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSavePrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSavePrd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSavePrd.Location = new System.Drawing.Point(294, 0);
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
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(369, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 21);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "&Cancel";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelPrdTop1
            // 
            this.panelPrdTop1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.panelPrdTop1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelPrdTop1.Controls.Add(this.btnPrdClose);
            this.panelPrdTop1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPrdTop1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelPrdTop1.Location = new System.Drawing.Point(0, 0);
            this.panelPrdTop1.Name = "panelPrdTop1";
            this.panelPrdTop1.Size = new System.Drawing.Size(444, 20);
            this.panelPrdTop1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdTop1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPrdTop1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelPrdTop1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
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
            this.btnPrdClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnPrdClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrdClose.Location = new System.Drawing.Point(419, 0);
            this.btnPrdClose.Name = "btnPrdClose";
            this.btnPrdClose.Size = new System.Drawing.Size(25, 20);
            this.btnPrdClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrdClose.TabIndex = 2;
            this.btnPrdClose.Text = "X";
            this.btnPrdClose.Click += new System.EventHandler(this.btnPrdClose_Click);
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "'F' form";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "Without 'C' Form";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "Against 'C' form";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "Normal";
            // 
            // panelClStBatch
            // 
            this.panelClStBatch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelClStBatch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelClStBatch.Controls.Add(this.chkltBatch);
            this.panelClStBatch.Controls.Add(this.panelEx13);
            this.panelClStBatch.Location = new System.Drawing.Point(71, 254);
            this.panelClStBatch.Name = "panelClStBatch";
            this.panelClStBatch.Size = new System.Drawing.Size(198, 76);
            this.panelClStBatch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClStBatch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelClStBatch.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelClStBatch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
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
            this.chkltBatch.Size = new System.Drawing.Size(198, 53);
            this.chkltBatch.TabIndex = 83;
            this.chkltBatch.Visible = false;
            // 
            // panelEx13
            // 
            this.panelEx13.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx13.Controls.Add(this.btnCls);
            this.panelEx13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx13.Location = new System.Drawing.Point(0, 0);
            this.panelEx13.Name = "panelEx13";
            this.panelEx13.Size = new System.Drawing.Size(198, 23);
            this.panelEx13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx13.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx13.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx13.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx13.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx13.Style.GradientAngle = 90;
            this.panelEx13.TabIndex = 84;
            this.panelEx13.Text = "Columns Setting";
            // 
            // btnCls
            // 
            this.btnCls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCls.CallBasePaintBackground = true;
            this.btnCls.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnCls.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCls.Location = new System.Drawing.Point(170, 0);
            this.btnCls.Name = "btnCls";
            this.btnCls.Size = new System.Drawing.Size(28, 23);
            this.btnCls.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnCls.TabIndex = 0;
            this.btnCls.Text = "X";
            this.btnCls.Click += new System.EventHandler(this.btnCls_Click);
            // 
            // panelStype
            // 
            this.panelStype.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStype.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelStype.Controls.Add(this.DgvStype);
            this.panelStype.Location = new System.Drawing.Point(272, 254);
            this.panelStype.Name = "panelStype";
            this.panelStype.Size = new System.Drawing.Size(134, 77);
            this.panelStype.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelStype.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStype.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelStype.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panelStype.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelStype.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelStype.Style.GradientAngle = 90;
            this.panelStype.TabIndex = 229;
            this.panelStype.Visible = false;
            this.panelStype.VisibleChanged += new System.EventHandler(this.panelStype_VisibleChanged);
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvStype.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DgvStype.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvStype.ColumnHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvStype.DefaultCellStyle = dataGridViewCellStyle5;
            this.DgvStype.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvStype.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
        }
    }
}
