namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager applicationSettings = new System.ComponentModel.ComponentResourceManager(typeof(PurRtnAllParty));
            // labelX1
            this.labelX1.Size = new System.Drawing.Size(81, 20);
            this.labelX1.TabIndex = 72;
            this.labelX1.Text = "Received on :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX1.Visible = false;
            // txtBillNo
            this.txtBillNo.Border.Class = "TextBoxBorder";
            this.txtBillNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillNo.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtBillNo.FocusHighlightEnabled = true;
            this.txtBillNo.Location = new System.Drawing.Point(4, 0);
            this.txtBillNo.MaxLength = 20;
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(33, 20);
            this.txtBillNo.TabIndex = 2;
            this.txtBillNo.Visible = false;
            this.txtBillNo.Enter += new System.EventHandler(this.txtBillNo_Enter);
            this.txtBillNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillNo_KeyPress);
            // txtBillDt
            this.txtBillDt.AntiAlias = true;
            this.txtBillDt.AutoAdvance = true;
            this.txtBillDt.AutoOffFreeTextEntry = true;
            this.txtBillDt.AutoSelectDate = true;
            this.txtBillDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtBillDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtBillDt.ButtonDropDown.Visible = true;
            this.txtBillDt.CustomFormat = "dd/MM/yyyy";
            this.txtBillDt.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtBillDt.FocusHighlightEnabled = true;
            this.txtBillDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtBillDt.Location = new System.Drawing.Point(87, 18);
            this.txtBillDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtBillDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtBillDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtBillDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDt.MonthCalendar.ClearButtonVisible = true;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtBillDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtBillDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtBillDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDt.MonthCalendar.TodayButtonVisible = true;
            this.txtBillDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtBillDt.Name = "txtBillDt";
            this.txtBillDt.Size = new System.Drawing.Size(111, 21);
            this.txtBillDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtBillDt.TabIndex = 3;
            this.txtBillDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillDt_KeyPress);
            // labelX4
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(26, 1);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(57, 16);
            this.labelX4.TabIndex = 69;
            this.labelX4.Text = "Bill No :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX3
            this.labelX3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(26, 17);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(57, 20);
            this.labelX3.TabIndex = 70;
            this.labelX3.Text = "Bill Date :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // panelTL
            this.panelTL.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTL.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTL.Controls.Add(this.txtPartyName);
            this.panelTL.Controls.Add(this.txtTinPanLi);
            this.panelTL.Controls.Add(this.txtTownCity);
            this.panelTL.Controls.Add(this.txtAddress);
            this.panelTL.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTL.Location = new System.Drawing.Point(0, 0);
            this.panelTL.Name = "panelTL";
            this.panelTL.Size = new System.Drawing.Size(344, 40);
            this.panelTL.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTL.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTL.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTL.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTL.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTL.Style.GradientAngle = 90;
            this.panelTL.TabIndex = 1;
            this.panelTL.Visible = false;
            // txtPartyName
            this.txtPartyName.Border.Class = "TextBoxBorder";
            this.txtPartyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPartyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPartyName.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtPartyName.FocusHighlightEnabled = true;
            this.txtPartyName.Location = new System.Drawing.Point(3, 4);
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(337, 20);
            this.txtPartyName.TabIndex = 202;
            this.txtPartyName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPartyName.WatermarkText = "Party\'s Name";
            this.txtPartyName.TextChanged += new System.EventHandler(this.txtPartyName_TextChanged);
            this.txtPartyName.Enter += new System.EventHandler(this.txtPartyName_Enter);
            this.txtPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyDown);
            this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
            this.txtPartyName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyUp);
            // txtTinPanLi
            this.txtTinPanLi.BackColor = System.Drawing.Color.White;
            this.txtTinPanLi.Border.Class = "TextBoxBorder";
            this.txtTinPanLi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTinPanLi.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtTinPanLi.FocusHighlightEnabled = true;
            this.txtTinPanLi.Location = new System.Drawing.Point(3, 69);
            this.txtTinPanLi.Name = "txtTinPanLi";
            this.txtTinPanLi.ReadOnly = true;
            this.txtTinPanLi.Size = new System.Drawing.Size(337, 20);
            this.txtTinPanLi.TabIndex = 201;
            this.txtTinPanLi.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTinPanLi.WatermarkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTinPanLi.WatermarkText = "TIN/PAN/Lic.No";
            // txtTownCity
            this.txtTownCity.BackColor = System.Drawing.Color.White;
            this.txtTownCity.Border.Class = "TextBoxBorder";
            this.txtTownCity.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTownCity.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtTownCity.FocusHighlightEnabled = true;
            this.txtTownCity.Location = new System.Drawing.Point(3, 48);
            this.txtTownCity.Name = "txtTownCity";
            this.txtTownCity.ReadOnly = true;
            this.txtTownCity.Size = new System.Drawing.Size(231, 20);
            this.txtTownCity.TabIndex = 200;
            this.txtTownCity.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTownCity.WatermarkText = "Town/City";
            // txtAddress
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtAddress.FocusHighlightEnabled = true;
            this.txtAddress.Location = new System.Drawing.Point(3, 27);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(337, 20);
            this.txtAddress.TabIndex = 100;
            this.txtAddress.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtAddress.WatermarkText = "Address ";
            // txtPrdSrchFGrid
            this.txtPrdSrchFGrid.Border.Class = "TextBoxBorder";
            this.txtPrdSrchFGrid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrdSrchFGrid.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtPrdSrchFGrid.ButtonCustom.Text = "Find";
            this.txtPrdSrchFGrid.ButtonCustom.Visible = true;
            this.txtPrdSrchFGrid.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtPrdSrchFGrid.ButtonCustom2.Text = "OK";
            this.txtPrdSrchFGrid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrdSrchFGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPrdSrchFGrid.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtPrdSrchFGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrdSrchFGrid.Location = new System.Drawing.Point(1001, 0);
            this.txtPrdSrchFGrid.Name = "txtPrdSrchFGrid";
            this.txtPrdSrchFGrid.Size = new System.Drawing.Size(142, 23);
            this.txtPrdSrchFGrid.TabIndex = 10016;
            this.txtPrdSrchFGrid.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPrdSrchFGrid.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtPrdSrchFGrid.WatermarkText = "Search Product";
            this.txtPrdSrchFGrid.ButtonCustomClick += new System.EventHandler(this.txtPrdSrchFGrid_ButtonCustomClick);
            this.txtPrdSrchFGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrdSrchFGrid_KeyPress);
            // cmsGrdClm
            this.cmsGrdClm.DropShadowEnabled = false;
            this.cmsGrdClm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmsGrdClm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.toolStripMenuItem12,
            this.cancelToolStripMenuItem});
            this.cmsGrdClm.Name = "cmsGrdClm";
            this.cmsGrdClm.ShowImageMargin = false;
            this.cmsGrdClm.Size = new System.Drawing.Size(89, 54);
            // saveToolStripMenuItem
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // toolStripMenuItem12
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(85, 6);
            // cancelToolStripMenuItem
            this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            this.cancelToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            this.cancelToolStripMenuItem.Text = "Cancel";
            this.cancelToolStripMenuItem.Click += new System.EventHandler(this.cancelToolStripMenuItem_Click);
            // cmUpdatePrd
            this.cmUpdatePrd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUpdatePrd});
            this.cmUpdatePrd.Name = "cmUpdatePrd";
            this.cmUpdatePrd.ShowImageMargin = false;
            this.cmUpdatePrd.Size = new System.Drawing.Size(90, 26);
            // btnUpdatePrd
            this.btnUpdatePrd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpdatePrd.Name = "btnUpdatePrd";
            this.btnUpdatePrd.Size = new System.Drawing.Size(89, 22);
            this.btnUpdatePrd.Text = "Update";
            this.btnUpdatePrd.Click += new System.EventHandler(this.btnUpdatePrd_Click);
            // panelGrd
            this.panelGrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelGrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelGrd.Controls.Add(this.PanelChkLDgv);
            this.panelGrd.Controls.Add(this.panelSupplier);
            this.panelGrd.Controls.Add(this.PanelPrd);
            this.panelGrd.Controls.Add(this.PanelSize);
            this.panelGrd.Controls.Add(this.DGV_Purchase);
            this.panelGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrd.Location = new System.Drawing.Point(0, 40);
            this.panelGrd.Name = "panelGrd";
            this.panelGrd.Size = new System.Drawing.Size(1143, 389);
            this.panelGrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelGrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelGrd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelGrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelGrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelGrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelGrd.Style.GradientAngle = 90;
            this.panelGrd.TabIndex = 1;
            // PanelChkLDgv
            this.PanelChkLDgv.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelChkLDgv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelChkLDgv.Controls.Add(this.chklPrdLis);
            this.PanelChkLDgv.Controls.Add(this.panelClmSet);
            this.PanelChkLDgv.Location = new System.Drawing.Point(284, 55);
            this.PanelChkLDgv.Name = "PanelChkLDgv";
            this.PanelChkLDgv.Size = new System.Drawing.Size(164, 114);
            this.PanelChkLDgv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelChkLDgv.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelChkLDgv.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelChkLDgv.Style.BorderColor.Color = System.Drawing.Color.White;
            this.PanelChkLDgv.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.PanelChkLDgv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelChkLDgv.Style.GradientAngle = 90;
            this.PanelChkLDgv.TabIndex = 229;
            this.PanelChkLDgv.Text = "panelEx1";
            this.PanelChkLDgv.Visible = false;
            this.PanelChkLDgv.VisibleChanged += new System.EventHandler(this.PanelChkLDgv_VisibleChanged);
            // chklPrdLis
            this.chklPrdLis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chklPrdLis.ContextMenuStrip = this.cmsGrdClm;
            this.chklPrdLis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklPrdLis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chklPrdLis.FormattingEnabled = true;
            this.chklPrdLis.Items.AddRange(new object[] {
            "Product Name",
            "Unit",
            "Product Code",
            "Type",
            "MRP",
            "PRate",
            "Stock Rate",
            "Transfer Rate",
            "Free",
            "Sh.Q",
            "Sh.F",
            "Disc%",
            "Size",
            "Mark",
            "No.BarCd",
            "Rate1",
            "Rate2",
            "Rate3",
            "Bar.Disc%",
            "PartyName"});
            this.chklPrdLis.Location = new System.Drawing.Point(0, 23);
            this.chklPrdLis.Name = "chklPrdLis";
            this.chklPrdLis.Size = new System.Drawing.Size(164, 91);
            this.chklPrdLis.TabIndex = 83;
            this.chklPrdLis.Visible = false;
            // panelClmSet
            this.panelClmSet.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelClmSet.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelClmSet.Controls.Add(this.btnClmClose);
            this.panelClmSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelClmSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelClmSet.Location = new System.Drawing.Point(0, 0);
            this.panelClmSet.Name = "panelClmSet";
            this.panelClmSet.Size = new System.Drawing.Size(164, 23);
            this.panelClmSet.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClmSet.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelClmSet.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelClmSet.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelClmSet.Style.GradientAngle = 90;
            this.panelClmSet.TabIndex = 84;
            this.panelClmSet.Text = "Columns Setting - 10";
            this.panelClmSet.DoubleClick += new System.EventHandler(this.panelClmSet_DoubleClick);
            // btnClmClose
            this.btnClmClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClmClose.CallBasePaintBackground = true;
            this.btnClmClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClmClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClmClose.Location = new System.Drawing.Point(136, 0);
            this.btnClmClose.Name = "btnClmClose";
            this.btnClmClose.Size = new System.Drawing.Size(28, 23);
            this.btnClmClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClmClose.TabIndex = 0;
            this.btnClmClose.Text = "X";
            this.btnClmClose.Click += new System.EventHandler(this.btnClmClose_Click);
            // panelSupplier
            this.panelSupplier.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSupplier.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSupplier.Controls.Add(this.dgvSupl);
            this.panelSupplier.Controls.Add(this.textSuplName);
            this.panelSupplier.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSupplier.Location = new System.Drawing.Point(0, 0);
            this.panelSupplier.Name = "panelSupplier";
            this.panelSupplier.Size = new System.Drawing.Size(363, 389);
            this.panelSupplier.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSupplier.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSupplier.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSupplier.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSupplier.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSupplier.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSupplier.Style.GradientAngle = 90;
            this.panelSupplier.TabIndex = 224;
            this.panelSupplier.Text = "panelEx7";
            this.panelSupplier.VisibleChanged += new System.EventHandler(this.panelSupplier_VisibleChanged);
            // dgvSupl
            this.dgvSupl.AllowUserToAddRows = false;
            this.dgvSupl.AllowUserToDeleteRows = false;
            this.dgvSupl.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSupl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSupl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSupl.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSupl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSupl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvSupl.Location = new System.Drawing.Point(0, 20);
            this.dgvSupl.Name = "dgvSupl";
            this.dgvSupl.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSupl.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvSupl.RowHeadersVisible = false;
            this.dgvSupl.Size = new System.Drawing.Size(363, 369);
            this.dgvSupl.TabIndex = 2;
            // textSuplName
            this.textSuplName.Border.Class = "TextBoxBorder";
            this.textSuplName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textSuplName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSuplName.Dock = System.Windows.Forms.DockStyle.Top;
            this.textSuplName.Location = new System.Drawing.Point(0, 0);
            this.textSuplName.Name = "textSuplName";
            this.textSuplName.Size = new System.Drawing.Size(363, 20);
            this.textSuplName.TabIndex = 0;
            this.textSuplName.TextChanged += new System.EventHandler(this.textSuplName_TextChanged);
            this.textSuplName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textSuplName_KeyDown);
            this.textSuplName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSuplName_KeyPress);
            // PanelPrd
            this.PanelPrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPrd.Controls.Add(this.DgvBatch);
            this.PanelPrd.Controls.Add(this.PanelStockDetl);
            this.PanelPrd.Controls.Add(this.DGV_Prd);
            this.PanelPrd.Controls.Add(this.txt_prdName);
            this.PanelPrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelPrd.Location = new System.Drawing.Point(596, 0);
            this.PanelPrd.Name = "PanelPrd";
            this.PanelPrd.Size = new System.Drawing.Size(547, 389);
            this.PanelPrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPrd.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelPrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPrd.Style.GradientAngle = 90;
            this.PanelPrd.TabIndex = 223;
            this.PanelPrd.Text = "panelEx1";
            this.PanelPrd.Visible = false;
            // DgvBatch
            this.DgvBatch.AllowUserToAddRows = false;
            this.DgvBatch.AllowUserToOrderColumns = true;
            this.DgvBatch.AllowUserToResizeRows = false;
            this.DgvBatch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvBatch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DgvBatch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.DgvBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvBatch.ContextMenuStrip = this.cmGodwn;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.RosyBrown;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBatch.DefaultCellStyle = dataGridViewCellStyle9;
            this.DgvBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvBatch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvBatch.Location = new System.Drawing.Point(0, 20);
            this.DgvBatch.Name = "DgvBatch";
            this.DgvBatch.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.DgvBatch.RowHeadersVisible = false;
            this.DgvBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvBatch.Size = new System.Drawing.Size(547, 304);
            this.DgvBatch.TabIndex = 206;
            this.DgvBatch.Visible = false;
            this.DgvBatch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellClick);
            this.DgvBatch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellDoubleClick);
            this.DgvBatch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DgvBatch_MouseUp);
            // cmGodwn
            this.cmGodwn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddGodown,
            this.columnSettingForBatchToolStripMenuItem});
            this.cmGodwn.Name = "cm_InvTx";
            this.cmGodwn.ShowImageMargin = false;
            this.cmGodwn.Size = new System.Drawing.Size(193, 48);
            // btnAddGodown
            this.btnAddGodown.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnAddGodown.Name = "btnAddGodown";
            this.btnAddGodown.Size = new System.Drawing.Size(192, 22);
            this.btnAddGodown.Text = "Add Godown";
            this.btnAddGodown.Click += new System.EventHandler(this.btnAddGodown_Click);
            // columnSettingForBatchToolStripMenuItem
            this.columnSettingForBatchToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.columnSettingForBatchToolStripMenuItem.Name = "columnSettingForBatchToolStripMenuItem";
            this.columnSettingForBatchToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.columnSettingForBatchToolStripMenuItem.Text = "Column Setting For Batch";
            this.columnSettingForBatchToolStripMenuItem.Visible = false;
            this.columnSettingForBatchToolStripMenuItem.Click += new System.EventHandler(this.columnSettingForBatchToolStripMenuItem_Click);
            // PanelStockDetl
            this.PanelStockDetl.AllowDrop = true;
            this.PanelStockDetl.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelStockDetl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStockDetl.Controls.Add(this.panel4);
            this.PanelStockDetl.Controls.Add(this.panel5);
            this.PanelStockDetl.Controls.Add(this.panel3);
            this.PanelStockDetl.Controls.Add(this.PanelStkDtl2);
            this.PanelStockDetl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStockDetl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelStockDetl.Location = new System.Drawing.Point(0, 324);
            this.PanelStockDetl.Name = "PanelStockDetl";
            this.PanelStockDetl.Size = new System.Drawing.Size(547, 65);
            this.PanelStockDetl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStockDetl.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.PanelStockDetl.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStockDetl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStockDetl.Style.BorderWidth = 0;
            this.PanelStockDetl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStockDetl.Style.GradientAngle = 90;
            this.PanelStockDetl.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStockDetl.TabIndex = 210;
            // panel4
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.lblMfg);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(47, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(438, 20);
            this.panel4.TabIndex = 212;
            // lblMfg
            this.lblMfg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblMfg.BackgroundStyle.Class = "";
            this.lblMfg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMfg.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMfg.Location = new System.Drawing.Point(0, 0);
            this.lblMfg.Name = "lblMfg";
            this.lblMfg.Size = new System.Drawing.Size(434, 16);
            this.lblMfg.TabIndex = 0;
            // panel5
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.lblStock);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(485, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(62, 20);
            this.panel5.TabIndex = 213;
            // lblStock
            this.lblStock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lblStock.BackgroundStyle.Class = "";
            this.lblStock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStock.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStock.Location = new System.Drawing.Point(0, 0);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(58, 16);
            this.lblStock.TabIndex = 0;
            this.lblStock.TextAlignment = System.Drawing.StringAlignment.Center;
            // panel3
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.lblRack);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(47, 20);
            this.panel3.TabIndex = 211;
            // lblRack
            this.lblRack.BackColor = System.Drawing.Color.LightCyan;
            this.lblRack.BackgroundStyle.Class = "";
            this.lblRack.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRack.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRack.Location = new System.Drawing.Point(0, 0);
            this.lblRack.Name = "lblRack";
            this.lblRack.Size = new System.Drawing.Size(43, 16);
            this.lblRack.TabIndex = 0;
            this.lblRack.TextAlignment = System.Drawing.StringAlignment.Center;
            // PanelStkDtl2
            this.PanelStkDtl2.AllowDrop = true;
            this.PanelStkDtl2.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelStkDtl2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkDtl2.Controls.Add(this.panel6);
            this.PanelStkDtl2.Controls.Add(this.panel7);
            this.PanelStkDtl2.Controls.Add(this.panel8);
            this.PanelStkDtl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkDtl2.Location = new System.Drawing.Point(0, 20);
            this.PanelStkDtl2.Name = "PanelStkDtl2";
            this.PanelStkDtl2.Size = new System.Drawing.Size(547, 45);
            this.PanelStkDtl2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtl2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.PanelStkDtl2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkDtl2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkDtl2.Style.BorderWidth = 0;
            this.PanelStkDtl2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkDtl2.Style.GradientAngle = 90;
            this.PanelStkDtl2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtl2.TabIndex = 209;
            // panel6
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.lblTaxP);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(219, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(266, 45);
            this.panel6.TabIndex = 218;
            // lblTaxP
            this.lblTaxP.BackColor = System.Drawing.Color.PeachPuff;
            this.lblTaxP.BackgroundStyle.Class = "";
            this.lblTaxP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTaxP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTaxP.Location = new System.Drawing.Point(0, 0);
            this.lblTaxP.Name = "lblTaxP";
            this.lblTaxP.Size = new System.Drawing.Size(262, 41);
            this.lblTaxP.TabIndex = 1;
            this.lblTaxP.TextAlignment = System.Drawing.StringAlignment.Center;
            // panel7
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.labelX13);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(485, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(62, 45);
            this.panel7.TabIndex = 219;
            // labelX13
            this.labelX13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX13.Location = new System.Drawing.Point(0, 0);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(58, 41);
            this.labelX13.TabIndex = 1;
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            // panel8
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.txtPrdRemrk);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(219, 45);
            this.panel8.TabIndex = 217;
            // txtPrdRemrk
            this.txtPrdRemrk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtPrdRemrk.Border.Class = "TextBoxBorder";
            this.txtPrdRemrk.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrdRemrk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrdRemrk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrdRemrk.Location = new System.Drawing.Point(0, 0);
            this.txtPrdRemrk.Multiline = true;
            this.txtPrdRemrk.Name = "txtPrdRemrk";
            this.txtPrdRemrk.ReadOnly = true;
            this.txtPrdRemrk.Size = new System.Drawing.Size(215, 41);
            this.txtPrdRemrk.TabIndex = 0;
            this.txtPrdRemrk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // DGV_Prd
            this.DGV_Prd.AllowUserToAddRows = false;
            this.DGV_Prd.AllowUserToDeleteRows = false;
            this.DGV_Prd.AllowUserToResizeColumns = false;
            this.DGV_Prd.AllowUserToResizeRows = false;
            this.DGV_Prd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_Prd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Prd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Prd.DefaultCellStyle = dataGridViewCellStyle12;
            this.DGV_Prd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Prd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Prd.Location = new System.Drawing.Point(0, 20);
            this.DGV_Prd.Name = "DGV_Prd";
            this.DGV_Prd.ReadOnly = true;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Prd.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.DGV_Prd.RowHeadersVisible = false;
            this.DGV_Prd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_Prd.Size = new System.Drawing.Size(547, 369);
            this.DGV_Prd.TabIndex = 207;
            this.DGV_Prd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Prd_CellClick);
            this.DGV_Prd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Prd_CellDoubleClick);
            this.DGV_Prd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_Prd_KeyPress);
            this.DGV_Prd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGV_Prd_KeyUp);
            this.DGV_Prd.Leave += new System.EventHandler(this.DGV_Prd_Leave);
            // txt_prdName
            this.txt_prdName.Border.Class = "TextBoxBorder";
            this.txt_prdName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_prdName.ButtonCustom.Image = ((System.Drawing.Image)(applicationSettings.GetObject("txt_prdName.ButtonCustom.Image")));
            this.txt_prdName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_prdName.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_prdName.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txt_prdName.FocusHighlightEnabled = true;
            this.txt_prdName.Location = new System.Drawing.Point(0, 0);
            this.txt_prdName.Name = "txt_prdName";
            this.txt_prdName.Size = new System.Drawing.Size(547, 20);
            this.txt_prdName.TabIndex = 7;
            this.txt_prdName.WatermarkText = "ProductName";
            this.txt_prdName.TextChanged += new System.EventHandler(this.txt_prdName_TextChanged);
            this.txt_prdName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_prdName_KeyDown);
            this.txt_prdName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_prdName_KeyPress);
            this.txt_prdName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_prdName_KeyUp);
            this.txt_prdName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txt_prdName_MouseUp);
            // PanelSize
            this.PanelSize.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelSize.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelSize.Controls.Add(this.panelSizeRowAddbtn);
            this.PanelSize.Controls.Add(this.panelEx9);
            this.PanelSize.Location = new System.Drawing.Point(8, 196);
            this.PanelSize.Name = "PanelSize";
            this.PanelSize.Size = new System.Drawing.Size(349, 60);
            this.PanelSize.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelSize.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelSize.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PanelSize.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelSize.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelSize.Style.GradientAngle = 90;
            this.PanelSize.TabIndex = 221;
            this.PanelSize.Visible = false;
            // panelSizeRowAddbtn
            this.panelSizeRowAddbtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSizeRowAddbtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSizeRowAddbtn.Controls.Add(this.btnOk);
            this.panelSizeRowAddbtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSizeRowAddbtn.Location = new System.Drawing.Point(0, 40);
            this.panelSizeRowAddbtn.Name = "panelSizeRowAddbtn";
            this.panelSizeRowAddbtn.Size = new System.Drawing.Size(349, 20);
            this.panelSizeRowAddbtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSizeRowAddbtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSizeRowAddbtn.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        }
    }
}
