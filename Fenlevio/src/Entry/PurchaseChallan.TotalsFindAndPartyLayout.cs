/*
 * Lays out the purchase challan's totals fields, the collapsible transport panel, and the hidden
 * invoice search and party panels, and wires their event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Rendering;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        #region Controls

        /// <summary>
        /// Every control used here must already exist, because this method only sets properties on
        /// them.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtsubtotal.TabIndex = 90;
            this.txtsubtotal.ValueChanged += new System.EventHandler(this.txtsubtotal_ValueChanged);
            this.txttot.BackColor = System.Drawing.Color.White;
            this.txttot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txttot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txttot.DisabledForeColor = System.Drawing.Color.Blue;
            this.txttot.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttot.ForeColor = System.Drawing.Color.Blue;
            this.txttot.Increment = 1;
            this.txttot.Location = new System.Drawing.Point(114, 101);
            this.txttot.Name = "txttot";
            this.txttot.ShowUpDown = true;
            this.txttot.Size = new System.Drawing.Size(103, 22);
            this.txttot.TabIndex = 26;
            this.txttot.Visible = false;
            this.txttot.ValueChanged += new System.EventHandler(this.txttot_ValueChanged);
            this.txttot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttot_KeyPress);
            // 
            // txtCrAmt
            // 
            this.txtCrAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCrAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCrAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCrAmt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCrAmt.ForeColor = System.Drawing.Color.Blue;
            this.txtCrAmt.Increment = 1;
            this.txtCrAmt.Location = new System.Drawing.Point(114, 81);
            this.txtCrAmt.Name = "txtCrAmt";
            this.txtCrAmt.ShowUpDown = true;
            this.txtCrAmt.Size = new System.Drawing.Size(103, 22);
            this.txtCrAmt.TabIndex = 25;
            this.txtCrAmt.Visible = false;
            this.txtCrAmt.ValueChanged += new System.EventHandler(this.txtCrAmt_ValueChanged);
            this.txtCrAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCrAmt_KeyPress);
            this.txtCrAmt.Leave += new System.EventHandler(this.txtCrAmt_Leave);
            // 
            // txtDrAmt
            // 
            this.txtDrAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDrAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDrAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDrAmt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDrAmt.ForeColor = System.Drawing.Color.Blue;
            this.txtDrAmt.Increment = 1;
            this.txtDrAmt.Location = new System.Drawing.Point(114, 61);
            this.txtDrAmt.Name = "txtDrAmt";
            this.txtDrAmt.ShowUpDown = true;
            this.txtDrAmt.Size = new System.Drawing.Size(103, 22);
            this.txtDrAmt.TabIndex = 23;
            this.txtDrAmt.Visible = false;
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
            this.txtDiscp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscp.Increment = 1;
            this.txtDiscp.Location = new System.Drawing.Point(64, 41);
            this.txtDiscp.MaxValue = 99.99D;
            this.txtDiscp.MinValue = -99.99D;
            this.txtDiscp.Name = "txtDiscp";
            this.txtDiscp.ShowUpDown = true;
            this.txtDiscp.Size = new System.Drawing.Size(46, 22);
            this.txtDiscp.TabIndex = 21;
            this.txtDiscp.ValueChanged += new System.EventHandler(this.txtDiscp_ValueChanged);
            this.txtDiscp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscp_KeyPress);
            // 
            // labelX10
            // 
            this.labelX10.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX10.Location = new System.Drawing.Point(3, 106);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(58, 14);
            this.labelX10.TabIndex = 85;
            this.labelX10.Text = "TOTAL :";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX10.Visible = false;
            // 
            // labelX9
            // 
            this.labelX9.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX9.Location = new System.Drawing.Point(15, 41);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(48, 17);
            this.labelX9.TabIndex = 83;
            this.labelX9.Text = "Disc % :";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX8.Location = new System.Drawing.Point(48, 3);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(65, 15);
            this.labelX8.TabIndex = 82;
            this.labelX8.Text = "Sub Total :";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // PanelNoteLeft
            // 
            this.PanelNoteLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelNoteLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelNoteLeft.Controls.Add(this.txtNote);
            this.PanelNoteLeft.Controls.Add(this.expandTransport);
            this.PanelNoteLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelNoteLeft.Location = new System.Drawing.Point(0, 0);
            this.PanelNoteLeft.Name = "PanelNoteLeft";
            this.PanelNoteLeft.Size = new System.Drawing.Size(220, 122);
            this.PanelNoteLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelNoteLeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelNoteLeft.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelNoteLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelNoteLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelNoteLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelNoteLeft.Style.GradientAngle = 90;
            this.PanelNoteLeft.TabIndex = 31;
            this.PanelNoteLeft.Visible = false;
            // 
            // txtNote
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNote.Location = new System.Drawing.Point(0, 26);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(220, 96);
            this.txtNote.TabIndex = 22;
            this.txtNote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtNote.WatermarkText = "Note/Remarks";
            this.txtNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNote_KeyPress);
            this.txtNote.Leave += new System.EventHandler(this.txtNote_Leave);
            // 
            // expandTransport
            // 
            this.expandTransport.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandTransport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandTransport.Controls.Add(this.panelEx2);
            this.expandTransport.Controls.Add(this.panelEx3);
            this.expandTransport.Controls.Add(this.panelEx5);
            this.expandTransport.Controls.Add(this.panelEx6);
            this.expandTransport.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandTransport.Expanded = false;
            this.expandTransport.ExpandedBounds = new System.Drawing.Rectangle(0, 0, 220, 138);
            this.expandTransport.ExpandOnTitleClick = true;
            this.expandTransport.Location = new System.Drawing.Point(0, 0);
            this.expandTransport.Name = "expandTransport";
            this.expandTransport.Size = new System.Drawing.Size(220, 26);
            this.expandTransport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandTransport.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandTransport.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandTransport.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandTransport.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandTransport.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandTransport.Style.GradientAngle = 90;
            this.expandTransport.TabIndex = 5;
            this.expandTransport.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandTransport.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandTransport.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandTransport.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandTransport.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandTransport.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandTransport.TitleStyle.GradientAngle = 90;
            this.expandTransport.TitleText = "Transport";
            this.expandTransport.ExpandedChanging += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.expandTransport_ExpandedChanging);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.txtTypeOfGoods);
            this.panelEx2.Controls.Add(this.txtTransAmt);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 94);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(220, 22);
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
            this.txtTypeOfGoods.Size = new System.Drawing.Size(106, 20);
            this.txtTypeOfGoods.TabIndex = 1;
            this.txtTypeOfGoods.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtTypeOfGoods.WatermarkText = "Type Of Goods";
            this.txtTypeOfGoods.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTypeOfGoods_KeyPress);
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
            this.txtTransAmt.Size = new System.Drawing.Size(50, 20);
            this.txtTransAmt.TabIndex = 2;
            this.txtTransAmt.WatermarkText = "Transport Amount";
            this.txtTransAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTransAmt_KeyPress);
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX12.Location = new System.Drawing.Point(0, 0);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(64, 22);
            this.labelX12.TabIndex = 72;
            this.labelX12.Text = "Trans. Amt :";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.cmbTransAc);
            this.panelEx3.Controls.Add(this.labelX11);
            this.panelEx3.Controls.Add(this.txtNoCase);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 74);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(220, 20);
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
            this.cmbTransAc.ItemHeight = 14;
            this.cmbTransAc.Location = new System.Drawing.Point(0, 0);
            this.cmbTransAc.Name = "cmbTransAc";
            this.cmbTransAc.Size = new System.Drawing.Size(115, 20);
            this.cmbTransAc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbTransAc.TabIndex = 0;
            this.cmbTransAc.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.cmbTransAc.WatermarkText = "Transport A/C";
            this.cmbTransAc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTransAc_KeyPress);
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX11.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX11.Location = new System.Drawing.Point(115, 0);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(58, 20);
            this.labelX11.TabIndex = 71;
            this.labelX11.Text = "No. Case :";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtNoCase
            // 
            this.txtNoCase.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtNoCase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNoCase.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtNoCase.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtNoCase.Increment = 0;
            this.txtNoCase.Location = new System.Drawing.Point(173, 0);
            this.txtNoCase.Name = "txtNoCase";
            this.txtNoCase.Size = new System.Drawing.Size(47, 20);
            this.txtNoCase.TabIndex = 1;
            this.txtNoCase.WatermarkText = "No. Case";
            this.txtNoCase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoCase_KeyPress);
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx5.Controls.Add(this.txtTrnsName);
            this.panelEx5.Controls.Add(this.txtLrDt);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 50);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(220, 24);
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
            this.txtTrnsName.Size = new System.Drawing.Size(137, 20);
            this.txtTrnsName.TabIndex = 2;
            this.txtTrnsName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtTrnsName.WatermarkText = "Transport Name";
            this.txtTrnsName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTrnsName_KeyPress);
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
            this.txtLrDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.txtLrDt.Location = new System.Drawing.Point(137, 0);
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
            this.txtLrDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtLrDt.TabIndex = 5;
            this.txtLrDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLrDt_KeyPress);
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
            this.panelEx6.Size = new System.Drawing.Size(220, 24);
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
            this.txtWayBilNo.Size = new System.Drawing.Size(137, 20);
            this.txtWayBilNo.TabIndex = 2;
            this.txtWayBilNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtWayBilNo.WatermarkText = "Way Bill No";
            this.txtWayBilNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWayBilNo_KeyPress);
            // 
            // txtLrNo
            // 
            this.txtLrNo.Border.Class = "TextBoxBorder";
            this.txtLrNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLrNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtLrNo.Location = new System.Drawing.Point(137, 0);
            this.txtLrNo.MaxLength = 20;
            this.txtLrNo.Name = "txtLrNo";
            this.txtLrNo.Size = new System.Drawing.Size(83, 20);
            this.txtLrNo.TabIndex = 1;
            this.txtLrNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtLrNo.WatermarkText = "LR No.";
            this.txtLrNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLrNo_KeyPress);
            // 
            // PanelFind
            // 
            this.PanelFind.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelFind.Controls.Add(this.panelEx4);
            this.PanelFind.Controls.Add(this.groupPanel1);
            this.PanelFind.Location = new System.Drawing.Point(5, 224);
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
            this.panelEx4.Location = new System.Drawing.Point(0, 21);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(303, 40);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Invoice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_Invoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Invoice.ContextMenuStrip = this.cmPur2Sale;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Invoice.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_Invoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Invoice.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Invoice.Location = new System.Drawing.Point(0, 0);
            this.DGV_Invoice.Name = "DGV_Invoice";
            this.DGV_Invoice.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Invoice.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_Invoice.RowHeadersVisible = false;
            this.DGV_Invoice.RowHeadersWidth = 5;
            this.DGV_Invoice.Size = new System.Drawing.Size(303, 40);
            this.DGV_Invoice.TabIndex = 4;
            this.DGV_Invoice.VirtualMode = true;
            this.DGV_Invoice.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Invoice_CellDoubleClick);
            this.DGV_Invoice.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_Invoice_ColumnHeaderMouseClick);
            this.DGV_Invoice.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DGV_Invoice_DataBindingComplete);
            this.DGV_Invoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Invoice_KeyDown);
            this.DGV_Invoice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DGV_Invoice_MouseUp);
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
            this.Dt_InputC.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Dt_InputC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Dt_InputC.ButtonDropDown.Visible = true;
            this.Dt_InputC.CustomFormat = "dd/MM/yyyy";
            this.Dt_InputC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dt_InputC.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.Dt_InputC.Location = new System.Drawing.Point(209, 27);
            this.Dt_InputC.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Dt_InputC.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Dt_InputC.MonthCalendar.BackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.ClearButtonVisible = true;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.Dt_InputC.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.Dt_InputC.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Dt_InputC.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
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
            this.groupPanel1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtFind);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(303, 21);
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
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 4;
            // 
            // txtFind
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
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
            this.PanelParty.Location = new System.Drawing.Point(3, 23);
            this.PanelParty.Name = "PanelParty";
            this.PanelParty.Size = new System.Drawing.Size(339, 31);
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
            this.PanelPart.Size = new System.Drawing.Size(339, 10);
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
            this.txtOtherLic.Border.Class = "TextBoxBorder";
            this.txtOtherLic.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOtherLic.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOtherLic.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtOtherLic.FocusHighlightEnabled = true;
            this.txtOtherLic.Location = new System.Drawing.Point(10, 125);
            this.txtOtherLic.MaxLength = 20;
            this.txtOtherLic.Name = "txtOtherLic";
            this.txtOtherLic.Size = new System.Drawing.Size(318, 20);
            this.txtOtherLic.TabIndex = 8;
            this.txtOtherLic.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtOtherLic.WatermarkText = "Drug Licence No";
            this.txtOtherLic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherLic_KeyPress);
            // 
            // txtSrin
            // 
            this.txtSrin.Border.Class = "TextBoxBorder";
            this.txtSrin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrin.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtSrin.Location = new System.Drawing.Point(178, 101);
            this.txtSrin.MaxLength = 10;
            this.txtSrin.Name = "txtSrin";
            this.txtSrin.Size = new System.Drawing.Size(150, 20);
            this.txtSrin.TabIndex = 7;
            this.txtSrin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtSrin.WatermarkText = "SRIN";
            this.txtSrin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrin_KeyPress);
            // 
            // txtTin
            // 
            this.txtTin.Border.Class = "TextBoxBorder";
            this.txtTin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTin.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTin.FocusHighlightEnabled = true;
            this.txtTin.Location = new System.Drawing.Point(10, 101);
            this.txtTin.MaxLength = 11;
            this.txtTin.Name = "txtTin";
            this.txtTin.Size = new System.Drawing.Size(150, 20);
            this.txtTin.TabIndex = 6;
            this.txtTin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtTin.WatermarkText = "TIN";
            this.txtTin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTin_KeyPress);
            // 
            // dblDisc
            // 
            this.dblDisc.AllowEmptyState = false;
        }
        #endregion
    }
}
