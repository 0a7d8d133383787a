namespace Fenlevio.Entry
{
    public partial class Purchase
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.expandTransport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandTransport.Controls.Add(this.txtNote);
            this.expandTransport.Controls.Add(this.panelEx2);
            this.expandTransport.Controls.Add(this.panelEx3);
            this.expandTransport.Controls.Add(this.panelEx5);
            this.expandTransport.Controls.Add(this.panelEx6);
            this.expandTransport.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandTransport.Expanded = false;
            this.expandTransport.ExpandedBounds = new System.Drawing.Rectangle(0, 0, 262, 139);
            this.expandTransport.ExpandOnTitleClick = true;
            this.expandTransport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.expandTransport.Location = new System.Drawing.Point(0, 0);
            this.expandTransport.Name = "expandTransport";
            this.expandTransport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expandTransport.Size = new System.Drawing.Size(30, 139);
            this.expandTransport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandTransport.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandTransport.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandTransport.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandTransport.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandTransport.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandTransport.Style.GradientAngle = 90;
            this.expandTransport.TabIndex = 213;
            this.expandTransport.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandTransport.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandTransport.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandTransport.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandTransport.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandTransport.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandTransport.TitleStyle.GradientAngle = 90;
            this.expandTransport.TitleText = "Transport";
            this.expandTransport.Visible = false;
            this.expandTransport.Click += new System.EventHandler(this.expandTransport_Click);
            // 
            // txtNote
            // 
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtNote.Location = new System.Drawing.Point(0, 117);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(30, 21);
            this.txtNote.TabIndex = 12;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtTypeOfGoods);
            this.panelEx2.Controls.Add(this.txtTransAmt);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 82);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(30, 18);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 11;
            // 
            // txtTypeOfGoods
            // 
            this.txtTypeOfGoods.AllowDrop = true;
            this.txtTypeOfGoods.Border.Class = "TextBoxBorder";
            this.txtTypeOfGoods.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTypeOfGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTypeOfGoods.Location = new System.Drawing.Point(114, 0);
            this.txtTypeOfGoods.MaxLength = 30;
            this.txtTypeOfGoods.Name = "txtTypeOfGoods";
            this.txtTypeOfGoods.Size = new System.Drawing.Size(0, 21);
            this.txtTypeOfGoods.TabIndex = 1;
            this.txtTypeOfGoods.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTypeOfGoods.WatermarkText = "Type Of Goods";
            // 
            // txtTransAmt
            // 
            this.txtTransAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTransAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTransAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTransAmt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTransAmt.Increment = 0;
            this.txtTransAmt.Location = new System.Drawing.Point(64, 0);
            this.txtTransAmt.Name = "txtTransAmt";
            this.txtTransAmt.Size = new System.Drawing.Size(50, 21);
            this.txtTransAmt.TabIndex = 2;
            this.txtTransAmt.WatermarkText = "Transport Amount";
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.labelX12.Location = new System.Drawing.Point(0, 0);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(64, 18);
            this.labelX12.TabIndex = 72;
            this.labelX12.Text = "Trans. Amt ";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.cmbTransAc);
            this.panelEx3.Controls.Add(this.labelX11);
            this.panelEx3.Controls.Add(this.txtNoCase);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 64);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(30, 18);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 10;
            // 
            // cmbTransAc
            // 
            this.cmbTransAc.DisplayMember = "Text";
            this.cmbTransAc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTransAc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTransAc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransAc.FormattingEnabled = true;
            this.cmbTransAc.ItemHeight = 15;
            this.cmbTransAc.Location = new System.Drawing.Point(0, 0);
            this.cmbTransAc.Name = "cmbTransAc";
            this.cmbTransAc.Size = new System.Drawing.Size(0, 21);
            this.cmbTransAc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTransAc.TabIndex = 0;
            this.cmbTransAc.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbTransAc.WatermarkText = "Transport A/C";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX11.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.labelX11.Location = new System.Drawing.Point(-75, 0);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(58, 18);
            this.labelX11.TabIndex = 71;
            this.labelX11.Text = "No. Case";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtNoCase
            // 
            this.txtNoCase.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtNoCase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNoCase.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtNoCase.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtNoCase.Increment = 0;
            this.txtNoCase.Location = new System.Drawing.Point(-17, 0);
            this.txtNoCase.Name = "txtNoCase";
            this.txtNoCase.Size = new System.Drawing.Size(47, 21);
            this.txtNoCase.TabIndex = 1;
            this.txtNoCase.WatermarkText = "No. Case";
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.txtTrnsName);
            this.panelEx5.Controls.Add(this.txtLrDt);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 45);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(30, 19);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 10;
            // 
            // txtTrnsName
            // 
            this.txtTrnsName.Border.Class = "TextBoxBorder";
            this.txtTrnsName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTrnsName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTrnsName.Location = new System.Drawing.Point(0, 0);
            this.txtTrnsName.MaxLength = 50;
            this.txtTrnsName.Name = "txtTrnsName";
            this.txtTrnsName.Size = new System.Drawing.Size(0, 21);
            this.txtTrnsName.TabIndex = 2;
            this.txtTrnsName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTrnsName.WatermarkText = "Transport Name";
            // 
            // txtLrDt
            // 
            this.txtLrDt.AntiAlias = true;
            this.txtLrDt.AutoAdvance = true;
            this.txtLrDt.AutoOffFreeTextEntry = true;
            this.txtLrDt.AutoSelectDate = true;
            this.txtLrDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtLrDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLrDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtLrDt.ButtonDropDown.Visible = true;
            this.txtLrDt.CustomFormat = "dd/MM/yyyy";
            this.txtLrDt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtLrDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtLrDt.FocusHighlightEnabled = true;
            this.txtLrDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtLrDt.Location = new System.Drawing.Point(-53, 0);
            this.txtLrDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtLrDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtLrDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtLrDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLrDt.MonthCalendar.ClearButtonVisible = true;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLrDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtLrDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtLrDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtLrDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLrDt.MonthCalendar.TodayButtonVisible = true;
            this.txtLrDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtLrDt.Name = "txtLrDt";
            this.txtLrDt.Size = new System.Drawing.Size(83, 21);
            this.txtLrDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtLrDt.TabIndex = 5;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.txtWayBilNo);
            this.panelEx6.Controls.Add(this.txtLrNo);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 26);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(30, 19);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 9;
            // 
            // txtWayBilNo
            // 
            this.txtWayBilNo.Border.Class = "TextBoxBorder";
            this.txtWayBilNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWayBilNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWayBilNo.Location = new System.Drawing.Point(0, 0);
            this.txtWayBilNo.MaxLength = 20;
            this.txtWayBilNo.Name = "txtWayBilNo";
            this.txtWayBilNo.Size = new System.Drawing.Size(0, 21);
            this.txtWayBilNo.TabIndex = 2;
            this.txtWayBilNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtWayBilNo.WatermarkText = "Eway Bill No";
            // 
            // txtLrNo
            // 
            this.txtLrNo.Border.Class = "TextBoxBorder";
            this.txtLrNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLrNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtLrNo.Location = new System.Drawing.Point(-53, 0);
            this.txtLrNo.MaxLength = 20;
            this.txtLrNo.Name = "txtLrNo";
            this.txtLrNo.Size = new System.Drawing.Size(83, 21);
            this.txtLrNo.TabIndex = 1;
            this.txtLrNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtLrNo.WatermarkText = "LR No";
            // 
            // txtRemNote
            // 
            this.txtRemNote.Border.Class = "TextBoxBorder";
            this.txtRemNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemNote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtRemNote.Location = new System.Drawing.Point(0, 139);
            this.txtRemNote.MaxLength = 500;
            this.txtRemNote.Name = "txtRemNote";
            this.txtRemNote.Size = new System.Drawing.Size(738, 20);
            this.txtRemNote.TabIndex = 214;
            this.txtRemNote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtRemNote.WatermarkText = "Note :";
            this.txtRemNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemNote_KeyPress);
            // 
            // panelDetails
            // 
            this.panelDetails.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDetails.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDetails.Controls.Add(this.panelEx12);
            this.panelDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetails.Location = new System.Drawing.Point(0, 0);
            this.panelDetails.Name = "panelDetails";
            this.panelDetails.Size = new System.Drawing.Size(738, 159);
            this.panelDetails.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDetails.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDetails.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDetails.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDetails.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDetails.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDetails.Style.GradientAngle = 90;
            this.panelDetails.TabIndex = 211;
            this.panelDetails.Visible = false;
            // 
            // panelEx12
            // 
            this.panelEx12.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx12.Controls.Add(this.DGV_Detail);
            this.panelEx12.Controls.Add(this.dateTimeInput1);
            this.panelEx12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx12.Location = new System.Drawing.Point(0, 0);
            this.panelEx12.Name = "panelEx12";
            this.panelEx12.Size = new System.Drawing.Size(738, 159);
            this.panelEx12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx12.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx12.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx12.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx12.Style.GradientAngle = 90;
            this.panelEx12.TabIndex = 5;
            // 
            // DGV_Detail
            // 
            this.DGV_Detail.AllowUserToAddRows = false;
            this.DGV_Detail.AllowUserToDeleteRows = false;
            this.DGV_Detail.AllowUserToOrderColumns = true;
            this.DGV_Detail.AllowUserToResizeRows = false;
            this.DGV_Detail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.DGV_Detail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Detail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_Detail.Location = new System.Drawing.Point(0, 0);
            this.DGV_Detail.Name = "DGV_Detail";
            this.DGV_Detail.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Detail.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_Detail.RowHeadersVisible = false;
            this.DGV_Detail.RowHeadersWidth = 5;
            this.DGV_Detail.Size = new System.Drawing.Size(738, 159);
            this.DGV_Detail.TabIndex = 4;
            this.DGV_Detail.VirtualMode = true;
            this.DGV_Detail.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_Detail_RowPostPaint);
            this.DGV_Detail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGV_Detail_KeyUp);
            // 
            // dateTimeInput1
            // 
            this.dateTimeInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput1.ButtonDropDown.Visible = true;
            this.dateTimeInput1.CustomFormat = "dd/MM/yyyy";
            this.dateTimeInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimeInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput1.Location = new System.Drawing.Point(209, 27);
            this.dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.dateTimeInput1.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateTimeInput1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new System.Drawing.Size(105, 21);
            this.dateTimeInput1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput1.TabIndex = 213;
            this.dateTimeInput1.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtPurAmt);
            this.panelEx1.Controls.Add(this.labelX19);
            this.panelEx1.Controls.Add(this.txtDrNote);
            this.panelEx1.Controls.Add(this.txtAdjustment);
            this.panelEx1.Controls.Add(this.labelX18);
            this.panelEx1.Controls.Add(this.txtCrNote);
            this.panelEx1.Controls.Add(this.txtDisc);
            this.panelEx1.Controls.Add(this.txtsubtotal);
            this.panelEx1.Controls.Add(this.txttot);
            this.panelEx1.Controls.Add(this.txtCrAmt);
            this.panelEx1.Controls.Add(this.txtDrAmt);
            this.panelEx1.Controls.Add(this.txtDiscp);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx1.Location = new System.Drawing.Point(738, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(282, 159);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // txtPurAmt
            // 
            this.txtPurAmt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPurAmt.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPurAmt.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPurAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPurAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPurAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPurAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtPurAmt.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.txtPurAmt.ForeColor = System.Drawing.Color.Blue;
            this.txtPurAmt.Increment = 1;
            this.txtPurAmt.Location = new System.Drawing.Point(185, 78);
            this.txtPurAmt.Name = "txtPurAmt";
            this.txtPurAmt.Size = new System.Drawing.Size(95, 22);
            this.txtPurAmt.TabIndex = 221;
            this.txtPurAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPurAmt_KeyPress);
            // 
            // labelX19
            // 
            this.labelX19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelX19.Location = new System.Drawing.Point(74, 83);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(108, 15);
            this.labelX19.TabIndex = 220;
            this.labelX19.Text = "Purchase Amt :";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX19.DoubleClick += new System.EventHandler(this.labelX19_DoubleClick);
            // 
            // txtDrNote
            // 
            this.txtDrNote.Border.Class = "TextBoxBorder";
            this.txtDrNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDrNote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDrNote.Location = new System.Drawing.Point(26, 102);
            this.txtDrNote.Name = "txtDrNote";
            this.txtDrNote.Size = new System.Drawing.Size(158, 20);
            this.txtDrNote.TabIndex = 219;
            this.txtDrNote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtDrNote.WatermarkText = "Dr. Note";
            this.txtDrNote.TextChanged += new System.EventHandler(this.txtDrNote_TextChanged);
            this.txtDrNote.Enter += new System.EventHandler(this.txtDrNote_Enter);
            this.txtDrNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDrNote_KeyDown);
            this.txtDrNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrNote_KeyPress);
            // 
            // txtAdjustment
            // 
            this.txtAdjustment.BackColor = System.Drawing.Color.White;
            this.txtAdjustment.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtAdjustment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAdjustment.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtAdjustment.DisabledBackColor = System.Drawing.Color.White;
            this.txtAdjustment.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.txtAdjustment.Enabled = false;
            this.txtAdjustment.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.txtAdjustment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.txtAdjustment.Increment = 1;
            this.txtAdjustment.Location = new System.Drawing.Point(185, 32);
            this.txtAdjustment.Name = "txtAdjustment";
            this.txtAdjustment.Size = new System.Drawing.Size(95, 22);
            this.txtAdjustment.TabIndex = 218;
            // 
            // labelX18
            // 
            this.labelX18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelX18.Location = new System.Drawing.Point(76, 32);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(106, 15);
            this.labelX18.TabIndex = 217;
            this.labelX18.Text = "Adjustment :";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCrNote
            // 
            this.txtCrNote.Border.Class = "TextBoxBorder";
            this.txtCrNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCrNote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCrNote.Location = new System.Drawing.Point(26, 121);
            this.txtCrNote.Name = "txtCrNote";
            this.txtCrNote.Size = new System.Drawing.Size(158, 20);
            this.txtCrNote.TabIndex = 216;
            this.txtCrNote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtCrNote.WatermarkText = "Cr. Note";
            this.txtCrNote.TextChanged += new System.EventHandler(this.txtCrNote_TextChanged);
            this.txtCrNote.Enter += new System.EventHandler(this.txtCrNote_Enter);
            this.txtCrNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCrNote_KeyDown);
            this.txtCrNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCrNote_KeyPress);
            // 
            // txtDisc
            // 
            this.txtDisc.BackColor = System.Drawing.Color.White;
            this.txtDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDisc.DisabledBackColor = System.Drawing.Color.White;
            this.txtDisc.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.txtDisc.ForeColor = System.Drawing.Color.Blue;
            this.txtDisc.Increment = 1;
            this.txtDisc.Location = new System.Drawing.Point(185, 53);
            this.txtDisc.Name = "txtDisc";
            this.txtDisc.Size = new System.Drawing.Size(95, 22);
            this.txtDisc.TabIndex = 91;
            // 
            // txtsubtotal
            // 
            this.txtsubtotal.BackColor = System.Drawing.Color.White;
            this.txtsubtotal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtsubtotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsubtotal.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtsubtotal.DisabledBackColor = System.Drawing.Color.White;
            this.txtsubtotal.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtsubtotal.Enabled = false;
            this.txtsubtotal.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.txtsubtotal.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtsubtotal.Increment = 1;
            this.txtsubtotal.Location = new System.Drawing.Point(185, 12);
            this.txtsubtotal.Name = "txtsubtotal";
            this.txtsubtotal.Size = new System.Drawing.Size(95, 22);
            this.txtsubtotal.TabIndex = 90;
            this.txtsubtotal.ValueChanged += new System.EventHandler(this.txtsubtotal_ValueChanged);
            // 
            // txttot
            // 
            this.txttot.BackColor = System.Drawing.Color.White;
            this.txttot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txttot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txttot.DisabledForeColor = System.Drawing.Color.Blue;
            this.txttot.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.txttot.ForeColor = System.Drawing.Color.Blue;
            this.txttot.Increment = 1;
            this.txttot.Location = new System.Drawing.Point(185, 139);
            this.txttot.Name = "txttot";
            this.txttot.ShowUpDown = true;
            this.txttot.Size = new System.Drawing.Size(95, 22);
            this.txttot.TabIndex = 26;
            this.txttot.ValueChanged += new System.EventHandler(this.txttot_ValueChanged);
            this.txttot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttot_KeyPress);
            // 
            // txtCrAmt
            // 
            this.txtCrAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCrAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCrAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCrAmt.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.txtCrAmt.ForeColor = System.Drawing.Color.Blue;
            this.txtCrAmt.Increment = 1;
            this.txtCrAmt.Location = new System.Drawing.Point(185, 121);
            this.txtCrAmt.Name = "txtCrAmt";
            this.txtCrAmt.ShowUpDown = true;
            this.txtCrAmt.Size = new System.Drawing.Size(95, 22);
            this.txtCrAmt.TabIndex = 25;
            this.txtCrAmt.ValueChanged += new System.EventHandler(this.txtCrAmt_ValueChanged);
            this.txtCrAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCrAmt_KeyPress);
            this.txtCrAmt.Leave += new System.EventHandler(this.txtCrAmt_Leave);
            // 
            // txtDrAmt
            // 
            this.txtDrAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDrAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDrAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDrAmt.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDrAmt.ForeColor = System.Drawing.Color.Blue;
            this.txtDrAmt.Increment = 1;
            this.txtDrAmt.Location = new System.Drawing.Point(185, 101);
            this.txtDrAmt.Name = "txtDrAmt";
            this.txtDrAmt.ShowUpDown = true;
            this.txtDrAmt.Size = new System.Drawing.Size(95, 22);
            this.txtDrAmt.TabIndex = 23;
            this.txtDrAmt.ValueChanged += new System.EventHandler(this.txtDrAmt_ValueChanged);
            this.txtDrAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrAmt_KeyPress);
            this.txtDrAmt.Leave += new System.EventHandler(this.txtDrAmt_Leave);
            // 
            // txtDiscp
            // 
            this.txtDiscp.AccessibleName = "+";
            this.txtDiscp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDiscp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiscp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDiscp.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.txtDiscp.Increment = 1;
            this.txtDiscp.Location = new System.Drawing.Point(117, 53);
            this.txtDiscp.MaxValue = 99.99;
            this.txtDiscp.MinValue = -99.99;
            this.txtDiscp.Name = "txtDiscp";
            this.txtDiscp.ShowUpDown = true;
            this.txtDiscp.Size = new System.Drawing.Size(65, 22);
            this.txtDiscp.TabIndex = 21;
            this.txtDiscp.Visible = false;
            this.txtDiscp.ValueChanged += new System.EventHandler(this.txtDiscp_ValueChanged);
            this.txtDiscp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscp_KeyPress);
            // 
            // labelX10
            // 
            this.labelX10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelX10.Location = new System.Drawing.Point(109, 141);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(73, 14);
            this.labelX10.TabIndex = 85;
            this.labelX10.Text = "TOTAL :";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            this.labelX9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelX9.Location = new System.Drawing.Point(50, 53);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(61, 17);
            this.labelX9.TabIndex = 83;
            this.labelX9.Text = "Disc % :";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX9.Visible = false;
            // 
            // labelX8
            // 
            this.labelX8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelX8.Location = new System.Drawing.Point(109, 12);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(73, 15);
            this.labelX8.TabIndex = 82;
            this.labelX8.Text = "Sub Total :";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // PanelFind
            // 
            this.PanelFind.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelFind.Controls.Add(this.panelEx4);
            this.PanelFind.Controls.Add(this.groupPanel1);
            this.PanelFind.Location = new System.Drawing.Point(153, 189);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(250, 61);
            this.PanelFind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelFind.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelFind.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelFind.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelFind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelFind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelFind.Style.GradientAngle = 90;
            this.PanelFind.TabIndex = 209;
            this.PanelFind.Visible = false;
            this.PanelFind.VisibleChanged += new System.EventHandler(this.PanelFind_VisibleChanged);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.DgvRateCheck);
            this.panelEx4.Controls.Add(this.DGV_Invoice);
            this.panelEx4.Controls.Add(this.Dt_InputC);
            this.panelEx4.Controls.Add(this.DgvRateChk);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 20);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(250, 41);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 5;
            // 
            // DgvRateCheck
            // 
            this.DgvRateCheck.AllowUserToAddRows = false;
            this.DgvRateCheck.AllowUserToResizeRows = false;
            this.DgvRateCheck.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
        }

        #endregion
    }
}
