namespace Fenlevio.Entry
{
    public partial class PhPosChallan
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhPosChallan));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // panelMemb
            // 
            this.panelMemb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMemb.Location = new System.Drawing.Point(1, 1);
            this.panelMemb.Name = "panelMemb";
            this.panelMemb.Size = new System.Drawing.Size(185, 0);
            this.panelMemb.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMemb.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMemb.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMemb.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMemb.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMemb.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMemb.Style.GradientAngle = 90;
            this.panelMemb.TabIndex = 1;
            // 
            // cmCardMemb
            // 
            this.cmCardMemb.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.exportCardMembersToolStripMenuItem});
            this.cmCardMemb.Name = "cmUpdatePrd";
            this.cmCardMemb.ShowImageMargin = false;
            this.cmCardMemb.ShowItemToolTips = false;
            this.cmCardMemb.Size = new System.Drawing.Size(177, 54);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem2.Text = "Update Card Members";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(173, 6);
            // 
            // exportCardMembersToolStripMenuItem
            // 
            this.exportCardMembersToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.exportCardMembersToolStripMenuItem.Name = "exportCardMembersToolStripMenuItem";
            this.exportCardMembersToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.exportCardMembersToolStripMenuItem.Text = "Export Card Members";
            this.exportCardMembersToolStripMenuItem.Click += new System.EventHandler(this.exportCardMembersToolStripMenuItem_Click);
            // 
            // panelMembInfo
            // 
            this.panelMembInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMembInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMembInfo.Controls.Add(this.panelMembGrid);
            this.panelMembInfo.Controls.Add(this.panelMembDown);
            this.panelMembInfo.Controls.Add(this.panelMembTop);
            this.panelMembInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMembInfo.Location = new System.Drawing.Point(0, 0);
            this.panelMembInfo.Name = "panelMembInfo";
            this.panelMembInfo.Size = new System.Drawing.Size(185, 0);
            this.panelMembInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMembInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMembInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMembInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMembInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMembInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMembInfo.Style.GradientAngle = 90;
            this.panelMembInfo.TabIndex = 3;
            // 
            // panelMembGrid
            // 
            this.panelMembGrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMembGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMembGrid.Controls.Add(this.dgvMemb);
            this.panelMembGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMembGrid.Location = new System.Drawing.Point(0, 26);
            this.panelMembGrid.Name = "panelMembGrid";
            this.panelMembGrid.Size = new System.Drawing.Size(185, 0);
            this.panelMembGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMembGrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMembGrid.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMembGrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMembGrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMembGrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMembGrid.Style.GradientAngle = 90;
            this.panelMembGrid.TabIndex = 10039;
            // 
            // dgvMemb
            // 
            this.dgvMemb.AllowUserToAddRows = false;
            this.dgvMemb.AllowUserToDeleteRows = false;
            this.dgvMemb.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMemb.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMemb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMemb.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMemb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMemb.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvMemb.Location = new System.Drawing.Point(0, 0);
            this.dgvMemb.Name = "dgvMemb";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMemb.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMemb.RowHeadersVisible = false;
            this.dgvMemb.Size = new System.Drawing.Size(185, 0);
            this.dgvMemb.TabIndex = 1;
            // 
            // panelMembDown
            // 
            this.panelMembDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMembDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMembDown.Controls.Add(this.txtCadDiscAmt);
            this.panelMembDown.Controls.Add(this.labelX11);
            this.panelMembDown.Controls.Add(this.txtCadIssueDate);
            this.panelMembDown.Controls.Add(this.labelX10);
            this.panelMembDown.Controls.Add(this.btnMembCancel);
            this.panelMembDown.Controls.Add(this.txtDisc);
            this.panelMembDown.Controls.Add(this.labelX9);
            this.panelMembDown.Controls.Add(this.txtCadAmt);
            this.panelMembDown.Controls.Add(this.labelX8);
            this.panelMembDown.Controls.Add(this.btnMembSave);
            this.panelMembDown.Controls.Add(this.txtCadDate);
            this.panelMembDown.Controls.Add(this.labelX7);
            this.panelMembDown.Controls.Add(this.txtCadMob);
            this.panelMembDown.Controls.Add(this.labelX6);
            this.panelMembDown.Controls.Add(this.txtCadTown);
            this.panelMembDown.Controls.Add(this.labelX5);
            this.panelMembDown.Controls.Add(this.txtCadAdd1);
            this.panelMembDown.Controls.Add(this.labelX4);
            this.panelMembDown.Controls.Add(this.txtCadAdd);
            this.panelMembDown.Controls.Add(this.labelX3);
            this.panelMembDown.Controls.Add(this.txtCadName);
            this.panelMembDown.Controls.Add(this.labelX2);
            this.panelMembDown.Controls.Add(this.txtMembCadNo);
            this.panelMembDown.Controls.Add(this.labelX1);
            this.panelMembDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMembDown.Location = new System.Drawing.Point(0, -234);
            this.panelMembDown.Name = "panelMembDown";
            this.panelMembDown.Size = new System.Drawing.Size(185, 234);
            this.panelMembDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMembDown.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.panelMembDown.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelMembDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMembDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMembDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMembDown.Style.GradientAngle = 90;
            this.panelMembDown.TabIndex = 10037;
            // 
            // txtCadDiscAmt
            // 
            // 
            // 
            // 
            this.txtCadDiscAmt.BackColor = System.Drawing.Color.White;
            this.txtCadDiscAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCadDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadDiscAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCadDiscAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtCadDiscAmt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCadDiscAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadDiscAmt.ForeColor = System.Drawing.Color.Maroon;
            this.txtCadDiscAmt.Increment = 1;
            this.txtCadDiscAmt.Location = new System.Drawing.Point(188, 164);
            this.txtCadDiscAmt.MaxValue = 100000D;
            this.txtCadDiscAmt.MinValue = 0D;
            this.txtCadDiscAmt.Name = "txtCadDiscAmt";
            this.txtCadDiscAmt.ShowUpDown = true;
            this.txtCadDiscAmt.Size = new System.Drawing.Size(92, 23);
            this.txtCadDiscAmt.TabIndex = 10059;
            this.txtCadDiscAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadDiscAmt_KeyPress);
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX11.Location = new System.Drawing.Point(128, 165);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(58, 18);
            this.labelX11.TabIndex = 10058;
            this.labelX11.Text = "Disc Amt:";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCadIssueDate
            // 
            this.txtCadIssueDate.AntiAlias = true;
            this.txtCadIssueDate.AutoAdvance = true;
            this.txtCadIssueDate.AutoOffFreeTextEntry = true;
            this.txtCadIssueDate.AutoSelectDate = true;
            // 
            // 
            // 
            this.txtCadIssueDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCadIssueDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadIssueDate.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtCadIssueDate.ButtonCustom.Image")));
            this.txtCadIssueDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtCadIssueDate.ButtonDropDown.Visible = true;
            this.txtCadIssueDate.CustomFormat = "dd/MM/yyyy";
            this.txtCadIssueDate.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtCadIssueDate.FocusHighlightEnabled = true;
            this.txtCadIssueDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadIssueDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtCadIssueDate.Location = new System.Drawing.Point(64, 143);
            // 
            // 
            // 
            this.txtCadIssueDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtCadIssueDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtCadIssueDate.MonthCalendar.BackgroundStyle.Class = "";
            this.txtCadIssueDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadIssueDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtCadIssueDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtCadIssueDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCadIssueDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtCadIssueDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCadIssueDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCadIssueDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtCadIssueDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtCadIssueDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadIssueDate.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtCadIssueDate.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtCadIssueDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtCadIssueDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadIssueDate.MonthCalendar.TodayButtonVisible = true;
            this.txtCadIssueDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtCadIssueDate.Name = "txtCadIssueDate";
            this.txtCadIssueDate.Size = new System.Drawing.Size(216, 22);
            this.txtCadIssueDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtCadIssueDate.TabIndex = 10057;
            this.txtCadIssueDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadIssueDate_KeyPress);
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX10.Location = new System.Drawing.Point(-3, 144);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(69, 17);
            this.labelX10.TabIndex = 10056;
            this.labelX10.Text = "Issue Date:";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnMembCancel
            // 
            this.btnMembCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMembCancel.CallBasePaintBackground = true;
            this.btnMembCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMembCancel.Location = new System.Drawing.Point(169, 211);
            this.btnMembCancel.Name = "btnMembCancel";
            this.btnMembCancel.Size = new System.Drawing.Size(79, 23);
            this.btnMembCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnMembCancel.TabIndex = 10055;
            this.btnMembCancel.Text = "Cancel";
            this.btnMembCancel.Click += new System.EventHandler(this.btnMembCancel_Click);
            // 
            // txtDisc
            // 
            // 
            // 
            // 
            this.txtDisc.BackColor = System.Drawing.Color.White;
            this.txtDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDisc.DisabledBackColor = System.Drawing.Color.White;
            this.txtDisc.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisc.ForeColor = System.Drawing.Color.Maroon;
            this.txtDisc.Increment = 1;
            this.txtDisc.Location = new System.Drawing.Point(64, 164);
            this.txtDisc.MaxValue = 99.99D;
            this.txtDisc.MinValue = 0D;
            this.txtDisc.Name = "txtDisc";
            this.txtDisc.ShowUpDown = true;
            this.txtDisc.Size = new System.Drawing.Size(62, 23);
            this.txtDisc.TabIndex = 10054;
            this.txtDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisc_KeyPress);
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX9.Location = new System.Drawing.Point(-6, 165);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(69, 20);
            this.labelX9.TabIndex = 10053;
            this.labelX9.Text = "Disc %:";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCadAmt
            // 
            // 
            // 
            // 
            this.txtCadAmt.BackColor = System.Drawing.Color.White;
            this.txtCadAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCadAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCadAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtCadAmt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCadAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadAmt.ForeColor = System.Drawing.Color.Maroon;
            this.txtCadAmt.Increment = 1;
            this.txtCadAmt.Location = new System.Drawing.Point(64, 186);
            this.txtCadAmt.MinValue = 0D;
            this.txtCadAmt.Name = "txtCadAmt";
            this.txtCadAmt.ShowUpDown = true;
            this.txtCadAmt.Size = new System.Drawing.Size(216, 23);
            this.txtCadAmt.TabIndex = 10052;
            this.txtCadAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadAmt_KeyPress);
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX8.Location = new System.Drawing.Point(6, 185);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(56, 20);
            this.labelX8.TabIndex = 10051;
            this.labelX8.Text = "Amount:";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnMembSave
            // 
            this.btnMembSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMembSave.CallBasePaintBackground = true;
            this.btnMembSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMembSave.Location = new System.Drawing.Point(84, 211);
            this.btnMembSave.Name = "btnMembSave";
            this.btnMembSave.Size = new System.Drawing.Size(79, 23);
            this.btnMembSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnMembSave.TabIndex = 10050;
            this.btnMembSave.Text = "Save";
            this.btnMembSave.Click += new System.EventHandler(this.btnMembSave_Click);
            // 
            // txtCadDate
            // 
            this.txtCadDate.AntiAlias = true;
            this.txtCadDate.AutoAdvance = true;
            this.txtCadDate.AutoOffFreeTextEntry = true;
            this.txtCadDate.AutoSelectDate = true;
            // 
            // 
            // 
            this.txtCadDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCadDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadDate.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtCadDate.ButtonCustom.Image")));
            this.txtCadDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtCadDate.ButtonDropDown.Visible = true;
            this.txtCadDate.CustomFormat = "dd/MM/yyyy";
            this.txtCadDate.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtCadDate.FocusHighlightEnabled = true;
            this.txtCadDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtCadDate.Location = new System.Drawing.Point(64, 122);
            // 
            // 
            // 
            this.txtCadDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtCadDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtCadDate.MonthCalendar.BackgroundStyle.Class = "";
            this.txtCadDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtCadDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtCadDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCadDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtCadDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCadDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCadDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtCadDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtCadDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadDate.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtCadDate.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtCadDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtCadDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadDate.MonthCalendar.TodayButtonVisible = true;
            this.txtCadDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtCadDate.Name = "txtCadDate";
            this.txtCadDate.Size = new System.Drawing.Size(216, 22);
            this.txtCadDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtCadDate.TabIndex = 10049;
            this.txtCadDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadDate_KeyPress);
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX7.Location = new System.Drawing.Point(2, 121);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(62, 20);
            this.labelX7.TabIndex = 10048;
            this.labelX7.Text = "Mrg Date:";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCadMob
            // 
            // 
            // 
            // 
            this.txtCadMob.Border.Class = "TextBoxBorder";
            this.txtCadMob.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadMob.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCadMob.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadMob.Location = new System.Drawing.Point(64, 101);
            this.txtCadMob.MaxLength = 12;
            this.txtCadMob.Name = "txtCadMob";
            this.txtCadMob.Size = new System.Drawing.Size(216, 22);
            this.txtCadMob.TabIndex = 10047;
            this.txtCadMob.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadMob_KeyPress);
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX6.Location = new System.Drawing.Point(2, 101);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(62, 20);
            this.labelX6.TabIndex = 10046;
            this.labelX6.Text = "Mobile:";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCadTown
            // 
            // 
            // 
            // 
            this.txtCadTown.Border.Class = "TextBoxBorder";
            this.txtCadTown.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadTown.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCadTown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadTown.Location = new System.Drawing.Point(64, 81);
            this.txtCadTown.MaxLength = 30;
            this.txtCadTown.Name = "txtCadTown";
            this.txtCadTown.Size = new System.Drawing.Size(216, 22);
            this.txtCadTown.TabIndex = 10045;
            this.txtCadTown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadTown_KeyPress);
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(1, 81);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(62, 20);
            this.labelX5.TabIndex = 10044;
            this.labelX5.Text = "Town:";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCadAdd1
            // 
            // 
            // 
            // 
            this.txtCadAdd1.Border.Class = "TextBoxBorder";
            this.txtCadAdd1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadAdd1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCadAdd1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadAdd1.Location = new System.Drawing.Point(64, 61);
            this.txtCadAdd1.MaxLength = 50;
            this.txtCadAdd1.Name = "txtCadAdd1";
            this.txtCadAdd1.Size = new System.Drawing.Size(216, 22);
            this.txtCadAdd1.TabIndex = 10043;
            this.txtCadAdd1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadAdd1_KeyPress);
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(1, 61);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(62, 20);
            this.labelX4.TabIndex = 10042;
            this.labelX4.Text = "Address1:";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCadAdd
            // 
            // 
            // 
            // 
            this.txtCadAdd.Border.Class = "TextBoxBorder";
            this.txtCadAdd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadAdd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCadAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadAdd.Location = new System.Drawing.Point(64, 41);
            this.txtCadAdd.MaxLength = 50;
            this.txtCadAdd.Name = "txtCadAdd";
            this.txtCadAdd.Size = new System.Drawing.Size(216, 22);
            this.txtCadAdd.TabIndex = 10041;
            this.txtCadAdd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadAdd_KeyPress);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(2, 41);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(61, 20);
            this.labelX3.TabIndex = 10040;
            this.labelX3.Text = "Address:";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCadName
            // 
            // 
            // 
            // 
            this.txtCadName.Border.Class = "TextBoxBorder";
            this.txtCadName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCadName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadName.Location = new System.Drawing.Point(64, 21);
            this.txtCadName.MaxLength = 50;
            this.txtCadName.Name = "txtCadName";
            this.txtCadName.Size = new System.Drawing.Size(216, 22);
            this.txtCadName.TabIndex = 10039;
            this.txtCadName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadName_KeyPress);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(2, 21);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(61, 20);
            this.labelX2.TabIndex = 10038;
            this.labelX2.Text = "Name:";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtMembCadNo
            // 
            this.txtMembCadNo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            // 
            // 
            // 
            this.txtMembCadNo.Border.Class = "TextBoxBorder";
            this.txtMembCadNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMembCadNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMembCadNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMembCadNo.Location = new System.Drawing.Point(64, 1);
            this.txtMembCadNo.MaxLength = 20;
            this.txtMembCadNo.Name = "txtMembCadNo";
            this.txtMembCadNo.ReadOnly = true;
            this.txtMembCadNo.Size = new System.Drawing.Size(216, 22);
            this.txtMembCadNo.TabIndex = 10037;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(2, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(61, 20);
            this.labelX1.TabIndex = 10036;
            this.labelX1.Text = "Card No:";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelMembTop
            // 
            this.panelMembTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMembTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMembTop.Controls.Add(this.txtCardNoSrch);
            this.panelMembTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMembTop.Location = new System.Drawing.Point(0, 0);
            this.panelMembTop.Name = "panelMembTop";
            this.panelMembTop.Size = new System.Drawing.Size(185, 26);
            this.panelMembTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMembTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMembTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMembTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMembTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMembTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMembTop.Style.GradientAngle = 90;
            this.panelMembTop.TabIndex = 10040;
            // 
            // txtCardNoSrch
            // 
            // 
            // 
            // 
            this.txtCardNoSrch.Border.Class = "TextBoxBorder";
            this.txtCardNoSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardNoSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCardNoSrch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCardNoSrch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardNoSrch.Location = new System.Drawing.Point(0, 0);
            this.txtCardNoSrch.Name = "txtCardNoSrch";
            this.txtCardNoSrch.Size = new System.Drawing.Size(185, 26);
            this.txtCardNoSrch.TabIndex = 1;
            this.txtCardNoSrch.TextChanged += new System.EventHandler(this.txtCardNoSrch_TextChanged);
            this.txtCardNoSrch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardNoSrch_KeyPress);
            // 
            // Membertab
            // 
            this.Membertab.AttachedControl = this.tabControlPanel7;
            this.Membertab.Name = "Membertab";
            this.Membertab.Text = "Membership";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(187, 0);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(187, 0);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabItem4;
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "&Sales Man";
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add(this.panelRT);
            this.expandablePanel1.Controls.Add(this.PanelSerchInvoice);
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandablePanel1.ExpandOnTitleClick = true;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(187, 540);
            // 
            // 
            // 
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 1;
            // 
            // 
            // 
            this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "&Title Bar";
            // 
            // panelRT
            // 
            this.panelRT.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRT.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRT.Controls.Add(this.btnPt);
            this.panelRT.Controls.Add(this.btn9);
            this.panelRT.Controls.Add(this.btn8);
            this.panelRT.Controls.Add(this.btn7);
            this.panelRT.Controls.Add(this.btnBckSpc);
            this.panelRT.Controls.Add(this.btn6);
            this.panelRT.Controls.Add(this.btnfiv);
            this.panelRT.Controls.Add(this.btn4);
            this.panelRT.Controls.Add(this.btn0);
            this.panelRT.Controls.Add(this.btn3);
            this.panelRT.Controls.Add(this.btn2);
            this.panelRT.Controls.Add(this.btn1);
            this.panelRT.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRT.Location = new System.Drawing.Point(0, 26);
            this.panelRT.Name = "panelRT";
            this.panelRT.Size = new System.Drawing.Size(187, 204);
            this.panelRT.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRT.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRT.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRT.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRT.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRT.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRT.Style.GradientAngle = 90;
            this.panelRT.TabIndex = 1;
            this.panelRT.Text = " ";
            // 
            // btnPt
            // 
            this.btnPt.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPt.BackColor = System.Drawing.Color.Transparent;
            this.btnPt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPt.CallBasePaintBackground = true;
            this.btnPt.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPt.Font = new System.Drawing.Font("Webdings", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnPt.Location = new System.Drawing.Point(226, 137);
            this.btnPt.Name = "btnPt";
            this.btnPt.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnPt.Size = new System.Drawing.Size(60, 56);
            this.btnPt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPt.TabIndex = 11;
            this.btnPt.Text = "n";
            this.btnPt.Click += new System.EventHandler(this.btnPt_Click);
            // 
            // btn9
            // 
            this.btn9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn9.BackColor = System.Drawing.Color.Transparent;
            this.btn9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn9.CallBasePaintBackground = true;
            this.btn9.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn9.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn9.Location = new System.Drawing.Point(152, 137);
            this.btn9.Name = "btn9";
            this.btn9.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btn9.Size = new System.Drawing.Size(60, 56);
            this.btn9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn9.TabIndex = 10;
            this.btn9.Text = "9";
            this.btn9.Click += new System.EventHandler(this.btn9_Click);
            // 
            // btn8
            // 
            this.btn8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn8.BackColor = System.Drawing.Color.Transparent;
            this.btn8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn8.CallBasePaintBackground = true;
            this.btn8.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn8.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn8.Location = new System.Drawing.Point(79, 137);
            this.btn8.Name = "btn8";
            this.btn8.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btn8.Size = new System.Drawing.Size(60, 56);
            this.btn8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn8.TabIndex = 9;
            this.btn8.Text = "8";
            this.btn8.Click += new System.EventHandler(this.btn8_Click);
            // 
            // btn7
            // 
            this.btn7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn7.BackColor = System.Drawing.Color.Transparent;
            this.btn7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn7.CallBasePaintBackground = true;
            this.btn7.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
        }
    }
}
