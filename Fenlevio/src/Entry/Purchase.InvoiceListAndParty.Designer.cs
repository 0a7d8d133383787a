using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {

        private void InitializeComponentPart7()
        {
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
//
//DgvRateCheck
//
dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
this.DgvRateCheck.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
this.DgvRateCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
this.DgvRateCheck.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
this.dataGridViewCheckBoxColumn1});
dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
this.DgvRateCheck.DefaultCellStyle = dataGridViewCellStyle2;
this.DgvRateCheck.Dock = System.Windows.Forms.DockStyle.Fill;
this.DgvRateCheck.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
this.DgvRateCheck.Location = new System.Drawing.Point(0, 0);
this.DgvRateCheck.Name = "DgvRateCheck";
this.DgvRateCheck.ReadOnly = true;
dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.DgvRateCheck.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
this.DgvRateCheck.RowHeadersVisible = false;
this.DgvRateCheck.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
this.DgvRateCheck.Size = new System.Drawing.Size(250, 41);
this.DgvRateCheck.TabIndex = 10031;
this.DgvRateCheck.Visible = false;
this.DgvRateCheck.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvRateCheck_CellContentClick);
this.DgvRateCheck.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DgvRateCheck_RowPostPaint);
//
//dataGridViewCheckBoxColumn1
//
this.dataGridViewCheckBoxColumn1.FalseValue = "0";
this.dataGridViewCheckBoxColumn1.HeaderText = "Select";
this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
this.dataGridViewCheckBoxColumn1.ReadOnly = true;
this.dataGridViewCheckBoxColumn1.TrueValue = "1";
this.dataGridViewCheckBoxColumn1.Width = 50;
//
//DGV_Invoice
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
this.ColSelect});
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
this.DGV_Invoice.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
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
this.DGV_Invoice.Size = new System.Drawing.Size(250, 41);
this.DGV_Invoice.TabIndex = 4;
this.DGV_Invoice.VirtualMode = true;
this.DGV_Invoice.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Invoice_CellDoubleClick);
this.DGV_Invoice.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_Invoice_ColumnHeaderMouseClick);
this.DGV_Invoice.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DGV_Invoice_DataBindingComplete);
this.DGV_Invoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Invoice_KeyDown);
this.DGV_Invoice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DGV_Invoice_MouseUp);
//
//ColSelect
//
this.ColSelect.FalseValue = "0";
this.ColSelect.HeaderText = "";
this.ColSelect.Name = "ColSelect";
this.ColSelect.TrueValue = "1";
this.ColSelect.Width = 30;
//
//cmPur2Sale
//
this.cmPur2Sale.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.tsmCP2S,
this.toolStripMenuItem7,
this.refreshDataToolStripMenuItem});
this.cmPur2Sale.Name = "cm_InvTx";
this.cmPur2Sale.ShowImageMargin = false;
this.cmPur2Sale.Size = new System.Drawing.Size(196, 54);
//
//tsmCP2S
//
this.tsmCP2S.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
this.tsmCP2S.Name = "tsmCP2S";
this.tsmCP2S.Size = new System.Drawing.Size(195, 22);
this.tsmCP2S.Text = "Convert Purchase To Sale";
this.tsmCP2S.Click += new System.EventHandler(this.tsmCP2S_Click);
//
//toolStripMenuItem7
//
this.toolStripMenuItem7.Name = "toolStripMenuItem7";
this.toolStripMenuItem7.Size = new System.Drawing.Size(192, 6);
//
//refreshDataToolStripMenuItem
//
this.refreshDataToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
this.refreshDataToolStripMenuItem.Name = "refreshDataToolStripMenuItem";
this.refreshDataToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
this.refreshDataToolStripMenuItem.Text = "Refresh Data";
this.refreshDataToolStripMenuItem.Click += new System.EventHandler(this.refreshDataToolStripMenuItem_Click);
//
//Dt_InputC
//
this.Dt_InputC.BackgroundStyle.Class = "DateTimeInputBackground";
this.Dt_InputC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.Dt_InputC.ButtonDropDown.Shortcut = ((DevComponents.DotNetBar.eShortcut)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Down)));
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
this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBorder;
this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBackground;
this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.Class = "";
this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.Dt_InputC.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
this.Dt_InputC.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
this.Dt_InputC.MonthCalendar.MarkedDates = new System.DateTime[0];
this.Dt_InputC.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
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
//DgvRateChk
//
this.DgvRateChk.AllowUserToAddRows = false;
this.DgvRateChk.AllowUserToResizeRows = false;
this.DgvRateChk.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
this.DgvRateChk.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
this.DgvRateChk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
this.DgvRateChk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
this.ColChk});
dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
this.DgvRateChk.DefaultCellStyle = dataGridViewCellStyle8;
this.DgvRateChk.Dock = System.Windows.Forms.DockStyle.Fill;
this.DgvRateChk.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
this.DgvRateChk.Location = new System.Drawing.Point(0, 0);
this.DgvRateChk.Name = "DgvRateChk";
this.DgvRateChk.ReadOnly = true;
dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.DgvRateChk.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
this.DgvRateChk.RowHeadersVisible = false;
this.DgvRateChk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
this.DgvRateChk.Size = new System.Drawing.Size(250, 41);
this.DgvRateChk.TabIndex = 10030;
this.DgvRateChk.Visible = false;
//
//ColChk
//
this.ColChk.FalseValue = "0";
this.ColChk.HeaderText = "Select";
this.ColChk.Name = "ColChk";
this.ColChk.ReadOnly = true;
this.ColChk.TrueValue = "1";
this.ColChk.Width = 50;
//
//groupPanel1
//
this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
this.groupPanel1.CanvasColor = System.Drawing.Color.FromArgb(255, 224, 192);
this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
this.groupPanel1.Controls.Add(this.txtFind);
this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
this.groupPanel1.Location = new System.Drawing.Point(0, 0);
this.groupPanel1.Name = "groupPanel1";
this.groupPanel1.Size = new System.Drawing.Size(250, 20);
this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
this.groupPanel1.Style.BackColorGradientAngle = 90;
this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
this.groupPanel1.Style.BorderBottomWidth = 1;
this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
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
this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
this.groupPanel1.StyleMouseDown.Class = "";
this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.groupPanel1.StyleMouseOver.Class = "";
this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.groupPanel1.TabIndex = 4;
this.txtFind.Border.Class = "TextBoxBorder";
this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.txtFind.ButtonCustom2.Shortcut = ((DevComponents.DotNetBar.eShortcut)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
this.txtFind.ButtonCustom2.Text = "X";
this.txtFind.ButtonCustom2.Visible = true;
this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.txtFind.Location = new System.Drawing.Point(44, 0);
this.txtFind.Name = "txtFind";
this.txtFind.Size = new System.Drawing.Size(200, 20);
this.txtFind.TabIndex = 8;
this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
this.txtFind.WatermarkText = "Search";
this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click_1);
this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfind_KeyDown);
this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfind_KeyPress);
//
//PanelParty
//
this.PanelParty.CanvasColor = System.Drawing.SystemColors.Control;
this.PanelParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
this.PanelParty.Controls.Add(this.PanelPart);
this.PanelParty.Controls.Add(this.DgvParty);
this.PanelParty.Controls.Add(this.PanelPButton);
this.PanelParty.Location = new System.Drawing.Point(3, 23);
this.PanelParty.Name = "PanelParty";
this.PanelParty.Size = new System.Drawing.Size(337, 22);
this.PanelParty.Style.Alignment = System.Drawing.StringAlignment.Center;
this.PanelParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
this.PanelParty.Style.BackColor2.Color = System.Drawing.Color.White;
this.PanelParty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.PanelParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
this.PanelParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
this.PanelParty.Style.GradientAngle = 90;
this.PanelParty.TabIndex = 210;
this.PanelParty.Text = "panelEx1";
this.PanelParty.Visible = false;
this.PanelParty.VisibleChanged += new System.EventHandler(this.PanelParty_VisibleChanged);
//
//PanelPart
//
this.PanelPart.CanvasColor = System.Drawing.SystemColors.Control;
this.PanelPart.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
this.PanelPart.Controls.Add(this.labelX20);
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
this.PanelPart.Size = new System.Drawing.Size(337, 1);
this.PanelPart.Style.Alignment = System.Drawing.StringAlignment.Center;
this.PanelPart.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
this.PanelPart.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
this.PanelPart.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.PanelPart.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
this.PanelPart.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
this.PanelPart.Style.GradientAngle = 90;
this.PanelPart.TabIndex = 208;
this.PanelPart.Visible = false;
//
//labelX20
//
this.labelX20.BackgroundStyle.Class = "";
this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.labelX20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.labelX20.Location = new System.Drawing.Point(191, 149);
this.labelX20.Name = "labelX20";
this.labelX20.Size = new System.Drawing.Size(68, 19);
this.labelX20.TabIndex = 226;
this.labelX20.Text = "Discount :";
this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
//
//txtOtherLic
//
this.txtOtherLic.Border.Class = "TextBoxBorder";
this.txtOtherLic.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.txtOtherLic.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
this.txtOtherLic.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
this.txtOtherLic.FocusHighlightEnabled = true;
this.txtOtherLic.Location = new System.Drawing.Point(10, 125);
this.txtOtherLic.MaxLength = 30;
this.txtOtherLic.Name = "txtOtherLic";
this.txtOtherLic.Size = new System.Drawing.Size(318, 20);
this.txtOtherLic.TabIndex = 8;
this.txtOtherLic.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
this.txtOtherLic.WatermarkText = "Drug Licence No";
this.txtOtherLic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherLic_KeyPress);
//
//txtSrin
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
this.txtSrin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
this.txtSrin.WatermarkText = "SRIN";
this.txtSrin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrin_KeyPress);
//
//txtTin
//
this.txtTin.Border.Class = "TextBoxBorder";
this.txtTin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.txtTin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
this.txtTin.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
this.txtTin.FocusHighlightEnabled = true;
this.txtTin.Location = new System.Drawing.Point(10, 101);
this.txtTin.MaxLength = 20;
this.txtTin.Name = "txtTin";
this.txtTin.Size = new System.Drawing.Size(150, 20);
this.txtTin.TabIndex = 6;
this.txtTin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
this.txtTin.WatermarkText = "GSTIN";
this.txtTin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTin_KeyPress);
this.txtTin.Leave += new System.EventHandler(this.txtTin_Leave);
//
//dblDisc
//
this.dblDisc.AllowEmptyState = false;
this.dblDisc.BackgroundStyle.Class = "DateTimeInputBackground";
this.dblDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.dblDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
this.dblDisc.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
this.dblDisc.FocusHighlightEnabled = true;
this.dblDisc.Increment = 1D;
this.dblDisc.Location = new System.Drawing.Point(261, 151);
this.dblDisc.MaxValue = 99.99D;
this.dblDisc.MinValue = 0D;
this.dblDisc.Name = "dblDisc";
this.dblDisc.ShowUpDown = true;
this.dblDisc.Size = new System.Drawing.Size(67, 20);
this.dblDisc.TabIndex = 9;
this.dblDisc.WatermarkText = "Discount";
this.dblDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblDisc_KeyPress);
//
//txtPhNo
//
this.txtPhNo.Border.Class = "TextBoxBorder";
this.txtPhNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.txtPhNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
this.txtPhNo.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
this.txtPhNo.FocusHighlightEnabled = true;
this.txtPhNo.Location = new System.Drawing.Point(178, 77);
this.txtPhNo.MaxLength = 12;
this.txtPhNo.Name = "txtPhNo";
this.txtPhNo.Size = new System.Drawing.Size(150, 20);
this.txtPhNo.TabIndex = 5;
this.txtPhNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
this.txtPhNo.WatermarkText = "Phone No.";
this.txtPhNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhNo_KeyPress);
//
//txtTwnCty
//
this.txtTwnCty.Border.Class = "TextBoxBorder";
this.txtTwnCty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.txtTwnCty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
this.txtTwnCty.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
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
//txtAddrr2
//
this.txtAddrr2.Border.Class = "TextBoxBorder";
this.txtAddrr2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.txtAddrr2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
this.txtAddrr2.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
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
//txtAddrr1
//
this.txtAddrr1.Border.Class = "TextBoxBorder";
this.txtAddrr1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.txtAddrr1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
this.txtAddrr1.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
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
//txtSuplName
//
this.txtSuplName.Border.Class = "TextBoxBorder";
this.txtSuplName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.txtSuplName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
this.txtSuplName.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
this.txtSuplName.FocusHighlightEnabled = true;
this.txtSuplName.Location = new System.Drawing.Point(10, 5);
this.txtSuplName.MaxLength = 50;
this.txtSuplName.Name = "txtSuplName";
this.txtSuplName.Size = new System.Drawing.Size(318, 20);
this.txtSuplName.TabIndex = 1;
this.txtSuplName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
this.txtSuplName.WatermarkText = "Supplier's Name";
this.txtSuplName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSuplName_KeyPress);
//
//DgvParty
//
this.DgvParty.AllowUserToAddRows = false;
this.DgvParty.AllowUserToDeleteRows = false;
this.DgvParty.AllowUserToOrderColumns = true;
this.DgvParty.AllowUserToResizeRows = false;
this.DgvParty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
this.DgvParty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.DgvParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
this.DgvParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
this.DgvParty.DefaultCellStyle = dataGridViewCellStyle11;
this.DgvParty.Dock = System.Windows.Forms.DockStyle.Fill;
this.DgvParty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
this.DgvParty.Location = new System.Drawing.Point(0, 0);
this.DgvParty.Name = "DgvParty";
this.DgvParty.ReadOnly = true;
dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.DgvParty.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
this.DgvParty.RowHeadersVisible = false;
this.DgvParty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
this.DgvParty.Size = new System.Drawing.Size(337, 1);
this.DgvParty.TabIndex = 206;
this.DgvParty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_CellDoubleClick);
this.DgvParty.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DgvParty_CellFormatting);
this.DgvParty.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_RowLeave);
this.DgvParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvParty_KeyPress);
//
//PanelPButton
//
this.PanelPButton.CanvasColor = System.Drawing.SystemColors.Control;
this.PanelPButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
this.PanelPButton.Controls.Add(this.btnEditParty);
this.PanelPButton.Controls.Add(this.btnNewParty);
this.PanelPButton.Controls.Add(this.btnPCancel);
this.PanelPButton.Dock = System.Windows.Forms.DockStyle.Bottom;
this.PanelPButton.Location = new System.Drawing.Point(0, 1);
this.PanelPButton.Name = "PanelPButton";
this.PanelPButton.Size = new System.Drawing.Size(337, 21);
this.PanelPButton.Style.Alignment = System.Drawing.StringAlignment.Center;
this.PanelPButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
this.PanelPButton.Style.BackColor2.Color = System.Drawing.Color.White;
this.PanelPButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.PanelPButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
this.PanelPButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
this.PanelPButton.Style.GradientAngle = 90;
this.PanelPButton.TabIndex = 207;
//
//btnEditParty
//
this.btnEditParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.btnEditParty.CallBasePaintBackground = true;
this.btnEditParty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
this.btnEditParty.Dock = System.Windows.Forms.DockStyle.Right;
this.btnEditParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.btnEditParty.Location = new System.Drawing.Point(147, 0);
this.btnEditParty.Name = "btnEditParty";
this.btnEditParty.Size = new System.Drawing.Size(60, 21);
this.btnEditParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
this.btnEditParty.TabIndex = 1;
this.btnEditParty.Text = "&Edit";
this.btnEditParty.Click += new System.EventHandler(this.btnEditParty_Click);
//
//btnNewParty
//
this.btnNewParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.btnNewParty.CallBasePaintBackground = true;
this.btnNewParty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
this.btnNewParty.Dock = System.Windows.Forms.DockStyle.Right;
this.btnNewParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.btnNewParty.Location = new System.Drawing.Point(207, 0);
this.btnNewParty.Name = "btnNewParty";
this.btnNewParty.Size = new System.Drawing.Size(70, 21);
this.btnNewParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
this.btnNewParty.TabIndex = 10;
this.btnNewParty.Text = "&New Party";
this.btnNewParty.Click += new System.EventHandler(this.btnNewParty_Click);
//
//btnPCancel
//
this.btnPCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.btnPCancel.CallBasePaintBackground = true;
this.btnPCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
this.btnPCancel.Dock = System.Windows.Forms.DockStyle.Right;
this.btnPCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.btnPCancel.Location = new System.Drawing.Point(277, 0);
this.btnPCancel.Name = "btnPCancel";
this.btnPCancel.Size = new System.Drawing.Size(60, 21);
this.btnPCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
this.btnPCancel.TabIndex = 11;
this.btnPCancel.Text = "&Cancel";
this.btnPCancel.Click += new System.EventHandler(this.btnPCancel_Click);
//
//cmFixMfg
//
this.cmFixMfg.ImageScalingSize = new System.Drawing.Size(10, 10);
this.cmFixMfg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.saveFixToolStripMenuItem});
this.cmFixMfg.Name = "contextMenuStrip1";
this.cmFixMfg.ShowImageMargin = false;
this.cmFixMfg.Size = new System.Drawing.Size(78, 26);
//
//saveFixToolStripMenuItem
//
this.saveFixToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
this.saveFixToolStripMenuItem.Name = "saveFixToolStripMenuItem";
this.saveFixToolStripMenuItem.Size = new System.Drawing.Size(77, 22);
this.saveFixToolStripMenuItem.Text = "Save";
this.saveFixToolStripMenuItem.Click += new System.EventHandler(this.saveFixToolStripMenuItem_Click);
//
//cmAddProduct
//
this.cmAddProduct.ImageScalingSize = new System.Drawing.Size(10, 10);
this.cmAddProduct.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.cmNewPrd,
this.toolStripMenuItem11,
this.editProductToolStripMenuItem});
this.cmAddProduct.Name = "contextMenuStrip1";
this.cmAddProduct.ShowImageMargin = false;
this.cmAddProduct.Size = new System.Drawing.Size(148, 54);
//
//cmNewPrd
//
this.cmNewPrd.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
this.cmNewPrd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
this.cmNewPrd.Name = "cmNewPrd";
this.cmNewPrd.Size = new System.Drawing.Size(147, 22);
this.cmNewPrd.Text = "Add New Product";
this.cmNewPrd.Click += new System.EventHandler(this.cmNewPrd_Click);
//
//toolStripMenuItem11
//
this.toolStripMenuItem11.Name = "toolStripMenuItem11";
this.toolStripMenuItem11.Size = new System.Drawing.Size(144, 6);
//
//editProductToolStripMenuItem
//
this.editProductToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
this.editProductToolStripMenuItem.Name = "editProductToolStripMenuItem";
this.editProductToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
this.editProductToolStripMenuItem.Text = "Edit Product";
this.editProductToolStripMenuItem.Click += new System.EventHandler(this.editProductToolStripMenuItem_Click);
//
//cMenuSave
//
this.cMenuSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.cMenuSave.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.toolStripMenuItem5,
this.cancelToolStripMenuItem1});
this.cMenuSave.Name = "contextMenuStrip1";
this.cMenuSave.ShowImageMargin = false;
this.cMenuSave.Size = new System.Drawing.Size(96, 48);
//
//toolStripMenuItem5
//
this.toolStripMenuItem5.Name = "toolStripMenuItem5";
this.toolStripMenuItem5.Size = new System.Drawing.Size(95, 22);
this.toolStripMenuItem5.Text = "Save";
this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
//
//cancelToolStripMenuItem1
//
this.cancelToolStripMenuItem1.Name = "cancelToolStripMenuItem1";
this.cancelToolStripMenuItem1.Size = new System.Drawing.Size(95, 22);
this.cancelToolStripMenuItem1.Text = "Cancel";
this.cancelToolStripMenuItem1.Click += new System.EventHandler(this.cancelToolStripMenuItem1_Click);
//
//command1
//
this.command1.Name = "command1";
//
//panelPur2Sale
//
this.panelPur2Sale.CanvasColor = System.Drawing.SystemColors.Control;
this.panelPur2Sale.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
this.panelPur2Sale.Controls.Add(this.PanelSParty);
this.panelPur2Sale.Controls.Add(this.PanelP2SButton);
this.panelPur2Sale.Controls.Add(this.panelTopP2s);
this.panelPur2Sale.Location = new System.Drawing.Point(435, 252);
this.panelPur2Sale.Name = "panelPur2Sale";
this.panelPur2Sale.Size = new System.Drawing.Size(264, 57);
this.panelPur2Sale.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panelPur2Sale.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
this.panelPur2Sale.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
this.panelPur2Sale.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.panelPur2Sale.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
this.panelPur2Sale.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
this.panelPur2Sale.Style.BorderWidth = 4;
this.panelPur2Sale.Style.CornerDiameter = 15;
this.panelPur2Sale.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
this.panelPur2Sale.Style.GradientAngle = 90;
this.panelPur2Sale.TabIndex = 215;
this.panelPur2Sale.Visible = false;
//
//PanelSParty
//
this.PanelSParty.AntiAlias = false;
this.PanelSParty.CanvasColor = System.Drawing.SystemColors.Control;
this.PanelSParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
this.PanelSParty.Controls.Add(this.DgvSaleParty);
this.PanelSParty.Dock = System.Windows.Forms.DockStyle.Fill;
this.PanelSParty.Location = new System.Drawing.Point(0, 21);
this.PanelSParty.Name = "PanelSParty";
this.PanelSParty.Size = new System.Drawing.Size(264, 15);
this.PanelSParty.Style.Alignment = System.Drawing.StringAlignment.Center;
this.PanelSParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
this.PanelSParty.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
this.PanelSParty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.PanelSParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
this.PanelSParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
this.PanelSParty.Style.GradientAngle = 90;
this.PanelSParty.TabIndex = 214;
this.PanelSParty.Text = "panelEx1";
//
//DgvSaleParty
//
this.DgvSaleParty.AllowUserToAddRows = false;
this.DgvSaleParty.AllowUserToDeleteRows = false;
this.DgvSaleParty.AllowUserToResizeRows = false;
this.DgvSaleParty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
this.DgvSaleParty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.DgvSaleParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
this.DgvSaleParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
this.DgvSaleParty.ColumnHeadersVisible = false;
dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
this.DgvSaleParty.DefaultCellStyle = dataGridViewCellStyle14;
this.DgvSaleParty.Dock = System.Windows.Forms.DockStyle.Fill;
this.DgvSaleParty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
this.DgvSaleParty.Location = new System.Drawing.Point(0, 0);
this.DgvSaleParty.Name = "DgvSaleParty";
this.DgvSaleParty.ReadOnly = true;
dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.DgvSaleParty.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
this.DgvSaleParty.RowHeadersVisible = false;
        }
    }
}
