using System.Drawing;
namespace Fenlevio.Entry
{
    partial class Purchase
    {
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmbSaletype.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSaletype.ItemHeight = 15;
            this.cmbSaletype.Items.AddRange(new object[] {
            this.comboItem20,
            this.comboItem21});
            this.cmbSaletype.Location = new System.Drawing.Point(0, 21);
            this.cmbSaletype.Name = "cmbSaletype";
            this.cmbSaletype.Size = new System.Drawing.Size(115, 21);
            this.cmbSaletype.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbSaletype.TabIndex = 92;
            this.cmbSaletype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSaletype_KeyPress);
            // comboItem20
            this.comboItem20.Text = "Normal";
            // comboItem21
            this.comboItem21.Text = "Inter State";
            // cmbGodwn
            
            this.cmbGodwn.DisplayMember = "Text";
            this.cmbGodwn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGodwn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGodwn.ItemHeight = 14;
            this.cmbGodwn.Location = new System.Drawing.Point(0, 41);
            this.cmbGodwn.Name = "cmbGodwn";
            this.cmbGodwn.Size = new System.Drawing.Size(58, 20);
            this.cmbGodwn.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbGodwn.TabIndex = 87;
            this.cmbGodwn.Visible = false;
            // lblPurSys
            this.lblPurSys.BackgroundStyle.Class = "";
            this.lblPurSys.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPurSys.Location = new System.Drawing.Point(156, 27);
            this.lblPurSys.Name = "lblPurSys";
            this.lblPurSys.Size = new System.Drawing.Size(51, 10);
            this.lblPurSys.TabIndex = 85;
            // txtSys
            this.txtSys.BackColor = System.Drawing.Color.White;
            this.txtSys.Border.Class = "TextBoxBorder";
            this.txtSys.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSys.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSys.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSys.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSys.Location = new System.Drawing.Point(0, 0);
            this.txtSys.Name = "txtSys";
            this.txtSys.ReadOnly = true;
            this.txtSys.Size = new System.Drawing.Size(115, 21);
            this.txtSys.TabIndex = 91;
            this.txtSys.WatermarkText = "System no";
            this.txtSys.DoubleClick += new System.EventHandler(this.txtSys_DoubleClick);
            this.txtSys.Leave += new System.EventHandler(this.txtSys_Leave);
            // panelTC
            
            this.panelTC.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTC.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTC.Controls.Add(this.txtDueDt);
            this.panelTC.Controls.Add(this.lblDueDt);
            this.panelTC.Controls.Add(this.txtReceDt);
            this.panelTC.Controls.Add(this.lblRcvDate);
            this.panelTC.Controls.Add(this.txtBillNo);
            this.panelTC.Controls.Add(this.txtBillDt);
            this.panelTC.Controls.Add(this.labelX4);
            this.panelTC.Controls.Add(this.lblInvDate);
            this.panelTC.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTC.Location = new System.Drawing.Point(346, 0);
            this.panelTC.Name = "panelTC";
            this.panelTC.Size = new System.Drawing.Size(201, 87);
            this.panelTC.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTC.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTC.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTC.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTC.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTC.Style.GradientAngle = 90;
            this.panelTC.TabIndex = 2;
            // txtDueDt
            
            this.txtDueDt.AntiAlias = true;
            this.txtDueDt.AutoAdvance = true;
            this.txtDueDt.AutoOffFreeTextEntry = true;
            this.txtDueDt.AutoSelectDate = true;
            this.txtDueDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDueDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDueDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtDueDt.ButtonDropDown.Visible = true;
            this.txtDueDt.CustomFormat = "dd/MM/yyyy";
            this.txtDueDt.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtDueDt.FocusHighlightEnabled = true;
            this.txtDueDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDueDt.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.txtDueDt.Location = new System.Drawing.Point(87, 60);
            this.txtDueDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtDueDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtDueDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtDueDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDueDt.MonthCalendar.ClearButtonVisible = true;
            this.txtDueDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.txtDueDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtDueDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.txtDueDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtDueDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.txtDueDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtDueDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtDueDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDueDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtDueDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtDueDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtDueDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtDueDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtDueDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtDueDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtDueDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtDueDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDueDt.MonthCalendar.TodayButtonVisible = true;
            this.txtDueDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtDueDt.Name = "txtDueDt";
            this.txtDueDt.Size = new System.Drawing.Size(111, 21);
            this.txtDueDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtDueDt.TabIndex = 73;
            this.txtDueDt.ValueChanged += new System.EventHandler(this.txtDueDt_ValueChanged);
            // lblDueDt
            this.lblDueDt.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDueDt.BackgroundStyle.Class = "";
            this.lblDueDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDueDt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDueDt.Location = new System.Drawing.Point(2, 55);
            this.lblDueDt.Name = "lblDueDt";
            this.lblDueDt.Size = new System.Drawing.Size(81, 20);
            this.lblDueDt.TabIndex = 74;
            this.lblDueDt.Text = "Due Date :";
            this.lblDueDt.TextAlignment = StringAlignment.Far;
            // txtReceDt
            
