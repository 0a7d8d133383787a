using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


using DevComponents.Editors;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing.Printing;
using System.Resources;

namespace Fenlevio.Entry
{
    public partial class PhPosChallan
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhPosChallan));
            //
            // dgvDocts
            // 
            this.dgvDocts.Size = new System.Drawing.Size(206, 117);
            this.dgvDocts.TabIndex = 225;
            this.dgvDocts.Visible = false;
            // 
            // dgvfindinv
            // 
            this.dgvfindinv.AllowUserToAddRows = false;
            this.dgvfindinv.AllowUserToDeleteRows = false;
            this.dgvfindinv.AllowUserToResizeColumns = false;
            this.dgvfindinv.AllowUserToResizeRows = false;
            this.dgvfindinv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();

            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvfindinv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvfindinv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvfindinv.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvfindinv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvfindinv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvfindinv.Location = new System.Drawing.Point(0, 60);
            this.dgvfindinv.Name = "dgvfindinv";
            this.dgvfindinv.ReadOnly = true;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvfindinv.RowHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvfindinv.RowHeadersVisible = false;
            this.dgvfindinv.Size = new System.Drawing.Size(206, 117);
            this.dgvfindinv.TabIndex = 223;
            this.dgvfindinv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvfindinv_CellDoubleClick);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.MskTDtInvMob);
            this.panelEx2.Controls.Add(this.labelX15);
            this.panelEx2.Controls.Add(this.MskFDtInvMob);
            this.panelEx2.Controls.Add(this.labelX14);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 40);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(206, 20);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 224;
            // 
            // MskTDtInvMob
            // 
            this.MskTDtInvMob.AllowEmptyState = false;
            this.MskTDtInvMob.AntiAlias = true;
            this.MskTDtInvMob.AutoAdvance = true;
            this.MskTDtInvMob.AutoOffFreeTextEntry = true;
            this.MskTDtInvMob.AutoSelectDate = true;
            this.MskTDtInvMob.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDtInvMob.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDtInvMob.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskTDtInvMob.ButtonCustom.Image")));
            this.MskTDtInvMob.ButtonCustom.Visible = true;
            this.MskTDtInvMob.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDtInvMob.ButtonDropDown.Visible = true;
            this.MskTDtInvMob.CustomFormat = "dd/MM/yyyy";
            this.MskTDtInvMob.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskTDtInvMob.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDtInvMob.FocusHighlightEnabled = true;
            this.MskTDtInvMob.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDtInvMob.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskTDtInvMob.Location = new System.Drawing.Point(174, 0);
            this.MskTDtInvMob.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskTDtInvMob.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskTDtInvMob.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDtInvMob.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDtInvMob.MonthCalendar.ClearButtonVisible = true;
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
            this.MskTDtInvMob.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskTDtInvMob.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDtInvMob.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskTDtInvMob.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDtInvMob.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDtInvMob.MonthCalendar.TodayButtonVisible = true;
            this.MskTDtInvMob.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskTDtInvMob.Name = "MskTDtInvMob";
            this.MskTDtInvMob.Size = new System.Drawing.Size(110, 21);
            this.MskTDtInvMob.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDtInvMob.TabIndex = 10027;
            this.MskTDtInvMob.Value = new System.DateTime(2017, 1, 17, 11, 8, 14, 195);
            this.MskTDtInvMob.ButtonCustomClick += new System.EventHandler(this.MskTDtInvMob_ButtonCustomClick);
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX15.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX15.Location = new System.Drawing.Point(152, 0);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(22, 20);
            this.labelX15.TabIndex = 10026;
            this.labelX15.Text = "To :";
            // 
            // MskFDtInvMob
            // 
            this.MskFDtInvMob.AllowEmptyState = false;
            this.MskFDtInvMob.AntiAlias = true;
            this.MskFDtInvMob.AutoAdvance = true;
            this.MskFDtInvMob.AutoOffFreeTextEntry = true;
            this.MskFDtInvMob.AutoSelectDate = true;
            this.MskFDtInvMob.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDtInvMob.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDtInvMob.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskFDtInvMob.ButtonCustom.Image")));
            this.MskFDtInvMob.ButtonCustom.Visible = true;
            this.MskFDtInvMob.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDtInvMob.ButtonDropDown.Visible = true;
            this.MskFDtInvMob.CustomFormat = "dd/MM/yyyy";
            this.MskFDtInvMob.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFDtInvMob.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDtInvMob.FocusHighlightEnabled = true;
            this.MskFDtInvMob.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDtInvMob.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskFDtInvMob.Location = new System.Drawing.Point(42, 0);
            this.MskFDtInvMob.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskFDtInvMob.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskFDtInvMob.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDtInvMob.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDtInvMob.MonthCalendar.ClearButtonVisible = true;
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
            this.MskFDtInvMob.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskFDtInvMob.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDtInvMob.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskFDtInvMob.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDtInvMob.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDtInvMob.MonthCalendar.TodayButtonVisible = true;
            this.MskFDtInvMob.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskFDtInvMob.Name = "MskFDtInvMob";
            this.MskFDtInvMob.Size = new System.Drawing.Size(110, 21);
            this.MskFDtInvMob.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDtInvMob.TabIndex = 10025;
            this.MskFDtInvMob.Value = new System.DateTime(2017, 1, 17, 11, 8, 14, 278);
            this.MskFDtInvMob.ButtonCustomClick += new System.EventHandler(this.MskFDtInvMob_ButtonCustomClick);
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX14.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX14.Location = new System.Drawing.Point(0, 0);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(42, 20);
            this.labelX14.TabIndex = 10028;
            this.labelX14.Text = "From :";
            // 
            // panelFindInvDt
            // 
            this.panelFindInvDt.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFindInvDt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFindInvDt.Controls.Add(this.MskTDt);
            this.panelFindInvDt.Controls.Add(this.MskFDt);
            this.panelFindInvDt.Controls.Add(this.panelFindInvTxt);
            this.panelFindInvDt.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFindInvDt.Location = new System.Drawing.Point(0, 0);
            this.panelFindInvDt.Name = "panelFindInvDt";
            this.panelFindInvDt.Size = new System.Drawing.Size(206, 40);
            this.panelFindInvDt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFindInvDt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelFindInvDt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelFindInvDt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelFindInvDt.Style.GradientAngle = 90;
            this.panelFindInvDt.TabIndex = 226;
            this.panelFindInvDt.Text = " ";
            // 
            // MskTDt
            // 
            this.MskTDt.AntiAlias = true;
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.AutoSelectDate = true;
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskTDt.ButtonCustom.Image")));
            this.MskTDt.ButtonCustom.Visible = true;
            this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskTDt.Location = new System.Drawing.Point(110, 0);
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.ClearButtonVisible = true;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskTDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.MskTDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.TodayButtonVisible = true;
            this.MskTDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new System.Drawing.Size(110, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10017;
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
            // 
            // MskFDt
            // 
            this.MskFDt.AntiAlias = true;
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.AutoSelectDate = true;
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskFDt.ButtonCustom.Image")));
            this.MskFDt.ButtonCustom.Visible = true;
            this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskFDt.Location = new System.Drawing.Point(0, 0);
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.ClearButtonVisible = true;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskFDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.MskFDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new System.Drawing.Size(110, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10014;
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            this.MskFDt.ButtonCustom2Click += new System.EventHandler(this.MskFDt_ButtonCustom2Click);
            // 
            // panelFindInvTxt
            // 
            this.panelFindInvTxt.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFindInvTxt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFindInvTxt.Controls.Add(this.panelFindSrch);
            this.panelFindInvTxt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFindInvTxt.Location = new System.Drawing.Point(0, 19);
            this.panelFindInvTxt.Name = "panelFindInvTxt";
            this.panelFindInvTxt.Size = new System.Drawing.Size(206, 21);
            this.panelFindInvTxt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFindInvTxt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFindInvTxt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelFindInvTxt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFindInvTxt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFindInvTxt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFindInvTxt.Style.GradientAngle = 90;
            this.panelFindInvTxt.TabIndex = 10018;
            // 
            // panelFindSrch
            // 
            this.panelFindSrch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFindSrch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFindSrch.Controls.Add(this.txtSaleFind);
            this.panelFindSrch.Controls.Add(this.chkBarcodeScan);
            this.panelFindSrch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFindSrch.Location = new System.Drawing.Point(0, 0);
            this.panelFindSrch.Name = "panelFindSrch";
            this.panelFindSrch.Size = new System.Drawing.Size(206, 21);
            this.panelFindSrch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFindSrch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelFindSrch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelFindSrch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelFindSrch.Style.GradientAngle = 90;
            this.panelFindSrch.TabIndex = 229;
            this.panelFindSrch.Text = " ";
            // 
            // txtSaleFind
            // 
            this.txtSaleFind.Border.Class = "TextBoxBorder";
            this.txtSaleFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSaleFind.ButtonCustom.Text = "Print";
            this.txtSaleFind.ButtonCustom2.Text = "X";
            this.txtSaleFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSaleFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSaleFind.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtSaleFind.FocusHighlightEnabled = true;
            this.txtSaleFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaleFind.Location = new System.Drawing.Point(0, 0);
            this.txtSaleFind.Name = "txtSaleFind";
            this.txtSaleFind.Size = new System.Drawing.Size(191, 20);
            this.txtSaleFind.TabIndex = 10014;
            this.txtSaleFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSaleFind.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSaleFind.WatermarkText = "Type Here Search Text";
            this.txtSaleFind.TextChanged += new System.EventHandler(this.txtSaleFind_TextChanged);
            this.txtSaleFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSaleFind_KeyPress);
            // 
            // chkBarcodeScan
            // 
            this.chkBarcodeScan.AutoSize = true;
            this.chkBarcodeScan.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkBarcodeScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBarcodeScan.Location = new System.Drawing.Point(191, 0);
            this.chkBarcodeScan.Name = "chkBarcodeScan";
            this.chkBarcodeScan.Size = new System.Drawing.Size(15, 21);
            this.chkBarcodeScan.TabIndex = 10015;
            this.chkBarcodeScan.UseVisualStyleBackColor = true;
            // 
            // panelInvFindRows
            // 
            this.panelInvFindRows.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelInvFindRows.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelInvFindRows.Controls.Add(this.lblInvRows);
            this.panelInvFindRows.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelInvFindRows.Location = new System.Drawing.Point(0, 177);
            this.panelInvFindRows.Name = "panelInvFindRows";
            this.panelInvFindRows.Size = new System.Drawing.Size(206, 21);
            this.panelInvFindRows.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelInvFindRows.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelInvFindRows.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelInvFindRows.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelInvFindRows.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelInvFindRows.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelInvFindRows.Style.GradientAngle = 90;
            this.panelInvFindRows.TabIndex = 228;
            // 
            // lblInvRows
            // 
            this.lblInvRows.BackgroundStyle.Class = "";
            this.lblInvRows.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInvRows.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInvRows.Location = new System.Drawing.Point(0, 0);
            this.lblInvRows.Name = "lblInvRows";
            this.lblInvRows.Size = new System.Drawing.Size(137, 21);
            this.lblInvRows.TabIndex = 2;
            // 
            // PanelScheme
            // 
            this.PanelScheme.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelScheme.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.panelScheEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.btnApply.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnApply.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnApply.Font = new System.Drawing.Font("Impact", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Location = new System.Drawing.Point(407, 0);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(86, 34);
            this.btnApply.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // DGV_scheme
            // 
            this.DGV_scheme.AllowUserToAddRows = false;
            this.DGV_scheme.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_scheme.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_scheme.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_scheme.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_scheme.DefaultCellStyle = dataGridViewCellStyle4;
            this.DGV_scheme.Dock = System.Windows.Forms.DockStyle.Top;
            this.DGV_scheme.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_scheme.Location = new System.Drawing.Point(0, 0);
            this.DGV_scheme.Name = "DGV_scheme";
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_scheme.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DGV_scheme.RowHeadersVisible = false;
            this.DGV_scheme.Size = new System.Drawing.Size(493, 264);
            this.DGV_scheme.TabIndex = 208;
            this.DGV_scheme.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_scheme_KeyDown);
            // DGV_Sale
            //
            this.DGV_Sale.AllowUserToAddRows = false;
            this.DGV_Sale.AllowUserToDeleteRows = false;
            this.DGV_Sale.AllowUserToResizeRows = false;
            this.DGV_Sale.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Sale.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Sale.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.DGV_Sale.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSlNo,
            this.ColPrdCode,
            this.ColBarcd,
            this.ColBox,
            this.ColPrd,
            this.ColPacking,
            this.ColUnit,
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
            this.ColSchDAmt,
            this.ColSDisc,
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
            this.ColSdamt,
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
            this.ColSchFree});
            this.DGV_Sale.ContextMenuStrip = this.cmStype;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Sale.DefaultCellStyle = dataGridViewCellStyle9;
            this.DGV_Sale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Sale.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Sale.Location = new System.Drawing.Point(0, 0);
            this.DGV_Sale.Name = "DGV_Sale";
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Sale.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.DGV_Sale.RowHeadersVisible = false;
            this.DGV_Sale.RowHeadersWidth = 15;
            this.DGV_Sale.RowTemplate.Height = 25;
            this.DGV_Sale.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DGV_Sale.Size = new System.Drawing.Size(232, 386);
            this.DGV_Sale.TabIndex = 3;
            this.DGV_Sale.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGV_Sale_CellBeginEdit);
            this.DGV_Sale.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Sale_CellEndEdit);
            this.DGV_Sale.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Sale_CellEnter);
            this.DGV_Sale.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Sale_CellValueChanged);
            this.DGV_Sale.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGV_Sale_EditingControlShowing);
            this.DGV_Sale.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_Sale_RowPostPaint);
            this.DGV_Sale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Sale_KeyDown);
            this.DGV_Sale.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV_Sale_MouseDown);
            // 
            // ColSlNo
            // 
            this.ColSlNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle83 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle83.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle83.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColSlNo.DefaultCellStyle = dataGridViewCellStyle83;
            this.ColSlNo.FillWeight = 30F;
            this.ColSlNo.HeaderText = "SlNo";
            this.ColSlNo.Name = "ColSlNo";
            this.ColSlNo.ReadOnly = true;
            this.ColSlNo.Width = 30;
            // 
            // ColPrdCode
            // 
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle84 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle84.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColPrdCode.DefaultCellStyle = dataGridViewCellStyle84;
            this.ColPrdCode.HeaderText = "PrdCode";
            this.ColPrdCode.Name = "ColPrdCode";
            this.ColPrdCode.Visible = false;
            // 
            // ColBarcd
            // 
            this.ColBarcd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle85.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColBarcd.DefaultCellStyle = dataGridViewCellStyle85;
            this.ColBarcd.FillWeight = 80F;
            this.ColBarcd.HeaderText = "Barcode";
            this.ColBarcd.Name = "ColBarcd";
            this.ColBarcd.ReadOnly = true;
            this.ColBarcd.Width = 80;
            // 
            // ColBox
            // 
            this.ColBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColBox.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle87 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle87.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColPrd.DefaultCellStyle = dataGridViewCellStyle87;
            this.ColPrd.FillWeight = 120F;
            this.ColPrd.HeaderText = "Product";
            this.ColPrd.Name = "ColPrd";
            this.ColPrd.ReadOnly = true;
            // 
            // ColPacking
            // 
            this.ColPacking.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle88 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle88.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColPacking.DefaultCellStyle = dataGridViewCellStyle88;
            this.ColPacking.FillWeight = 60F;
            this.ColPacking.HeaderText = "Packing";
            this.ColPacking.Name = "ColPacking";
            this.ColPacking.ReadOnly = true;
            this.ColPacking.Width = 60;
            // 
            // ColUnit
            // 
            this.ColUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColUnit.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle89 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle89.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColUnit.DefaultCellStyle = dataGridViewCellStyle89;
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
            // ColBatchNo
            // 
            this.ColBatchNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle90 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle90.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColBatchNo.DefaultCellStyle = dataGridViewCellStyle90;
            this.ColBatchNo.FillWeight = 80F;
            this.ColBatchNo.HeaderText = "BatchNo";
            this.ColBatchNo.Name = "ColBatchNo";
            this.ColBatchNo.ReadOnly = true;
            this.ColBatchNo.Width = 80;
            // 
            // Colhsncode
            // 
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle91 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle91.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.Colhsncode.DefaultCellStyle = dataGridViewCellStyle91;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle92 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle92.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColExDt.DefaultCellStyle = dataGridViewCellStyle92;
            this.ColExDt.FillWeight = 40F;
            this.ColExDt.HeaderText = "ExDt";
            this.ColExDt.Name = "ColExDt";
            this.ColExDt.ReadOnly = true;
            this.ColExDt.Width = 40;
            // 
            // ColSize
            // 
            this.ColSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSize.FillWeight = 40F;
            this.ColSize.HeaderText = "Size";
            this.ColSize.MinimumWidth = 40;
            this.ColSize.Name = "ColSize";
            this.ColSize.ReadOnly = true;
            this.ColSize.Width = 40;
            // 
            // ColMRP
            // 
            this.ColMRP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle94 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle94.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle94.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColMRP.DefaultCellStyle = dataGridViewCellStyle94;
            this.ColMRP.DisplayFormat = "#####,###.00";
            this.ColMRP.HeaderText = "MRP";
            this.ColMRP.Increment = 0D;
            this.ColMRP.MaxValue = 9999999D;
            this.ColMRP.MinValue = 0D;
            this.ColMRP.Name = "ColMRP";
            this.ColMRP.ReadOnly = true;
            this.ColMRP.Visible = false;
            this.ColMRP.Width = 55;
            // 
            // ColCase
            // 
            this.ColCase.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColCase.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColCase.DisplayFormat = "#####";
            this.ColCase.FillWeight = 40F;
            this.ColCase.HeaderText = "CASE";
            this.ColCase.Increment = 0D;
            this.ColCase.MaxValue = 99999D;
            this.ColCase.MinValue = 0D;
            this.ColCase.Name = "ColCase";
            this.ColCase.Visible = false;
            this.ColCase.Width = 40;
            // 
            // ColLoose
            // 
            this.ColLoose.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColLoose.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColLoose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColLoose.DisplayFormat = "#####";
            this.ColLoose.FillWeight = 40F;
            this.ColLoose.HeaderText = "LOOSE";
            this.ColLoose.Increment = 0D;
            this.ColLoose.MaxValue = 99999D;
            this.ColLoose.MinValue = 0D;
            this.ColLoose.Name = "ColLoose";
            this.ColLoose.Visible = false;
            this.ColLoose.Width = 40;
        }

    }
}
