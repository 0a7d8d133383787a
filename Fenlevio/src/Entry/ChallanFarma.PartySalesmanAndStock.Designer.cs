namespace Fenlevio.Entry
{
    partial class ChallanFarma
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChallanFarma));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            cmbMfgName.Size = new System.Drawing.Size(158, 20);
            cmbMfgName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmbMfgName.TabIndex = 10017;
            cmbMfgName.Visible = false;
            cmbMfgName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            cmbMfgName.WatermarkText = "Manufacture Name";
            cmbMfgName.SelectedIndexChanged += new System.EventHandler(this.cmbMfgName_SelectedIndexChanged);
            // 
            // PanelPart
            // 
            PanelPart.CanvasColor = System.Drawing.SystemColors.Control;
            PanelPart.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            PanelPart.Controls.Add(this.txtOtherLic);
            PanelPart.Controls.Add(this.txtSrin);
            PanelPart.Controls.Add(this.txtTin);
            PanelPart.Controls.Add(this.dblDisc);
            PanelPart.Controls.Add(this.txtPhNo);
            PanelPart.Controls.Add(this.txtTwnCty);
            PanelPart.Controls.Add(this.txtAddrr2);
            PanelPart.Controls.Add(this.txtAddrr1);
            PanelPart.Controls.Add(this.txtSuplName);
            PanelPart.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelPart.Location = new System.Drawing.Point(0, 0);
            PanelPart.Name = "PanelPart";
            PanelPart.Size = new System.Drawing.Size(300, 0);
            PanelPart.Style.Alignment = System.Drawing.StringAlignment.Center;
            PanelPart.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            PanelPart.Style.BackColor2.Color = System.Drawing.Color.White;
            PanelPart.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            PanelPart.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            PanelPart.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            PanelPart.Style.GradientAngle = 90;
            PanelPart.TabIndex = 208;
            PanelPart.Visible = false;
            // 
            // txtOtherLic
            // 
            txtOtherLic.Border.Class = "TextBoxBorder";
            txtOtherLic.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtOtherLic.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtOtherLic.Location = new System.Drawing.Point(4, 125);
            txtOtherLic.MaxLength = 20;
            txtOtherLic.Name = "txtOtherLic";
            txtOtherLic.Size = new System.Drawing.Size(150, 20);
            txtOtherLic.TabIndex = 8;
            txtOtherLic.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            txtOtherLic.WatermarkText = "Other Lic";
            txtOtherLic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherLic_KeyPress);
            // 
            // txtSrin
            // 
            txtSrin.Border.Class = "TextBoxBorder";
            txtSrin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtSrin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSrin.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            txtSrin.FocusHighlightEnabled = true;
            txtSrin.Location = new System.Drawing.Point(172, 101);
            txtSrin.MaxLength = 10;
            txtSrin.Name = "txtSrin";
            txtSrin.Size = new System.Drawing.Size(125, 20);
            txtSrin.TabIndex = 7;
            txtSrin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            txtSrin.WatermarkText = "SRIN";
            txtSrin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrin_KeyPress);
            // 
            // txtTin
            // 
            txtTin.Border.Class = "TextBoxBorder";
            txtTin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtTin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtTin.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            txtTin.FocusHighlightEnabled = true;
            txtTin.Location = new System.Drawing.Point(4, 101);
            txtTin.MaxLength = 11;
            txtTin.Name = "txtTin";
            txtTin.Size = new System.Drawing.Size(150, 20);
            txtTin.TabIndex = 6;
            txtTin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            txtTin.WatermarkText = "TIN";
            txtTin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTin_KeyPress);
            // 
            // dblDisc
            // 
            dblDisc.AllowEmptyState = false;
            dblDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            dblDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dblDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            dblDisc.Increment = 1D;
            dblDisc.Location = new System.Drawing.Point(248, 125);
            dblDisc.MaxValue = 99.99D;
            dblDisc.MinValue = 0D;
            dblDisc.Name = "dblDisc";
            dblDisc.ShowUpDown = true;
            dblDisc.Size = new System.Drawing.Size(49, 20);
            dblDisc.TabIndex = 9;
            dblDisc.WatermarkText = "Discount";
            dblDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblDisc_KeyPress);
            // 
            // txtPhNo
            // 
            txtPhNo.Border.Class = "TextBoxBorder";
            txtPhNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtPhNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtPhNo.Location = new System.Drawing.Point(172, 77);
            txtPhNo.MaxLength = 12;
            txtPhNo.Name = "txtPhNo";
            txtPhNo.Size = new System.Drawing.Size(125, 20);
            txtPhNo.TabIndex = 5;
            txtPhNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            txtPhNo.WatermarkText = "Phone No.";
            txtPhNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhNo_KeyPress);
            // 
            // txtTwnCty
            // 
            txtTwnCty.Border.Class = "TextBoxBorder";
            txtTwnCty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtTwnCty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtTwnCty.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            txtTwnCty.FocusHighlightEnabled = true;
            txtTwnCty.Location = new System.Drawing.Point(4, 77);
            txtTwnCty.MaxLength = 50;
            txtTwnCty.Name = "txtTwnCty";
            txtTwnCty.Size = new System.Drawing.Size(150, 20);
            txtTwnCty.TabIndex = 4;
            txtTwnCty.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            txtTwnCty.WatermarkText = "Town/City";
            txtTwnCty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTwnCty_KeyPress);
            // 
            // txtAddrr2
            // 
            txtAddrr2.Border.Class = "TextBoxBorder";
            txtAddrr2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtAddrr2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtAddrr2.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            txtAddrr2.FocusHighlightEnabled = true;
            txtAddrr2.Location = new System.Drawing.Point(4, 53);
            txtAddrr2.MaxLength = 50;
            txtAddrr2.Name = "txtAddrr2";
            txtAddrr2.Size = new System.Drawing.Size(293, 20);
            txtAddrr2.TabIndex = 3;
            txtAddrr2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            txtAddrr2.WatermarkText = "Address";
            txtAddrr2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr2_KeyPress);
            // 
            // txtAddrr1
            // 
            txtAddrr1.Border.Class = "TextBoxBorder";
            txtAddrr1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtAddrr1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtAddrr1.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            txtAddrr1.FocusHighlightEnabled = true;
            txtAddrr1.Location = new System.Drawing.Point(4, 29);
            txtAddrr1.MaxLength = 50;
            txtAddrr1.Name = "txtAddrr1";
            txtAddrr1.Size = new System.Drawing.Size(293, 20);
            txtAddrr1.TabIndex = 2;
            txtAddrr1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            txtAddrr1.WatermarkText = "Address ";
            txtAddrr1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr1_KeyPress);
            // 
            // txtSuplName
            // 
            txtSuplName.Border.Class = "TextBoxBorder";
            txtSuplName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtSuplName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSuplName.Location = new System.Drawing.Point(4, 5);
            txtSuplName.MaxLength = 50;
            txtSuplName.Name = "txtSuplName";
            txtSuplName.Size = new System.Drawing.Size(293, 20);
            txtSuplName.TabIndex = 1;
            txtSuplName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            txtSuplName.WatermarkText = "Cusomer's Name";
            txtSuplName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSuplName_KeyPress);
            // 
            // cmAddProduct
            // 
            this.cmAddProduct.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.cmAddProduct.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.cmAddProduct.Name = "contextMenuStrip1";
            this.cmAddProduct.ShowImageMargin = false;
            this.cmAddProduct.ShowItemToolTips = false;
            this.cmAddProduct.Size = new System.Drawing.Size(148, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(147, 22);
            this.toolStripMenuItem1.Text = "Add New Product";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // cmUpdatePrd
            // 
            this.cmUpdatePrd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUpdatePrd});
            this.cmUpdatePrd.Name = "cmUpdatePrd";
            this.cmUpdatePrd.ShowImageMargin = false;
            this.cmUpdatePrd.ShowItemToolTips = false;
            this.cmUpdatePrd.Size = new System.Drawing.Size(90, 26);
            // 
            // btnUpdatePrd
            // 
            this.btnUpdatePrd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpdatePrd.Name = "btnUpdatePrd";
            this.btnUpdatePrd.Size = new System.Drawing.Size(89, 22);
            this.btnUpdatePrd.Text = "Update";
            this.btnUpdatePrd.Click += new System.EventHandler(this.btnUpdatePrd_Click);
            // 
            // PanelPButton
            // 
            PanelPButton.CanvasColor = System.Drawing.SystemColors.Control;
            PanelPButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            PanelPButton.Controls.Add(this.btnPCancel);
            PanelPButton.Controls.Add(this.btnNewParty);
            PanelPButton.Controls.Add(this.btnEditParty);
            PanelPButton.Controls.Add(this.panelBtnInside);
            PanelPButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelPButton.Location = new System.Drawing.Point(0, 0);
            PanelPButton.Name = "PanelPButton";
            PanelPButton.Size = new System.Drawing.Size(300, 21);
            PanelPButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            PanelPButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            PanelPButton.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            PanelPButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            PanelPButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            PanelPButton.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            PanelPButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            PanelPButton.Style.GradientAngle = 90;
            PanelPButton.TabIndex = 207;
            // 
            // btnPCancel
            // 
            this.btnPCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPCancel.CallBasePaintBackground = true;
            this.btnPCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPCancel.Location = new System.Drawing.Point(186, 0);
            this.btnPCancel.Name = "btnPCancel";
            this.btnPCancel.Size = new System.Drawing.Size(75, 21);
            this.btnPCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnPCancel.TabIndex = 11;
            this.btnPCancel.Text = "&Cancel";
            this.btnPCancel.Click += new System.EventHandler(this.btnPCancel_Click);
            // 
            // btnNewParty
            // 
            this.btnNewParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewParty.CallBasePaintBackground = true;
            this.btnNewParty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNewParty.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNewParty.Location = new System.Drawing.Point(111, 0);
            this.btnNewParty.Name = "btnNewParty";
            this.btnNewParty.Size = new System.Drawing.Size(75, 21);
            this.btnNewParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnNewParty.TabIndex = 10;
            this.btnNewParty.Text = "&New Party";
            this.btnNewParty.Click += new System.EventHandler(this.btnNewParty_Click);
            // 
            // btnEditParty
            // 
            this.btnEditParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditParty.CallBasePaintBackground = true;
            this.btnEditParty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEditParty.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEditParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEditParty.Location = new System.Drawing.Point(36, 0);
            this.btnEditParty.Name = "btnEditParty";
            this.btnEditParty.Size = new System.Drawing.Size(75, 21);
            this.btnEditParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnEditParty.TabIndex = 1;
            this.btnEditParty.Text = "&Edit";
            this.btnEditParty.Click += new System.EventHandler(this.btnEditParty_Click);
            // 
            // panelBtnInside
            // 
            this.panelBtnInside.Controls.Add(this.txtCurDt);
            this.panelBtnInside.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBtnInside.Location = new System.Drawing.Point(0, 0);
            this.panelBtnInside.Name = "panelBtnInside";
            this.panelBtnInside.Size = new System.Drawing.Size(36, 21);
            this.panelBtnInside.TabIndex = 12;
            // 
            // txtCurDt
            // 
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
            this.txtCurDt.Location = new System.Drawing.Point(0, 0);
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
            this.txtCurDt.Size = new System.Drawing.Size(10, 21);
            this.txtCurDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtCurDt.TabIndex = 10029;
            this.txtCurDt.Value = new System.DateTime(2012, 3, 13, 0, 0, 0, 0);
            this.txtCurDt.Visible = false;
            // 
            // PanelParty
            // 
            this.PanelParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelParty.Controls.Add(PanelPart);
            this.PanelParty.Controls.Add(this.DgvParty);
            this.PanelParty.Controls.Add(PanelPButton);
            this.PanelParty.Location = new System.Drawing.Point(171, 23);
            this.PanelParty.Name = "PanelParty";
            this.PanelParty.Size = new System.Drawing.Size(300, 21);
            this.PanelParty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelParty.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelParty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelParty.Style.GradientAngle = 90;
            this.PanelParty.TabIndex = 211;
            this.PanelParty.Visible = false;
            this.PanelParty.VisibleChanged += new System.EventHandler(this.PanelParty_VisibleChanged);
            // 
            // DgvParty
            // 
            this.DgvParty.AllowUserToAddRows = false;
            this.DgvParty.AllowUserToDeleteRows = false;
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
            this.DgvParty.Size = new System.Drawing.Size(300, 0);
            this.DgvParty.TabIndex = 206;
            this.DgvParty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_CellDoubleClick);
            this.DgvParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvParty_KeyPress);
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Cash";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Credit";
            // 
            // PanelSalesMan
            // 
            this.PanelSalesMan.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PanelSalesMan.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelSalesMan.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelSalesMan.Controls.Add(this.PanelSales);
            this.PanelSalesMan.Controls.Add(this.DgvSalesMan);
            this.PanelSalesMan.Controls.Add(this.PanelSMButton);
            this.PanelSalesMan.Location = new System.Drawing.Point(751, 66);
            this.PanelSalesMan.Name = "PanelSalesMan";
            this.PanelSalesMan.Size = new System.Drawing.Size(146, 19);
            this.PanelSalesMan.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelSalesMan.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelSalesMan.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelSalesMan.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelSalesMan.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelSalesMan.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelSalesMan.Style.GradientAngle = 90;
            this.PanelSalesMan.TabIndex = 216;
            this.PanelSalesMan.Text = "panelEx1";
            this.PanelSalesMan.Visible = false;
            // 
            // PanelSales
            // 
            this.PanelSales.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PanelSales.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelSales.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelSales.Controls.Add(this.txtSaleMName);
            this.PanelSales.Location = new System.Drawing.Point(0, 0);
            this.PanelSales.Name = "PanelSales";
            this.PanelSales.Size = new System.Drawing.Size(146, 41);
            this.PanelSales.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelSales.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelSales.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelSales.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelSales.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelSales.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelSales.Style.GradientAngle = 90;
            this.PanelSales.TabIndex = 210;
            this.PanelSales.Visible = false;
            // 
            // txtSaleMName
            // 
            this.txtSaleMName.Border.Class = "TextBoxBorder";
            this.txtSaleMName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSaleMName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSaleMName.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSaleMName.Location = new System.Drawing.Point(0, 0);
            this.txtSaleMName.MaxLength = 50;
            this.txtSaleMName.Name = "txtSaleMName";
            this.txtSaleMName.Size = new System.Drawing.Size(146, 20);
            this.txtSaleMName.TabIndex = 1;
            this.txtSaleMName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSaleMName.WatermarkText = "Sales Man Name";
            this.txtSaleMName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSaleMName_KeyPress);
            // 
            // DgvSalesMan
            // 
            this.DgvSalesMan.AllowUserToAddRows = false;
            this.DgvSalesMan.AllowUserToDeleteRows = false;
            this.DgvSalesMan.AllowUserToResizeRows = false;
            this.DgvSalesMan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvSalesMan.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSalesMan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DgvSalesMan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSalesMan.ColumnHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSalesMan.DefaultCellStyle = dataGridViewCellStyle5;
            this.DgvSalesMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvSalesMan.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DgvSalesMan.Location = new System.Drawing.Point(0, 0);
            this.DgvSalesMan.Name = "DgvSalesMan";
            this.DgvSalesMan.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSalesMan.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DgvSalesMan.RowHeadersVisible = false;
            this.DgvSalesMan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvSalesMan.Size = new System.Drawing.Size(146, 0);
            this.DgvSalesMan.TabIndex = 209;
            this.DgvSalesMan.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSalesMan_CellDoubleClick);
            this.DgvSalesMan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvSalesMan_KeyPress);
            // 
            // PanelSMButton
            // 
            this.PanelSMButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelSMButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelSMButton.Controls.Add(this.btnCancelSM);
            this.PanelSMButton.Controls.Add(this.btnNewSM);
            this.PanelSMButton.Controls.Add(this.btnEditSM);
            this.PanelSMButton.Controls.Add(this.panel9);
            this.PanelSMButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelSMButton.Location = new System.Drawing.Point(0, -2);
            this.PanelSMButton.Name = "PanelSMButton";
            this.PanelSMButton.Size = new System.Drawing.Size(146, 21);
            this.PanelSMButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelSMButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelSMButton.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelSMButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelSMButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelSMButton.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.PanelSMButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelSMButton.Style.GradientAngle = 90;
            this.PanelSMButton.TabIndex = 207;
            // 
            // btnCancelSM
            // 
            this.btnCancelSM.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelSM.CallBasePaintBackground = true;
            this.btnCancelSM.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancelSM.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancelSM.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.btnCancelSM.Location = new System.Drawing.Point(108, 0);
            this.btnCancelSM.Name = "btnCancelSM";
            this.btnCancelSM.Size = new System.Drawing.Size(35, 21);
            this.btnCancelSM.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnCancelSM.TabIndex = 11;
            this.btnCancelSM.Text = "Cancel";
            this.btnCancelSM.Click += new System.EventHandler(this.btnCancelSM_Click);
            // 
            // btnNewSM
            // 
            this.btnNewSM.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewSM.CallBasePaintBackground = true;
            this.btnNewSM.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNewSM.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewSM.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.btnNewSM.Location = new System.Drawing.Point(48, 0);
            this.btnNewSM.Name = "btnNewSM";
            this.btnNewSM.Size = new System.Drawing.Size(60, 21);
            this.btnNewSM.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnNewSM.TabIndex = 10;
            this.btnNewSM.Text = "&New SMan";
            this.btnNewSM.Click += new System.EventHandler(this.btnNewSM_Click);
            // 
            // btnEditSM
            // 
            this.btnEditSM.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditSM.CallBasePaintBackground = true;
            this.btnEditSM.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEditSM.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEditSM.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.btnEditSM.Location = new System.Drawing.Point(0, 0);
            this.btnEditSM.Name = "btnEditSM";
            this.btnEditSM.Size = new System.Drawing.Size(48, 21);
            this.btnEditSM.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnEditSM.TabIndex = 1;
            this.btnEditSM.Text = "&Edit";
            this.btnEditSM.Click += new System.EventHandler(this.btnEditSM_Click);
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(0, 21);
            this.panel9.TabIndex = 12;
            // 
            // Panel_StockInfo
            // 
            this.Panel_StockInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_StockInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Panel_StockInfo.Controls.Add(this.PanelCompany);
            this.Panel_StockInfo.Controls.Add(this.PanelStkTop);
            this.Panel_StockInfo.Controls.Add(this.PanelStkButton);
            this.Panel_StockInfo.Controls.Add(this.panelPrdTop1);
            this.Panel_StockInfo.Location = new System.Drawing.Point(297, 161);
            this.Panel_StockInfo.Name = "Panel_StockInfo";
            this.Panel_StockInfo.Size = new System.Drawing.Size(442, 41);
            this.Panel_StockInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_StockInfo.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Panel_StockInfo.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Panel_StockInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_StockInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.Panel_StockInfo.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.Panel_StockInfo.Style.BorderWidth = 4;
            this.Panel_StockInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_StockInfo.Style.GradientAngle = 90;
            this.Panel_StockInfo.TabIndex = 217;
            this.Panel_StockInfo.Text = "panelEx1";
            this.Panel_StockInfo.Visible = false;
            this.Panel_StockInfo.VisibleChanged += new System.EventHandler(this.Panel_StockInfo_VisibleChanged);
            // 
            // PanelCompany
            // 
            this.PanelCompany.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelCompany.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelCompany.Controls.Add(this.txtCompany);
            this.PanelCompany.Controls.Add(this.btnSaveCompany);
            this.PanelCompany.Controls.Add(this.btn_CancelComp);
            this.PanelCompany.Location = new System.Drawing.Point(17, 78);
            this.PanelCompany.Name = "PanelCompany";
            this.PanelCompany.Size = new System.Drawing.Size(302, 34);
            this.PanelCompany.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelCompany.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.PanelCompany.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.PanelCompany.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelCompany.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelCompany.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelCompany.Style.GradientAngle = 90;
            this.PanelCompany.TabIndex = 214;
            this.PanelCompany.Visible = false;
            // 
            // txtCompany
            // 
            this.txtCompany.Border.Class = "TextBoxBorder";
            this.txtCompany.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCompany.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCompany.Location = new System.Drawing.Point(5, 7);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(161, 20);
            this.txtCompany.TabIndex = 33;
            this.txtCompany.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtCompany.WatermarkText = "Enter Manufacture Name";
            this.txtCompany.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCompany_KeyPress);
            // 
            // btnSaveCompany
            // 
            this.btnSaveCompany.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveCompany.CallBasePaintBackground = true;
            this.btnSaveCompany.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveCompany.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveCompany.Location = new System.Drawing.Point(168, 7);
            this.btnSaveCompany.Name = "btnSaveCompany";
            this.btnSaveCompany.Size = new System.Drawing.Size(75, 23);
            this.btnSaveCompany.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSaveCompany.TabIndex = 77;
            this.btnSaveCompany.Text = "&Save&&Exit";
            this.btnSaveCompany.Click += new System.EventHandler(this.btnSaveCompany_Click);
            // 
            // btn_CancelComp
            // 
            this.btn_CancelComp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_CancelComp.CallBasePaintBackground = true;
            this.btn_CancelComp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_CancelComp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btn_CancelComp.Location = new System.Drawing.Point(245, 7);
            this.btn_CancelComp.Name = "btn_CancelComp";
            this.btn_CancelComp.Size = new System.Drawing.Size(55, 23);
            this.btn_CancelComp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_CancelComp.TabIndex = 78;
            this.btn_CancelComp.Text = "&Cancel";
            this.btn_CancelComp.Click += new System.EventHandler(this.btn_CancelComp_Click);
            // 
            // PanelStkTop
            // 
            this.PanelStkTop.CanvasColor = System.Drawing.SystemColors.ControlLightLight;
            this.PanelStkTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkTop.Controls.Add(this.exPanFormula);
            this.PanelStkTop.Controls.Add(this.labelX18);
            this.PanelStkTop.Controls.Add(this.labelX19);
            this.PanelStkTop.Controls.Add(this.labelX20);
            this.PanelStkTop.Controls.Add(this.numRate1);
            this.PanelStkTop.Controls.Add(this.numRate2);
            this.PanelStkTop.Controls.Add(this.numOpStk);
            this.PanelStkTop.Controls.Add(this.labelX21);
            this.PanelStkTop.Controls.Add(this.numTrRate);
            this.PanelStkTop.Controls.Add(this.numMrp);
            this.PanelStkTop.Controls.Add(this.numStkRate);
            this.PanelStkTop.Controls.Add(this.numSaleRate);
            this.PanelStkTop.Controls.Add(this.numPRate);
            this.PanelStkTop.Controls.Add(this.labelX12);
            this.PanelStkTop.Controls.Add(this.labelX17);
            this.PanelStkTop.Controls.Add(this.labelX16);
            this.PanelStkTop.Controls.Add(this.labelX15);
            this.PanelStkTop.Controls.Add(this.labelX14);
            this.PanelStkTop.Controls.Add(this.txtUnit);
            this.PanelStkTop.Controls.Add(this.txtBox);
            this.PanelStkTop.Controls.Add(this.txtSRack);
            this.PanelStkTop.Controls.Add(this.txtRemark);
            this.PanelStkTop.Controls.Add(this.CmbGrpName);
            this.PanelStkTop.Controls.Add(this.CmbMFName);
            this.PanelStkTop.Controls.Add(this.txtUBarcode);
            this.PanelStkTop.Controls.Add(this.txtPrd);
            this.PanelStkTop.Controls.Add(this.txtPack);
            this.PanelStkTop.Controls.Add(this.panel_Check);
            this.PanelStkTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelStkTop.Location = new System.Drawing.Point(0, 20);
            this.PanelStkTop.Name = "PanelStkTop";
            this.PanelStkTop.Size = new System.Drawing.Size(442, 0);
            this.PanelStkTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.PanelStkTop.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.PanelStkTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelStkTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.PanelStkTop.Style.GradientAngle = 90;
            this.PanelStkTop.TabIndex = 208;
            // 
            // exPanFormula
            // 
            this.exPanFormula.CanvasColor = System.Drawing.SystemColors.Control;
            this.exPanFormula.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.LeftOrRight;
            this.exPanFormula.Controls.Add(this.panelStkFormula);
            this.exPanFormula.Dock = System.Windows.Forms.DockStyle.Right;
            this.exPanFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.exPanFormula.Location = new System.Drawing.Point(305, 0);
            this.exPanFormula.Name = "exPanFormula";
            this.exPanFormula.Size = new System.Drawing.Size(137, 0);
            this.exPanFormula.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormula.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPanFormula.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exPanFormula.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.exPanFormula.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exPanFormula.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.exPanFormula.Style.GradientAngle = 90;
            this.exPanFormula.TabIndex = 234;
            this.exPanFormula.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormula.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPanFormula.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exPanFormula.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.exPanFormula.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exPanFormula.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.exPanFormula.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.exPanFormula.TitleStyle.GradientAngle = 90;
            this.exPanFormula.TitleText = "Formula";
            // 
            // panelStkFormula
            // 
            this.panelStkFormula.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panelStkFormula.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStkFormula.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStkFormula.Controls.Add(this.grpBox_Rate2);
            this.panelStkFormula.Controls.Add(this.grpBox_Rate1);
            this.panelStkFormula.Controls.Add(this.grpBox_TrRate);
            this.panelStkFormula.Controls.Add(this.grpBox_StkRate);
            this.panelStkFormula.Controls.Add(this.grpBox_SaleRate);
            this.panelStkFormula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStkFormula.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStkFormula.Location = new System.Drawing.Point(0, 26);
            this.panelStkFormula.Name = "panelStkFormula";
            this.panelStkFormula.Size = new System.Drawing.Size(137, 0);
            this.panelStkFormula.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelStkFormula.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelStkFormula.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelStkFormula.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStkFormula.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStkFormula.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelStkFormula.Style.GradientAngle = 90;
            this.panelStkFormula.TabIndex = 102;
            this.panelStkFormula.TabStop = true;
            // 
            // grpBox_Rate2
            // 
            this.grpBox_Rate2.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.grpBox_Rate2.Controls.Add(this.txtR2Rt);
            this.grpBox_Rate2.Controls.Add(this.cmbR2Rt);
        }

        #endregion
    }
}