            this.txtReceDt.AntiAlias = true;
            this.txtReceDt.AutoAdvance = true;
            this.txtReceDt.AutoOffFreeTextEntry = true;
            this.txtReceDt.AutoSelectDate = true;
            this.txtReceDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtReceDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtReceDt.ButtonDropDown.Visible = true;
            this.txtReceDt.CustomFormat = "dd/MM/yyyy";
            this.txtReceDt.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtReceDt.FocusHighlightEnabled = true;
            this.txtReceDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceDt.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.txtReceDt.Location = new System.Drawing.Point(87, 36);
            this.txtReceDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtReceDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtReceDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtReceDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.MonthCalendar.ClearButtonVisible = true;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtReceDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtReceDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtReceDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.MonthCalendar.TodayButtonVisible = true;
            this.txtReceDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtReceDt.Name = "txtReceDt";
            this.txtReceDt.Size = new System.Drawing.Size(111, 21);
            this.txtReceDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtReceDt.TabIndex = 4;
            this.txtReceDt.ValueChanged += new System.EventHandler(this.txtReceDt_ValueChanged);
            this.txtReceDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReceDt_KeyPress);
            // lblRcvDate
            this.lblRcvDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblRcvDate.BackgroundStyle.Class = "";
            this.lblRcvDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRcvDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRcvDate.Location = new System.Drawing.Point(2, 34);
            this.lblRcvDate.Name = "lblRcvDate";
            this.lblRcvDate.Size = new System.Drawing.Size(81, 20);
            this.lblRcvDate.TabIndex = 72;
            this.lblRcvDate.Text = "Received on :";
            this.lblRcvDate.TextAlignment = StringAlignment.Far;
            // txtBillNo
            this.txtBillNo.Border.Class = "TextBoxBorder";
            this.txtBillNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillNo.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtBillNo.FocusHighlightEnabled = true;
            this.txtBillNo.Location = new System.Drawing.Point(87, 0);
            this.txtBillNo.MaxLength = 19;
           
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(111, 20);
            this.txtBillNo.TabIndex = 2;
            this.txtBillNo.Enter += new System.EventHandler(this.txtBillNo_Enter);
            this.txtBillNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillNo_KeyPress);
            this.txtBillNo.Leave += new System.EventHandler(this.txtBillNo_Leave);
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
            this.txtBillDt.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.txtBillDt.Location = new System.Drawing.Point(87, 18);
            this.txtBillDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtBillDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtBillDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtBillDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDt.MonthCalendar.ClearButtonVisible = true;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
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
            this.txtBillDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtBillDt.TabIndex = 3;
            this.txtBillDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillDt_KeyPress);
            // labelX4
            this.labelX4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(26, -2);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(57, 16);
            this.labelX4.TabIndex = 69;
            this.labelX4.Text = "Bill No :";
            this.labelX4.TextAlignment = StringAlignment.Far;
            // lblInvDate
            this.lblInvDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblInvDate.BackgroundStyle.Class = "";
            this.lblInvDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInvDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvDate.Location = new System.Drawing.Point(26, 15);
            this.lblInvDate.Name = "lblInvDate";
            this.lblInvDate.Size = new System.Drawing.Size(57, 20);
            this.lblInvDate.TabIndex = 70;
            this.lblInvDate.Text = "Bill Date :";
            this.lblInvDate.TextAlignment = StringAlignment.Far;
            // panelTL
            
            
            this.panelTL.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTL.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTL.Controls.Add(this.txtPartyName);
            this.panelTL.Controls.Add(this.txtTinPanLi);
            this.panelTL.Controls.Add(this.txtTownCity);
            this.panelTL.Controls.Add(this.txtAddress);
            this.panelTL.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTL.Location = new System.Drawing.Point(0, 0);
            this.panelTL.Name = "panelTL";
            this.panelTL.Size = new System.Drawing.Size(346, 87);
            this.panelTL.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTL.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTL.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTL.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTL.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTL.Style.GradientAngle = 90;
            this.panelTL.TabIndex = 1;
            // txtPartyName
            this.txtPartyName.Border.Class = "TextBoxBorder";
            this.txtPartyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPartyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPartyName.ContextMenuStrip = this.cmFixPartyName;
            this.txtPartyName.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtPartyName.FocusHighlightEnabled = true;
            this.txtPartyName.Location = new System.Drawing.Point(3, 4);
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(337, 20);
            this.txtPartyName.TabIndex = 202;
            this.txtPartyName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtPartyName.WatermarkText = "Party's Name";
            this.txtPartyName.TextChanged += new System.EventHandler(this.txtPartyName_TextChanged);
            this.txtPartyName.Enter += new System.EventHandler(this.txtPartyName_Enter);
            this.txtPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyDown);
            this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
            this.txtPartyName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyUp);
            this.txtPartyName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPartyName_MouseDown);
            // cmFixPartyName
            this.cmFixPartyName.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.cmFixPartyName.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMnuFixParty});
            this.cmFixPartyName.Name = "contextMenuStrip1";
            this.cmFixPartyName.ShowImageMargin = false;
            this.cmFixPartyName.Size = new System.Drawing.Size(78, 26);
            // toolStripMnuFixParty
            this.toolStripMnuFixParty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMnuFixParty.Name = "toolStripMnuFixParty";
            this.toolStripMnuFixParty.Size = new System.Drawing.Size(77, 22);
            this.toolStripMnuFixParty.Text = "Save";
            this.toolStripMnuFixParty.Click += new System.EventHandler(this.toolStripMnuFixParty_Click);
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
            this.txtTinPanLi.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtTinPanLi.WatermarkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTinPanLi.WatermarkText = "GTIN/PAN/Lic.No";
            // txtTownCity
            this.txtTownCity.BackColor = System.Drawing.Color.White;
            this.txtTownCity.Border.Class = "TextBoxBorder";
            this.txtTownCity.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTownCity.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtTownCity.FocusHighlightEnabled = true;
            this.txtTownCity.Location = new System.Drawing.Point(3, 48);
            
            this.txtTownCity.Name = "txtTownCity";
            this.txtTownCity.ReadOnly = true;
            this.txtTownCity.Size = new System.Drawing.Size(337, 20);
            this.txtTownCity.TabIndex = 200;
            this.txtTownCity.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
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
            this.txtAddress.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;

            this.txtAddress.WatermarkText = "Address ";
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
            this.panelGrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelGrd.Controls.Add(this.PanelGodown);
            this.panelGrd.Controls.Add(this.PanelPrd);
            this.panelGrd.Controls.Add(this.PanelSize);
            this.panelGrd.Controls.Add(this.DGV_Purchase);
            this.panelGrd.Controls.Add(this.panelChallan);
            this.panelGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrd.Location = new System.Drawing.Point(0, 87);
            this.panelGrd.Name = "panelGrd";
            this.panelGrd.Size = new System.Drawing.Size(1020, 219);
            this.panelGrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelGrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelGrd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelGrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelGrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelGrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelGrd.Style.GradientAngle = 90;
            this.panelGrd.TabIndex = 1;
            // PanelGodown
            
            this.PanelGodown.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelGodown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelGodown.Controls.Add(this.panelSmanTop);
            this.PanelGodown.Controls.Add(this.PanelSales);
            this.PanelGodown.Controls.Add(this.DgvGodown);
            this.PanelGodown.Controls.Add(this.PanelSMButton);
            this.PanelGodown.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelGodown.Location = new System.Drawing.Point(389, 0);
            this.PanelGodown.Name = "PanelGodown";
            this.PanelGodown.Size = new System.Drawing.Size(176, 219);
            this.PanelGodown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelGodown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelGodown.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelGodown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelGodown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelGodown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelGodown.Style.GradientAngle = 90;
            this.PanelGodown.TabIndex = 226;
            this.PanelGodown.Text = "panelEx1";
            this.PanelGodown.Visible = false;
            this.PanelGodown.VisibleChanged += new System.EventHandler(this.PanelGodown_VisibleChanged);
            // panelSmanTop
            this.panelSmanTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSmanTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelSmanTop.Controls.Add(this.BtnGwnClose);
            this.panelSmanTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSmanTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelSmanTop.Location = new System.Drawing.Point(0, 0);
            this.panelSmanTop.Name = "panelSmanTop";
            this.panelSmanTop.Size = new System.Drawing.Size(176, 20);
            this.panelSmanTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSmanTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelSmanTop.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.panelSmanTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSmanTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSmanTop.Style.GradientAngle = 90;
            this.panelSmanTop.TabIndex = 216;
            this.panelSmanTop.Text = "Select Godown Name";
            // BtnGwnClose
            this.BtnGwnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnGwnClose.CallBasePaintBackground = true;
            this.BtnGwnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.BtnGwnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnGwnClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnGwnClose.Location = new System.Drawing.Point(158, 0);
            this.BtnGwnClose.Name = "BtnGwnClose";
            this.BtnGwnClose.Size = new System.Drawing.Size(18, 20);
            this.BtnGwnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnGwnClose.TabIndex = 2;
            this.BtnGwnClose.Text = "X";
            this.BtnGwnClose.Click += new System.EventHandler(this.BtnGwnClose_Click);
            // PanelSales
            
            this.PanelSales.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelSales.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelSales.Controls.Add(this.txtSaleMName);
            this.PanelSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelSales.Location = new System.Drawing.Point(0, 0);
            this.PanelSales.Name = "PanelSales";
            this.PanelSales.Size = new System.Drawing.Size(176, 198);
            this.PanelSales.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelSales.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelSales.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelSales.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelSales.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelSales.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelSales.Style.GradientAngle = 90;
            this.PanelSales.TabIndex = 210;
            this.PanelSales.Visible = false;
            // txtSaleMName
            this.txtSaleMName.Border.Class = "TextBoxBorder";
            this.txtSaleMName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSaleMName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSaleMName.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSaleMName.Location = new System.Drawing.Point(0, 0);
            this.txtSaleMName.MaxLength = 50;
            this.txtSaleMName.Name = "txtSaleMName";
            this.txtSaleMName.Size = new System.Drawing.Size(176, 20);
            this.txtSaleMName.TabIndex = 1;
            this.txtSaleMName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtSaleMName.WatermarkText = "Sales Man Name";
            // DgvGodown
            this.DgvGodown.AllowUserToAddRows = false;
            this.DgvGodown.AllowUserToDeleteRows = false;
            this.DgvGodown.AllowUserToResizeRows = false;
            this.DgvGodown.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvGodown.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvGodown.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.DgvGodown.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvGodown.DefaultCellStyle = dataGridViewCellStyle27;
            this.DgvGodown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvGodown.GridColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.DgvGodown.Location = new System.Drawing.Point(0, 0);
            this.DgvGodown.Name = "DgvGodown";
            this.DgvGodown.ReadOnly = true;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvGodown.RowHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.DgvGodown.RowHeadersVisible = false;
            this.DgvGodown.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvGodown.Size = new System.Drawing.Size(176, 198);
            this.DgvGodown.TabIndex = 209;
            this.DgvGodown.Visible = false;
            this.DgvGodown.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvGodown_CellClick);
            this.DgvGodown.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DgvGodown_RowPostPaint);
            this.DgvGodown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvGodown_KeyPress);
            // PanelSMButton
            
            
            this.PanelSMButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelSMButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelSMButton.Controls.Add(this.btnCancelSM);
            this.PanelSMButton.Controls.Add(this.btnNewSM);
            this.PanelSMButton.Controls.Add(this.btnEditSM);
            this.PanelSMButton.Controls.Add(this.panel9);
            this.PanelSMButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelSMButton.Location = new System.Drawing.Point(0, 198);
            this.PanelSMButton.Name = "PanelSMButton";
            this.PanelSMButton.Size = new System.Drawing.Size(176, 21);
            this.PanelSMButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelSMButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelSMButton.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelSMButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelSMButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelSMButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelSMButton.Style.GradientAngle = 90;
            this.PanelSMButton.TabIndex = 207;
            this.PanelSMButton.Visible = false;
            // btnCancelSM
            this.btnCancelSM.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelSM.CallBasePaintBackground = true;
            this.btnCancelSM.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnCancelSM.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancelSM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancelSM.Location = new System.Drawing.Point(116, 0);
            this.btnCancelSM.Name = "btnCancelSM";
            this.btnCancelSM.Size = new System.Drawing.Size(58, 21);
            this.btnCancelSM.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelSM.TabIndex = 11;
            this.btnCancelSM.Text = "Cancel";
            // btnNewSM
            this.btnNewSM.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewSM.CallBasePaintBackground = true;
            this.btnNewSM.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnNewSM.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewSM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNewSM.Location = new System.Drawing.Point(58, 0);
            this.btnNewSM.Name = "btnNewSM";
            this.btnNewSM.Size = new System.Drawing.Size(58, 21);
            this.btnNewSM.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNewSM.TabIndex = 10;
            this.btnNewSM.Text = "&Add";
            // btnEditSM
            this.btnEditSM.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditSM.CallBasePaintBackground = true;
            this.btnEditSM.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnEditSM.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEditSM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEditSM.Location = new System.Drawing.Point(0, 0);
            this.btnEditSM.Name = "btnEditSM";
            this.btnEditSM.Size = new System.Drawing.Size(58, 21);
            this.btnEditSM.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEditSM.TabIndex = 1;
            this.btnEditSM.Text = "&Edit";
            // panel9
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(0, 21);
            this.panel9.TabIndex = 12;
            // PanelPrd
            
            this.PanelPrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelPrd.Controls.Add(this.DgvBatch);
            this.PanelPrd.Controls.Add(this.PanelStockDetl);
            this.PanelPrd.Controls.Add(this.DGV_Prd);
            this.PanelPrd.Controls.Add(this.txt_prdName);
            this.PanelPrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelPrd.Location = new System.Drawing.Point(565, 0);
            this.PanelPrd.Name = "PanelPrd";
            this.PanelPrd.Size = new System.Drawing.Size(455, 219);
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
            this.DgvBatch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DgvBatch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.DgvBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvBatch.ContextMenuStrip = this.cmGodwn;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.RosyBrown;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBatch.DefaultCellStyle = dataGridViewCellStyle30;
            this.DgvBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvBatch.GridColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.DgvBatch.Location = new System.Drawing.Point(0, 20);
            this.DgvBatch.Name = "DgvBatch";
            this.DgvBatch.ReadOnly = true;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.DgvBatch.RowHeadersVisible = false;
            this.DgvBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvBatch.Size = new System.Drawing.Size(455, 129);
            this.DgvBatch.TabIndex = 206;
            this.DgvBatch.Visible = false;
            this.DgvBatch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellClick);
            this.DgvBatch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellDoubleClick);
            this.DgvBatch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DgvBatch_MouseUp);
            // cmGodwn
            this.cmGodwn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddGodown,
            this.columnSettingForBatchToolStripMenuItem,
            this.orderByDateToolStripMenuItem});
            this.cmGodwn.Name = "cm_InvTx";
            this.cmGodwn.ShowImageMargin = false;
            this.cmGodwn.Size = new System.Drawing.Size(193, 70);
            // btnAddGodown
            this.btnAddGodown.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnAddGodown.Name = "btnAddGodown";
            this.btnAddGodown.Size = new System.Drawing.Size(192, 22);
            this.btnAddGodown.Text = "Add Godown";
            // columnSettingForBatchToolStripMenuItem
            this.columnSettingForBatchToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.columnSettingForBatchToolStripMenuItem.Name = "columnSettingForBatchToolStripMenuItem";
            this.columnSettingForBatchToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.columnSettingForBatchToolStripMenuItem.Text = "Column Setting For Batch";
            this.columnSettingForBatchToolStripMenuItem.Visible = false;
            this.columnSettingForBatchToolStripMenuItem.Click += new System.EventHandler(this.columnSettingForBatchToolStripMenuItem_Click);
            // orderByDateToolStripMenuItem
            this.orderByDateToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.orderByDateToolStripMenuItem.Name = "orderByDateToolStripMenuItem";
            this.orderByDateToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.orderByDateToolStripMenuItem.Text = "Order By Date";
            // PanelStockDetl
            
       
            this.PanelStockDetl.AllowDrop = true;
            this.PanelStockDetl.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelStockDetl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelStockDetl.Controls.Add(this.panel4);
            this.PanelStockDetl.Controls.Add(this.panel5);
            this.PanelStockDetl.Controls.Add(this.panel3);
            this.PanelStockDetl.Controls.Add(this.PanelStkDtl2);
        }
    }
}
