/*
 * Sets the layout, styling and event wiring for the transport fields, the totals panel, and the
 * hidden search and party panels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Fenlevio;
using System.Data.SqlClient;
using MySql.Data;
using MySql.Data.MySqlClient;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
using System.Collections.Generic;

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        /// <summary>
        /// The three local cell styles become the invoice grid's column-header, cell and row-header
        /// defaults.
        /// </summary>
        private void InitializeComponentPart5()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle3 = new DataGridViewCellStyle();
            this.labelX12.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelX12.Location = new System.Drawing.Point(0, 0);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(0x40, 0x16);
            this.labelX12.TabIndex = 0x48;
            this.labelX12.Text = "Trans. Amt ";
            this.labelX12.TextAlignment = StringAlignment.Center;
            
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.Office2010;
            this.panelEx3.Controls.Add(this.cmbTransAc);
            this.panelEx3.Controls.Add(this.labelX11);
            this.panelEx3.Controls.Add(this.txtNoCase);
            this.panelEx3.Dock = DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0x4a);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(30, 20);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 10;
           
            this.cmbTransAc.DisplayMember = "Text";
            
            this.cmbTransAc.Dock = DockStyle.Fill;
            this.cmbTransAc.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTransAc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTransAc.FormattingEnabled = true;
            this.cmbTransAc.ItemHeight = 14;
            this.cmbTransAc.Location = new System.Drawing.Point(0, 0);
            this.cmbTransAc.Name = "cmbTransAc";
            this.cmbTransAc.RightToLeft = RightToLeft.No;
            this.cmbTransAc.Size = new System.Drawing.Size(0, 20);
            this.cmbTransAc.Style = eDotNetBarStyle.Office2010;
            this.cmbTransAc.TabIndex = 0;
            this.cmbTransAc.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.cmbTransAc.WatermarkText = "Transport A/C";
            // labelX11
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX11.Dock = DockStyle.Right;
            this.labelX11.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelX11.Location = new System.Drawing.Point(-89, 0);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(62, 20);
            this.labelX11.TabIndex = 0x47;
            this.labelX11.Text = "No. Case";
            this.labelX11.TextAlignment = StringAlignment.Center;
        
            // txtNoCase
            this.txtNoCase.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtNoCase.BackgroundStyle.CornerType = eCornerType.Square;
            this.txtNoCase.ButtonFreeText.Shortcut = eShortcut.F2;
        
            this.txtNoCase.Dock = DockStyle.Right;
            this.txtNoCase.Increment = 0;
            this.txtNoCase.Location = new System.Drawing.Point(-27, 0);
            this.txtNoCase.Name = "txtNoCase";
            this.txtNoCase.Size = new System.Drawing.Size(0x39, 20);
            this.txtNoCase.TabIndex = 1;
            this.txtNoCase.WatermarkText = "No. Case";
            // panelEx5
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = eDotNetBarStyle.Office2010;
            this.panelEx5.Controls.Add(this.txtTrnsName);
            this.panelEx5.Controls.Add(this.txtLrDt);
            this.panelEx5.Dock = DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 50);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(30, 0x18);
            this.panelEx5.Style.Alignment = StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 10;
            // txtTrnsName
            this.txtTrnsName.Border.Class = "TextBoxBorder";
            this.txtTrnsName.Border.CornerType = eCornerType.Square;
        
            this.txtTrnsName.Dock = DockStyle.Fill;
            this.txtTrnsName.Location = new System.Drawing.Point(0, 0);
            this.txtTrnsName.MaxLength = 50;
            this.txtTrnsName.Name = "txtTrnsName";
            this.txtTrnsName.Size = new System.Drawing.Size(0, 20);
            this.txtTrnsName.TabIndex = 2;
            this.txtTrnsName.TextAlign = HorizontalAlignment.Right;
            this.txtTrnsName.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtTrnsName.WatermarkText = "Transport Name";
            // txtLrDt
            this.txtLrDt.AntiAlias = true;
            this.txtLrDt.AutoAdvance = true;
            this.txtLrDt.AutoOffFreeTextEntry = true;
            this.txtLrDt.AutoSelectDate = true;
            this.txtLrDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtLrDt.BackgroundStyle.CornerType = eCornerType.Square;
        
            this.txtLrDt.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.txtLrDt.ButtonDropDown.Visible = true;
            this.txtLrDt.CustomFormat = "dd/MM/yyyy";
            this.txtLrDt.Dock = DockStyle.Right;

            this.txtLrDt.FocusHighlightColor = System.Drawing.Color.FromArgb(0xff, 0xe0, 0xc0);
            this.txtLrDt.FocusHighlightEnabled = true;
            this.txtLrDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            
            this.txtLrDt.Format = eDateTimePickerFormat.Short;
            this.txtLrDt.Location = new System.Drawing.Point(-53, 0);
            this.txtLrDt.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
        
            this.txtLrDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtLrDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtLrDt.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.txtLrDt.MonthCalendar.ClearButtonVisible = true;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.txtLrDt.MonthCalendar.DisplayMonth = new DateTime(0x7da, 9, 1, 0, 0, 0, 0);
            this.txtLrDt.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            this.txtLrDt.MonthCalendar.MarkedDates = new DateTime[0];
            this.txtLrDt.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.txtLrDt.MonthCalendar.TodayButtonVisible = true;
            this.txtLrDt.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
           
            this.txtLrDt.Name = "txtLrDt";
            this.txtLrDt.Size = new System.Drawing.Size(0x53, 0x15);
            this.txtLrDt.Style = eDotNetBarStyle.Office2010;
            this.txtLrDt.TabIndex = 5;
            // panelEx6
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = eDotNetBarStyle.Office2010;
            this.panelEx6.Controls.Add(this.txtWayBilNo);
            this.panelEx6.Controls.Add(this.txtLrNo);
            this.panelEx6.Dock = DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 0x1a);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(30, 0x18);
            this.panelEx6.Style.Alignment = StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 9;
            // txtWayBilNo
            this.txtWayBilNo.Border.Class = "TextBoxBorder";
            this.txtWayBilNo.Border.CornerType = eCornerType.Square;
        
            this.txtWayBilNo.Dock = DockStyle.Fill;
            this.txtWayBilNo.Location = new System.Drawing.Point(0, 0);
            this.txtWayBilNo.MaxLength = 20;
            this.txtWayBilNo.Name = "txtWayBilNo";
            this.txtWayBilNo.Size = new System.Drawing.Size(0, 20);
            this.txtWayBilNo.TabIndex = 2;
            this.txtWayBilNo.TextAlign = HorizontalAlignment.Right;
            this.txtWayBilNo.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtWayBilNo.WatermarkText = "Way Bill No";
            // txtLrNo
            this.txtLrNo.Border.Class = "TextBoxBorder";
            this.txtLrNo.Border.CornerType = eCornerType.Square;
            
            this.txtLrNo.Dock = DockStyle.Right;
            this.txtLrNo.Location = new System.Drawing.Point(-53, 0);
            this.txtLrNo.MaxLength = 20;
            this.txtLrNo.Name = "txtLrNo";
            this.txtLrNo.Size = new System.Drawing.Size(0x53, 20);
            this.txtLrNo.TabIndex = 1;
            this.txtLrNo.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtLrNo.WatermarkText = "LR No.";
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2010;
            this.panelEx1.Controls.Add(this.txtPurAmt);
            this.panelEx1.Controls.Add(this.labelX19);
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
            this.panelEx1.Dock = DockStyle.Right;
            this.panelEx1.Location = new System.Drawing.Point(0x299, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(0xf9, 0x86);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = Color.White;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            
            // txtPurAmt
            this.txtPurAmt.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
            this.txtPurAmt.BackgroundStyle.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
            this.txtPurAmt.BackgroundStyle.BackColor2 = Color.FromArgb(0xc0, 0xff, 0xc0);
            this.txtPurAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPurAmt.BackgroundStyle.CornerType = eCornerType.Square;
            this.txtPurAmt.ButtonFreeText.Shortcut = eShortcut.F2;
           
            this.txtPurAmt.DisabledBackColor = Color.White;
            this.txtPurAmt.Font = new System.Drawing.Font("Arial", 9.5f, System.Drawing.FontStyle.Bold);
            this.txtPurAmt.ForeColor = Color.Blue;
            this.txtPurAmt.Increment = 1.0;
            this.txtPurAmt.Location = new System.Drawing.Point(0x9c, 0x2a);
            this.txtPurAmt.Name = "txtPurAmt";
            this.txtPurAmt.Size = new System.Drawing.Size(0x5f, 0x16);
            this.txtPurAmt.TabIndex = 0xdf;
            // labelX19
            this.labelX19.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelX19.Location = new System.Drawing.Point(0x2d, 0x2c);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(0x6c, 15);
            this.labelX19.TabIndex = 222;
            this.labelX19.Text = "Purchase Amt :";
            this.labelX19.TextAlignment = StringAlignment.Far;
           
            // txtCrNote
            this.txtCrNote.Border.Class = "TextBoxBorder";
            this.txtCrNote.Border.CornerType = eCornerType.Square;
       
            this.txtCrNote.CharacterCasing = CharacterCasing.Upper;
            this.txtCrNote.Location = new System.Drawing.Point(0x19, 0x56);
            this.txtCrNote.Name = "txtCrNote";
            this.txtCrNote.Size = new System.Drawing.Size(130, 20);
            this.txtCrNote.TabIndex = 0xd8;
            this.txtCrNote.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtCrNote.WatermarkText = "Cr. Note";
            this.txtCrNote.TextChanged += new EventHandler(this.txtCrNote_TextChanged);
            this.txtCrNote.Enter += new EventHandler(this.txtCrNote_Enter);
            this.txtCrNote.KeyDown += new KeyEventHandler(this.txtCrNote_KeyDown);
            this.txtCrNote.KeyPress += new KeyPressEventHandler(this.txtCrNote_KeyPress);
            // txtDrNote
            this.txtDrNote.Border.Class = "TextBoxBorder";
            this.txtDrNote.Border.CornerType = eCornerType.Square;
         
            this.txtDrNote.CharacterCasing = CharacterCasing.Upper;
            this.txtDrNote.Location = new System.Drawing.Point(0x19, 0x41);
            this.txtDrNote.Name = "txtDrNote";
            this.txtDrNote.Size = new System.Drawing.Size(130, 20);
            this.txtDrNote.TabIndex = 0xd7;
            this.txtDrNote.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtDrNote.WatermarkText = "Dr. Note";
            this.txtDrNote.TextChanged += new EventHandler(this.txtDrNote_TextChanged);
            this.txtDrNote.Enter += new EventHandler(this.txtDrNote_Enter);
            this.txtDrNote.KeyDown += new KeyEventHandler(this.txtDrNote_KeyDown);
            this.txtDrNote.KeyPress += new KeyPressEventHandler(this.txtDrNote_KeyPress);
            // txtDisc
            this.txtDisc.BackColor = Color.White;
            this.txtDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDisc.BackgroundStyle.CornerType = eCornerType.Square;
            this.txtDisc.ButtonFreeText.Shortcut = eShortcut.F2;
          
            this.txtDisc.DisabledBackColor = Color.White;
            this.txtDisc.ForeColor = SystemColors.ActiveCaption;
            this.txtDisc.Increment = 1.0;
            this.txtDisc.Location = new System.Drawing.Point(0x9d, 0x15);
            this.txtDisc.Name = "txtDisc";
            this.txtDisc.Size = new System.Drawing.Size(90, 20);
            this.txtDisc.TabIndex = 0x5b;
            // txtsubtotal
            this.txtsubtotal.BackColor = Color.White;
            this.txtsubtotal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtsubtotal.BackgroundStyle.CornerType = eCornerType.Square;
            this.txtsubtotal.ButtonFreeText.Shortcut = eShortcut.F2;
         
            this.txtsubtotal.DisabledBackColor = Color.White;
            this.txtsubtotal.DisabledForeColor = Color.Blue;
            this.txtsubtotal.Enabled = false;
            this.txtsubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtsubtotal.ForeColor = SystemColors.ActiveCaption;
            this.txtsubtotal.Increment = 1.0;
            this.txtsubtotal.Location = new System.Drawing.Point(0x9d, 2);
            this.txtsubtotal.Name = "txtsubtotal";
            this.txtsubtotal.Size = new System.Drawing.Size(90, 20);
            this.txtsubtotal.TabIndex = 90;
            // txttot
            this.txttot.BackColor = Color.White;
            this.txttot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txttot.BackgroundStyle.CornerType = eCornerType.Square;
            this.txttot.ButtonFreeText.Shortcut = eShortcut.F2;
          
            this.txttot.DisabledForeColor = Color.Blue;
            this.txttot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txttot.ForeColor = SystemColors.ActiveCaption;
      
            this.txttot.Increment = 1.0;
            this.txttot.Location = new System.Drawing.Point(0x9d, 0x6d);
            this.txttot.Name = "txttot";
            this.txttot.ShowUpDown = true;
            this.txttot.Size = new System.Drawing.Size(90, 20);
            this.txttot.TabIndex = 0x1a;
            this.txttot.KeyPress += new KeyPressEventHandler(this.txttot_KeyPress);
            // txtCrAmt
            this.txtCrAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCrAmt.BackgroundStyle.CornerType = eCornerType.Square;
            this.txtCrAmt.ButtonFreeText.Shortcut = eShortcut.F2;
         
            this.txtCrAmt.Increment = 1.0;
            this.txtCrAmt.Location = new System.Drawing.Point(0x9d, 0x56);
            this.txtCrAmt.Name = "txtCrAmt";
            this.txtCrAmt.ShowUpDown = true;
            this.txtCrAmt.Size = new System.Drawing.Size(90, 20);
            this.txtCrAmt.TabIndex = 0x19;
            this.txtCrAmt.KeyPress += new KeyPressEventHandler(this.txtCrAmt_KeyPress);
            // txtDrAmt
            this.txtDrAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDrAmt.BackgroundStyle.CornerType = eCornerType.Square;
            this.txtDrAmt.ButtonFreeText.Shortcut = eShortcut.F2;
            this.txtDrAmt.Increment = 1.0;
            this.txtDrAmt.Location = new System.Drawing.Point(0x9d, 0x41);
            this.txtDrAmt.Name = "txtDrAmt";
            this.txtDrAmt.ShowUpDown = true;
            this.txtDrAmt.Size = new System.Drawing.Size(90, 20);
            this.txtDrAmt.TabIndex = 0x17;
        
            this.txtDrAmt.KeyPress += new KeyPressEventHandler(this.txtDrAmt_KeyPress);
            // txtDiscp
            this.txtDiscp.AccessibleName = "+";
            this.txtDiscp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDiscp.BackgroundStyle.CornerType = eCornerType.Square;
            this.txtDiscp.ButtonFreeText.Shortcut = eShortcut.F2;
            
            this.txtDiscp.Increment = 1.0;
            this.txtDiscp.Location = new System.Drawing.Point(90, 0x15);
            this.txtDiscp.MaxValue = 99.99;
            this.txtDiscp.MinValue = -99.99;
            this.txtDiscp.Name = "txtDiscp";
            this.txtDiscp.ShowUpDown = true;
            this.txtDiscp.Size = new System.Drawing.Size(0x41, 20);
            this.txtDiscp.TabIndex = 0x15;
            this.txtDiscp.ValueChanged += new EventHandler(this.txtDiscp_ValueChanged);
            this.txtDiscp.KeyPress += new KeyPressEventHandler(this.txtDiscp_KeyPress);
            // labelX10
            this.labelX10.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelX10.Location = new System.Drawing.Point(0x47, 110);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(0x49, 20);
            this.labelX10.TabIndex = 0x55;
            this.labelX10.Text = "TOTAL :";
            this.labelX10.TextAlignment = StringAlignment.Far;
            this.labelX10.DoubleClick += new EventHandler(this.labelX10_DoubleClick);
            // labelX9
            this.labelX9.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelX9.Location = new System.Drawing.Point(0x21, 20);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(0x34, 20);
            this.labelX9.TabIndex = 0x53;
            this.labelX9.Text = "Disc % :";
            this.labelX9.TextAlignment = StringAlignment.Far;
            // labelX8
            this.labelX8.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelX8.Location = new System.Drawing.Point(70, 1);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(0x49, 20);
            this.labelX8.TabIndex = 0x52;
            this.labelX8.Text = "Sub Total :";
            this.labelX8.TextAlignment = StringAlignment.Far;
            // PanelFind
            this.PanelFind.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelFind.ColorSchemeStyle = eDotNetBarStyle.Office2010;
            this.PanelFind.Controls.Add(this.panelEx4);
            this.PanelFind.Controls.Add(this.groupPanel1);
            this.PanelFind.Location = new System.Drawing.Point(5, 0xe1);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(0x145, 0x3d);
            this.PanelFind.Style.Alignment = StringAlignment.Center;
            this.PanelFind.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.PanelFind.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.PanelFind.Style.Border = eBorderType.SingleLine;
            this.PanelFind.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.PanelFind.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.PanelFind.Style.GradientAngle = 90;
            this.PanelFind.TabIndex = 0xd1;
            this.PanelFind.Visible = false;
            // panelEx4
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = eDotNetBarStyle.Office2010;
            this.panelEx4.Controls.Add(this.DGV_Invoice);
            this.panelEx4.Controls.Add(this.Dt_InputC);
            this.panelEx4.Dock = DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 0x18);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(0x145, 0x25);
            this.panelEx4.Style.Alignment = StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 5;
            // DGV_Invoice
            this.DGV_Invoice.AllowUserToAddRows = false;
            this.DGV_Invoice.AllowUserToDeleteRows = false;
            this.DGV_Invoice.AllowUserToOrderColumns = true;
            this.DGV_Invoice.AllowUserToResizeRows = false;
            this.DGV_Invoice.BackgroundColor = SystemColors.GradientInactiveCaption;
         
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Control;
            cellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = SystemColors.WindowText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.DGV_Invoice.ColumnHeadersDefaultCellStyle = cellStyle;
            this.DGV_Invoice.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Invoice.Columns.AddRange(new DataGridViewColumn[] { this.ColSelect });
            this.DGV_Invoice.ContextMenuStrip = this.cmPur2Sale;

            cellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle2.BackColor = SystemColors.Window;
            cellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle2.ForeColor = SystemColors.ControlText;
            cellStyle2.SelectionBackColor = SystemColors.Highlight;
            cellStyle2.SelectionForeColor = SystemColors.ControlText;
            cellStyle2.WrapMode = DataGridViewTriState.False;
            this.DGV_Invoice.DefaultCellStyle = cellStyle2;
            this.DGV_Invoice.Dock = DockStyle.Fill;
            this.DGV_Invoice.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.DGV_Invoice.Location = new System.Drawing.Point(0, 0);
            this.DGV_Invoice.Name = "DGV_Invoice";
            cellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle3.BackColor = SystemColors.Control;
            cellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle3.ForeColor = SystemColors.WindowText;
            cellStyle3.SelectionBackColor = SystemColors.Highlight;
            cellStyle3.SelectionForeColor = SystemColors.HighlightText;
            cellStyle3.WrapMode = DataGridViewTriState.True;
            this.DGV_Invoice.RowHeadersDefaultCellStyle = cellStyle3;
            this.DGV_Invoice.RowHeadersVisible = false;
            this.DGV_Invoice.RowHeadersWidth = 5;
            this.DGV_Invoice.Size = new System.Drawing.Size(0x145, 0x25);
            this.DGV_Invoice.TabIndex = 4;
        
            this.DGV_Invoice.CellDoubleClick += new DataGridViewCellEventHandler(this.DGV_Invoice_CellDoubleClick);
            this.DGV_Invoice.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.DGV_Invoice_ColumnHeaderMouseClick);
            this.DGV_Invoice.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.DGV_Invoice_RowPostPaint);
            this.DGV_Invoice.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.DGV_Invoice_RowStateChanged);
            this.DGV_Invoice.KeyDown += new KeyEventHandler(this.DGV_Invoice_KeyDown);
            this.DGV_Invoice.MouseUp += new MouseEventHandler(this.DGV_Invoice_MouseUp);
            // ColSelect
            this.ColSelect.FalseValue = "0";
            this.ColSelect.HeaderText = "Select";
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.TrueValue = "1";
            this.ColSelect.Width = 20;
            // cmPur2Sale
            this.cmPur2Sale.Items.AddRange(new ToolStripItem[] { this.tsmCP2S, this.toolStripMenuItem7, this.refreshDataToolStripMenuItem });
            this.cmPur2Sale.Name = "cm_InvTx";
            this.cmPur2Sale.ShowImageMargin = false;
            this.cmPur2Sale.Size = new System.Drawing.Size(196, 54);
            // tsmCP2S
            this.tsmCP2S.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
            this.tsmCP2S.Name = "tsmCP2S";
            this.tsmCP2S.Size = new System.Drawing.Size(0xc3, 0x16);
            this.tsmCP2S.Text = "Convert Purchase To Sale";
            this.tsmCP2S.Click += new EventHandler(this.tsmCP2S_Click);
            // toolStripMenuItem7
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(0xc0, 6);
            // refreshDataToolStripMenuItem
            this.refreshDataToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
            this.refreshDataToolStripMenuItem.Name = "refreshDataToolStripMenuItem";
            this.refreshDataToolStripMenuItem.Size = new System.Drawing.Size(0xc3, 0x16);
            this.refreshDataToolStripMenuItem.Text = "Refresh Data";
            this.refreshDataToolStripMenuItem.Click += new EventHandler(this.refreshDataToolStripMenuItem_Click);
            // Dt_InputC
            this.Dt_InputC.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Dt_InputC.BackgroundStyle.CornerType = eCornerType.Square;
          
            this.Dt_InputC.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.Dt_InputC.ButtonDropDown.Visible = true;
            this.Dt_InputC.CustomFormat = "dd/MM/yyyy";
            this.Dt_InputC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
         
            this.Dt_InputC.Format = eDateTimePickerFormat.Short;
            this.Dt_InputC.Location = new System.Drawing.Point(0xd1, 0x1b);
            this.Dt_InputC.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.Dt_InputC.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.Dt_InputC.MonthCalendar.BackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.Dt_InputC.MonthCalendar.ClearButtonVisible = true;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.Dt_InputC.MonthCalendar.DisplayMonth = new DateTime(0x7da, 9, 1, 0, 0, 0, 0);
            this.Dt_InputC.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            this.Dt_InputC.MonthCalendar.MarkedDates = new DateTime[0];
            this.Dt_InputC.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
         
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.Dt_InputC.MonthCalendar.TodayButtonVisible = true;
            this.Dt_InputC.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
           
            this.Dt_InputC.Name = "Dt_InputC";
            this.Dt_InputC.Size = new System.Drawing.Size(0x69, 0x15);
            this.Dt_InputC.Style = eDotNetBarStyle.Office2010;
         
            this.Dt_InputC.TabIndex = 0xd5;
            this.Dt_InputC.Visible = false;
            // groupPanel1
            this.groupPanel1.BackColor = Color.Transparent;
            this.groupPanel1.CanvasColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2010;
            this.groupPanel1.Controls.Add(this.cmbTransferBrnch);
            this.groupPanel1.Controls.Add(this.btnBrnTransfer);
            this.groupPanel1.Controls.Add(this.txtFind);
            this.groupPanel1.Dock = DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(0x145, 0x18);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 4;
          
            // cmbTransferBrnch
            this.cmbTransferBrnch.DisplayMember = "Text";
          
            this.cmbTransferBrnch.Dock = DockStyle.Right;
            this.cmbTransferBrnch.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTransferBrnch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTransferBrnch.ItemHeight = 14;
            this.cmbTransferBrnch.Location = new System.Drawing.Point(30, 0);
            this.cmbTransferBrnch.Name = "cmbTransferBrnch";
            this.cmbTransferBrnch.Size = new System.Drawing.Size(0x73, 20);
            this.cmbTransferBrnch.Style = eDotNetBarStyle.Office2010;
            this.cmbTransferBrnch.TabIndex = 0x58;
            this.cmbTransferBrnch.Visible = false;
            // btnBrnTransfer
            this.btnBrnTransfer.AccessibleRole = AccessibleRole.PushButton;
            this.btnBrnTransfer.CallBasePaintBackground = true;
            this.btnBrnTransfer.ColorTable = eButtonColor.Orange;
            this.btnBrnTransfer.Dock = DockStyle.Right;
            this.btnBrnTransfer.Location = new System.Drawing.Point(0x91, 0);
            this.btnBrnTransfer.Name = "btnBrnTransfer";
            this.btnBrnTransfer.Size = new System.Drawing.Size(0x22, 0x12);
            this.btnBrnTransfer.Style = eDotNetBarStyle.Office2010;
            this.btnBrnTransfer.TabIndex = 0x5b;
            this.btnBrnTransfer.Text = "Send";
            this.btnBrnTransfer.Visible = false;
            this.btnBrnTransfer.Click += new EventHandler(this.btnBrnTransfer_Click);
            // txtFind
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = eCornerType.Square;
            this.txtFind.ButtonCustom2.Shortcut = eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.CharacterCasing = CharacterCasing.Upper;
            this.txtFind.Dock = DockStyle.Right;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtFind.Location = new System.Drawing.Point(0xb3, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(140, 20);
            this.txtFind.TabIndex = 8;
            this.txtFind.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtFind.WatermarkText = "Search";
            this.txtFind.ButtonCustom2Click += new EventHandler(this.txtFind_ButtonCustom2Click_1);
            this.txtFind.TextChanged += new EventHandler(this.txtFind_TextChanged);
            this.txtFind.KeyDown += new KeyEventHandler(this.txtfind_KeyDown);
            this.txtFind.KeyPress += new KeyPressEventHandler(this.txtfind_KeyPress);
            // PanelParty
            this.PanelParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelParty.ColorSchemeStyle = eDotNetBarStyle.Office2010;
            this.PanelParty.Controls.Add(this.PanelPart);
            this.PanelParty.Controls.Add(this.DgvParty);
            this.PanelParty.Controls.Add(this.PanelPButton);
            this.PanelParty.Location = new System.Drawing.Point(3, 0x1a);
            this.PanelParty.Name = "PanelParty";
            this.PanelParty.Size = new System.Drawing.Size(0x153, 180);
            this.PanelParty.Style.Alignment = StringAlignment.Center;
            this.PanelParty.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.PanelParty.Style.BackColor2.Color = Color.White;
            this.PanelParty.Style.Border = eBorderType.SingleLine;
            this.PanelParty.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.PanelParty.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.PanelParty.Style.GradientAngle = 90;
            this.PanelParty.TabIndex = 210;
            this.PanelParty.Text = "panelEx1";
            this.PanelParty.Visible = false;
            this.PanelParty.VisibleChanged += new EventHandler(this.PanelParty_VisibleChanged);
         
            // PanelPart
            this.PanelPart.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPart.ColorSchemeStyle = eDotNetBarStyle.Office2010;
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
            this.PanelPart.Size = new System.Drawing.Size(0x150, 0x9c);
            this.PanelPart.Style.Alignment = StringAlignment.Center;
            this.PanelPart.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.PanelPart.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.PanelPart.Style.Border = eBorderType.SingleLine;
            this.PanelPart.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.PanelPart.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.PanelPart.Style.GradientAngle = 90;
            this.PanelPart.TabIndex = 0xd0;
            this.PanelPart.Visible = false;
            // txtOtherLic
            this.txtOtherLic.Border.Class = "TextBoxBorder";
            this.txtOtherLic.Border.CornerType = eCornerType.Square;
          
            this.txtOtherLic.CharacterCasing = CharacterCasing.Upper;
            this.txtOtherLic.Location = new System.Drawing.Point(10, 0x7d);
            this.txtOtherLic.MaxLength = 20;
            this.txtOtherLic.Name = "txtOtherLic";
            this.txtOtherLic.Size = new System.Drawing.Size(150, 20);
            this.txtOtherLic.TabIndex = 8;
            this.txtOtherLic.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtOtherLic.WatermarkText = "Other Lic";
            this.txtOtherLic.KeyPress += new KeyPressEventHandler(this.txtOtherLic_KeyPress);
            // txtSrin
            this.txtSrin.Border.Class = "TextBoxBorder";
            this.txtSrin.Border.CornerType = eCornerType.Square;
          
            this.txtSrin.CharacterCasing = CharacterCasing.Upper;
            this.txtSrin.Location = new System.Drawing.Point(0xb2, 0x65);
            this.txtSrin.MaxLength = 10;
            this.txtSrin.Name = "txtSrin";
            this.txtSrin.Size = new System.Drawing.Size(150, 20);
            this.txtSrin.TabIndex = 7;
            this.txtSrin.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtSrin.WatermarkText = "SRIN";
            this.txtSrin.KeyPress += new KeyPressEventHandler(this.txtSrin_KeyPress);
            // txtTin
            this.txtTin.Border.Class = "TextBoxBorder";
            this.txtTin.Border.CornerType = eCornerType.Square;
          
            this.txtTin.CharacterCasing = CharacterCasing.Upper;
            this.txtTin.FocusHighlightColor = System.Drawing.Color.FromArgb(0xff, 0xe0, 0xc0);
            this.txtTin.FocusHighlightEnabled = true;
        }
    }
}
