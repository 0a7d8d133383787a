using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {
        /// <summary>
        /// Must follow the BeginInit and SuspendLayout calls; it closes them for the whole form.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ColumnReRate2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnReRate2.ShowUpDown = true;
            // 
            // ColumnQnty2
            // 
            this.ColumnQnty2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnQnty2.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColumnQnty2.FillWeight = 64.18089F;
            this.ColumnQnty2.HeaderText = "Qnty";
            this.ColumnQnty2.Increment = 1D;
            this.ColumnQnty2.MaxValue = 10000000000000D;
            this.ColumnQnty2.MinValue = 0D;
            this.ColumnQnty2.Name = "ColumnQnty2";
            this.ColumnQnty2.ReadOnly = true;
            this.ColumnQnty2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnQnty2.ShowUpDown = true;
            // 
            // ColumnReQnty2
            // 
            this.ColumnReQnty2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnReQnty2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnReQnty2.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColumnReQnty2.FillWeight = 106.9681F;
            this.ColumnReQnty2.HeaderText = "Re-Print-Qnty";
            this.ColumnReQnty2.Increment = 1D;
            this.ColumnReQnty2.MaxValue = 10000000000000D;
            this.ColumnReQnty2.MinValue = 0D;
            this.ColumnReQnty2.Name = "ColumnReQnty2";
            this.ColumnReQnty2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnReQnty2.ShowUpDown = true;
            // 
            // ColumnDiscp2
            // 
            this.ColumnDiscp2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscp2.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDiscp2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscp2.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscp2.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColumnDiscp2.FillWeight = 50F;
            this.ColumnDiscp2.HeaderText = "Disc%";
            this.ColumnDiscp2.Increment = 1D;
            this.ColumnDiscp2.MaxValue = 99.99D;
            this.ColumnDiscp2.MinValue = -99.99D;
            this.ColumnDiscp2.Name = "ColumnDiscp2";
            this.ColumnDiscp2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscp2.ShowUpDown = true;
            this.ColumnDiscp2.Width = 50;
            // 
            // ColumnNB2
            // 
            this.ColumnNB2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNB2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N0";
            dataGridViewCellStyle22.NullValue = "0";
            this.ColumnNB2.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColumnNB2.FillWeight = 42.78726F;
            this.ColumnNB2.HeaderText = "No.BarCd";
            this.ColumnNB2.Name = "ColumnNB2";
            this.ColumnNB2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnMark2
            // 
            this.ColumnMark2.FillWeight = 42.78726F;
            this.ColumnMark2.HeaderText = "Mark";
            this.ColumnMark2.Name = "ColumnMark2";
            // 
            // ColumnSysno2
            // 
            this.ColumnSysno2.FillWeight = 5F;
            this.ColumnSysno2.HeaderText = "sysno";
            this.ColumnSysno2.Name = "ColumnSysno2";
            this.ColumnSysno2.ReadOnly = true;
            this.ColumnSysno2.Visible = false;
            // 
            // ColumnId2
            // 
            this.ColumnId2.FillWeight = 5F;
            this.ColumnId2.HeaderText = "id";
            this.ColumnId2.Name = "ColumnId2";
            this.ColumnId2.ReadOnly = true;
            this.ColumnId2.Visible = false;
            // 
            // ColumnTaxid2
            // 
            this.ColumnTaxid2.FillWeight = 5F;
            this.ColumnTaxid2.HeaderText = "TaxId";
            this.ColumnTaxid2.Name = "ColumnTaxid2";
            this.ColumnTaxid2.Visible = false;
            // 
            // ColPSys2
            // 
            this.ColPSys2.FillWeight = 5F;
            this.ColPSys2.HeaderText = "PSys";
            this.ColPSys2.Name = "ColPSys2";
            this.ColPSys2.Visible = false;
            // 
            // ColumnSysprd2
            // 
            this.ColumnSysprd2.FillWeight = 5F;
            this.ColumnSysprd2.HeaderText = "Sysprd";
            this.ColumnSysprd2.Name = "ColumnSysprd2";
            this.ColumnSysprd2.ReadOnly = true;
            this.ColumnSysprd2.Visible = false;
            // 
            // ColumnBatchId2
            // 
            this.ColumnBatchId2.FillWeight = 5F;
            this.ColumnBatchId2.HeaderText = "Batchid";
            this.ColumnBatchId2.Name = "ColumnBatchId2";
            this.ColumnBatchId2.ReadOnly = true;
            this.ColumnBatchId2.Visible = false;
            // 
            // ColumnPRate2
            // 
            this.ColumnPRate2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnPRate2.FillWeight = 5F;
            this.ColumnPRate2.HeaderText = "PRate";
            this.ColumnPRate2.Name = "ColumnPRate2";
            this.ColumnPRate2.Visible = false;
            // 
            // ColumnStkRate2
            // 
            this.ColumnStkRate2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStkRate2.FillWeight = 5F;
            this.ColumnStkRate2.HeaderText = "StkRate";
            this.ColumnStkRate2.Name = "ColumnStkRate2";
            this.ColumnStkRate2.Visible = false;
            // 
            // panelEx2
            // 
            this.tabControlPanel3.Controls.Add(this.panelEx2);
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.btnBarRateChan);
            this.panelEx2.Controls.Add(this.btnSavePr);
            this.panelEx2.Controls.Add(this.DgvBarCD);
            this.panelEx2.Controls.Add(this.txtBarCD);
            this.panelEx2.Controls.Add(this.btnCancel1);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(1, 1);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1024, 21);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // 
            // btnBarRateChan
            // 
            this.btnBarRateChan.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBarRateChan.AutoCheckOnClick = true;
            this.btnBarRateChan.CallBasePaintBackground = true;
            this.btnBarRateChan.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnBarRateChan.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBarRateChan.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnBarRateChan.Location = new System.Drawing.Point(780, 0);
            this.btnBarRateChan.Name = "btnBarRateChan";
            this.btnBarRateChan.Size = new System.Drawing.Size(75, 21);
            this.btnBarRateChan.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnBarRateChan.TabIndex = 97;
            this.btnBarRateChan.Text = "Save";
            this.btnBarRateChan.Visible = false;
            this.btnBarRateChan.Click += new System.EventHandler(this.btnBarRateChan_Click);
            // 
            // btnSavePr
            // 
            this.btnSavePr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSavePr.CallBasePaintBackground = true;
            this.btnSavePr.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnSavePr.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSavePr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSavePr.Location = new System.Drawing.Point(855, 0);
            this.btnSavePr.Name = "btnSavePr";
            this.btnSavePr.Size = new System.Drawing.Size(94, 21);
            this.btnSavePr.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSavePr.TabIndex = 94;
            this.btnSavePr.Text = "&Save &&Print";
            this.btnSavePr.Click += new System.EventHandler(this.btnSavePr_Click);
            // 
            // DgvBarCD
            // 
            this.DgvBarCD.AllowUserToAddRows = false;
            this.DgvBarCD.AllowUserToResizeRows = false;
            this.DgvBarCD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvBarCD.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DgvBarCD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBarCD.DefaultCellStyle = dataGridViewCellStyle23;
            this.DgvBarCD.Dock = System.Windows.Forms.DockStyle.Left;
            this.DgvBarCD.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvBarCD.Location = new System.Drawing.Point(200, 0);
            this.DgvBarCD.Name = "DgvBarCD";
            this.DgvBarCD.Size = new System.Drawing.Size(45, 21);
            this.DgvBarCD.TabIndex = 90;
            this.DgvBarCD.Visible = false;
            this.DgvBarCD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvBarCD_KeyPress);
            // 
            // txtBarCD
            // 
            this.txtBarCD.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBarCD.Border.BorderBottomColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBarCD.Border.BorderBottomWidth = 2;
            this.txtBarCD.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBarCD.Border.BorderLeftColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBarCD.Border.BorderLeftWidth = 2;
            this.txtBarCD.Border.BorderRightWidth = 1;
            this.txtBarCD.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBarCD.Border.BorderTopColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtBarCD.Border.BorderTopWidth = 1;
            this.txtBarCD.Border.Class = "TextBoxBorder";
            this.txtBarCD.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarCD.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtBarCD.ButtonCustom2.Text = "X";
            this.txtBarCD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBarCD.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtBarCD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarCD.Location = new System.Drawing.Point(63, 0);
            this.txtBarCD.Name = "txtBarCD";
            this.txtBarCD.Size = new System.Drawing.Size(137, 21);
            this.txtBarCD.TabIndex = 9;
            this.txtBarCD.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarCD.TextChanged += new System.EventHandler(this.txtBarCD_TextChanged);
            this.txtBarCD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCD_KeyDown);
            this.txtBarCD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarCD_KeyPress);
            // 
            // btnCancel1
            // 
            this.btnCancel1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel1.AutoCheckOnClick = true;
            this.btnCancel1.CallBasePaintBackground = true;
            this.btnCancel1.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnCancel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancel1.Location = new System.Drawing.Point(949, 0);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.Size = new System.Drawing.Size(75, 21);
            this.btnCancel1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnCancel1.TabIndex = 95;
            this.btnCancel1.Text = "&Cancel";
            this.btnCancel1.Click += new System.EventHandler(this.btnCancel1_Click);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelX6.Location = new System.Drawing.Point(0, 0);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(63, 21);
            this.labelX6.TabIndex = 88;
            this.labelX6.Text = "Bar Code : ";
            // 
            // tabTransfer
            // 
            this.tabTransfer.AttachedControl = this.tabControlPanel3;
            this.tabTransfer.Name = "tabTransfer";
            this.tabTransfer.Text = "Transfer";
            // 
            // cmUpdatePrd
            // 
            this.cmUpdatePrd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUpdatePrd});
            this.cmUpdatePrd.Name = "cmUpdatePrd";
            this.cmUpdatePrd.Size = new System.Drawing.Size(115, 26);
            // 
            // btnUpdatePrd
            // 
            this.btnUpdatePrd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpdatePrd.Name = "btnUpdatePrd";
            this.btnUpdatePrd.Size = new System.Drawing.Size(114, 22);
            this.btnUpdatePrd.Text = "Update";
            this.btnUpdatePrd.Click += new System.EventHandler(this.btnUpdatePrd_Click);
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
            this.dateTimeInput1.Location = new System.Drawing.Point(340, 189);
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
            this.dateTimeInput1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dateTimeInput1.TabIndex = 214;
            this.dateTimeInput1.Visible = false;
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx8.Location = new System.Drawing.Point(0, 0);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(340, 64);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 5;
            // 
            // PanelCompany
            // 
            this.PanelCompany.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelCompany.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelCompany.Controls.Add(this.txtCompany);
            this.PanelCompany.Controls.Add(this.btn_CancelComp);
            this.PanelCompany.Controls.Add(this.btnSaveCompany);
            this.PanelCompany.Location = new System.Drawing.Point(345, 174);
            this.PanelCompany.Name = "PanelCompany";
            this.PanelCompany.Size = new System.Drawing.Size(301, 28);
            this.PanelCompany.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelCompany.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.PanelCompany.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.PanelCompany.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelCompany.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelCompany.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelCompany.Style.GradientAngle = 90;
            this.PanelCompany.TabIndex = 215;
            this.PanelCompany.Visible = false;
            // 
            // txtCompany
            // 
            this.txtCompany.Border.Class = "TextBoxBorder";
            this.txtCompany.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCompany.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCompany.ContextMenuStrip = this.cmAddNewCom;
            this.txtCompany.Location = new System.Drawing.Point(6, 4);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(161, 20);
            this.txtCompany.TabIndex = 33;
            this.txtCompany.WatermarkText = "Manufacture Name";
            this.txtCompany.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCompany_KeyPress);
            // 
            // btn_CancelComp
            // 
            this.btn_CancelComp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_CancelComp.CallBasePaintBackground = true;
            this.btn_CancelComp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_CancelComp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btn_CancelComp.Location = new System.Drawing.Point(239, 5);
            this.btn_CancelComp.Name = "btn_CancelComp";
            this.btn_CancelComp.Size = new System.Drawing.Size(56, 19);
            this.btn_CancelComp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_CancelComp.TabIndex = 78;
            this.btn_CancelComp.Text = "&Cancel";
            this.btn_CancelComp.Click += new System.EventHandler(this.btn_CancelComp_Click);
            // 
            // btnSaveCompany
            // 
            this.btnSaveCompany.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveCompany.CallBasePaintBackground = true;
            this.btnSaveCompany.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveCompany.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveCompany.Location = new System.Drawing.Point(177, 5);
            this.btnSaveCompany.Name = "btnSaveCompany";
            this.btnSaveCompany.Size = new System.Drawing.Size(61, 19);
            this.btnSaveCompany.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSaveCompany.TabIndex = 77;
            this.btnSaveCompany.Text = "&Save&&Exit";
            this.btnSaveCompany.Click += new System.EventHandler(this.btnSaveCompany_Click);
            // 
            // BarcodePrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 475);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.dateTimeInput1);
            this.Controls.Add(this.PanelCompany);
            this.KeyPreview = true;
            this.Name = "BarcodePrint";
            this.Text = "Barcode Print";
            this.Load += new System.EventHandler(this.BarcodePrint_Load);
            this.Shown += new System.EventHandler(this.BarcodePrint_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BarcodePrint_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BarcodePrint_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.PanelParty.ResumeLayout(false);
            this.PanelPart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).EndInit();
            this.PanelPButton.ResumeLayout(false);
            this.PanelFind.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Invoice)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.panelGrd.ResumeLayout(false);
            this.PanelPrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Prd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBatch)).EndInit();
            this.cmAddProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Purchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).EndInit();
            this.panelBtn.ResumeLayout(false);
            this.panel_InTaxGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTax)).EndInit();
            this.PanelDrNote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvDrNote)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTR.ResumeLayout(false);
            this.panelTC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReceDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDt)).EndInit();
            this.panelTL.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panelDetailsEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvDetails)).EndInit();
            this.panelBtnDetails.ResumeLayout(false);
            this.panelDetailsTop.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            this.panelBtnAdjust.ResumeLayout(false);
            this.panelPrdAdj.ResumeLayout(false);
            this.panelPrdDisp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemgrd)).EndInit();
            this.panelPrdDown.ResumeLayout(false);
            this.panelBat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Batch)).EndInit();
            this.panelBatchTop.ResumeLayout(false);
            this.panelAdjBatchSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvDetailsAdj)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.PanelSize.ResumeLayout(false);
            this.panelEx9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_SizeD)).EndInit();
            this.panelEx10.ResumeLayout(false);
            this.Panel_StockInfo.ResumeLayout(false);
            this.PanelStkTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate2)).EndInit();
            this.exPanFormula.ResumeLayout(false);
            this.panel_RateOn.ResumeLayout(false);
            this.grpBox_Rate2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtR2Rt)).EndInit();
            this.grpBox_Rate1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtR1Rt)).EndInit();
            this.grpBox_TrRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTrnRt)).EndInit();
            this.grpBox_StkRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStkrt)).EndInit();
            this.grpBox_SaleRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSlrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOpStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMrp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStkRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaleRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPRate)).EndInit();
            this.panel_Check.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox)).EndInit();
            this.cmAddNewCom.ResumeLayout(false);
            this.PanelStkButton.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTrn)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvBarCD)).EndInit();
            this.cmUpdatePrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput1)).EndInit();
            this.PanelCompany.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
