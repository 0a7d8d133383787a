namespace Fenlevio.Entry
{
    public partial class DoctPres
    {
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dblAge.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblAge.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblAge.Dock = System.Windows.Forms.DockStyle.Left;
            this.dblAge.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dblAge.ForeColor = System.Drawing.Color.Maroon;
            this.dblAge.Increment = 1;
            this.dblAge.Location = new System.Drawing.Point(346, 0);
            this.dblAge.MaxValue = 110.99;
            this.dblAge.MinValue = 0D;
            this.dblAge.Name = "dblAge";
            this.dblAge.ShowUpDown = true;
            this.dblAge.Size = new System.Drawing.Size(51, 22);
            this.dblAge.TabIndex = 239;
            this.dblAge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblAge_KeyPress);
            // 
            // txtRefNo
            // 
            this.txtRefNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtRefNo.Border.Class = "TextBoxBorder";
            this.txtRefNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRefNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtRefNo.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtRefNo.FocusHighlightEnabled = true;
            this.txtRefNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNo.Location = new System.Drawing.Point(551, 0);
            this.txtRefNo.MaxLength = 50;
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(62, 22);
            this.txtRefNo.TabIndex = 234;
            this.txtRefNo.Visible = false;
            this.txtRefNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtRefNo.WatermarkText = "UNR No.";
            this.txtRefNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefNo_KeyDown);
            this.txtRefNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRefNo_KeyPress);
            this.txtRefNo.Leave += new System.EventHandler(this.txtRefNo_Leave);
            // 
            // panelBillnoDt
            // 
            this.panelBillnoDt.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBillnoDt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelBillnoDt.Controls.Add(this.lblBillNo);
            this.panelBillnoDt.Controls.Add(this.txtBillNo);
            this.panelBillnoDt.Controls.Add(this.labelX6);
            this.panelBillnoDt.Controls.Add(this.txtInvDt);
            this.panelBillnoDt.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBillnoDt.Location = new System.Drawing.Point(613, 0);
            this.panelBillnoDt.Name = "panelBillnoDt";
            this.panelBillnoDt.Size = new System.Drawing.Size(265, 20);
            // 
            // 
            // 
            this.panelBillnoDt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBillnoDt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBillnoDt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBillnoDt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBillnoDt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBillnoDt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBillnoDt.Style.GradientAngle = 90;
            this.panelBillnoDt.TabIndex = 225;
            // 
            // lblBillNo
            // 
            // 
            // 
            // 
            this.lblBillNo.BackgroundStyle.Class = "";
            this.lblBillNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBillNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblBillNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillNo.Location = new System.Drawing.Point(0, 0);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.PaddingTop = 2;
            this.lblBillNo.Size = new System.Drawing.Size(53, 20);
            this.lblBillNo.TabIndex = 226;
            this.lblBillNo.Text = "SL No :";
            this.lblBillNo.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblBillNo.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblBillNo.Click += new System.EventHandler(this.lblBillNo_Click);
            // 
            // txtBillNo
            // 
            // 
            // 
            // 
            this.txtBillNo.Border.Class = "TextBoxBorder";
            this.txtBillNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBillNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillNo.Location = new System.Drawing.Point(59, 0);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(69, 22);
            this.txtBillNo.TabIndex = 227;
            this.txtBillNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillNo_KeyPress);
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX6.Location = new System.Drawing.Point(128, 0);
            this.labelX6.Name = "labelX6";
            this.labelX6.PaddingTop = 2;
            this.labelX6.Size = new System.Drawing.Size(46, 20);
            this.labelX6.TabIndex = 224;
            this.labelX6.Text = "&Date :";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtInvDt
            // 
            this.txtInvDt.AntiAlias = true;
            this.txtInvDt.AutoAdvance = true;
            this.txtInvDt.AutoOffFreeTextEntry = true;
            this.txtInvDt.AutoSelectDate = true;
            // 
            // 
            // 
            this.txtInvDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtInvDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtInvDt.ButtonDropDown.Visible = true;
            this.txtInvDt.CustomFormat = "dd/MM/yyyy";
            this.txtInvDt.DisabledBackColor = System.Drawing.Color.White;
            this.txtInvDt.DisabledForeColor = System.Drawing.Color.Black;
            this.txtInvDt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtInvDt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtInvDt.Location = new System.Drawing.Point(174, 0);
            // 
            // 
            // 
            this.txtInvDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtInvDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtInvDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtInvDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtInvDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtInvDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtInvDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.MonthCalendar.TodayButtonVisible = true;
            this.txtInvDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtInvDt.Name = "txtInvDt";
            this.txtInvDt.Size = new System.Drawing.Size(91, 22);
            this.txtInvDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.txtInvDt.TabIndex = 225;
            this.txtInvDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInvDt_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(305, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 16);
            this.label1.TabIndex = 235;
            this.label1.Text = "Age :";
            // 
            // txtMobno
            // 
            // 
            // 
            // 
            this.txtMobno.Border.Class = "TextBoxBorder";
            this.txtMobno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMobno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobno.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtMobno.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtMobno.FocusHighlightEnabled = true;
            this.txtMobno.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobno.Location = new System.Drawing.Point(200, 0);
            this.txtMobno.MaxLength = 50;
            this.txtMobno.Name = "txtMobno";
            this.txtMobno.Size = new System.Drawing.Size(105, 22);
            this.txtMobno.TabIndex = 238;
            this.txtMobno.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtMobno.WatermarkColor = System.Drawing.SystemColors.ScrollBar;
            this.txtMobno.WatermarkText = "Mobile Number";
            this.txtMobno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMobno_KeyPress);
            // 
            // txtPatient
            // 
            // 
            // 
            // 
            this.txtPatient.Border.Class = "TextBoxBorder";
            this.txtPatient.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPatient.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPatient.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPatient.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtPatient.FocusHighlightEnabled = true;
            this.txtPatient.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatient.Location = new System.Drawing.Point(0, 0);
            this.txtPatient.MaxLength = 50;
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Size = new System.Drawing.Size(200, 22);
            this.txtPatient.TabIndex = 236;
            this.txtPatient.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtPatient.WatermarkColor = System.Drawing.SystemColors.ScrollBar;
            this.txtPatient.WatermarkText = "Patient Name";
            this.txtPatient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatient_KeyPress);
            this.txtPatient.Leave += new System.EventHandler(this.txtPatient_Leave);
            // 
            // cmbsale
            // 
            this.cmbsale.ContextMenuStrip = this.contxMnuStrpDefault1;
            this.cmbsale.DisplayMember = "Text";
            this.cmbsale.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbsale.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbsale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsale.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbsale.FormattingEnabled = true;
            this.cmbsale.ItemHeight = 16;
            this.cmbsale.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cmbsale.Location = new System.Drawing.Point(75, 0);
            this.cmbsale.Name = "cmbsale";
            this.cmbsale.Size = new System.Drawing.Size(75, 22);
            this.cmbsale.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.cmbsale.TabIndex = 226;
            this.cmbsale.Visible = false;
            this.cmbsale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbsale_KeyDown);
            this.cmbsale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbsale_KeyPress);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Inclusive";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Taxes Extra";
            // 
            // panelSubTot
            // 
            this.panelSubTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSubTot.Controls.Add(this.txtsubtotal);
            this.panelSubTot.Location = new System.Drawing.Point(711, 20);
            this.panelSubTot.Name = "panelSubTot";
            this.panelSubTot.Size = new System.Drawing.Size(1, 1);
            this.panelSubTot.TabIndex = 227;
            // 
            // txtsubtotal
            // 
            this.txtsubtotal.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtsubtotal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtsubtotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsubtotal.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtsubtotal.DisabledBackColor = System.Drawing.Color.White;
            this.txtsubtotal.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtsubtotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtsubtotal.Enabled = false;
            this.txtsubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsubtotal.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtsubtotal.Increment = 1;
            this.txtsubtotal.Location = new System.Drawing.Point(0, 0);
            this.txtsubtotal.Name = "txtsubtotal";
            this.txtsubtotal.Size = new System.Drawing.Size(1, 23);
            this.txtsubtotal.TabIndex = 73;
            // 
            // panelTot
            // 
            this.panelTot.CanvasColor = System.Drawing.Color.Transparent;
            this.panelTot.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelTot.Controls.Add(this.txtrt);
            this.panelTot.Controls.Add(this.labelX3);
            this.panelTot.Controls.Add(this.panelDisc);
            this.panelTot.Controls.Add(this.panelDiscAmt);
            this.panelTot.Controls.Add(this.panelTotAmt);
            this.panelTot.Controls.Add(this.panel2);
            this.panelTot.Controls.Add(this.txtPatientTown);
            this.panelTot.Controls.Add(this.panelD);
            this.panelTot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTot.Location = new System.Drawing.Point(0, 20);
            this.panelTot.Name = "panelTot";
            this.panelTot.Size = new System.Drawing.Size(1028, 21);
            // 
            // 
            // 
            this.panelTot.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTot.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTot.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTot.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTot.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTot.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTot.Style.GradientAngle = 90;
            this.panelTot.TabIndex = 225;
            // 
            // txtrt
            // 
            this.txtrt.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtrt.DisabledBackColor = System.Drawing.Color.White;
            this.txtrt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtrt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtrt.Enabled = false;
            this.txtrt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtrt.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtrt.Increment = 1;
            this.txtrt.Location = new System.Drawing.Point(400, 0);
            this.txtrt.Name = "txtrt";
            this.txtrt.Size = new System.Drawing.Size(2, 23);
            this.txtrt.TabIndex = 228;
            this.txtrt.Visible = false;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(749, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(52, 21);
            this.labelX3.TabIndex = 225;
            this.labelX3.Text = "Disc % :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX3.Visible = false;
            // 
            // panelDisc
            // 
            this.panelDisc.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panelDisc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelDisc.Controls.Add(this.txtdsc);
            this.panelDisc.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelDisc.Location = new System.Drawing.Point(801, 0);
            this.panelDisc.Name = "panelDisc";
            this.panelDisc.Size = new System.Drawing.Size(55, 21);
            this.panelDisc.TabIndex = 8;
            this.panelDisc.Visible = false;
            // 
            // txtdsc
            // 
            // 
            // 
            // 
            this.txtdsc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtdsc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdsc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtdsc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtdsc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdsc.ForeColor = System.Drawing.Color.Maroon;
            this.txtdsc.Increment = 1;
            this.txtdsc.Location = new System.Drawing.Point(0, 0);
            this.txtdsc.MaxValue = 99.99;
            this.txtdsc.MinValue = -99.99;
            this.txtdsc.Name = "txtdsc";
            this.txtdsc.ShowUpDown = true;
            this.txtdsc.Size = new System.Drawing.Size(51, 22);
            this.txtdsc.TabIndex = 12;
            this.txtdsc.ValueChanged += new System.EventHandler(this.txtdsc_ValueChanged);
            this.txtdsc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdsc_KeyPress);
            // 
            // panelDiscAmt
            // 
            this.panelDiscAmt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelDiscAmt.Controls.Add(this.txtDscAmt);
            this.panelDiscAmt.Controls.Add(this.txtDisAmt);
            this.panelDiscAmt.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelDiscAmt.Location = new System.Drawing.Point(856, 0);
            this.panelDiscAmt.Name = "panelDiscAmt";
            this.panelDiscAmt.Size = new System.Drawing.Size(79, 21);
            this.panelDiscAmt.TabIndex = 10;
            this.panelDiscAmt.Visible = false;
            // 
            // txtDscAmt
            // 
            this.txtDscAmt.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtDscAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDscAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDscAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtDscAmt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDscAmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDscAmt.Enabled = false;
            this.txtDscAmt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDscAmt.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtDscAmt.Increment = 1;
            this.txtDscAmt.Location = new System.Drawing.Point(0, 0);
            this.txtDscAmt.MinValue = 0D;
            this.txtDscAmt.Name = "txtDscAmt";
            this.txtDscAmt.Size = new System.Drawing.Size(39, 22);
            this.txtDscAmt.TabIndex = 74;
            // 
            // txtDisAmt
            // 
            this.txtDisAmt.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtDisAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDisAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDisAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDisAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtDisAmt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDisAmt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtDisAmt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisAmt.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtDisAmt.Increment = 1;
            this.txtDisAmt.Location = new System.Drawing.Point(39, 0);
            this.txtDisAmt.MinValue = 0D;
            this.txtDisAmt.Name = "txtDisAmt";
            this.txtDisAmt.Size = new System.Drawing.Size(36, 22);
            this.txtDisAmt.TabIndex = 239;
            this.txtDisAmt.ValueChanged += new System.EventHandler(this.txtDisAmt_ValueChanged);
            this.txtDisAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisAmt_KeyPress);
            // 
            // panelTotAmt
            // 
            this.panelTotAmt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelTotAmt.Controls.Add(this.txttot);
            this.panelTotAmt.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTotAmt.Location = new System.Drawing.Point(935, 0);
            this.panelTotAmt.Name = "panelTotAmt";
            this.panelTotAmt.Size = new System.Drawing.Size(93, 21);
            this.panelTotAmt.TabIndex = 9;
            this.panelTotAmt.Visible = false;
            this.panelTotAmt.DoubleClick += new System.EventHandler(this.panelTotAmt_DoubleClick);
            // 
            // txttot
            // 
            this.txttot.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txttot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txttot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txttot.DisabledBackColor = System.Drawing.Color.White;
            this.txttot.DisabledForeColor = System.Drawing.Color.Blue;
            this.txttot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txttot.Enabled = false;
            this.txttot.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttot.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txttot.Increment = 1;
            this.txttot.Location = new System.Drawing.Point(0, 0);
            this.txttot.Name = "txttot";
            this.txttot.Size = new System.Drawing.Size(89, 25);
            this.txttot.TabIndex = 73;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(400, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(0, 21);
            this.panel2.TabIndex = 1;
            // 
            // txtPatientTown
            // 
            // 
            // 
            // 
            this.txtPatientTown.Border.Class = "TextBoxBorder";
            this.txtPatientTown.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPatientTown.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPatientTown.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPatientTown.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtPatientTown.FocusHighlightEnabled = true;
            this.txtPatientTown.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatientTown.Location = new System.Drawing.Point(200, 0);
            this.txtPatientTown.MaxLength = 30;
            this.txtPatientTown.Name = "txtPatientTown";
            this.txtPatientTown.Size = new System.Drawing.Size(200, 22);
            this.txtPatientTown.TabIndex = 237;
            this.txtPatientTown.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtPatientTown.WatermarkColor = System.Drawing.SystemColors.ScrollBar;
            this.txtPatientTown.WatermarkText = "Town";
            this.txtPatientTown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatientTown_KeyPress);
            this.txtPatientTown.Leave += new System.EventHandler(this.txtPatientTown_Leave);
            // 
            // panelD
            // 
            this.panelD.Controls.Add(this.txtPartyName);
            this.panelD.Controls.Add(this.txtDoctorName);
            this.panelD.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelD.Location = new System.Drawing.Point(0, 0);
            this.panelD.Name = "panelD";
            this.panelD.Size = new System.Drawing.Size(200, 21);
            this.panelD.TabIndex = 229;
            // 
            // txtPartyName
            // 
            // 
            // 
            // 
            this.txtPartyName.Border.Class = "TextBoxBorder";
            this.txtPartyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPartyName.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPartyName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyName.Location = new System.Drawing.Point(172, 0);
            this.txtPartyName.MaxLength = 30;
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(28, 22);
            this.txtPartyName.TabIndex = 238;
            this.txtPartyName.Visible = false;
            this.txtPartyName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtPartyName.WatermarkColor = System.Drawing.SystemColors.ScrollBar;
            this.txtPartyName.WatermarkText = "Ac. Name";
            this.txtPartyName.TextChanged += new System.EventHandler(this.txtPartyName_TextChanged);
            this.txtPartyName.Enter += new System.EventHandler(this.txtPartyName_Enter);
            this.txtPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyDown);
            this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
            // 
            // txtDoctorName
            // 
            // 
            // 
            // 
            this.txtDoctorName.Border.Class = "TextBoxBorder";
            this.txtDoctorName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDoctorName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDoctorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDoctorName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtDoctorName.FocusHighlightEnabled = true;
            this.txtDoctorName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDoctorName.Location = new System.Drawing.Point(0, 0);
            this.txtDoctorName.MaxLength = 30;
            this.txtDoctorName.Name = "txtDoctorName";
            this.txtDoctorName.Size = new System.Drawing.Size(200, 22);
            this.txtDoctorName.TabIndex = 229;
            this.txtDoctorName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtDoctorName.WatermarkColor = System.Drawing.SystemColors.ScrollBar;
            this.txtDoctorName.WatermarkText = "Doctor\'s Name";
            this.txtDoctorName.TextChanged += new System.EventHandler(this.txtDoctorName_TextChanged);
            this.txtDoctorName.Enter += new System.EventHandler(this.txtDoctorName_Enter);
            this.txtDoctorName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDoctorName_KeyDown);
            this.txtDoctorName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDoctorName_KeyPress);
            // 
            // PanelParty
            // 
            this.PanelParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.PanelParty.Controls.Add(this.PanelPart);
            this.PanelParty.Controls.Add(this.DgvParty);
            this.PanelParty.Controls.Add(this.PanelPButton);
            this.PanelParty.Controls.Add(this.panelPartyTop);
            this.PanelParty.Location = new System.Drawing.Point(20, 193);
            this.PanelParty.Name = "PanelParty";
            this.PanelParty.Size = new System.Drawing.Size(253, 45);
            // 
            // 
            // 
            this.PanelParty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelParty.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelParty.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelParty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelParty.Style.GradientAngle = 90;
            this.PanelParty.TabIndex = 218;
            this.PanelParty.Visible = false;
            this.PanelParty.VisibleChanged += new System.EventHandler(this.PanelParty_VisibleChanged);
            // 
            // PanelPart
            // 
            this.PanelPart.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPart.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.PanelPart.Controls.Add(this.txtOtherLic);
            this.PanelPart.Controls.Add(this.txtSrin);
            this.PanelPart.Controls.Add(this.txtTin);
            this.PanelPart.Controls.Add(this.dblDisc);
            this.PanelPart.Controls.Add(this.txtPhNo);
            this.PanelPart.Controls.Add(this.txtTwnCty);
            this.PanelPart.Controls.Add(this.txtAddrr2);
            this.PanelPart.Controls.Add(this.txtAddrr1);
            this.PanelPart.Controls.Add(this.txtSuplName);
            this.PanelPart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelPart.Location = new System.Drawing.Point(0, 23);
            this.PanelPart.Name = "PanelPart";
            this.PanelPart.Size = new System.Drawing.Size(253, 1);
            // 
            // 
            // 
            this.PanelPart.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPart.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelPart.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelPart.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPart.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPart.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPart.Style.GradientAngle = 90;
            this.PanelPart.TabIndex = 218;
            // 
            // txtOtherLic
            // 
            // 
            // 
            // 
            this.txtOtherLic.Border.Class = "TextBoxBorder";
            this.txtOtherLic.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOtherLic.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOtherLic.Location = new System.Drawing.Point(5, 125);
            this.txtOtherLic.MaxLength = 20;
            this.txtOtherLic.Name = "txtOtherLic";
            this.txtOtherLic.Size = new System.Drawing.Size(115, 20);
            this.txtOtherLic.TabIndex = 8;
            this.txtOtherLic.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtOtherLic.WatermarkText = "Other Lic";
            this.txtOtherLic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherLic_KeyPress);
            // 
            // txtSrin
            // 
            // 
            // 
            // 
            this.txtSrin.Border.Class = "TextBoxBorder";
            this.txtSrin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrin.Location = new System.Drawing.Point(125, 101);
            this.txtSrin.MaxLength = 10;
            this.txtSrin.Name = "txtSrin";
            this.txtSrin.Size = new System.Drawing.Size(115, 20);
            this.txtSrin.TabIndex = 7;
            this.txtSrin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtSrin.WatermarkText = "SRIN";
            this.txtSrin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrin_KeyPress);
            // 
            // txtTin
            // 
            // 
            // 
            // 
            this.txtTin.Border.Class = "TextBoxBorder";
            this.txtTin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTin.Location = new System.Drawing.Point(5, 101);
            this.txtTin.MaxLength = 11;
            this.txtTin.Name = "txtTin";
            this.txtTin.Size = new System.Drawing.Size(115, 20);
            this.txtTin.TabIndex = 6;
            this.txtTin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtTin.WatermarkText = "TIN";
            this.txtTin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTin_KeyPress);
            // 
            // dblDisc
            // 
            this.dblDisc.AllowEmptyState = false;
            // 
            // 
            // 
            this.dblDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblDisc.Increment = 1;
            this.dblDisc.Location = new System.Drawing.Point(170, 125);
            this.dblDisc.MaxValue = 99.99;
            this.dblDisc.MinValue = 0D;
            this.dblDisc.Name = "dblDisc";
            this.dblDisc.ShowUpDown = true;
            this.dblDisc.Size = new System.Drawing.Size(70, 20);
            this.dblDisc.TabIndex = 9;
            this.dblDisc.WatermarkText = "Discount";
            this.dblDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblDisc_KeyPress);
            // 
            // txtPhNo
            // 
            // 
            // 
            // 
            this.txtPhNo.Border.Class = "TextBoxBorder";
            this.txtPhNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhNo.Location = new System.Drawing.Point(125, 77);
            this.txtPhNo.MaxLength = 12;
            this.txtPhNo.Name = "txtPhNo";
            this.txtPhNo.Size = new System.Drawing.Size(115, 20);
            this.txtPhNo.TabIndex = 5;
            this.txtPhNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtPhNo.WatermarkText = "Phone No.";
            this.txtPhNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhNo_KeyPress);
            // 
            // txtTwnCty
            // 
            // 
            // 
            // 
            this.txtTwnCty.Border.Class = "TextBoxBorder";
            this.txtTwnCty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTwnCty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTwnCty.Location = new System.Drawing.Point(5, 77);
            this.txtTwnCty.MaxLength = 50;
            this.txtTwnCty.Name = "txtTwnCty";
            this.txtTwnCty.Size = new System.Drawing.Size(115, 20);
            this.txtTwnCty.TabIndex = 4;
            this.txtTwnCty.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtTwnCty.WatermarkText = "Town/City";
            this.txtTwnCty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTwnCty_KeyPress);
            // 
            // txtAddrr2
            // 
            // 
            // 
            // 
            this.txtAddrr2.Border.Class = "TextBoxBorder";
            this.txtAddrr2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddrr2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddrr2.Location = new System.Drawing.Point(5, 53);
            this.txtAddrr2.MaxLength = 50;
            this.txtAddrr2.Name = "txtAddrr2";
            this.txtAddrr2.Size = new System.Drawing.Size(235, 20);
            this.txtAddrr2.TabIndex = 3;
            this.txtAddrr2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtAddrr2.WatermarkText = "Address";
            this.txtAddrr2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr2_KeyPress);
            // 
            // txtAddrr1
            // 
            // 
            // 
            // 
            this.txtAddrr1.Border.Class = "TextBoxBorder";
            this.txtAddrr1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddrr1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddrr1.Location = new System.Drawing.Point(5, 29);
            this.txtAddrr1.MaxLength = 50;
            this.txtAddrr1.Name = "txtAddrr1";
            this.txtAddrr1.Size = new System.Drawing.Size(235, 20);
            this.txtAddrr1.TabIndex = 2;
            this.txtAddrr1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtAddrr1.WatermarkText = "Address ";
            this.txtAddrr1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr1_KeyPress);
            // 
            // txtSuplName
            // 
            // 
            // 
            // 
            this.txtSuplName.Border.Class = "TextBoxBorder";
            this.txtSuplName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSuplName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSuplName.Location = new System.Drawing.Point(3, 3);
            this.txtSuplName.MaxLength = 50;
            this.txtSuplName.Name = "txtSuplName";
            this.txtSuplName.Size = new System.Drawing.Size(235, 20);
            this.txtSuplName.TabIndex = 1;
            this.txtSuplName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtSuplName.WatermarkText = "Supplier\'s Name";
            this.txtSuplName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSuplName_KeyPress);
            // 
            // DgvParty
            // 
            this.DgvParty.AllowUserToAddRows = false;
            this.DgvParty.AllowUserToDeleteRows = false;
            this.DgvParty.AllowUserToResizeRows = false;
            this.DgvParty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvParty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.DgvParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvParty.ColumnHeadersVisible = false;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvParty.DefaultCellStyle = dataGridViewCellStyle14;
            this.DgvParty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvParty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvParty.Location = new System.Drawing.Point(0, 23);
            this.DgvParty.Name = "DgvParty";
            this.DgvParty.ReadOnly = true;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.DgvParty.RowHeadersVisible = false;
            this.DgvParty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvParty.Size = new System.Drawing.Size(253, 1);
            this.DgvParty.TabIndex = 219;
            // 
            // PanelPButton
            // 
            this.PanelPButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.PanelPButton.Controls.Add(this.btnEditParty);
            this.PanelPButton.Controls.Add(this.btnNewParty);
            this.PanelPButton.Controls.Add(this.btnPCancel);
            this.PanelPButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelPButton.Location = new System.Drawing.Point(0, 24);
            this.PanelPButton.Name = "PanelPButton";
            this.PanelPButton.Size = new System.Drawing.Size(253, 21);
            // 
            // 
            // 
            this.PanelPButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelPButton.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelPButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPButton.Style.GradientAngle = 90;
            this.PanelPButton.TabIndex = 207;
            // 
            // btnEditParty
            // 
            this.btnEditParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditParty.CallBasePaintBackground = true;
            this.btnEditParty.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnEditParty.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEditParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEditParty.Location = new System.Drawing.Point(64, 0);
            this.btnEditParty.Name = "btnEditParty";
            this.btnEditParty.Size = new System.Drawing.Size(55, 21);
            this.btnEditParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.btnEditParty.TabIndex = 1;
            this.btnEditParty.Text = "&Edit";
            this.btnEditParty.Click += new System.EventHandler(this.btnEditParty_Click);
            // 
            // btnNewParty
            // 
            this.btnNewParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewParty.CallBasePaintBackground = true;
            this.btnNewParty.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnNewParty.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNewParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNewParty.Location = new System.Drawing.Point(119, 0);
            this.btnNewParty.Name = "btnNewParty";
            this.btnNewParty.Size = new System.Drawing.Size(79, 21);
            this.btnNewParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.btnNewParty.TabIndex = 10;
            this.btnNewParty.Text = "&New Party";
            this.btnNewParty.Click += new System.EventHandler(this.btnNewParty_Click);
            // 
            // btnPCancel
            // 
            this.btnPCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPCancel.CallBasePaintBackground = true;
            this.btnPCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnPCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPCancel.Location = new System.Drawing.Point(198, 0);
            this.btnPCancel.Name = "btnPCancel";
            this.btnPCancel.Size = new System.Drawing.Size(55, 21);
            this.btnPCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.btnPCancel.TabIndex = 11;
            this.btnPCancel.Text = "&Cancel";
            this.btnPCancel.Click += new System.EventHandler(this.btnPCancel_Click);
            // 
            // panelPartyTop
            // 
            this.panelPartyTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPartyTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelPartyTop.Controls.Add(this.btnPartyClose);
            this.panelPartyTop.Dock = System.Windows.Forms.DockStyle.Top;
        }
    }
}
