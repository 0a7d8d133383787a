namespace Fenlevio.Entry
{
    partial class pos
    {
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // itemgrd
            // 
            this.itemgrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.itemgrd.DefaultCellStyle = dataGridViewCellStyle24;
            this.itemgrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemgrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.itemgrd.Location = new System.Drawing.Point(1, 46);
            this.itemgrd.MultiSelect = false;
            this.itemgrd.Name = "itemgrd";
            this.itemgrd.ReadOnly = true;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.itemgrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.itemgrd.RowHeadersVisible = false;
            this.itemgrd.Size = new System.Drawing.Size(319, 395);
            this.itemgrd.TabIndex = 1;
            this.itemgrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.itemgrd_CellClick);
            // 
            // Itemgrdpanel
            // 
            this.Itemgrdpanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.Itemgrdpanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.Itemgrdpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Itemgrdpanel.Location = new System.Drawing.Point(1, 1);
            this.Itemgrdpanel.Name = "Itemgrdpanel";
            this.Itemgrdpanel.Size = new System.Drawing.Size(319, 45);
            this.Itemgrdpanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Itemgrdpanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Itemgrdpanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Itemgrdpanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.Itemgrdpanel.Style.GradientAngle = 90;
            this.Itemgrdpanel.TabIndex = 8;
            this.Itemgrdpanel.Text = " ";
            this.Itemgrdpanel.Visible = false;
            // 
            // itemtab
            // 
            this.itemtab.AttachedControl = this.tabControlPanel1;
            this.itemtab.Name = "itemtab";
            this.itemtab.Text = "&Items";
            this.itemtab.Tooltip = "Select an item";
            this.itemtab.Click += new System.EventHandler(this.itemtab_Click);
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.Controls.Add(this.panelMemb);
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel7.Size = new System.Drawing.Size(321, 442);
            this.tabControlPanel7.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel7.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel7.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel7.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel7.Style.GradientAngle = 90;
            this.tabControlPanel7.TabIndex = 7;
            this.tabControlPanel7.TabItem = this.Membertab;
            // 
            // panelMemb
            // 
            this.panelMemb.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMemb.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelMemb.ContextMenuStrip = this.cmCardMemb;
            this.panelMemb.Controls.Add(this.panelMembInfo);
            this.panelMemb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMemb.Location = new System.Drawing.Point(1, 1);
            this.panelMemb.Name = "panelMemb";
            this.panelMemb.Size = new System.Drawing.Size(319, 440);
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
            System.Windows.Forms.ToolStripItem[] cmCardMemb1 = new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.exportCardMembersToolStripMenuItem};
            this.cmCardMemb.Items.AddRange(cmCardMemb1);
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
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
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
            this.panelMembInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelMembInfo.Controls.Add(this.panelMembGrid);
            this.panelMembInfo.Controls.Add(this.panelMembDown);
            this.panelMembInfo.Controls.Add(this.panelMembTop);
            this.panelMembInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMembInfo.Location = new System.Drawing.Point(0, 0);
            this.panelMembInfo.Name = "panelMembInfo";
            this.panelMembInfo.Size = new System.Drawing.Size(319, 440);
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
            this.panelMembGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelMembGrid.Controls.Add(this.dgvMemb);
            this.panelMembGrid.Controls.Add(this.panelTotMemb);
            this.panelMembGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMembGrid.Location = new System.Drawing.Point(0, 26);
            this.panelMembGrid.Name = "panelMembGrid";
            this.panelMembGrid.Size = new System.Drawing.Size(319, 180);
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
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMemb.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvMemb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMemb.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvMemb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMemb.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvMemb.Location = new System.Drawing.Point(0, 0);
            this.dgvMemb.Name = "dgvMemb";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMemb.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dgvMemb.RowHeadersVisible = false;
            this.dgvMemb.Size = new System.Drawing.Size(319, 159);
            this.dgvMemb.TabIndex = 1;
            this.dgvMemb.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvMemb_CellFormatting);
            this.dgvMemb.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvMemb_RowPostPaint);
            // 
            // panelTotMemb
            // 
            this.panelTotMemb.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTotMemb.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelTotMemb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotMemb.Location = new System.Drawing.Point(0, 159);
            this.panelTotMemb.Name = "panelTotMemb";
            this.panelTotMemb.Size = new System.Drawing.Size(319, 21);
            this.panelTotMemb.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTotMemb.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTotMemb.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTotMemb.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTotMemb.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTotMemb.Style.GradientAngle = 90;
            this.panelTotMemb.TabIndex = 2;
            // 
            // panelMembDown
            // 
            this.panelMembDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMembDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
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
            this.panelMembDown.Location = new System.Drawing.Point(0, 206);
            this.panelMembDown.Name = "panelMembDown";
            this.panelMembDown.Size = new System.Drawing.Size(319, 234);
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
            this.txtCadDiscAmt.BackColor = System.Drawing.Color.White;
            this.txtCadDiscAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCadDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadDiscAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCadDiscAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtCadDiscAmt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCadDiscAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadDiscAmt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtCadDiscAmt.Increment = 1D;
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
            this.txtCadIssueDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtCadIssueDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtCadIssueDate.MonthCalendar.BackgroundStyle.Class = "";
            this.txtCadIssueDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadIssueDate.MonthCalendar.ClearButtonVisible = true;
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
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadIssueDate.MonthCalendar.TodayButtonVisible = true;
            this.txtCadIssueDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtCadIssueDate.Name = "txtCadIssueDate";
            this.txtCadIssueDate.Size = new System.Drawing.Size(216, 22);
            this.txtCadIssueDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.txtCadIssueDate.TabIndex = 10057;
            this.txtCadIssueDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadIssueDate_KeyPress);
            // 
            // labelX10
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
            this.btnMembCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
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
            this.txtDisc.BackColor = System.Drawing.Color.White;
            this.txtDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDisc.DisabledBackColor = System.Drawing.Color.White;
            this.txtDisc.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisc.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtDisc.Increment = 1D;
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
            this.txtCadAmt.BackColor = System.Drawing.Color.White;
            this.txtCadAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCadAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCadAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtCadAmt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCadAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadAmt.ForeColor = System.Drawing.Color.Maroon;
            this.txtCadAmt.Increment = 1D;
            this.txtCadAmt.Location = new System.Drawing.Point(64, 186);
            this.txtCadAmt.MinValue = 0D;
            this.txtCadAmt.Name = "txtCadAmt";
            this.txtCadAmt.ShowUpDown = true;
            this.txtCadAmt.Size = new System.Drawing.Size(205, 26);
            this.txtCadAmt.TabIndex = 10052;
            this.txtCadAmt.ValueChanged += new System.EventHandler(this.txtCadAmt_ValueChanged);
            this.txtCadAmt.TextChanged += new System.EventHandler(this.txtCadAmt_TextChanged);
            this.txtCadAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadAmt_KeyPress);
            // 
            // labelX8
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
            this.btnMembSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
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
            this.txtCadDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtCadDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtCadDate.MonthCalendar.BackgroundStyle.Class = "";
            this.txtCadDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadDate.MonthCalendar.ClearButtonVisible = true;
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
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadDate.MonthCalendar.TodayButtonVisible = true;
            this.txtCadDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtCadDate.Name = "txtCadDate";
            this.txtCadDate.Size = new System.Drawing.Size(216, 22);
            this.txtCadDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.txtCadDate.TabIndex = 10049;
            this.txtCadDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadDate_KeyPress);
            // 
            // labelX7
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
            this.txtCadName.Border.Class = "TextBoxBorder";
            this.txtCadName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCadName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtCadName.Location = new System.Drawing.Point(64, 21);
            this.txtCadName.MaxLength = 50;
            this.txtCadName.Name = "txtCadName";
            this.txtCadName.Size = new System.Drawing.Size(216, 26);
            this.txtCadName.TabIndex = 10039;
            this.txtCadName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadName_KeyPress);
            // 
            // labelX2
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
            this.panelMembTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelMembTop.Controls.Add(this.txtCardNoSrch);
            this.panelMembTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMembTop.Location = new System.Drawing.Point(0, 0);
            this.panelMembTop.Name = "panelMembTop";
            this.panelMembTop.Size = new System.Drawing.Size(319, 26);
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
            this.txtCardNoSrch.Border.Class = "TextBoxBorder";
            this.txtCardNoSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardNoSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCardNoSrch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCardNoSrch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardNoSrch.Location = new System.Drawing.Point(0, 0);
            this.txtCardNoSrch.Name = "txtCardNoSrch";
            this.txtCardNoSrch.Size = new System.Drawing.Size(319, 26);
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
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.panelEx5);
            this.tabControlPanel5.Controls.Add(this.txtFind);
            this.tabControlPanel5.Controls.Add(this.DGV_InvTax);
            this.tabControlPanel5.Controls.Add(this.DGV_Find);
            this.tabControlPanel5.Controls.Add(this.panelEx1);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(321, 442);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.Findtab;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx5.Controls.Add(this.chkMergeInv);
            this.panelEx5.Controls.Add(this.lblInvRows);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx5.Location = new System.Drawing.Point(15, 418);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(305, 23);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.BorderWidth = 0;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 227;
            this.panelEx5.Text = " ";
            // 
            // chkMergeInv
            // 
            this.chkMergeInv.BackgroundStyle.Class = "";
            this.chkMergeInv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMergeInv.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkMergeInv.Location = new System.Drawing.Point(288, 0);
            this.chkMergeInv.Name = "chkMergeInv";
            this.chkMergeInv.Size = new System.Drawing.Size(17, 23);
        }
    }
}
