namespace Fenlevio.Entry
{
    partial class PhPos
    {
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhPos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ColMRP1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColMRP1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColMRP1.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColMRP1.FillWeight = 4.3676F;
            this.ColMRP1.HeaderText = "MRP ";
            this.ColMRP1.Increment = 1D;
            this.ColMRP1.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColMRP1.Name = "ColMRP1";
            this.ColMRP1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColMRP1.ShowUpDown = true;
            // 
            // ColDrNote
            // 
            this.ColDrNote.FillWeight = 5.035917F;
            this.ColDrNote.HeaderText = "Dr Note";
            this.ColDrNote.Name = "ColDrNote";
            this.ColDrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColCrNote
            // 
            this.ColCrNote.FillWeight = 5.848625F;
            this.ColCrNote.HeaderText = "Cr Note";
            this.ColCrNote.Name = "ColCrNote";
            this.ColCrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColBrnid1
            // 
            this.ColBrnid1.FillWeight = 5F;
            this.ColBrnid1.HeaderText = "Brnid1";
            this.ColBrnid1.Name = "ColBrnid1";
            this.ColBrnid1.Visible = false;
            // 
            // panelInvFind
            // 
            this.panelInvFind.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelInvFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelInvFind.Controls.Add(this.dgvDocts);
            this.panelInvFind.Controls.Add(this.dgvfindinv);
            this.panelInvFind.Controls.Add(this.panelEx2);
            this.panelInvFind.Location = new System.Drawing.Point(20, 287);
            this.panelInvFind.Name = "panelInvFind";
            this.panelInvFind.Size = new System.Drawing.Size(331, 138);
            this.panelInvFind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelInvFind.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelInvFind.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelInvFind.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelInvFind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelInvFind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelInvFind.Style.GradientAngle = 90;
            this.panelInvFind.TabIndex = 10023;
            this.panelInvFind.Visible = false;
            this.panelInvFind.VisibleChanged += new System.EventHandler(this.panelInvFind_VisibleChanged);
            // 
            // dgvDocts
            // 
            this.dgvDocts.AllowUserToAddRows = false;
            this.dgvDocts.AllowUserToDeleteRows = false;
            this.dgvDocts.AllowUserToResizeColumns = false;
            this.dgvDocts.AllowUserToResizeRows = false;
            this.dgvDocts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDocts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.dgvDocts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDocts.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgvDocts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDocts.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvDocts.Location = new System.Drawing.Point(0, 27);
            this.dgvDocts.Name = "dgvDocts";
            this.dgvDocts.ReadOnly = true;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDocts.RowHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.dgvDocts.RowHeadersVisible = false;
            this.dgvDocts.Size = new System.Drawing.Size(331, 111);
            this.dgvDocts.TabIndex = 225;
            // 
            // dgvfindinv
            // 
            this.dgvfindinv.AllowUserToAddRows = false;
            this.dgvfindinv.AllowUserToDeleteRows = false;
            this.dgvfindinv.AllowUserToResizeColumns = false;
            this.dgvfindinv.AllowUserToResizeRows = false;
            this.dgvfindinv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvfindinv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.dgvfindinv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvfindinv.DefaultCellStyle = dataGridViewCellStyle37;
            this.dgvfindinv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvfindinv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvfindinv.Location = new System.Drawing.Point(0, 27);
            this.dgvfindinv.Name = "dgvfindinv";
            this.dgvfindinv.ReadOnly = true;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvfindinv.RowHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.dgvfindinv.RowHeadersVisible = false;
            this.dgvfindinv.Size = new System.Drawing.Size(331, 111);
            this.dgvfindinv.TabIndex = 223;
            this.dgvfindinv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvfindinv_CellDoubleClick);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.labelX14);
            this.panelEx2.Controls.Add(this.MskTDtInvMob);
            this.panelEx2.Controls.Add(this.labelX15);
            this.panelEx2.Controls.Add(this.MskFDtInvMob);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(331, 27);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 224;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX14.Location = new System.Drawing.Point(14, 3);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(42, 19);
            this.labelX14.TabIndex = 10028;
            this.labelX14.Text = "From :";
            // 
            // MskTDtInvMob
            // 
            // 
            // 
            // 
            this.MskTDtInvMob.AllowEmptyState = false;
            this.MskTDtInvMob.AntiAlias = true;
            this.MskTDtInvMob.AutoAdvance = true;
            this.MskTDtInvMob.AutoOffFreeTextEntry = true;
            this.MskTDtInvMob.AutoSelectDate = true;
            // 
            // 
            // 
            this.MskTDtInvMob.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDtInvMob.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDtInvMob.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskTDtInvMob.ButtonCustom.Image")));
            this.MskTDtInvMob.ButtonCustom.Visible = true;
            // 
            // 
            // 
            this.MskTDtInvMob.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDtInvMob.ButtonDropDown.Visible = true;
            this.MskTDtInvMob.CustomFormat = "dd/MM/yyyy";
            this.MskTDtInvMob.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDtInvMob.FocusHighlightEnabled = true;
            this.MskTDtInvMob.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDtInvMob.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskTDtInvMob.Location = new System.Drawing.Point(195, 3);
            // 
            // 
            // 
            // 
            // 
            // 
            this.MskTDtInvMob.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskTDtInvMob.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskTDtInvMob.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDtInvMob.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDtInvMob.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.MskTDtInvMob.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskTDtInvMob.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDtInvMob.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskTDtInvMob.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskTDtInvMob.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskTDtInvMob.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskTDtInvMob.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskTDtInvMob.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDtInvMob.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskTDtInvMob.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.MskTDtInvMob.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskTDtInvMob.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskTDtInvMob.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskTDtInvMob.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDtInvMob.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskTDtInvMob.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDtInvMob.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDtInvMob.MonthCalendar.TodayButtonVisible = true;
            this.MskTDtInvMob.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskTDtInvMob.Name = "MskTDtInvMob";
            this.MskTDtInvMob.Size = new System.Drawing.Size(110, 21);
            this.MskTDtInvMob.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.MskTDtInvMob.TabIndex = 10027;
            this.MskTDtInvMob.Value = new System.DateTime(2017, 1, 17, 11, 8, 14, 195);
            this.MskTDtInvMob.ButtonCustomClick += new System.EventHandler(this.MskTDtInvMob_ButtonCustomClick);
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX15.Location = new System.Drawing.Point(170, 2);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(22, 19);
            this.labelX15.TabIndex = 10026;
            this.labelX15.Text = "To :";
            // 
            // MskFDtInvMob
            // 
            // 
            // 
            // 
            this.MskFDtInvMob.AllowEmptyState = false;
            this.MskFDtInvMob.AntiAlias = true;
            this.MskFDtInvMob.AutoAdvance = true;
            this.MskFDtInvMob.AutoOffFreeTextEntry = true;
            this.MskFDtInvMob.AutoSelectDate = true;
            // 
            // 
            // 
            this.MskFDtInvMob.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDtInvMob.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDtInvMob.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskFDtInvMob.ButtonCustom.Image")));
            this.MskFDtInvMob.ButtonCustom.Visible = true;
            // 
            // 
            // 
            this.MskFDtInvMob.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDtInvMob.ButtonDropDown.Visible = true;
            this.MskFDtInvMob.CustomFormat = "dd/MM/yyyy";
            this.MskFDtInvMob.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDtInvMob.FocusHighlightEnabled = true;
            this.MskFDtInvMob.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDtInvMob.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskFDtInvMob.Location = new System.Drawing.Point(56, 3);
            // 
            // 
            // 
            // 
            // 
            // 
            this.MskFDtInvMob.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskFDtInvMob.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskFDtInvMob.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDtInvMob.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDtInvMob.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.MskFDtInvMob.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskFDtInvMob.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDtInvMob.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskFDtInvMob.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskFDtInvMob.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskFDtInvMob.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskFDtInvMob.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskFDtInvMob.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDtInvMob.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskFDtInvMob.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.MskFDtInvMob.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskFDtInvMob.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskFDtInvMob.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskFDtInvMob.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDtInvMob.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskFDtInvMob.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDtInvMob.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDtInvMob.MonthCalendar.TodayButtonVisible = true;
            this.MskFDtInvMob.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskFDtInvMob.Name = "MskFDtInvMob";
            this.MskFDtInvMob.Size = new System.Drawing.Size(110, 21);
            this.MskFDtInvMob.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.MskFDtInvMob.TabIndex = 10025;
            this.MskFDtInvMob.Value = new System.DateTime(2017, 1, 17, 11, 8, 14, 278);
            this.MskFDtInvMob.ButtonCustomClick += new System.EventHandler(this.MskFDtInvMob_ButtonCustomClick);
            // 
            // PanelScheme
            // 
            this.PanelScheme.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelScheme.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelScheme.Controls.Add(this.panelScheEnd);
            this.PanelScheme.Controls.Add(this.DGV_scheme);
            this.PanelScheme.Location = new System.Drawing.Point(3, 196);
            this.PanelScheme.Name = "PanelScheme";
            this.PanelScheme.Size = new System.Drawing.Size(493, 298);
            this.PanelScheme.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelScheme.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelScheme.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelScheme.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelScheme.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelScheme.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelScheme.Style.GradientAngle = 90;
            this.PanelScheme.TabIndex = 4;
            this.PanelScheme.Visible = false;
            // 
            // panelScheEnd
            // 
            this.panelScheEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelScheEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelScheEnd.Controls.Add(this.btnApply);
            this.panelScheEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScheEnd.Location = new System.Drawing.Point(0, 264);
            this.panelScheEnd.Name = "panelScheEnd";
            this.panelScheEnd.Size = new System.Drawing.Size(493, 34);
            this.panelScheEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelScheEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelScheEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelScheEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelScheEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelScheEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelScheEnd.Style.GradientAngle = 90;
            this.panelScheEnd.TabIndex = 209;
            this.panelScheEnd.Text = " ";
            // 
            // btnApply
            // 
            this.btnApply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnApply.CallBasePaintBackground = true;
            this.btnApply.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnApply.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnApply.Font = new System.Drawing.Font("Impact", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Location = new System.Drawing.Point(407, 0);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(86, 34);
            this.btnApply.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // DGV_scheme
            // 
            this.DGV_scheme.AllowUserToAddRows = false;
            this.DGV_scheme.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_scheme.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_scheme.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle39;
            this.DGV_scheme.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_scheme.DefaultCellStyle = dataGridViewCellStyle40;
            this.DGV_scheme.Dock = System.Windows.Forms.DockStyle.Top;
            this.DGV_scheme.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_scheme.Location = new System.Drawing.Point(0, 0);
            this.DGV_scheme.Name = "DGV_scheme";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle41.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_scheme.RowHeadersDefaultCellStyle = dataGridViewCellStyle41;
            this.DGV_scheme.RowHeadersVisible = false;
            this.DGV_scheme.Size = new System.Drawing.Size(493, 264);
            this.DGV_scheme.TabIndex = 208;
            this.DGV_scheme.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_scheme_KeyDown);
            // 
            // panelPrdSrch
            // 
            this.panelPrdSrch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrdSrch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelPrdSrch.Controls.Add(this.itemgrd);
            this.panelPrdSrch.Controls.Add(this.panelEx14);
            this.panelPrdSrch.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPrdSrch.Location = new System.Drawing.Point(0, 0);
            this.panelPrdSrch.Name = "panelPrdSrch";
            this.panelPrdSrch.Size = new System.Drawing.Size(112, 650);
            this.panelPrdSrch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdSrch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelPrdSrch.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelPrdSrch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrdSrch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelPrdSrch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelPrdSrch.Style.GradientAngle = 90;
            this.panelPrdSrch.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdSrch.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelPrdSrch.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelPrdSrch.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelPrdSrch.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelPrdSrch.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdSrch.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelPrdSrch.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelPrdSrch.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelPrdSrch.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelPrdSrch.TabIndex = 10041;
            this.panelPrdSrch.Text = " ";
            this.panelPrdSrch.Visible = false;
            // 
            // itemgrd
            // 
            this.itemgrd.AllowUserToAddRows = false;
            this.itemgrd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.itemgrd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.itemgrd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.itemgrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.itemgrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.itemgrd.DefaultCellStyle = dataGridViewCellStyle43;
            this.itemgrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemgrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.itemgrd.Location = new System.Drawing.Point(0, 0);
            this.itemgrd.MultiSelect = false;
            this.itemgrd.Name = "itemgrd";
            this.itemgrd.ReadOnly = true;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.itemgrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle44;
            this.itemgrd.RowHeadersVisible = false;
            this.itemgrd.Size = new System.Drawing.Size(112, 615);
            this.itemgrd.TabIndex = 10021;
            this.itemgrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.itemgrd_CellClick);
            this.itemgrd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.itemgrd_CellContentClick);
            this.itemgrd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.itemgrd_KeyDown);
            // 
            // panelEx14
            // 
            this.panelEx14.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx14.Controls.Add(this.panelMfg);
            this.panelEx14.Controls.Add(this.panelTax);
            this.panelEx14.Controls.Add(this.panelRack);
            this.panelEx14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx14.Location = new System.Drawing.Point(0, 615);
            this.panelEx14.Name = "panelEx14";
            this.panelEx14.Size = new System.Drawing.Size(112, 35);
            this.panelEx14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx14.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx14.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx14.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx14.Style.GradientAngle = 90;
            this.panelEx14.TabIndex = 10020;
            // 
            // panelMfg
            // 
            this.panelMfg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMfg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMfg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelMfg.Location = new System.Drawing.Point(0, 0);
            this.panelMfg.Name = "panelMfg";
            this.panelMfg.Size = new System.Drawing.Size(0, 35);
            // 
            // 
            // 
            this.panelMfg.Style.BackColor1.Color = System.Drawing.Color.PaleGreen;
            this.panelMfg.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panelMfg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMfg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMfg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMfg.Style.GradientAngle = 90;
            this.panelMfg.TabIndex = 0;
            // 
            // panelTax
            // 
            this.panelTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTax.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelTax.Location = new System.Drawing.Point(-43, 0);
            this.panelTax.Name = "panelTax";
            this.panelTax.Size = new System.Drawing.Size(87, 35);
            // 
            // 
            // 
            this.panelTax.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTax.Style.BackColor1.Color = System.Drawing.Color.LightCyan;
            this.panelTax.Style.BackColor2.Color = System.Drawing.Color.Cyan;
            this.panelTax.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTax.Style.GradientAngle = 90;
            this.panelTax.TabIndex = 2;
            // 
            // panelRack
            // 
            this.panelRack.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRack.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelRack.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRack.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelRack.Location = new System.Drawing.Point(44, 0);
            this.panelRack.Name = "panelRack";
            this.panelRack.Size = new System.Drawing.Size(68, 35);
            // 
            // 
            // 
            this.panelRack.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRack.Style.BackColor1.Color = System.Drawing.Color.LemonChiffon;
            this.panelRack.Style.BackColor2.Color = System.Drawing.Color.Yellow;
            this.panelRack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRack.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRack.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRack.Style.GradientAngle = 90;
            this.panelRack.TabIndex = 1;
            this.panelRack.Text = " ";
            // 
            // DGV_Sale
            // 
            this.DGV_Sale.AllowUserToAddRows = false;
            this.DGV_Sale.AllowUserToDeleteRows = false;
            this.DGV_Sale.AllowUserToResizeRows = false;
            this.DGV_Sale.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Sale.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle49.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle49.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Sale.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle49;
            this.DGV_Sale.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColH1,
            this.ColSlNo,
            this.ColPrdCode,
            this.ColBarcd,
            this.ColBox,
            this.ColPrd,
            this.ColPacking,
            this.ColUnit,
            this.ColSRack,
            this.ColBatchNo,
            this.Colhsncode,
            this.ColExDt,
            this.ColSize,
            this.ColMRP,
            this.ColCase,
            this.ColLoose,
            this.ColRate,
            this.ColQnty,
            this.ColFree,
            this.ColDisc,
            this.ColAmount,
            this.ColSMan,
            this.ColMark,
            this.ColSDisc,
            this.ColSchDAmt,
            this.ColSplDisAmt,
            this.ColBatchID,
            this.ColSType,
            this.ColSysPrd,
            this.ColMfgID,
            this.ColStkGrpId,
            this.ColTaxid,
            this.colSsysid,
            this.ColStkRate,
            this.ColTrnRate,
            this.ColRate1,
            this.ColRate2,
            this.ColPrate,
            this.ColDiscAmt,
            this.ColTxBfDis,
            this.ColTxOnRt,
            this.ColTxOnQty,
            this.ColTxRt,
            this.ColRQ,
            this.ColTdAmt,
            this.ColTaxamt,
            this.ColTax,
            this.ColClStk,
            this.ColTxAftDis,
            this.ColRateVar,
            this.ColActualRt,
            this.ColType,
            this.ColSysno,
            this.ColBatchid1,
            this.ColQntyClone,
            this.ColRemarks,
            this.ColBrnId,
            this.ColSlmnId,
            this.ColLocRec,
            this.ColSchQty,
            this.ColSchFree,
            this.ColMargin});
            this.DGV_Sale.ContextMenuStrip = this.cmStype;
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle50.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle50.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle50.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle50.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Sale.DefaultCellStyle = dataGridViewCellStyle50;
            this.DGV_Sale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Sale.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Sale.Location = new System.Drawing.Point(0, 0);
            this.DGV_Sale.Name = "DGV_Sale";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle51.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle51.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle51.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle51.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle51.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Sale.RowHeadersDefaultCellStyle = dataGridViewCellStyle51;
            this.DGV_Sale.RowHeadersVisible = false;
            this.DGV_Sale.RowHeadersWidth = 15;
            this.DGV_Sale.RowTemplate.Height = 25;
            this.DGV_Sale.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DGV_Sale.Size = new System.Drawing.Size(402, 650);
            this.DGV_Sale.TabIndex = 3;
            this.DGV_Sale.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGV_Sale_CellBeginEdit);
            this.DGV_Sale.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Sale_CellClick);
            this.DGV_Sale.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Sale_CellContentClick);
            this.DGV_Sale.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Sale_CellEndEdit);
            this.DGV_Sale.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Sale_CellEnter);
            this.DGV_Sale.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Sale_CellValueChanged);
            this.DGV_Sale.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGV_Sale_EditingControlShowing);
            this.DGV_Sale.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_Sale_RowPostPaint);
            this.DGV_Sale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Sale_KeyDown);
            this.DGV_Sale.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV_Sale_MouseDown);
            // 
            // ColH1
            // 
            this.ColH1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColH1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle52.Format = "0";
            dataGridViewCellStyle52.NullValue = "0";
            this.ColH1.DefaultCellStyle = dataGridViewCellStyle52;
            this.ColH1.HeaderText = "H1";
            this.ColH1.Name = "ColH1";
            this.ColH1.Visible = false;
            // 
            // ColSlNo
            // 
            this.ColSlNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle53.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColSlNo.DefaultCellStyle = dataGridViewCellStyle53;
            this.ColSlNo.FillWeight = 30F;
            this.ColSlNo.HeaderText = "SlNo";
            this.ColSlNo.Name = "ColSlNo";
            this.ColSlNo.ReadOnly = true;
            this.ColSlNo.Width = 30;
            // 
            // ColPrdCode
            // 
            dataGridViewCellStyle54.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColPrdCode.DefaultCellStyle = dataGridViewCellStyle54;
            this.ColPrdCode.HeaderText = "PrdCode";
            this.ColPrdCode.Name = "ColPrdCode";
            this.ColPrdCode.Visible = false;
            // 
            // ColBarcd
            // 
            this.ColBarcd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle55.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColBarcd.DefaultCellStyle = dataGridViewCellStyle55;
            this.ColBarcd.FillWeight = 80F;
            this.ColBarcd.HeaderText = "Barcode";
            this.ColBarcd.Name = "ColBarcd";
            this.ColBarcd.ReadOnly = true;
            this.ColBarcd.Width = 80;
            // 
            // ColBox
            // 
            this.ColBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColBox.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle56.NullValue = "0";
            this.ColBox.DefaultCellStyle = dataGridViewCellStyle56;
            this.ColBox.DisplayFormat = "#####";
            this.ColBox.FillWeight = 40F;
            this.ColBox.HeaderText = "BOX";
            this.ColBox.Increment = 0D;
            this.ColBox.MaxValue = 99999D;
            this.ColBox.MinValue = 0D;
            this.ColBox.Name = "ColBox";
            this.ColBox.Visible = false;
            this.ColBox.Width = 40;
            // 
            // ColPrd
            // 
            this.ColPrd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle57.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColPrd.DefaultCellStyle = dataGridViewCellStyle57;
            this.ColPrd.FillWeight = 120F;
            this.ColPrd.HeaderText = "Product";
            this.ColPrd.Name = "ColPrd";
            this.ColPrd.ReadOnly = true;
            // 
            // ColPacking
            // 
            this.ColPacking.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle58.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColPacking.DefaultCellStyle = dataGridViewCellStyle58;
            this.ColPacking.FillWeight = 60F;
            this.ColPacking.HeaderText = "Packing";
            this.ColPacking.Name = "ColPacking";
            this.ColPacking.ReadOnly = true;
            this.ColPacking.Width = 60;
            // 
            // ColUnit
            // 
            this.ColUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColUnit.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle59.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColUnit.DefaultCellStyle = dataGridViewCellStyle59;
            this.ColUnit.DisplayFormat = "#####";
            this.ColUnit.FillWeight = 40F;
            this.ColUnit.HeaderText = "Unit";
            this.ColUnit.Increment = 0D;
            this.ColUnit.MaxValue = 99999D;
            this.ColUnit.MinValue = 0D;
            this.ColUnit.Name = "ColUnit";
            this.ColUnit.ReadOnly = true;
            this.ColUnit.Width = 40;
            // 
            // ColSRack
            // 
            this.ColSRack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle60.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle60.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColSRack.DefaultCellStyle = dataGridViewCellStyle60;
            this.ColSRack.HeaderText = "Rack";
            this.ColSRack.MinimumWidth = 20;
            this.ColSRack.Name = "ColSRack";
            this.ColSRack.Visible = false;
            this.ColSRack.Width = 20;
            // 
            // ColBatchNo
            // 
            this.ColBatchNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle61.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColBatchNo.DefaultCellStyle = dataGridViewCellStyle61;
            this.ColBatchNo.FillWeight = 80F;
            this.ColBatchNo.HeaderText = "BatchNo";
            this.ColBatchNo.Name = "ColBatchNo";
            this.ColBatchNo.ReadOnly = true;
            this.ColBatchNo.Width = 80;
            // 
            // Colhsncode
            // 
            dataGridViewCellStyle62.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.Colhsncode.DefaultCellStyle = dataGridViewCellStyle62;
            this.Colhsncode.FillWeight = 60F;
            this.Colhsncode.HeaderText = "HSNCode";
            this.Colhsncode.MaxInputLength = 20;
            this.Colhsncode.MinimumWidth = 60;
            this.Colhsncode.Name = "Colhsncode";
            this.Colhsncode.ReadOnly = true;
            // 
            // ColExDt
            // 
            this.ColExDt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle63.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColExDt.DefaultCellStyle = dataGridViewCellStyle63;
            this.ColExDt.FillWeight = 40F;
            this.ColExDt.HeaderText = "ExDt";
            this.ColExDt.Name = "ColExDt";
            this.ColExDt.ReadOnly = true;
            this.ColExDt.Width = 40;
            // 
            // ColSize
            // 
            this.ColSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        }
    }
}
