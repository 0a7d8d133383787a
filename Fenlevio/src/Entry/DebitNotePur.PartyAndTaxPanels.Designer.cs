namespace Fenlevio.Entry
{
    public partial class DebitNotePur : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DebitNotePur));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtOtherLic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherLic_KeyPress);
            // txtSrin
            this.txtSrin.Border.Class = "TextBoxBorder";
            this.txtSrin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrin.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtSrin.Location = new System.Drawing.Point(178, 101);
            this.txtSrin.MaxLength = 10;
            this.txtSrin.Name = "txtSrin";
            this.txtSrin.Size = new System.Drawing.Size(150, 20);
            this.txtSrin.TabIndex = 7;
            this.txtSrin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSrin.WatermarkText = "SRIN";
            this.txtSrin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrin_KeyPress);
            // txtTin
            this.txtTin.Border.Class = "TextBoxBorder";
            this.txtTin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTin.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtTin.FocusHighlightEnabled = true;
            this.txtTin.Location = new System.Drawing.Point(10, 101);
            this.txtTin.MaxLength = 11;
            this.txtTin.Name = "txtTin";
            this.txtTin.Size = new System.Drawing.Size(150, 20);
            this.txtTin.TabIndex = 6;
            this.txtTin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTin.WatermarkText = "TIN";
            this.txtTin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTin_KeyPress);
            // dblDisc
            this.dblDisc.AllowEmptyState = false;
            this.dblDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblDisc.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.dblDisc.FocusHighlightEnabled = true;
            this.dblDisc.Increment = 1;
            this.dblDisc.Location = new System.Drawing.Point(261, 150);
            this.dblDisc.MaxValue = 99.99D;
            this.dblDisc.MinValue = 0D;
            this.dblDisc.Name = "dblDisc";
            this.dblDisc.ShowUpDown = true;
            this.dblDisc.Size = new System.Drawing.Size(67, 20);
            this.dblDisc.TabIndex = 9;
            this.dblDisc.WatermarkText = "Discount";
            this.dblDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblDisc_KeyPress);
            // txtPhNo
            this.txtPhNo.Border.Class = "TextBoxBorder";
            this.txtPhNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhNo.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtPhNo.FocusHighlightEnabled = true;
            this.txtPhNo.Location = new System.Drawing.Point(178, 77);
            this.txtPhNo.MaxLength = 12;
            this.txtPhNo.Name = "txtPhNo";
            this.txtPhNo.Size = new System.Drawing.Size(150, 20);
            this.txtPhNo.TabIndex = 5;
            this.txtPhNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPhNo.WatermarkText = "Phone No.";
            this.txtPhNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhNo_KeyPress);
            // txtTwnCty
            this.txtTwnCty.Border.Class = "TextBoxBorder";
            this.txtTwnCty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTwnCty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTwnCty.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtTwnCty.FocusHighlightEnabled = true;
            this.txtTwnCty.Location = new System.Drawing.Point(10, 77);
            this.txtTwnCty.MaxLength = 50;
            this.txtTwnCty.Name = "txtTwnCty";
            this.txtTwnCty.Size = new System.Drawing.Size(150, 20);
            this.txtTwnCty.TabIndex = 4;
            this.txtTwnCty.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTwnCty.WatermarkText = "Town/City";
            this.txtTwnCty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTwnCty_KeyPress);
            // txtAddrr2
            this.txtAddrr2.Border.Class = "TextBoxBorder";
            this.txtAddrr2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddrr2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddrr2.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtAddrr2.FocusHighlightEnabled = true;
            this.txtAddrr2.Location = new System.Drawing.Point(10, 53);
            this.txtAddrr2.MaxLength = 50;
            this.txtAddrr2.Name = "txtAddrr2";
            this.txtAddrr2.Size = new System.Drawing.Size(318, 20);
            this.txtAddrr2.TabIndex = 3;
            this.txtAddrr2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtAddrr2.WatermarkText = "Address";
            this.txtAddrr2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr2_KeyPress);
            // txtAddrr1
            this.txtAddrr1.Border.Class = "TextBoxBorder";
            this.txtAddrr1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddrr1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddrr1.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtAddrr1.FocusHighlightEnabled = true;
            this.txtAddrr1.Location = new System.Drawing.Point(10, 29);
            this.txtAddrr1.MaxLength = 50;
            this.txtAddrr1.Name = "txtAddrr1";
            this.txtAddrr1.Size = new System.Drawing.Size(318, 20);
            this.txtAddrr1.TabIndex = 2;
            this.txtAddrr1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtAddrr1.WatermarkText = "Address ";
            this.txtAddrr1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr1_KeyPress);
            // txtSuplName
            this.txtSuplName.Border.Class = "TextBoxBorder";
            this.txtSuplName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSuplName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSuplName.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtSuplName.FocusHighlightEnabled = true;
            this.txtSuplName.Location = new System.Drawing.Point(10, 5);
            this.txtSuplName.MaxLength = 50;
            this.txtSuplName.Name = "txtSuplName";
            this.txtSuplName.Size = new System.Drawing.Size(318, 20);
            this.txtSuplName.TabIndex = 1;
            this.txtSuplName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSuplName.WatermarkText = "Supplier's Name";
            this.txtSuplName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSuplName_KeyPress);
            // DgvParty
            this.DgvParty.AllowUserToAddRows = false;
            this.DgvParty.AllowUserToDeleteRows = false;
            this.DgvParty.AllowUserToOrderColumns = true;
            this.DgvParty.AllowUserToResizeRows = false;
            this.DgvParty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvParty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvParty.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvParty.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvParty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvParty.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DgvParty.Location = new System.Drawing.Point(0, 0);
            this.DgvParty.Name = "DgvParty";
            this.DgvParty.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvParty.RowHeadersVisible = false;
            this.DgvParty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvParty.Size = new System.Drawing.Size(339, 2);
            this.DgvParty.TabIndex = 206;
            this.DgvParty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_CellDoubleClick);
            this.DgvParty.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_RowLeave);
            this.DgvParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvParty_KeyPress);
            // PanelPButton
            this.PanelPButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPButton.Controls.Add(this.btnEditParty);
            this.PanelPButton.Controls.Add(this.btnNewParty);
            this.PanelPButton.Controls.Add(this.btnPCancel);
            this.PanelPButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelPButton.Location = new System.Drawing.Point(0, 2);
            this.PanelPButton.Name = "PanelPButton";
            this.PanelPButton.Size = new System.Drawing.Size(339, 21);
            this.PanelPButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPButton.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelPButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPButton.Style.GradientAngle = 90;
            this.PanelPButton.TabIndex = 207;
            // btnEditParty
            this.btnEditParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditParty.CallBasePaintBackground = true;
            this.btnEditParty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEditParty.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEditParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEditParty.Location = new System.Drawing.Point(114, 0);
            this.btnEditParty.Name = "btnEditParty";
            this.btnEditParty.Size = new System.Drawing.Size(75, 21);
            this.btnEditParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnEditParty.TabIndex = 1;
            this.btnEditParty.Text = "&Edit";
            this.btnEditParty.Click += new System.EventHandler(this.btnEditParty_Click);
            // btnNewParty
            this.btnNewParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewParty.CallBasePaintBackground = true;
            this.btnNewParty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNewParty.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNewParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNewParty.Location = new System.Drawing.Point(189, 0);
            this.btnNewParty.Name = "btnNewParty";
            this.btnNewParty.Size = new System.Drawing.Size(75, 21);
            this.btnNewParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnNewParty.TabIndex = 10;
            this.btnNewParty.Text = "&New Party";
            this.btnNewParty.Click += new System.EventHandler(this.btnNewParty_Click);
            // btnPCancel
            this.btnPCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPCancel.CallBasePaintBackground = true;
            this.btnPCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPCancel.Location = new System.Drawing.Point(264, 0);
            this.btnPCancel.Name = "btnPCancel";
            this.btnPCancel.Size = new System.Drawing.Size(75, 21);
            this.btnPCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPCancel.TabIndex = 11;
            this.btnPCancel.Text = "&Cancel";
            this.btnPCancel.Click += new System.EventHandler(this.btnPCancel_Click);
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
            // cmAddProduct
            this.cmAddProduct.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.cmAddProduct.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmNewPrd,
            this.toolStripMenuItem11,
            this.editProductToolStripMenuItem});
            this.cmAddProduct.Name = "contextMenuStrip1";
            this.cmAddProduct.ShowImageMargin = false;
            this.cmAddProduct.Size = new System.Drawing.Size(148, 54);
            // cmNewPrd
            this.cmNewPrd.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cmNewPrd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmNewPrd.Name = "cmNewPrd";
            this.cmNewPrd.Size = new System.Drawing.Size(147, 22);
            this.cmNewPrd.Text = "Add New Product";
            this.cmNewPrd.Click += new System.EventHandler(this.cmNewPrd_Click);
            // toolStripMenuItem11
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(144, 6);
            // editProductToolStripMenuItem
            this.editProductToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.editProductToolStripMenuItem.Name = "editProductToolStripMenuItem";
            this.editProductToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.editProductToolStripMenuItem.Text = "Edit Product";
            this.editProductToolStripMenuItem.Click += new System.EventHandler(this.editProductToolStripMenuItem_Click);
            // cMenuSave
            this.cMenuSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cMenuSave.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.cancelToolStripMenuItem1});
            this.cMenuSave.Name = "contextMenuStrip1";
            this.cMenuSave.ShowImageMargin = false;
            this.cMenuSave.Size = new System.Drawing.Size(96, 48);
            // toolStripMenuItem5
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(95, 22);
            this.toolStripMenuItem5.Text = "Save";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // cancelToolStripMenuItem1
            this.cancelToolStripMenuItem1.Name = "cancelToolStripMenuItem1";
            this.cancelToolStripMenuItem1.Size = new System.Drawing.Size(95, 22);
            this.cancelToolStripMenuItem1.Text = "Cancel";
            this.cancelToolStripMenuItem1.Click += new System.EventHandler(this.cancelToolStripMenuItem1_Click);
            // command1
            this.command1.Name = "command1";
            // panelPur2Sale
            this.panelPur2Sale.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPur2Sale.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPur2Sale.Controls.Add(this.PanelSParty);
            this.panelPur2Sale.Controls.Add(this.PanelP2SButton);
            this.panelPur2Sale.Controls.Add(this.panelTopP2s);
            this.panelPur2Sale.Location = new System.Drawing.Point(435, 252);
            this.panelPur2Sale.Name = "panelPur2Sale";
            this.panelPur2Sale.Size = new System.Drawing.Size(264, 57);
            this.panelPur2Sale.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPur2Sale.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPur2Sale.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPur2Sale.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPur2Sale.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPur2Sale.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.panelPur2Sale.Style.BorderWidth = 4;
            this.panelPur2Sale.Style.CornerDiameter = 15;
            this.panelPur2Sale.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPur2Sale.Style.GradientAngle = 90;
            this.panelPur2Sale.TabIndex = 215;
            this.panelPur2Sale.Visible = false;
            // PanelSParty
            this.PanelSParty.AntiAlias = false;
            this.PanelSParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelSParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelSParty.Controls.Add(this.DgvSaleParty);
            this.PanelSParty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelSParty.Location = new System.Drawing.Point(0, 21);
            this.PanelSParty.Name = "PanelSParty";
            this.PanelSParty.Size = new System.Drawing.Size(264, 15);
            this.PanelSParty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelSParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelSParty.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelSParty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelSParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelSParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelSParty.Style.GradientAngle = 90;
            this.PanelSParty.TabIndex = 214;
            this.PanelSParty.Text = "panelEx1";
            // DgvSaleParty
            this.DgvSaleParty.AllowUserToAddRows = false;
            this.DgvSaleParty.AllowUserToDeleteRows = false;
            this.DgvSaleParty.AllowUserToResizeRows = false;
            this.DgvSaleParty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvSaleParty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSaleParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DgvSaleParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSaleParty.ColumnHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSaleParty.DefaultCellStyle = dataGridViewCellStyle5;
            this.DgvSaleParty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvSaleParty.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DgvSaleParty.Location = new System.Drawing.Point(0, 0);
            this.DgvSaleParty.Name = "DgvSaleParty";
            this.DgvSaleParty.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSaleParty.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DgvSaleParty.RowHeadersVisible = false;
            this.DgvSaleParty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvSaleParty.Size = new System.Drawing.Size(264, 15);
            this.DgvSaleParty.TabIndex = 206;
            this.DgvSaleParty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSaleParty_CellDoubleClick);
            this.DgvSaleParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvSaleParty_KeyPress);
            // PanelP2SButton
            this.PanelP2SButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelP2SButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelP2SButton.Controls.Add(this.txtCurDt);
            this.PanelP2SButton.Controls.Add(this.btnCP2SCancel);
            this.PanelP2SButton.Controls.Add(this.btnCP2S);
            this.PanelP2SButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelP2SButton.Location = new System.Drawing.Point(0, 36);
            this.PanelP2SButton.Name = "PanelP2SButton";
            this.PanelP2SButton.Size = new System.Drawing.Size(264, 21);
            this.PanelP2SButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelP2SButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelP2SButton.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelP2SButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelP2SButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelP2SButton.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.PanelP2SButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelP2SButton.Style.GradientAngle = 90;
            this.PanelP2SButton.TabIndex = 216;
            // txtCurDt
            this.txtCurDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCurDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtCurDt.ButtonCustom.Image")));
            this.txtCurDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtCurDt.ButtonDropDown.Visible = true;
            this.txtCurDt.CustomFormat = "dd/MM/yyyy";
            this.txtCurDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCurDt.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtCurDt.FocusHighlightEnabled = true;
            this.txtCurDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtCurDt.Location = new System.Drawing.Point(150, 0);
            this.txtCurDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtCurDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.ClearButtonVisible = true;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtCurDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtCurDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtCurDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.TodayButtonVisible = true;
            this.txtCurDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtCurDt.Name = "txtCurDt";
            this.txtCurDt.Size = new System.Drawing.Size(54, 21);
            this.txtCurDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtCurDt.TabIndex = 10030;
            this.txtCurDt.Value = new System.DateTime(2012, 3, 13, 0, 0, 0, 0);
            this.txtCurDt.Visible = false;
            // btnCP2SCancel
            this.btnCP2SCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCP2SCancel.CallBasePaintBackground = true;
            this.btnCP2SCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCP2SCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCP2SCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCP2SCancel.Location = new System.Drawing.Point(75, 0);
            this.btnCP2SCancel.Name = "btnCP2SCancel";
            this.btnCP2SCancel.Size = new System.Drawing.Size(75, 21);
            this.btnCP2SCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnCP2SCancel.TabIndex = 13;
            this.btnCP2SCancel.Text = "Ca&ncel";
            this.btnCP2SCancel.Click += new System.EventHandler(this.btnCP2SCancel_Click);
            // btnCP2S
            this.btnCP2S.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCP2S.CallBasePaintBackground = true;
            this.btnCP2S.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCP2S.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCP2S.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCP2S.Location = new System.Drawing.Point(0, 0);
            this.btnCP2S.Name = "btnCP2S";
            this.btnCP2S.Size = new System.Drawing.Size(75, 21);
            this.btnCP2S.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnCP2S.TabIndex = 10;
            this.btnCP2S.Text = "&Convert";
            this.btnCP2S.Click += new System.EventHandler(this.btnCP2S_Click);
            // panelTopP2s
            this.panelTopP2s.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTopP2s.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTopP2s.Controls.Add(this.txtSPartyName);
            this.panelTopP2s.Controls.Add(this.cmbRateOn);
            this.panelTopP2s.Controls.Add(this.dblP2SDisc);
            this.panelTopP2s.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopP2s.Location = new System.Drawing.Point(0, 0);
            this.panelTopP2s.Name = "panelTopP2s";
            this.panelTopP2s.Size = new System.Drawing.Size(264, 21);
            this.panelTopP2s.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTopP2s.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTopP2s.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTopP2s.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTopP2s.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTopP2s.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTopP2s.Style.GradientAngle = 90;
            this.panelTopP2s.TabIndex = 215;
            // txtSPartyName
            this.txtSPartyName.Border.Class = "TextBoxBorder";
            this.txtSPartyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSPartyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSPartyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSPartyName.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtSPartyName.FocusHighlightEnabled = true;
            this.txtSPartyName.Location = new System.Drawing.Point(0, 0);
            this.txtSPartyName.MaxLength = 50;
            this.txtSPartyName.Name = "txtSPartyName";
            this.txtSPartyName.Size = new System.Drawing.Size(120, 20);
            this.txtSPartyName.TabIndex = 216;
            this.txtSPartyName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSPartyName.TextChanged += new System.EventHandler(this.txtSPartyName_TextChanged);
            this.txtSPartyName.Enter += new System.EventHandler(this.txtSPartyName_Enter);
            this.txtSPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSPartyName_KeyDown);
            this.txtSPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSPartyName_KeyPress);
            // cmbRateOn
            this.cmbRateOn.DisplayMember = "Text";
            this.cmbRateOn.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbRateOn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbRateOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRateOn.FormattingEnabled = true;
            this.cmbRateOn.ItemHeight = 14;
            this.cmbRateOn.Items.AddRange(new object[] {
            this.cmbItemRetRate,
            this.cmbItemMrp,
            this.cmbPRate,
            this.cmbTRate,
            this.cmbRate1,
            this.cmbRate2});
            this.cmbRateOn.Location = new System.Drawing.Point(120, 0);
            this.cmbRateOn.Name = "cmbRateOn";
            this.cmbRateOn.Size = new System.Drawing.Size(84, 20);
            this.cmbRateOn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbRateOn.TabIndex = 219;
            this.cmbRateOn.WatermarkText = "Rate On";
            this.cmbRateOn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRateOn_KeyPress);
            // cmbItemRetRate
            this.cmbItemRetRate.Text = "Retail Rate";
            // cmbItemMrp
            this.cmbItemMrp.Text = "MRP";
            // cmbPRate
            this.cmbPRate.Text = "Purchase Rate";
            // cmbTRate
            this.cmbTRate.Text = "Transfer Rate";
            // cmbRate1
            this.cmbRate1.Text = "Rate1";
            // cmbRate2
            this.cmbRate2.Text = "Rate2";
            // dblP2SDisc
            this.dblP2SDisc.AllowEmptyState = false;
            this.dblP2SDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblP2SDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblP2SDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblP2SDisc.Dock = System.Windows.Forms.DockStyle.Right;
            this.dblP2SDisc.Increment = 1;
            this.dblP2SDisc.Location = new System.Drawing.Point(204, 0);
            this.dblP2SDisc.MaxValue = 99.99D;
            this.dblP2SDisc.MinValue = -99.99D;
            this.dblP2SDisc.Name = "dblP2SDisc";
            this.dblP2SDisc.ShowUpDown = true;
            this.dblP2SDisc.Size = new System.Drawing.Size(60, 20);
            this.dblP2SDisc.TabIndex = 217;
            this.dblP2SDisc.WatermarkText = "Discount";
            this.dblP2SDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblP2SDisc_KeyPress);
            // panelTax
            this.panelTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelTax.Controls.Add(this.panelEx8);
            this.panelTax.Controls.Add(this.panelEx11);
            this.panelTax.Controls.Add(this.panelSetTax);
            this.panelTax.Controls.Add(this.panelTaxGripTop);
            this.panelTax.Location = new System.Drawing.Point(21, 357);
            this.panelTax.Name = "panelTax";
            this.panelTax.Size = new System.Drawing.Size(252, 78);
            this.panelTax.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTax.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTax.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTax.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTax.Style.GradientAngle = 90;
            this.panelTax.TabIndex = 223;
            this.panelTax.Visible = false;
            this.panelTax.VisibleChanged += new System.EventHandler(this.panelTax_VisibleChanged);
            // panelEx8
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.BtnPtaxOk);
            this.panelEx8.Controls.Add(this.btnPtaxCancel);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx8.Location = new System.Drawing.Point(0, 59);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(252, 19);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelEx8.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 10024;
            // BtnPtaxOk
            this.BtnPtaxOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnPtaxOk.CallBasePaintBackground = true;
            this.BtnPtaxOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnPtaxOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnPtaxOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnPtaxOk.Location = new System.Drawing.Point(144, 0);
            this.BtnPtaxOk.Name = "BtnPtaxOk";
            this.BtnPtaxOk.Size = new System.Drawing.Size(54, 19);
            this.BtnPtaxOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnPtaxOk.TabIndex = 10024;
            this.BtnPtaxOk.Text = "&Save";
            this.BtnPtaxOk.Click += new System.EventHandler(this.BtnPtaxOk_Click);
            // btnPtaxCancel
            this.btnPtaxCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPtaxCancel.CallBasePaintBackground = true;
            this.btnPtaxCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPtaxCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPtaxCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPtaxCancel.Location = new System.Drawing.Point(198, 0);
            this.btnPtaxCancel.Name = "btnPtaxCancel";
            this.btnPtaxCancel.Size = new System.Drawing.Size(54, 19);
            this.btnPtaxCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPtaxCancel.TabIndex = 10025;
            this.btnPtaxCancel.Text = "&Cancel";
            this.btnPtaxCancel.Click += new System.EventHandler(this.btnPtaxCancel_Click);
            // panelEx11
            this.panelEx11.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx11.Controls.Add(this.panelSetFormula);
            this.panelEx11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx11.Location = new System.Drawing.Point(0, 40);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(252, 19);
            this.panelEx11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx11.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelEx11.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx11.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.TabIndex = 10025;
            // panelSetFormula
            this.panelSetFormula.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSetFormula.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSetFormula.Controls.Add(this.cmbGripSaleChoose);
            this.panelSetFormula.Controls.Add(this.txtGridSlrt);
            this.panelSetFormula.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSetFormula.Location = new System.Drawing.Point(0, 0);
            this.panelSetFormula.Name = "panelSetFormula";
            this.panelSetFormula.Size = new System.Drawing.Size(252, 20);
            this.panelSetFormula.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelSetFormula.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelSetFormula.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSetFormula.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSetFormula.Style.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelSetFormula.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSetFormula.Style.GradientAngle = 90;
            this.panelSetFormula.TabIndex = 10022;
            this.panelSetFormula.Text = "Formula";
            // cmbGripSaleChoose
            this.cmbGripSaleChoose.DisplayMember = "Text";
            this.cmbGripSaleChoose.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbGripSaleChoose.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGripSaleChoose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGripSaleChoose.FormattingEnabled = true;
            this.cmbGripSaleChoose.ItemHeight = 14;
            this.cmbGripSaleChoose.Items.AddRange(new object[] {
            this.CmbGripPur,
            this.cmbGripMrp});
            this.cmbGripSaleChoose.Location = new System.Drawing.Point(58, 0);
            this.cmbGripSaleChoose.Name = "cmbGripSaleChoose";
            this.cmbGripSaleChoose.Size = new System.Drawing.Size(134, 20);
            this.cmbGripSaleChoose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbGripSaleChoose.TabIndex = 68;
            // CmbGripPur
            this.CmbGripPur.Text = "PURCHASE";
            // cmbGripMrp
            this.cmbGripMrp.Text = "MRP";
            // txtGridSlrt
            this.txtGridSlrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtGridSlrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGridSlrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtGridSlrt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtGridSlrt.Increment = 1;
            this.txtGridSlrt.Location = new System.Drawing.Point(192, 0);
            this.txtGridSlrt.MaxValue = 100;
            this.txtGridSlrt.MinValue = 0;
            this.txtGridSlrt.Name = "txtGridSlrt";
            this.txtGridSlrt.ShowUpDown = true;
            this.txtGridSlrt.Size = new System.Drawing.Size(60, 20);
            this.txtGridSlrt.TabIndex = 67;
            // panelSetTax
            this.panelSetTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSetTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSetTax.Controls.Add(this.cmbTax);
            this.panelSetTax.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSetTax.Location = new System.Drawing.Point(0, 21);
            this.panelSetTax.Name = "panelSetTax";
            this.panelSetTax.Size = new System.Drawing.Size(252, 19);
            this.panelSetTax.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSetTax.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelSetTax.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelSetTax.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSetTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSetTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSetTax.Style.GradientAngle = 90;
            this.panelSetTax.TabIndex = 10022;
            // cmbTax
            this.cmbTax.DisplayMember = "Text";
            this.cmbTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTax.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax.FormattingEnabled = true;
            this.cmbTax.ItemHeight = 14;
            this.cmbTax.Items.AddRange(new object[] {
            this.CmbGridPur,
            this.CmbGridMrp});
            this.cmbTax.Location = new System.Drawing.Point(0, 0);
            this.cmbTax.Name = "cmbTax";
            this.cmbTax.Size = new System.Drawing.Size(252, 20);
            this.cmbTax.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTax.TabIndex = 6;
            this.cmbTax.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbTax.WatermarkText = "Select Tax Group";
            this.cmbTax.Enter += new System.EventHandler(this.cmbTax_Enter);
            // CmbGridPur
            this.CmbGridPur.Text = "Purchase";
            // CmbGridMrp
            this.CmbGridMrp.Text = "M.R.P";
            // panelTaxGripTop
            this.panelTaxGripTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTaxGripTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTaxGripTop.Controls.Add(this.btnTaxGridClose);
            this.panelTaxGripTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTaxGripTop.Location = new System.Drawing.Point(0, 0);
            this.panelTaxGripTop.Name = "panelTaxGripTop";
            this.panelTaxGripTop.Size = new System.Drawing.Size(252, 21);
            this.panelTaxGripTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTaxGripTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelTaxGripTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTaxGripTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTaxGripTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTaxGripTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTaxGripTop.Style.GradientAngle = 90;
            this.panelTaxGripTop.TabIndex = 10021;
            this.panelTaxGripTop.Text = "Set tax and formula";
            this.panelTaxGripTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTaxGripTop_MouseDown);
            this.panelTaxGripTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTaxGripTop_MouseMove);
        }
    }
}
