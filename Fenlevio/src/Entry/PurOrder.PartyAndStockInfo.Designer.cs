namespace Fenlevio.Entry
{
    public partial class PurOrder : System.Windows.Forms.Form
    {
        #region Methods
        #region Designer Acreated Code
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // MskFDt
            // 
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskFDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.MskFDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new System.Drawing.Size(100, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.MskFDt.TabIndex = 10017;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX12.Location = new System.Drawing.Point(0, 0);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(40, 16);
            this.labelX12.TabIndex = 10020;
            this.labelX12.Text = "From :";
            // 
            // txtFind
            // 
            // 
            // 
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(62, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(240, 20);
            this.txtFind.TabIndex = 8;
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFind.WatermarkText = "Search";
            this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click_1);
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFind_KeyDown);
            this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFind_KeyPress);
            // 
            // PanelParty
            // 
            this.PanelParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.PanelParty.Controls.Add(this.PanelPart);
            this.PanelParty.Controls.Add(this.DgvParty);
            this.PanelParty.Controls.Add(this.PanelPButton);
            this.PanelParty.Location = new System.Drawing.Point(3, 26);
            this.PanelParty.Name = "PanelParty";
            this.PanelParty.Size = new System.Drawing.Size(339, 181);
            // 
            // 
            // 
            this.PanelParty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelParty.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelParty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelParty.Style.GradientAngle = 90;
            this.PanelParty.TabIndex = 210;
            this.PanelParty.Text = "panelEx1";
            this.PanelParty.Visible = false;
            // 
            // PanelPart
            // 
            this.PanelPart.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPart.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.PanelPart.Controls.Add(this.txtOtherLic);
            this.PanelPart.Controls.Add(this.txtSrin);
            this.PanelPart.Controls.Add(this.txtTin);
            this.PanelPart.Controls.Add(this.dblDisc);
            this.PanelPart.Controls.Add(this.txtPhNo);
            this.PanelPart.Controls.Add(this.txtTwnCty);
            this.PanelPart.Controls.Add(this.txtAddrr2);
            this.PanelPart.Controls.Add(this.txtAddrr1);
            this.PanelPart.Controls.Add(this.txtSuplName);
            this.PanelPart.Location = new System.Drawing.Point(3, 3);
            this.PanelPart.Name = "PanelPart";
            this.PanelPart.Size = new System.Drawing.Size(336, 156);
            // 
            // 
            // 
            this.PanelPart.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPart.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPart.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelPart.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPart.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPart.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPart.Style.GradientAngle = 90;
            this.PanelPart.TabIndex = 208;
            this.PanelPart.Visible = false;
            // 
            // txtOtherLic
            // 
            // 
            // 
            // 
            this.txtOtherLic.Border.Class = "TextBoxBorder";
            this.txtOtherLic.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOtherLic.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOtherLic.Location = new System.Drawing.Point(10, 125);
            this.txtOtherLic.MaxLength = 20;
            this.txtOtherLic.Name = "txtOtherLic";
            this.txtOtherLic.Size = new System.Drawing.Size(150, 20);
            this.txtOtherLic.TabIndex = 8;
            this.txtOtherLic.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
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
            this.txtSrin.Location = new System.Drawing.Point(178, 101);
            this.txtSrin.MaxLength = 10;
            this.txtSrin.Name = "txtSrin";
            this.txtSrin.Size = new System.Drawing.Size(150, 20);
            this.txtSrin.TabIndex = 7;
            this.txtSrin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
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
            // 
            // 
            // 
            this.txtTin.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTin.FocusHighlightEnabled = true;
            this.txtTin.Location = new System.Drawing.Point(10, 101);
            this.txtTin.MaxLength = 11;
            this.txtTin.Name = "txtTin";
            this.txtTin.Size = new System.Drawing.Size(150, 20);
            this.txtTin.TabIndex = 6;
            this.txtTin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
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
            // 
            // 
            // 
            this.dblDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblDisc.Increment = 1;
            this.dblDisc.Location = new System.Drawing.Point(261, 125);
            this.dblDisc.MaxValue = 99.99;
            this.dblDisc.MinValue = 0;
            this.dblDisc.Name = "dblDisc";
            this.dblDisc.ShowUpDown = true;
            this.dblDisc.Size = new System.Drawing.Size(67, 20);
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
            this.txtPhNo.Location = new System.Drawing.Point(178, 77);
            this.txtPhNo.MaxLength = 12;
            this.txtPhNo.Name = "txtPhNo";
            this.txtPhNo.Size = new System.Drawing.Size(150, 20);
            this.txtPhNo.TabIndex = 5;
            this.txtPhNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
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
            // 
            // 
            // 
            this.txtTwnCty.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTwnCty.FocusHighlightEnabled = true;
            this.txtTwnCty.Location = new System.Drawing.Point(10, 77);
            this.txtTwnCty.MaxLength = 50;
            this.txtTwnCty.Name = "txtTwnCty";
            this.txtTwnCty.Size = new System.Drawing.Size(150, 20);
            this.txtTwnCty.TabIndex = 4;
            this.txtTwnCty.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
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
            // 
            // 
            // 
            this.txtAddrr2.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtAddrr2.FocusHighlightEnabled = true;
            this.txtAddrr2.Location = new System.Drawing.Point(10, 53);
            this.txtAddrr2.MaxLength = 50;
            this.txtAddrr2.Name = "txtAddrr2";
            this.txtAddrr2.Size = new System.Drawing.Size(318, 20);
            this.txtAddrr2.TabIndex = 3;
            this.txtAddrr2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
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
            // 
            // 
            // 
            this.txtAddrr1.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtAddrr1.FocusHighlightEnabled = true;
            this.txtAddrr1.Location = new System.Drawing.Point(10, 29);
            this.txtAddrr1.MaxLength = 50;
            this.txtAddrr1.Name = "txtAddrr1";
            this.txtAddrr1.Size = new System.Drawing.Size(318, 20);
            this.txtAddrr1.TabIndex = 2;
            this.txtAddrr1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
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
            this.txtSuplName.Location = new System.Drawing.Point(10, 5);
            this.txtSuplName.MaxLength = 50;
            this.txtSuplName.Name = "txtSuplName";
            this.txtSuplName.Size = new System.Drawing.Size(318, 20);
            this.txtSuplName.TabIndex = 1;
            this.txtSuplName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSuplName.WatermarkText = "Supplier\'s Name";
            this.txtSuplName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSuplName_KeyPress);
            // 
            // DgvParty
            // 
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
            this.DgvParty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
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
            this.DgvParty.Size = new System.Drawing.Size(339, 160);
            this.DgvParty.TabIndex = 206;
            this.DgvParty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_CellDoubleClick);
            this.DgvParty.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_RowLeave);
            this.DgvParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvParty_KeyPress);
            // 
            // PanelPButton
            // 
            this.PanelPButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.PanelPButton.Controls.Add(this.btnPCancel);
            this.PanelPButton.Controls.Add(this.btnEditParty);
            this.PanelPButton.Controls.Add(this.btnNewParty);
            this.PanelPButton.Controls.Add(this.panelBtnInside);
            this.PanelPButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelPButton.Location = new System.Drawing.Point(0, 160);
            this.PanelPButton.Name = "PanelPButton";
            this.PanelPButton.Size = new System.Drawing.Size(339, 21);
            // 
            // 
            // 
            this.PanelPButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPButton.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelPButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPButton.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.PanelPButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPButton.Style.GradientAngle = 90;
            this.PanelPButton.TabIndex = 207;
            // 
            // btnPCancel
            // 
            this.btnPCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPCancel.CallBasePaintBackground = true;
            this.btnPCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPCancel.Location = new System.Drawing.Point(210, 0);
            this.btnPCancel.Name = "btnPCancel";
            this.btnPCancel.Size = new System.Drawing.Size(75, 21);
            this.btnPCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPCancel.TabIndex = 11;
            this.btnPCancel.Text = "Cancel";
            this.btnPCancel.Click += new System.EventHandler(this.btnPCancel_Click);
            // 
            // btnEditParty
            // 
            this.btnEditParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditParty.CallBasePaintBackground = true;
            this.btnEditParty.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnEditParty.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEditParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEditParty.Location = new System.Drawing.Point(135, 0);
            this.btnEditParty.Name = "btnEditParty";
            this.btnEditParty.Size = new System.Drawing.Size(75, 21);
            this.btnEditParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnEditParty.TabIndex = 1;
            this.btnEditParty.Text = "&Edit";
            this.btnEditParty.Click += new System.EventHandler(this.btnEditParty_Click);
            // 
            // btnNewParty
            // 
            this.btnNewParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewParty.CallBasePaintBackground = true;
            this.btnNewParty.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnNewParty.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNewParty.Location = new System.Drawing.Point(60, 0);
            this.btnNewParty.Name = "btnNewParty";
            this.btnNewParty.Size = new System.Drawing.Size(75, 21);
            this.btnNewParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnNewParty.TabIndex = 10;
            this.btnNewParty.Text = "&New Party";
            this.btnNewParty.Click += new System.EventHandler(this.btnNewParty_Click);
            // 
            // panelBtnInside
            // 
            this.panelBtnInside.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBtnInside.Location = new System.Drawing.Point(0, 0);
            this.panelBtnInside.Name = "panelBtnInside";
            this.panelBtnInside.Size = new System.Drawing.Size(60, 21);
            this.panelBtnInside.TabIndex = 14;
            // 
            // cmAddNewCom
            // 
            this.cmAddNewCom.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.cmAddNewCom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddCompany,
            this.btnUpCompany});
            this.cmAddNewCom.Name = "contextMenuStrip1";
            this.cmAddNewCom.ShowImageMargin = false;
            this.cmAddNewCom.Size = new System.Drawing.Size(156, 48);
            // 
            // btnAddCompany
            // 
            this.btnAddCompany.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnAddCompany.Name = "btnAddCompany";
            this.btnAddCompany.Size = new System.Drawing.Size(155, 22);
            this.btnAddCompany.Text = "Add New Company";
            this.btnAddCompany.Click += new System.EventHandler(this.btnAddCompany_Click);
            // 
            // btnUpCompany
            // 
            this.btnUpCompany.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpCompany.Name = "btnUpCompany";
            this.btnUpCompany.Size = new System.Drawing.Size(155, 22);
            this.btnUpCompany.Text = "Update";
            this.btnUpCompany.Click += new System.EventHandler(this.btnUpCompany_Click);
            // 
            // cmAddProduct
            // 
            this.cmAddProduct.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.cmAddProduct.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmNewPrd});
            this.cmAddProduct.Name = "contextMenuStrip1";
            this.cmAddProduct.ShowImageMargin = false;
            this.cmAddProduct.Size = new System.Drawing.Size(148, 26);
            // 
            // cmNewPrd
            // 
            this.cmNewPrd.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cmNewPrd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmNewPrd.Name = "cmNewPrd";
            this.cmNewPrd.Size = new System.Drawing.Size(147, 22);
            this.cmNewPrd.Text = "Add New Product";
            this.cmNewPrd.Click += new System.EventHandler(this.cmNewPrd_Click);
            // 
            // Panel_StockInfo
            // 
            this.Panel_StockInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_StockInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.Panel_StockInfo.Controls.Add(this.PanelStkTop);
            this.Panel_StockInfo.Controls.Add(this.PanelStkButton);
            this.Panel_StockInfo.Location = new System.Drawing.Point(363, 113);
            this.Panel_StockInfo.Name = "Panel_StockInfo";
            this.Panel_StockInfo.Size = new System.Drawing.Size(440, 279);
            // 
            // 
            // 
            this.Panel_StockInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_StockInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Panel_StockInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Panel_StockInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_StockInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_StockInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_StockInfo.Style.GradientAngle = 90;
            this.Panel_StockInfo.TabIndex = 212;
            this.Panel_StockInfo.Text = "panelEx1";
            this.Panel_StockInfo.Visible = false;
            // 
            // PanelStkTop
            // 
            this.PanelStkTop.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelStkTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.PanelStkTop.Controls.Add(this.labelX7);
            this.PanelStkTop.Controls.Add(this.labelX6);
            this.PanelStkTop.Controls.Add(this.labelX2);
            this.PanelStkTop.Controls.Add(this.numRate2);
            this.PanelStkTop.Controls.Add(this.numRate1);
            this.PanelStkTop.Controls.Add(this.exPanFormula);
            this.PanelStkTop.Controls.Add(this.numOpStk);
            this.PanelStkTop.Controls.Add(this.labelX21);
            this.PanelStkTop.Controls.Add(this.numTrRate);
            this.PanelStkTop.Controls.Add(this.numMrp);
            this.PanelStkTop.Controls.Add(this.numStkRate);
            this.PanelStkTop.Controls.Add(this.numSaleRate);
            this.PanelStkTop.Controls.Add(this.numPRate);
            this.PanelStkTop.Controls.Add(this.labelX5);
            this.PanelStkTop.Controls.Add(this.labelX17);
            this.PanelStkTop.Controls.Add(this.labelX16);
            this.PanelStkTop.Controls.Add(this.labelX15);
            this.PanelStkTop.Controls.Add(this.labelX14);
            this.PanelStkTop.Controls.Add(this.panel_Check);
            this.PanelStkTop.Controls.Add(this.txtUnit);
            this.PanelStkTop.Controls.Add(this.txtBox);
            this.PanelStkTop.Controls.Add(this.txtSRack);
            this.PanelStkTop.Controls.Add(this.txtRemark);
            this.PanelStkTop.Controls.Add(this.CmbGrpName);
            this.PanelStkTop.Controls.Add(this.CmbMFName);
            this.PanelStkTop.Controls.Add(this.txtUBarcode);
            this.PanelStkTop.Controls.Add(this.txtPrd);
            this.PanelStkTop.Controls.Add(this.txtPack);
            this.PanelStkTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelStkTop.Location = new System.Drawing.Point(0, 0);
            this.PanelStkTop.Name = "PanelStkTop";
            this.PanelStkTop.Size = new System.Drawing.Size(440, 258);
            // 
            // 
            // 
            this.PanelStkTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelStkTop.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelStkTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkTop.Style.GradientAngle = 90;
            this.PanelStkTop.TabIndex = 208;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX7.Location = new System.Drawing.Point(206, 117);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(41, 19);
            this.labelX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.labelX6.Location = new System.Drawing.Point(107, 117);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(37, 19);
            this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.labelX2.Location = new System.Drawing.Point(6, 117);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(38, 19);
            this.labelX2.TabIndex = 225;
            this.labelX2.Text = "Unit :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // numRate2
            // 
            this.numRate2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.numRate2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numRate2.Increment = 1;
            this.numRate2.Location = new System.Drawing.Point(303, 211);
            this.numRate2.Name = "numRate2";
            this.numRate2.ShowUpDown = true;
            this.numRate2.Size = new System.Drawing.Size(6, 20);
            this.numRate2.TabIndex = 224;
            this.numRate2.Visible = false;
            // 
            // numRate1
            // 
            this.numRate1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.numRate1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numRate1.Increment = 1;
            this.numRate1.Location = new System.Drawing.Point(305, 211);
            this.numRate1.Name = "numRate1";
            this.numRate1.ShowUpDown = true;
            this.numRate1.Size = new System.Drawing.Size(5, 20);
            this.numRate1.TabIndex = 223;
            this.numRate1.Visible = false;
            // 
            // exPanFormula
            // 
            this.exPanFormula.CanvasColor = System.Drawing.SystemColors.Control;
            this.exPanFormula.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.BottomToTop;
            this.exPanFormula.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.exPanFormula.Controls.Add(this.panel_RateOn);
            this.exPanFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.exPanFormula.Location = new System.Drawing.Point(308, 40);
            this.exPanFormula.Name = "exPanFormula";
            this.exPanFormula.Size = new System.Drawing.Size(130, 213);
            // 
            // 
            // 
            this.exPanFormula.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormula.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPanFormula.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.exPanFormula.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.exPanFormula.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.exPanFormula.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exPanFormula.Style.GradientAngle = 90;
            this.exPanFormula.TabIndex = 222;
            // 
            // 
            // 
            this.exPanFormula.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormula.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPanFormula.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exPanFormula.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.exPanFormula.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exPanFormula.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.exPanFormula.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.exPanFormula.TitleStyle.GradientAngle = 90;
            this.exPanFormula.TitleText = "Formula";
            // 
            // panel_RateOn
            // 
            this.panel_RateOn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_RateOn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panel_RateOn.Controls.Add(this.grpBox_Rate2);
            this.panel_RateOn.Controls.Add(this.grpBox_Rate1);
            this.panel_RateOn.Controls.Add(this.grpBox_TrRate);
            this.panel_RateOn.Controls.Add(this.grpBox_StkRate);
            this.panel_RateOn.Controls.Add(this.grpBox_SaleRate);
            this.panel_RateOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_RateOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.panel_RateOn.Location = new System.Drawing.Point(0, 26);
            this.panel_RateOn.Name = "panel_RateOn";
            this.panel_RateOn.Size = new System.Drawing.Size(130, 187);
            // 
            // 
            // 
            this.panel_RateOn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_RateOn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_RateOn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_RateOn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_RateOn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_RateOn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_RateOn.Style.GradientAngle = 90;
            this.panel_RateOn.TabIndex = 102;
            this.panel_RateOn.TabStop = true;
            this.panel_RateOn.Visible = false;
            // 
            // grpBox_Rate2
            // 
            this.grpBox_Rate2.Controls.Add(this.txtR2Rt);
            this.grpBox_Rate2.Controls.Add(this.cmbR2Rt);
            this.grpBox_Rate2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_Rate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBox_Rate2.Location = new System.Drawing.Point(0, 145);
            this.grpBox_Rate2.Name = "grpBox_Rate2";
            this.grpBox_Rate2.Size = new System.Drawing.Size(130, 36);
            this.grpBox_Rate2.TabIndex = 5;
            this.grpBox_Rate2.TabStop = false;
            this.grpBox_Rate2.Text = "Rate2";
            // 
            // txtR2Rt
            // 
            this.txtR2Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR2Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtR2Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR2Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtR2Rt.Increment = 1;
            this.txtR2Rt.Location = new System.Drawing.Point(73, 16);
            this.txtR2Rt.Name = "txtR2Rt";
            this.txtR2Rt.ShowUpDown = true;
            this.txtR2Rt.Size = new System.Drawing.Size(57, 20);
            this.txtR2Rt.TabIndex = 65;
            this.txtR2Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtR2Rt_KeyPress);
            // 
            // cmbR2Rt
            // 
            this.cmbR2Rt.DisplayMember = "Text";
            this.cmbR2Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbR2Rt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbR2Rt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbR2Rt.FormattingEnabled = true;
            this.cmbR2Rt.ItemHeight = 14;
            this.cmbR2Rt.Items.AddRange(new object[] {
            this.comboItem10,
            this.comboItem12,
            this.comboItem13});
            this.cmbR2Rt.Location = new System.Drawing.Point(3, 16);
            this.cmbR2Rt.Name = "cmbR2Rt";
            this.cmbR2Rt.Size = new System.Drawing.Size(70, 20);
            this.cmbR2Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cmbR2Rt.TabIndex = 1;
            this.cmbR2Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbR2Rt_KeyPress);
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "Purchase";
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "MRP";
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "Sale Rate";
            // 
            // grpBox_Rate1
            // 
            this.grpBox_Rate1.Controls.Add(this.txtR1Rt);
            this.grpBox_Rate1.Controls.Add(this.cmbR1Rt);
            this.grpBox_Rate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_Rate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBox_Rate1.Location = new System.Drawing.Point(0, 109);
            this.grpBox_Rate1.Name = "grpBox_Rate1";
            this.grpBox_Rate1.Size = new System.Drawing.Size(130, 36);
            this.grpBox_Rate1.TabIndex = 6;
            this.grpBox_Rate1.TabStop = false;
            this.grpBox_Rate1.Text = "Rate1";
            // 
            // txtR1Rt
            // 
            this.txtR1Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR1Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtR1Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR1Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtR1Rt.Increment = 1;
            this.txtR1Rt.Location = new System.Drawing.Point(73, 16);
            this.txtR1Rt.Name = "txtR1Rt";
            this.txtR1Rt.ShowUpDown = true;
            this.txtR1Rt.Size = new System.Drawing.Size(56, 20);
            this.txtR1Rt.TabIndex = 65;
            this.txtR1Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtR1Rt_KeyPress);
            // 
            // cmbR1Rt
            // 
            this.cmbR1Rt.DisplayMember = "Text";
            this.cmbR1Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbR1Rt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbR1Rt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbR1Rt.FormattingEnabled = true;
            this.cmbR1Rt.ItemHeight = 14;
            this.cmbR1Rt.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem11});
            this.cmbR1Rt.Location = new System.Drawing.Point(3, 16);
            this.cmbR1Rt.Name = "cmbR1Rt";
            this.cmbR1Rt.Size = new System.Drawing.Size(70, 20);
            this.cmbR1Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cmbR1Rt.TabIndex = 1;
            this.cmbR1Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbR1Rt_KeyPress);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Purchase";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "MRP";
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "Sale Rate";
            // 
            // grpBox_TrRate
            // 
            this.grpBox_TrRate.Controls.Add(this.txtTrnRt);
            this.grpBox_TrRate.Controls.Add(this.cmbTrRt);
            this.grpBox_TrRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_TrRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_TrRate.Location = new System.Drawing.Point(0, 73);
            this.grpBox_TrRate.Name = "grpBox_TrRate";
            this.grpBox_TrRate.Size = new System.Drawing.Size(130, 36);
            this.grpBox_TrRate.TabIndex = 4;
            this.grpBox_TrRate.TabStop = false;
            this.grpBox_TrRate.Text = "Tranfer Rate";
            // 
            // txtTrnRt
            // 
            this.txtTrnRt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTrnRt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtTrnRt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTrnRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTrnRt.Increment = 1;
            this.txtTrnRt.Location = new System.Drawing.Point(73, 16);
            this.txtTrnRt.Name = "txtTrnRt";
            this.txtTrnRt.ShowUpDown = true;
            this.txtTrnRt.Size = new System.Drawing.Size(56, 20);
            this.txtTrnRt.TabIndex = 65;
            this.txtTrnRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTrnRt_KeyPress);
            // 
            // cmbTrRt
            // 
            this.cmbTrRt.DisplayMember = "Text";
            this.cmbTrRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbTrRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTrRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrRt.FormattingEnabled = true;
            this.cmbTrRt.ItemHeight = 14;
            this.cmbTrRt.Items.AddRange(new object[] {
            this.comboItem14,
            this.comboItem15,
            this.comboItem16});
            this.cmbTrRt.Location = new System.Drawing.Point(3, 16);
            this.cmbTrRt.Name = "cmbTrRt";
            this.cmbTrRt.Size = new System.Drawing.Size(70, 20);
            this.cmbTrRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cmbTrRt.TabIndex = 1;
            this.cmbTrRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTrRt_KeyPress);
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "Purchase";
            // 
            // comboItem15
            // 
            this.comboItem15.Text = "MRP";
            // 
            // comboItem16
            // 
            this.comboItem16.Text = "Sale Rate";
            // 
            // grpBox_StkRate
            // 
            this.grpBox_StkRate.Controls.Add(this.txtStkrt);
            this.grpBox_StkRate.Controls.Add(this.cmbStkRt);
            this.grpBox_StkRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_StkRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_StkRate.Location = new System.Drawing.Point(0, 36);
            this.grpBox_StkRate.Name = "grpBox_StkRate";
            this.grpBox_StkRate.Size = new System.Drawing.Size(130, 37);
            this.grpBox_StkRate.TabIndex = 2;
            this.grpBox_StkRate.TabStop = false;
            this.grpBox_StkRate.Text = "Stock Rate";
            // 
            // txtStkrt
            // 
            this.txtStkrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtStkrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtStkrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtStkrt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtStkrt.Increment = 1;
            this.txtStkrt.Location = new System.Drawing.Point(73, 16);
            this.txtStkrt.Name = "txtStkrt";
            this.txtStkrt.ShowUpDown = true;
            this.txtStkrt.Size = new System.Drawing.Size(56, 20);
            this.txtStkrt.TabIndex = 65;
            this.txtStkrt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStkrt_KeyPress);
            // 
            // cmbStkRt
            // 
            this.cmbStkRt.DisplayMember = "Text";
            this.cmbStkRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbStkRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStkRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStkRt.FormattingEnabled = true;
            this.cmbStkRt.ItemHeight = 14;
            this.cmbStkRt.Items.AddRange(new object[] {
            this.comboItem17,
            this.comboItem18,
            this.comboItem19});
            this.cmbStkRt.Location = new System.Drawing.Point(3, 16);
            this.cmbStkRt.Name = "cmbStkRt";
            this.cmbStkRt.Size = new System.Drawing.Size(70, 20);
            this.cmbStkRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cmbStkRt.TabIndex = 1;
            this.cmbStkRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbStkRt_KeyPress);
            // 
            // comboItem17
            // 
            this.comboItem17.Text = "Purchase";
            // 
            // comboItem18
            // 
            this.comboItem18.Text = "MRP";
            // 
            // comboItem19
            // 
            this.comboItem19.Text = "Sale Rate";
            // 
            // grpBox_SaleRate
            // 
            this.grpBox_SaleRate.Controls.Add(this.txtSlrt);
            this.grpBox_SaleRate.Controls.Add(this.cmbSRt);
            this.grpBox_SaleRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_SaleRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_SaleRate.Location = new System.Drawing.Point(0, 0);
            this.grpBox_SaleRate.Name = "grpBox_SaleRate";
            this.grpBox_SaleRate.Size = new System.Drawing.Size(130, 36);
            this.grpBox_SaleRate.TabIndex = 1;
            this.grpBox_SaleRate.TabStop = false;
            this.grpBox_SaleRate.Text = "Sale Rate";
            // 
            // txtSlrt
            // 
            this.txtSlrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtSlrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtSlrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtSlrt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSlrt.Increment = 1;
            this.txtSlrt.Location = new System.Drawing.Point(73, 16);
            this.txtSlrt.Name = "txtSlrt";
            this.txtSlrt.ShowUpDown = true;
            this.txtSlrt.Size = new System.Drawing.Size(55, 20);
            this.txtSlrt.TabIndex = 65;
            this.txtSlrt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSlrt_KeyPress);
        }
        #endregion
        #endregion
    }
}
