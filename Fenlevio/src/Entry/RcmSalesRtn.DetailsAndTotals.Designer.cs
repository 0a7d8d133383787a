namespace Fenlevio.Entry
{
  public partial class RcmSalesRtn : System.Windows.Forms.Form
  {
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
    private void  InitializeComponentPart5()
    {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
			this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtLrDt.MonthCalendar.TodayButtonVisible = true;
			this.txtLrDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.txtLrDt.Name = "txtLrDt";
			this.txtLrDt.Size = new System.Drawing.Size(83, 21);
			this.txtLrDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.txtLrDt.TabIndex = 5;
			// 
			// panelEx6
			// 
			this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEx6.Controls.Add(this.txtWayBilNo);
			this.panelEx6.Controls.Add(this.txtLrNo);
			this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelEx6.Location = new System.Drawing.Point(0, 26);
			this.panelEx6.Name = "panelEx6";
			this.panelEx6.Size = new System.Drawing.Size(30, 24);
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
			// 
			// 
			// 
			this.txtWayBilNo.Border.Class = "TextBoxBorder";
			this.txtWayBilNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtWayBilNo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtWayBilNo.Location = new System.Drawing.Point(0, 0);
			this.txtWayBilNo.MaxLength = 20;
			this.txtWayBilNo.Name = "txtWayBilNo";
			this.txtWayBilNo.Size = new System.Drawing.Size(0, 20);
			this.txtWayBilNo.TabIndex = 2;
			this.txtWayBilNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
			this.txtWayBilNo.WatermarkText = "Way Bill No";
			// 
			// txtLrNo
			// 
			// 
			// 
			// 
			this.txtLrNo.Border.Class = "TextBoxBorder";
			this.txtLrNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtLrNo.Dock = System.Windows.Forms.DockStyle.Right;
			this.txtLrNo.Location = new System.Drawing.Point(-53, 0);
			this.txtLrNo.MaxLength = 20;
			this.txtLrNo.Name = "txtLrNo";
			this.txtLrNo.Size = new System.Drawing.Size(83, 20);
			this.txtLrNo.TabIndex = 1;
			this.txtLrNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
			this.txtLrNo.WatermarkText = "LR No.";
			// 
			// panelDetails
			// 
			this.panelDetails.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelDetails.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelDetails.Controls.Add(this.panelEx12);
			this.panelDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDetails.Location = new System.Drawing.Point(0, 0);
			this.panelDetails.Name = "panelDetails";
			this.panelDetails.Size = new System.Drawing.Size(513, 122);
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
			this.panelEx12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEx12.Controls.Add(this.DGV_Detail);
			this.panelEx12.Controls.Add(this.dateTimeInput1);
			this.panelEx12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEx12.Location = new System.Drawing.Point(0, 0);
			this.panelEx12.Name = "panelEx12";
			this.panelEx12.Size = new System.Drawing.Size(513, 122);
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
			this.DGV_Detail.BackgroundColor = System.Drawing.Color.FromArgb(192, 192, 0);
			this.DGV_Detail.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DGV_Detail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.DGV_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DGV_Detail.DefaultCellStyle = dataGridViewCellStyle2;
			this.DGV_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DGV_Detail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.DGV_Detail.Location = new System.Drawing.Point(0, 0);
			this.DGV_Detail.Name = "DGV_Detail";
			this.DGV_Detail.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGV_Detail.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.DGV_Detail.RowHeadersVisible = false;
			this.DGV_Detail.RowHeadersWidth = 5;
			this.DGV_Detail.Size = new System.Drawing.Size(513, 122);
			this.DGV_Detail.TabIndex = 4;
			this.DGV_Detail.VirtualMode = true;
			this.DGV_Detail.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Detail_CellContentDoubleClick);
			this.DGV_Detail.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_Detail_RowPostPaint);
			// 
			// dateTimeInput1
			// 
			// 
			// 
			// 
			this.dateTimeInput1.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dateTimeInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.dateTimeInput1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.dateTimeInput1.ButtonDropDown.Visible = true;
			this.dateTimeInput1.CustomFormat = "dd/MM/yyyy";
			this.dateTimeInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dateTimeInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
			this.dateTimeInput1.Location = new System.Drawing.Point(209, 27);
			// 
			// 
			// 
			// 
			// 
			// 
			this.dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			// 
			// 
			// 
			this.dateTimeInput1.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.dateTimeInput1.MonthCalendar.BackgroundStyle.Class = "";
			this.dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTimeInput1.MonthCalendar.ClearButtonVisible = true;
			// 
			// 
			// 
			this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
			this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.Class = "";
			this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTimeInput1.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
			this.dateTimeInput1.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
			this.dateTimeInput1.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			// 
			// 
			// 
			this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.Class = "";
			this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
			this.dateTimeInput1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.dateTimeInput1.Name = "dateTimeInput1";
			this.dateTimeInput1.Size = new System.Drawing.Size(105, 21);
			this.dateTimeInput1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.dateTimeInput1.TabIndex = 213;
			this.dateTimeInput1.Visible = false;
			// 
			// panelEx1
			// 
			this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEx1.Controls.Add(this.txtDfltPrintFlile);
			this.panelEx1.Controls.Add(this.txtAdjustment);
			this.panelEx1.Controls.Add(this.labelX18);
			this.panelEx1.Controls.Add(this.txtCrNote);
			this.panelEx1.Controls.Add(this.txtDrNote);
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
			this.panelEx1.Location = new System.Drawing.Point(513, 0);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(282, 122);
			this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
			this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.TabIndex = 4;
			// 
			// txtDfltPrintFlile
			// 
			this.txtDfltPrintFlile.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			// 
			// 
			// 
			this.txtDfltPrintFlile.Border.Class = "TextBoxBorder";
			this.txtDfltPrintFlile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtDfltPrintFlile.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtDfltPrintFlile.Location = new System.Drawing.Point(3, 101);
			this.txtDfltPrintFlile.MaxLength = 20;
			this.txtDfltPrintFlile.Name = "txtDfltPrintFlile";
			this.txtDfltPrintFlile.Size = new System.Drawing.Size(106, 20);
			this.txtDfltPrintFlile.TabIndex = 219;
			this.txtDfltPrintFlile.Visible = false;
			this.txtDfltPrintFlile.WatermarkText = "Default Print File";
			this.txtDfltPrintFlile.Leave += new System.EventHandler(this.txtDfltPrintFlile_Leave);
			// 
			// txtAdjustment
			// 
			this.txtAdjustment.BackColor = System.Drawing.Color.White;
			// 
			// 
			// 
			this.txtAdjustment.BackgroundStyle.Class = "DateTimeInputBackground";
			this.txtAdjustment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.txtAdjustment.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.txtAdjustment.DisabledBackColor = System.Drawing.Color.White;
			this.txtAdjustment.DisabledForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
			this.txtAdjustment.Enabled = false;
			this.txtAdjustment.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAdjustment.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
			this.txtAdjustment.Increment = 1;
			this.txtAdjustment.Location = new System.Drawing.Point(165, 23);
			this.txtAdjustment.Name = "txtAdjustment";
			this.txtAdjustment.Size = new System.Drawing.Size(116, 22);
			this.txtAdjustment.TabIndex = 218;
			// 
			// labelX18
			// 
			this.labelX18.Anchor = System.Windows.Forms.AnchorStyles.Right;
			// 
			// 
			// 
			this.labelX18.BackgroundStyle.Class = "";
			this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelX18.Location = new System.Drawing.Point(56, 24);
			this.labelX18.Name = "labelX18";
			this.labelX18.Size = new System.Drawing.Size(106, 15);
			this.labelX18.TabIndex = 217;
			this.labelX18.Text = "Adjustment :";
			this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// txtCrNote
			// 
			// 
			// 
			// 
			this.txtCrNote.Border.Class = "TextBoxBorder";
			this.txtCrNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtCrNote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCrNote.Location = new System.Drawing.Point(3, 84);
			this.txtCrNote.Name = "txtCrNote";
			this.txtCrNote.Size = new System.Drawing.Size(160, 20);
			this.txtCrNote.TabIndex = 216;
			this.txtCrNote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
			this.txtCrNote.WatermarkText = "Cr. Note";
			this.txtCrNote.TextChanged += new System.EventHandler(this.txtCrNote_TextChanged);
			this.txtCrNote.Enter += new System.EventHandler(this.txtCrNote_Enter);
			this.txtCrNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCrNote_KeyDown);
			this.txtCrNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCrNote_KeyPress);
			// 
			// txtDrNote
			// 
			// 
			// 
			// 
			this.txtDrNote.Border.Class = "TextBoxBorder";
			this.txtDrNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtDrNote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtDrNote.Location = new System.Drawing.Point(3, 64);
			this.txtDrNote.Name = "txtDrNote";
			this.txtDrNote.Size = new System.Drawing.Size(160, 20);
			this.txtDrNote.TabIndex = 215;
			this.txtDrNote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
			this.txtDrNote.WatermarkText = "Dr. Note";
			this.txtDrNote.TextChanged += new System.EventHandler(this.txtDrNote_TextChanged);
			this.txtDrNote.Enter += new System.EventHandler(this.txtDrNote_Enter);
			this.txtDrNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDrNote_KeyDown);
			this.txtDrNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrNote_KeyPress);
			// 
			// txtDisc
			// 
			this.txtDisc.BackColor = System.Drawing.Color.White;
			// 
			// 
			// 
			this.txtDisc.BackgroundStyle.Class = "DateTimeInputBackground";
			this.txtDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.txtDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.txtDisc.DisabledBackColor = System.Drawing.Color.White;
			this.txtDisc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDisc.ForeColor = System.Drawing.Color.Blue;
			this.txtDisc.Increment = 1;
			this.txtDisc.Location = new System.Drawing.Point(165, 43);
			this.txtDisc.Name = "txtDisc";
			this.txtDisc.Size = new System.Drawing.Size(116, 22);
			this.txtDisc.TabIndex = 91;
			// 
			// txtsubtotal
			// 
			this.txtsubtotal.BackColor = System.Drawing.Color.White;
			// 
			// 
			// 
			this.txtsubtotal.BackgroundStyle.Class = "DateTimeInputBackground";
			this.txtsubtotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.txtsubtotal.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.txtsubtotal.DisabledBackColor = System.Drawing.Color.White;
			this.txtsubtotal.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtsubtotal.Enabled = false;
			this.txtsubtotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtsubtotal.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.txtsubtotal.Increment = 1;
			this.txtsubtotal.Location = new System.Drawing.Point(165, 3);
			this.txtsubtotal.Name = "txtsubtotal";
			this.txtsubtotal.Size = new System.Drawing.Size(116, 22);
			this.txtsubtotal.TabIndex = 90;
			this.txtsubtotal.ValueChanged += new System.EventHandler(this.txtsubtotal_ValueChanged);
			// 
			// txttot
			// 
			this.txttot.BackColor = System.Drawing.Color.White;
			// 
			// 
			// 
			this.txttot.BackgroundStyle.Class = "DateTimeInputBackground";
			this.txttot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.txttot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.txttot.DisabledForeColor = System.Drawing.Color.Blue;
			this.txttot.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txttot.ForeColor = System.Drawing.Color.Blue;
			this.txttot.Increment = 1;
			this.txttot.Location = new System.Drawing.Point(165, 103);
			this.txttot.Name = "txttot";
			this.txttot.ShowUpDown = true;
			this.txttot.Size = new System.Drawing.Size(116, 22);
			this.txttot.TabIndex = 26;
			this.txttot.ValueChanged += new System.EventHandler(this.txttot_ValueChanged);
			this.txttot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttot_KeyPress);
			// 
			// txtCrAmt
			// 
			// 
			// 
			// 
			this.txtCrAmt.BackgroundStyle.Class = "DateTimeInputBackground";
			this.txtCrAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.txtCrAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.txtCrAmt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCrAmt.ForeColor = System.Drawing.Color.Blue;
			this.txtCrAmt.Increment = 1;
			this.txtCrAmt.Location = new System.Drawing.Point(165, 83);
			this.txtCrAmt.Name = "txtCrAmt";
			this.txtCrAmt.ShowUpDown = true;
			this.txtCrAmt.Size = new System.Drawing.Size(116, 22);
			this.txtCrAmt.TabIndex = 25;
			this.txtCrAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCrAmt_KeyPress);
			// 
			// txtDrAmt
			// 
			// 
			// 
			// 
			this.txtDrAmt.BackgroundStyle.Class = "DateTimeInputBackground";
			this.txtDrAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.txtDrAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.txtDrAmt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDrAmt.ForeColor = System.Drawing.Color.Blue;
			this.txtDrAmt.Increment = 1;
			this.txtDrAmt.Location = new System.Drawing.Point(165, 63);
			this.txtDrAmt.Name = "txtDrAmt";
			this.txtDrAmt.ShowUpDown = true;
			this.txtDrAmt.Size = new System.Drawing.Size(116, 22);
			this.txtDrAmt.TabIndex = 23;
			this.txtDrAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrAmt_KeyPress);
			// 
			// txtDiscp
			// 
			this.txtDiscp.AccessibleName = "+";
			// 
			// 
			// 
			this.txtDiscp.BackgroundStyle.Class = "DateTimeInputBackground";
			this.txtDiscp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.txtDiscp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.txtDiscp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDiscp.Increment = 1;
			this.txtDiscp.Location = new System.Drawing.Point(98, 44);
			this.txtDiscp.MaxValue = 99.99;
			this.txtDiscp.MinValue = -99.99;
			this.txtDiscp.Name = "txtDiscp";
			this.txtDiscp.ShowUpDown = true;
			this.txtDiscp.Size = new System.Drawing.Size(65, 22);
			this.txtDiscp.TabIndex = 21;
			this.txtDiscp.ValueChanged += new System.EventHandler(this.txtDiscp_ValueChanged);
			this.txtDiscp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscp_KeyPress);
			// 
			// labelX10
			// 
			this.labelX10.Anchor = System.Windows.Forms.AnchorStyles.Right;
			// 
			// 
			// 
			this.labelX10.BackgroundStyle.Class = "";
			this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelX10.Location = new System.Drawing.Point(88, 105);
			this.labelX10.Name = "labelX10";
			this.labelX10.Size = new System.Drawing.Size(73, 14);
			this.labelX10.TabIndex = 85;
			this.labelX10.Text = "TOTAL :";
			this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
			this.labelX10.DoubleClick += new System.EventHandler(this.labelX10_DoubleClick);
			// 
			// labelX9
			// 
			this.labelX9.Anchor = System.Windows.Forms.AnchorStyles.Right;
			// 
			// 
			// 
			this.labelX9.BackgroundStyle.Class = "";
			this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelX9.Location = new System.Drawing.Point(33, 41);
			this.labelX9.Name = "labelX9";
			this.labelX9.Size = new System.Drawing.Size(61, 17);
			this.labelX9.TabIndex = 83;
			this.labelX9.Text = "Disc % :";
			this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// labelX8
			// 
			this.labelX8.Anchor = System.Windows.Forms.AnchorStyles.Right;
			// 
			// 
			// 
			this.labelX8.BackgroundStyle.Class = "";
			this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelX8.Location = new System.Drawing.Point(89, 4);
			this.labelX8.Name = "labelX8";
			this.labelX8.Size = new System.Drawing.Size(73, 15);
			this.labelX8.TabIndex = 82;
			this.labelX8.Text = "Sub Total :";
			this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// PanelFind
			// 
			this.PanelFind.CanvasColor = System.Drawing.SystemColors.Control;
			this.PanelFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.PanelFind.Controls.Add(this.panelEx4);
			this.PanelFind.Controls.Add(this.groupPanel1);
			this.PanelFind.Location = new System.Drawing.Point(5, 184);
			this.PanelFind.Name = "PanelFind";
			this.PanelFind.Size = new System.Drawing.Size(303, 61);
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
			this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEx4.Controls.Add(this.DGV_Invoice);
			this.panelEx4.Controls.Add(this.Dt_InputC);
			this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEx4.Location = new System.Drawing.Point(0, 24);
			this.panelEx4.Name = "panelEx4";
			this.panelEx4.Size = new System.Drawing.Size(303, 37);
			this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx4.Style.GradientAngle = 90;
			this.panelEx4.TabIndex = 5;
			// 
			// DGV_Invoice
			// 
			this.DGV_Invoice.AllowUserToAddRows = false;
			this.DGV_Invoice.AllowUserToDeleteRows = false;
			this.DGV_Invoice.AllowUserToOrderColumns = true;
			this.DGV_Invoice.AllowUserToResizeRows = false;
			this.DGV_Invoice.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DGV_Invoice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.DGV_Invoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGV_Invoice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInvChk});
			this.DGV_Invoice.ContextMenuStrip = this.cmPur2Sale;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DGV_Invoice.DefaultCellStyle = dataGridViewCellStyle5;
			this.DGV_Invoice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DGV_Invoice.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.DGV_Invoice.Location = new System.Drawing.Point(0, 0);
			this.DGV_Invoice.Name = "DGV_Invoice";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGV_Invoice.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.DGV_Invoice.RowHeadersVisible = false;
			this.DGV_Invoice.RowHeadersWidth = 5;
			this.DGV_Invoice.Size = new System.Drawing.Size(303, 37);
			this.DGV_Invoice.TabIndex = 4;
			this.DGV_Invoice.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Invoice_CellDoubleClick);
			this.DGV_Invoice.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_Invoice_ColumnHeaderMouseClick);
			this.DGV_Invoice.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DGV_Invoice_DataBindingComplete);
			this.DGV_Invoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Invoice_KeyDown);
			// 
			// colInvChk
			// 
			this.colInvChk.FalseValue = "0";
			this.colInvChk.HeaderText = "Check";
			this.colInvChk.Name = "colInvChk";
			this.colInvChk.TrueValue = "1";
			this.colInvChk.Width = 50;
			// 
			// cmPur2Sale
			// 
			this.cmPur2Sale.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCP2S,
            this.toolStripMenuItem7,
            this.refreshDataToolStripMenuItem});
			this.cmPur2Sale.Name = "cm_InvTx";
			this.cmPur2Sale.ShowImageMargin = false;
			this.cmPur2Sale.Size = new System.Drawing.Size(196, 54);
			// 
			// tsmCP2S
			// 
			this.tsmCP2S.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.tsmCP2S.Name = "tsmCP2S";
			this.tsmCP2S.Size = new System.Drawing.Size(195, 22);
			this.tsmCP2S.Text = "Convert Purchase To Sale";
			this.tsmCP2S.Click += new System.EventHandler(this.tsmCP2S_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(192, 6);
			// 
			// refreshDataToolStripMenuItem
			// 
			this.refreshDataToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.refreshDataToolStripMenuItem.Name = "refreshDataToolStripMenuItem";
			this.refreshDataToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.refreshDataToolStripMenuItem.Text = "Refresh Data";
			this.refreshDataToolStripMenuItem.Click += new System.EventHandler(this.refreshDataToolStripMenuItem_Click);
			// 
			// Dt_InputC
			// 
			// 
			// 
			// 
			this.Dt_InputC.BackgroundStyle.Class = "DateTimeInputBackground";
			this.Dt_InputC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.Dt_InputC.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.Dt_InputC.ButtonDropDown.Visible = true;
			this.Dt_InputC.CustomFormat = "dd/MM/yyyy";
			this.Dt_InputC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Dt_InputC.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
			this.Dt_InputC.Location = new System.Drawing.Point(209, 27);
			// 
			// 
			// 
			// 
			// 
			// 
			this.Dt_InputC.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			// 
			// 
			// 
			this.Dt_InputC.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.Dt_InputC.MonthCalendar.BackgroundStyle.Class = "";
			this.Dt_InputC.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.Dt_InputC.MonthCalendar.ClearButtonVisible = true;
			// 
			// 
			// 
			this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
			this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.Class = "";
			this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.Dt_InputC.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
			this.Dt_InputC.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
			this.Dt_InputC.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.Dt_InputC.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			// 
			// 
			// 
			this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.Class = "";
			this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.Dt_InputC.MonthCalendar.TodayButtonVisible = true;
			this.Dt_InputC.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.Dt_InputC.Name = "Dt_InputC";
			this.Dt_InputC.Size = new System.Drawing.Size(105, 21);
			this.Dt_InputC.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.Dt_InputC.TabIndex = 213;
			this.Dt_InputC.Visible = false;
			// 
			// groupPanel1
			// 
			this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.groupPanel1.CanvasColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.txtFind);
			this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupPanel1.Location = new System.Drawing.Point(0, 0);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new System.Drawing.Size(303, 24);
			// 
			// 
			// 
			this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.Class = "";
			this.groupPanel1.Style.CornerDiameter = 4;
			this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			// 
			// 
			// 
			this.groupPanel1.StyleMouseDown.Class = "";
			this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.groupPanel1.StyleMouseOver.Class = "";
			this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.TabIndex = 4;
			// 
			// txtFind
			// 
			// 
			// 
			// 
			this.txtFind.Border.Class = "TextBoxBorder";
			this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
			this.txtFind.ButtonCustom2.Text = "X";
			this.txtFind.ButtonCustom2.Visible = true;
			this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
			this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtFind.Location = new System.Drawing.Point(57, 0);
			this.txtFind.Name = "txtFind";
			this.txtFind.Size = new System.Drawing.Size(240, 20);
			this.txtFind.TabIndex = 8;
			this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
			this.txtFind.WatermarkText = "Search";
			this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click_1);
			this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
			this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfind_KeyDown);
			this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfind_KeyPress);
			// 
			// PanelParty
			// 
			this.PanelParty.CanvasColor = System.Drawing.SystemColors.Control;
			this.PanelParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.PanelParty.Controls.Add(this.PanelPart);
			this.PanelParty.Controls.Add(this.DgvParty);
			this.PanelParty.Controls.Add(this.PanelPButton);
			this.PanelParty.Location = new System.Drawing.Point(3, 26);
			this.PanelParty.Name = "PanelParty";
			this.PanelParty.Size = new System.Drawing.Size(339, 23);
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
			this.PanelParty.VisibleChanged += new System.EventHandler(this.PanelParty_VisibleChanged);
			// 
			// PanelPart
			// 
			this.PanelPart.CanvasColor = System.Drawing.SystemColors.Control;
			this.PanelPart.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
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
			this.PanelPart.Location = new System.Drawing.Point(0, 0);
			this.PanelPart.Name = "PanelPart";
			this.PanelPart.Size = new System.Drawing.Size(339, 2);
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
			this.txtOtherLic.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.txtOtherLic.FocusHighlightEnabled = true;
			this.txtOtherLic.Location = new System.Drawing.Point(10, 125);
			this.txtOtherLic.MaxLength = 20;
			this.txtOtherLic.Name = "txtOtherLic";
			this.txtOtherLic.Size = new System.Drawing.Size(318, 20);
			this.txtOtherLic.TabIndex = 8;
			this.txtOtherLic.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
			this.txtOtherLic.WatermarkText = "Drug Licence No";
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
			this.txtSrin.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.txtSrin.Location = new System.Drawing.Point(178, 101);
			this.txtSrin.MaxLength = 10;
			this.txtSrin.Name = "txtSrin";
			this.txtSrin.Size = new System.Drawing.Size(150, 20);
			this.txtSrin.TabIndex = 7;
			this.txtSrin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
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
			this.txtTin.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
		}
	}
}
