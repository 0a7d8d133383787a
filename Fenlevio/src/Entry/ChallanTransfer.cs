/*
 * Lists sale challans (vctype 2) of a date range in a grid and turns the lines the user marks as
 * Sale, Local or Super into new invoices. DisplayDtl loads the grid grouped by party, company or
 * product and records that grouping in Flag1. btnGenerate_Click reads the marks into null-ended
 * arrays and, depending on Flag1, passes them to GenerateSale, or to GenerateSaleLoc and
 * GenerateSuper. Each of those inserts an invmaster header and numbers it through FetchLBillNo and
 * GetBillNo. It then recomputes every moved invtran line with taxcal, points the line's sysno at
 * the new header, stamps the number on the source challan and totals the header. GetBillNo leaves
 * the next counter in vchcounter and the numbering kind in InvType, and the generating method
 * writes that counter back before the next invoice is numbered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;
namespace Fenlevio.Entry
{
    /// <summary>
    /// The form keeps its working state in fields rather than passing it along. The date strings,
    /// the grid mode in Flag and Flag1, the numbering values and taxcal's six result strings are
    /// read and overwritten across the handlers and generation methods below. A call on one path
    /// therefore changes what the next call sees.
    /// </summary>
    public class ChallanTransfer : Office2007Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components starts as null and InitializeComponent does not assign it, so disposal
            // here comes down to base.Dispose, which releases the controls added to the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChallanTransfer));
            this.PanelTop = new DevComponents.DotNetBar.PanelEx();
            this.DGVChallanDtl = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSale = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColLocal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColSuper = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PanelDate = new DevComponents.DotNetBar.PanelEx();
            this.cmbType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comItem = new DevComponents.Editors.ComboItem();
            this.comCompany = new DevComponents.Editors.ComboItem();
            this.comParty = new DevComponents.Editors.ComboItem();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.txtCurDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnDtls = new DevComponents.DotNetBar.ButtonX();
            this.chkSrv = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtInvDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnGenerate = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelTrnf = new DevComponents.DotNetBar.ButtonX();
            this.PanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVChallanDtl)).BeginInit();
            this.PanelDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.panelEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvDt)).BeginInit();
            this.SuspendLayout();
            // PanelTop
            this.PanelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelTop.Controls.Add(this.DGVChallanDtl);
            this.PanelTop.Controls.Add(this.PanelDate);
            this.PanelTop.Controls.Add(this.panelEnd);
            this.PanelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelTop.Location = new System.Drawing.Point(0, 0);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(850, 361);
            this.PanelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelTop.Style.GradientAngle = 90;
            this.PanelTop.TabIndex = 0;
            // DGVChallanDtl
            this.DGVChallanDtl.AllowUserToAddRows = false;
            this.DGVChallanDtl.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVChallanDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVChallanDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVChallanDtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSale,
            this.ColLocal,
            this.ColSuper});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVChallanDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGVChallanDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVChallanDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGVChallanDtl.Location = new System.Drawing.Point(0, 30);
            this.DGVChallanDtl.Name = "DGVChallanDtl";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVChallanDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGVChallanDtl.RowHeadersWidth = 5;
            this.DGVChallanDtl.Size = new System.Drawing.Size(850, 305);
            this.DGVChallanDtl.TabIndex = 6;
            this.DGVChallanDtl.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVChallanDtl_CellClick);
            this.DGVChallanDtl.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVChallanDtl_CellDoubleClick);
            // ColSale
            this.ColSale.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSale.FalseValue = "0";
            this.ColSale.FillWeight = 45F;
            this.ColSale.HeaderText = "Sale";
            this.ColSale.Name = "ColSale";
            this.ColSale.TrueValue = "1";
            this.ColSale.Width = 45;
            // ColLocal
            this.ColLocal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColLocal.FalseValue = "0";
            this.ColLocal.FillWeight = 45F;
            this.ColLocal.HeaderText = "Local";
            this.ColLocal.Name = "ColLocal";
            this.ColLocal.TrueValue = "1";
            this.ColLocal.Width = 45;
            // ColSuper
            this.ColSuper.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSuper.FalseValue = "0";
            this.ColSuper.FillWeight = 45F;
            this.ColSuper.HeaderText = "Super";
            this.ColSuper.Name = "ColSuper";
            this.ColSuper.TrueValue = "1";
            this.ColSuper.Width = 45;
            // PanelDate
            this.PanelDate.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelDate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelDate.Controls.Add(this.cmbType);
            this.PanelDate.Controls.Add(this.labelX7);
            this.PanelDate.Controls.Add(this.MskTDt);
            this.PanelDate.Controls.Add(this.labelX8);
            this.PanelDate.Controls.Add(this.MskFDt);
            this.PanelDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelDate.Location = new System.Drawing.Point(0, 0);
            this.PanelDate.Name = "PanelDate";
            this.PanelDate.Size = new System.Drawing.Size(850, 30);
            this.PanelDate.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelDate.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelDate.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelDate.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelDate.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelDate.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelDate.Style.GradientAngle = 90;
            this.PanelDate.TabIndex = 1;
            // cmbType
            this.cmbType.DisplayMember = "Text";
            this.cmbType.Items.AddRange(new object[] { this.comParty, this.comCompany, this.comItem });
            this.cmbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ItemHeight = 14;
            this.cmbType.Location = new System.Drawing.Point(297, 4);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(138, 20);
            this.cmbType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbType.TabIndex = 10029;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // comItem
            this.comItem.Text = "Item";
            // comCompany
            this.comCompany.Text = "Company";
            // comParty
            this.comParty.Text = "Party";
            // labelX7
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(5, 5);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 19);
            this.labelX7.TabIndex = 10028;
            this.labelX7.Text = "From :";
            // MskTDt
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskTDt.ButtonCustom.Image")));
            this.MskTDt.ButtonCustom.Visible = true;
            this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskTDt.Location = new System.Drawing.Point(183, 4);
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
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
            this.MskTDt.MonthCalendar.DisplayMonth = new DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskTDt.MonthCalendar.MarkedDates = new DateTime[0];
            this.MskTDt.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.TodayButtonVisible = true;
            this.MskTDt.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new System.Drawing.Size(108, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.MskTDt.TabIndex = 10027;
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
            // labelX8
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(158, 4);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(25, 19);
            this.labelX8.TabIndex = 10026;
            this.labelX8.Text = "To :";
            // MskFDt
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskFDt.ButtonCustom.Image")));
            this.MskFDt.ButtonCustom.Visible = true;
            this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskFDt.Location = new System.Drawing.Point(47, 5);
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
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
            this.MskFDt.MonthCalendar.DisplayMonth = new DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskFDt.MonthCalendar.MarkedDates = new DateTime[0];
            this.MskFDt.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new System.Drawing.Size(108, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.MskFDt.TabIndex = 10025;
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            // panelEnd
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEnd.Controls.Add(this.txtCurDt);
            this.panelEnd.Controls.Add(this.btnDtls);
            this.panelEnd.Controls.Add(this.chkSrv);
            this.panelEnd.Controls.Add(this.txtInvDt);
            this.panelEnd.Controls.Add(this.btnGenerate);
            this.panelEnd.Controls.Add(this.btnCancelTrnf);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 335);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(850, 26);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 3;
            this.panelEnd.DoubleClick += new System.EventHandler(this.panelEnd_DoubleClick);
            // txtCurDt
            this.txtCurDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCurDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtCurDt.ButtonCustom.Image")));
            this.txtCurDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtCurDt.ButtonDropDown.Visible = true;
            this.txtCurDt.CustomFormat = "dd/MM/yyyy";
            this.txtCurDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCurDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtCurDt.FocusHighlightEnabled = true;
            this.txtCurDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtCurDt.Location = new System.Drawing.Point(68, 0);
            this.txtCurDt.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.txtCurDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.ClearButtonVisible = true;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.DisplayMonth = new DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtCurDt.MonthCalendar.MarkedDates = new DateTime[0];
            this.txtCurDt.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.TodayButtonVisible = true;
            this.txtCurDt.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.txtCurDt.Name = "txtCurDt";
            this.txtCurDt.Size = new System.Drawing.Size(10, 21);
            this.txtCurDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtCurDt.TabIndex = 10031;
            this.txtCurDt.Value = new System.DateTime(2012, 3, 13, 0, 0, 0, 0);
            this.txtCurDt.Visible = false;
            // btnDtls
            this.btnDtls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDtls.CallBasePaintBackground = true;
            this.btnDtls.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnDtls.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDtls.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDtls.Location = new System.Drawing.Point(585, 0);
            this.btnDtls.Name = "btnDtls";
            this.btnDtls.Size = new System.Drawing.Size(95, 26);
            this.btnDtls.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnDtls.TabIndex = 10030;
            this.btnDtls.Text = "&Details";
            this.btnDtls.Click += new System.EventHandler(this.btnDtls_Click);
            // chkSrv
            this.chkSrv.BackgroundStyle.Class = "";
            this.chkSrv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSrv.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkSrv.Location = new System.Drawing.Point(10, 0);
            this.chkSrv.Name = "chkSrv";
            this.chkSrv.Size = new System.Drawing.Size(58, 26);
            this.chkSrv.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkSrv.TabIndex = 10029;
            this.chkSrv.Text = "Server";
            this.chkSrv.Visible = false;
            this.chkSrv.CheckedChanged += new System.EventHandler(this.chkSrv_CheckedChanged);
            // txtInvDt
            this.txtInvDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtInvDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtInvDt.ButtonCustom.Image")));
            this.txtInvDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtInvDt.ButtonDropDown.Visible = true;
            this.txtInvDt.CustomFormat = "dd/MM/yyyy";
            this.txtInvDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtInvDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtInvDt.FocusHighlightEnabled = true;
            this.txtInvDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtInvDt.Location = new System.Drawing.Point(0, 0);
            this.txtInvDt.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.txtInvDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtInvDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtInvDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.MonthCalendar.ClearButtonVisible = true;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.MonthCalendar.DisplayMonth = new DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtInvDt.MonthCalendar.MarkedDates = new DateTime[0];
            this.txtInvDt.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.MonthCalendar.TodayButtonVisible = true;
            this.txtInvDt.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.txtInvDt.Name = "txtInvDt";
            this.txtInvDt.Size = new System.Drawing.Size(10, 21);
            this.txtInvDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtInvDt.TabIndex = 10028;
            this.txtInvDt.Value = new System.DateTime(2012, 2, 14, 14, 9, 4, 0);
            this.txtInvDt.Visible = false;
            // btnGenerate
            this.btnGenerate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGenerate.CallBasePaintBackground = true;
            this.btnGenerate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnGenerate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGenerate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnGenerate.Location = new System.Drawing.Point(680, 0);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(95, 26);
            this.btnGenerate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnGenerate.TabIndex = 1;
            this.btnGenerate.Text = "&Generate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // btnCancelTrnf
            this.btnCancelTrnf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelTrnf.CallBasePaintBackground = true;
            this.btnCancelTrnf.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnCancelTrnf.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelTrnf.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancelTrnf.Location = new System.Drawing.Point(775, 0);
            this.btnCancelTrnf.Name = "btnCancelTrnf";
            this.btnCancelTrnf.Size = new System.Drawing.Size(75, 26);
            this.btnCancelTrnf.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnCancelTrnf.TabIndex = 0;
            this.btnCancelTrnf.Text = "&Cancel";
            // ChallanTransfer
            this.ClientSize = new System.Drawing.Size(850, 361);
            this.Controls.Add(this.PanelTop);
            this.DoubleBuffered = true;
            this.Name = "ChallanTransfer";
            this.Text = "ChallanTransfer";
            this.Load += new System.EventHandler(this.ChallanTransfer_Load);
            this.VisibleChanged += new System.EventHandler(this.ChallanTransfer_VisibleChanged);
            this.PanelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVChallanDtl)).EndInit();
            this.PanelDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCurDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvDt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private PanelEx PanelTop;
        private PanelEx PanelDate;
        private LabelX labelX7;
        private DateTimeInput MskTDt;
        private LabelX labelX8;
        private DateTimeInput MskFDt;
        private PanelEx panelEnd;
        private ButtonX btnGenerate;
        private ButtonX btnCancelTrnf;
        /// <summary>
        /// FrmDt and ToDt hold the range as GlobalClass.YYYY_MM_DD text for the local queries in
        /// DisplayDtl. FrmDt1 and ToDt1 hold it as GlobalClass.MM_DD_YYYY text and are read only by
        /// the server-mode queries. Handlers rebuild them from MskFDt and MskTDt before reloading,
        /// except cmbType_SelectedIndexChanged, which rebuilds only the first pair.
        /// </summary>
        private string FrmDt = "";
        private string FrmDt1 = "";
        private string ToDt = "";
        private string ToDt1 = "";
        DataGridViewX DGVChallanDtl;
        /// <summary>
        /// Party id (fn_sysid). btnGenerate_Click overwrites it for each marked row, so after the
        /// scan it holds the party of the last marked row. GetBillNo reads it for the kind 4
        /// counter in fmTran, and btnDtls_Click turns it into a comma-separated list.
        /// </summary>
        private string Fn_sysidGlobal = "";
        /// <summary>
        /// Numbering kind stored by FetchLBillNo from GlobalClass.GlobalSbType (1, 2, 4 or 5). The
        /// generating methods read it after the invoice is built to decide which counter table
        /// vchcounter is written back to.
        /// </summary>
        private int InvType = 0;
        /// <summary>
        /// Voucher type of the invoices being generated: btnGenerate_Click sets 1 before Sale, 16
        /// before Local and 15 before Super. It is written into invmaster.vctype, selects the
        /// sysinfo or MfgMast counter in GetBillNo and in the matching write-back, and keys the
        /// BillCounter rows for kind 5.
        /// </summary>
        private int SaleTypeV = 1;
        private DateTimeInput txtInvDt;
        /// <summary>
        /// Grid grouping: 0 is party, 1 company and 2 product, in the order of the cmbType items.
        /// The starting value 10 marks a form that has not loaded yet: ChallanTransfer_Load runs
        /// clear only while Flag holds 10, and clear sets it to 0.
        /// </summary>
        private int Flag = 10;
        /// <summary>
        /// Next counter as text, set by GetBillNo to the stored counter plus one. It becomes "1"
        /// when the stored value is 0, or for kind 5 when no cached row exists. The generating
        /// method persists it once the invoice exists, so two GetBillNo calls with no write-back
        /// between them yield the same number.
        /// </summary>
        private string vchcounter = "";
        private string InvnoGlobal = "";
        /// <summary>
        /// locide of an invmaster row. GetBillNo sets it to an open invoice that already carries
        /// the new number. Right after the insert, the generating methods replace it with the new
        /// header's identity, which every moved invtran line receives as sysno.
        /// </summary>
        private string locIdeGlobal = "";
        private string[] str = new string[9999];
        private CheckBoxX chkSrv;
        private bool SrvG = false;
        private ButtonX btnDtls;
        private DataGridViewCheckBoxColumn ColSale;
        private DataGridViewCheckBoxColumn ColLocal;
        private DataGridViewCheckBoxColumn ColSuper;
        /// <summary>
        /// The seven arrays are rebuilt by btnGenerate_Click and filled from index 0 without gaps.
        /// The FnSys arrays hold the distinct party ids for each mark column and strSupers the
        /// distinct manufacturer ids. The Dtl arrays hold one entry per marked row as
        /// fn_sysid?locide?slno?tin, with ?mfgid added for Super.
        /// </summary>
        private string[] strLocFnSys = new string[100];
        private string[] strSaleFnSys = new string[100];
        private string[] strSuperFnSys = new string[100];
        private string[] strLocDtl = new string[100];
        private string[] strSaleDtl = new string[100];
        private string[] strSuperDtl = new string[100];
        private string[] strSupers = new string[100];
        private string mfridGlobal = "";
        private DateTimeInput txtCurDt;
        /// <summary>
        /// Results of the last taxcal call as text: line discount, second discount, bill discount,
        /// quantity times rate, tax and net amount. taxcal resets all six to "0" first, so a call
        /// that throws leaves zeros. Callers read them right after each call, before the next line
        /// overwrites them.
        /// </summary>
        private string DiscAmtG = "0";
        private string SdamtG = "0";
        private string TdAmtG = "0";
        private string RQG = "0";
        private string TaxamtG = "0";
        private string AmountG = "0";
        ComboBoxEx cmbType;
        private ComboItem comItem;
        private ComboItem comCompany;
        private ComboItem comParty;
        /// <summary>
        /// Grouping of the query DisplayDtl last ran: 1 party, 2 company, 3 product.
        /// btnGenerate_Click reads it, so Generate acts on the grouping the grid currently shows.
        /// While it is still 0, Generate scans the marks but calls no generating method.
        /// </summary>
        int Flag1 = 0;
        /// <summary>
        /// Builds the controls only; opening the connection and loading the grid wait for the Load
        /// event.
        /// </summary>
        public ChallanTransfer()
        {
            InitializeComponent();
        }
        
        private void ChallanTransfer_Load(object sender, EventArgs e)
        {
            // Every query in this form runs on GlobalClassSqlSev.Sqlcon, so the connection is
            // opened before clear and the first grid load.
            GlobalClassSqlSev.OpenSqlCon();
            // Flag holds 10 only before the first load, because clear sets it to 0. The reset and
            // the initial query therefore run once per form instance.
            if (Flag == 10)
            {
                Flag = 10;
                clear();
                // Calling the handler directly with Flag 0 runs DisplayDtl in party grouping.
                // cmbType has no selection yet (SelectedIndex -1), so the handler's second branch
                // matches no item and the grid stays in party view.
                cmbType_SelectedIndexChanged(sender, e);
            }
           
        }
        private void clear()
        {
            // Today and tomorrow are built as unpadded day/month/year text and normalized by
            // GlobalClass.d2ddDate before ParseExact with GlobalClass.Formats. txtInvDt (today)
            // becomes the invoice date used by all three generating methods, and txtCurDt
            // (tomorrow) is read by GetBillNo.
            string p = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
            string q = DateTime.Now.AddDays(1).Day + "/" + DateTime.Now.AddDays(1).Month + "/" + DateTime.Now.AddDays(1).Year;
            txtCurDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(q), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            txtInvDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(p), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            // The range starts as the global period from GlobalClass.GlobalFrmDt and GlobalToDt.
            // Its end is then capped at the current moment, so the grid does not ask for challans
            // dated later than now.
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            if (MskTDt.Value > System.DateTime.Now)
            {
                MskTDt.Value = System.DateTime.Now;
            }
            // Both string forms are built after the cap, so the queries use the capped end.
            FrmDt = GlobalClass.YYYY_MM_DD(MskFDt);
            ToDt = GlobalClass.YYYY_MM_DD(MskTDt);
            FrmDt1 = GlobalClass.MM_DD_YYYY(MskFDt);
            ToDt1 = GlobalClass.MM_DD_YYYY(MskTDt);
            // Clearing the taxcal results and the str buffer, then setting Flag to 0, returns the
            // form to party grouping with nothing carried over.
            DiscAmtG = "0";
            SdamtG = "0";
            TdAmtG = "0";
            RQG = "0";
            TaxamtG = "0";
            AmountG = "0";
            str = new string[9999];
            Flag = 0;
        }
        /// <summary>
        /// The custom button of either date box rebuilds all four range strings from both boxes and
        /// reloads the grid in the current grouping (Flag) and source (SrvG). The two handlers are
        /// identical, so either button also applies an edit made in the other box.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            FrmDt = GlobalClass.YYYY_MM_DD(MskFDt);
            ToDt = GlobalClass.YYYY_MM_DD(MskTDt);
            FrmDt1 = GlobalClass.MM_DD_YYYY(MskFDt);
            ToDt1 = GlobalClass.MM_DD_YYYY(MskTDt);
            DisplayDtl(FrmDt, ToDt, Flag, SrvG);
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            FrmDt = GlobalClass.YYYY_MM_DD(MskFDt);
            ToDt = GlobalClass.YYYY_MM_DD(MskTDt);
            FrmDt1 = GlobalClass.MM_DD_YYYY(MskFDt);
            ToDt1 = GlobalClass.MM_DD_YYYY(MskTDt);
            DisplayDtl(FrmDt, ToDt, Flag, SrvG);
        }
        /// <summary>
        /// Maps GlobalClass.GlobalSbType to a numbering kind, stores it in InvType and returns
        /// GetBillNo's number. Types 1, 2, 4 and 5 pass through unchanged; type 3 picks kind 1 when
        /// the party has a tin and kind 2 when tin is empty. Any other type returns an empty number
        /// and leaves InvType as it was. Example: type 3 with tin "" calls GetBillNo(2) and sets
        /// InvType to 2.
        /// </summary>
        public string FetchLBillNo(string tin)
        {
            string sb = "";
            
            if (GlobalClass.GlobalSbType == 2)
            {
                sb = GetBillNo(2);
                InvType = 2;
            }
            if (GlobalClass.GlobalSbType == 1)
            {
                sb = GetBillNo(1);
                InvType = 1;
            }
            if (GlobalClass.GlobalSbType == 3)
            {
                if (tin != "")
                {
                    sb = GetBillNo(1);
                    InvType = 1;
                }
                else 
                {
                    sb = GetBillNo(2);
                    InvType = 2;
                }
            }
            if (GlobalClass.GlobalSbType == 4)
            {
                sb = GetBillNo(4);
                InvType = 4;
            }
            if (GlobalClass.GlobalSbType == 5)
            {
                sb = GetBillNo(5);
                InvType = 5;
            }
            
            return sb;

        }
        /// <summary>
        /// Builds the next invoice number for the given kind without saving the counter; the
        /// parameter hides the InvType field. It reads the current counter, puts counter plus one
        /// into vchcounter and formats prefix plus counter. It then looks for an open invmaster row
        /// already holding that number, which the block after the branches clears away. The number
        /// comes back empty when kind 1 or 2 finds no counter row, or kind 4 finds no fmTran row.
        /// </summary>
        public string GetBillNo(int InvType)
        {
            string newDt = GlobalClass.YYYY_MM_DD(txtInvDt);
            string curDt = GlobalClass.YYYY_MM_DD(txtCurDt);
            string sqlstr = ""; string sqlstr1 = "";
            string newInvNo = "";
            string InvoNo = "";
            string Vchprefix = "";
            DataTable dt = new DataTable();
            int cntr = 0;
            SqlDataAdapter da;
            // Kinds 2 and 1 read the counter from sysinfo by voucher name and type for this branch
            // and year when SaleTypeV is 1, 16 or 2. For SaleTypeV 15 they read the manufacturer's
            // MfgMast row instead, where RICNT (kind 2) or TICNT (kind 1) is the counter and shid
            // the prefix.
            if (InvType == 2)
            {//RetailCash
                if (SaleTypeV == 1)
                {
                    sqlstr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and vchtype=1  and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    sqlstr1 = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and invno=";
                }
                else if (SaleTypeV == 16)
                {//RetailLocalCash
                    sqlstr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_RETAILINVCE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    sqlstr1 = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and invno=";
                }
                else if (SaleTypeV == 2)
                {//Challan
                    sqlstr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    sqlstr1 = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and invno=";
                }
                else if (SaleTypeV == 15)
                {//RetailSuperStk
                    sqlstr = "select RICNT as vchcounter,shid as Vchprefix,'' as MacAbr  from MfgMast where  brnid='" + GlobalClass.GlobalBrID + "' and MfgId=@mfrid";
                    sqlstr1 = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and mfrid=@mfrid and invno=";
                }
                 // @mfrid is added for every SaleTypeV, though only the MfgMast query text refers
                 // to it.
                 da = new SqlDataAdapter(sqlstr, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@mfrid", mfridGlobal);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // A stored 0 gives counter 1; otherwise the counter is the stored value plus
                    // one, so 41 becomes 42. The comparison is on text, so only the exact string
                    // "0" takes the first branch.
                    if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        cntr = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = cntr.ToString();
                    }
                    Vchprefix = dt.Rows[0].ItemArray[dt.Columns.IndexOf("Vchprefix")].ToString() + dt.Rows[0].ItemArray[dt.Columns.IndexOf("MacAbr")].ToString();
                    // The counter is right-aligned in six characters, then every space in the
                    // whole result, prefix included, is turned into '0'. With prefix "AB" and
                    // counter 42, "AB" + "    42" becomes "AB000042". A counter longer than six
                    // digits is written in full.
                    InvoNo = string.Format(Vchprefix + "{0,6}", vchcounter).Replace(' ', '0');

                }
                // The number search is completed by appending @invno. For SaleTypeV 15 it is also
                // limited to the manufacturer through @mfrid.
                sqlstr1 = sqlstr1 + "@invno";
                dt = new DataTable();
                da = new SqlDataAdapter(sqlstr1, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@invno", InvoNo);
                da.SelectCommand.Parameters.AddWithValue("@mfrid", mfridGlobal);
                da.Fill(dt);
                // A match means an open invoice already carries this number; its locide triggers
                // the clean-up after the branches.
                if (dt.Rows.Count > 0)
                {
                    InvnoGlobal = dt.Rows[0].ItemArray[dt.Columns.IndexOf("invno")].ToString();
                    locIdeGlobal = dt.Rows[0].ItemArray[dt.Columns.IndexOf("locide")].ToString();
                }

            }
            else if (InvType == 1)
            {//TaxInvce
                if (SaleTypeV == 1)
                {
                    sqlstr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE' and vchtype=1 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    sqlstr1 = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and invno=";
                }
                else if (SaleTypeV == 16)
                {//LocalTaxInvce
                    sqlstr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    sqlstr1 = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and invno=";
                }
                else if (SaleTypeV == 2)
                {//Challan
                    sqlstr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2  and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    sqlstr1 = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and invno=";
                }
                else if (SaleTypeV == 15)
                {//SuperStkTaxInvce
                    sqlstr = "select TICNT as vchcounter,shid as Vchprefix,'' as MacAbr  from MfgMast where  brnid='" + GlobalClass.GlobalBrID + "' and MfgId=@mfrid";
                    sqlstr1 = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and mfrid=@mfrid and invno=";
                }
                da = new SqlDataAdapter(sqlstr, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@mfrid", mfridGlobal);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        cntr = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = cntr.ToString();
                    }
                    Vchprefix = dt.Rows[0].ItemArray[dt.Columns.IndexOf("Vchprefix")].ToString() + dt.Rows[0].ItemArray[dt.Columns.IndexOf("MacAbr")].ToString();
                    InvoNo = string.Format(Vchprefix + "{0,6}", vchcounter).Replace(' ', '0');

                }
                sqlstr1 = sqlstr1 + "@invno";
                dt = new DataTable();
                da = new SqlDataAdapter(sqlstr1, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@invno", InvoNo);
                da.SelectCommand.Parameters.AddWithValue("@mfrid", mfridGlobal);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    InvnoGlobal = dt.Rows[0].ItemArray[dt.Columns.IndexOf("invno")].ToString();
                    locIdeGlobal = dt.Rows[0].ItemArray[dt.Columns.IndexOf("locide")].ToString();
                }
            }
            else if (InvType == 4)
            {//FillHouse
                // Kind 4 keeps a counter per party for the year in fmTran.bilcnt, keyed by
                // Fn_sysidGlobal, and uses GlobalClass.GlobalMacAbr as prefix. Its number search
                // is limited to that party and runs only when the fmTran row exists.
                sqlstr = "select bilcnt from fmTran where  fn_sysid=@fn_sysid and acyear='" + GlobalClass.GlobalAcYear + "' ";
                da = new SqlDataAdapter(sqlstr, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysidGlobal);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("bilcnt")].ToString() == 0.ToString())
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        cntr = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("bilcnt")].ToString()) + 1;
                        vchcounter = cntr.ToString();
                    }
                    Vchprefix = GlobalClass.GlobalMacAbr;
                    InvoNo = string.Format(Vchprefix + "{0,6}", vchcounter).Replace(' ', '0');
                    sqlstr1 = "select invno,locide from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and fn_sysid=@fn_sysid and invno=@invno";
                    dt = new DataTable();
                    da = new SqlDataAdapter(sqlstr1, GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysidGlobal);
                    da.SelectCommand.Parameters.AddWithValue("@invno", InvoNo);
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        InvnoGlobal = dt.Rows[0].ItemArray[dt.Columns.IndexOf("invno")].ToString();
                        locIdeGlobal = dt.Rows[0].ItemArray[dt.Columns.IndexOf("locide")].ToString();
                    }
                }
            }
            else if (InvType == 5)
            {//Global
                // Kind 5 keeps one counter per invoice date and voucher type in the cached
                // GlobalDataTable.BillCnterDt. When no cached row matches, BillCnterDtRow[0]
                // throws and the catch starts the day at 1. A cached Counter of 9 gives 10.
                try
                {
                    DataTable BillCnterDt1 = GlobalDataTable.BillCnterDt;
                    DataRow[] BillCnterDtRow = BillCnterDt1.Select(" date ='" + newDt + "' and vctype=" + SaleTypeV + "");
                    cntr = Convert.ToInt32(BillCnterDtRow[0]["Counter"].ToString()) + 1;
                    vchcounter = cntr.ToString();
                }
                catch
                {
                    vchcounter = 1.ToString();
                }
                Vchprefix = GlobalClass.GlobalMacAbr;
                InvoNo = string.Format(Vchprefix + "{0,6}", vchcounter).Replace(' ', '0');
                // The kind 5 search also matches voucher type and invoice date, the same keys the
                // counter is kept under.
                sqlstr1 = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and vctype=" + SaleTypeV + " and invdt ='" + newDt + "' and brnid='" + GlobalClass.GlobalBrID + "' and invno=@invno";
                dt = new DataTable();
                da = new SqlDataAdapter(sqlstr1, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@invno", InvoNo);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    InvnoGlobal = dt.Rows[0].ItemArray[dt.Columns.IndexOf("invno")].ToString();
                    locIdeGlobal = dt.Rows[0].ItemArray[dt.Columns.IndexOf("locide")].ToString();
                }
            }
            // An existing open invoice with the same number is deleted, its lines are released by
            // setting sysno to 0, and its tax rows are dropped, so that the new invoice can take
            // the number. locIdeGlobal is not cleared here; each Generate method clears it for
            // every new invoice before calling FetchLBillNo.
            if (locIdeGlobal != "" && locIdeGlobal != "0")
            {
                sqlstr = "delete from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and locIde=@locide";
                da = new SqlDataAdapter(sqlstr, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@locide", locIdeGlobal);
                // Fill runs the statement through the adapter's select command; a delete or update
                // returns no result set, so dt gains no rows. The three statements run as separate
                // commands, so a failure after the first one leaves the later ones undone.
                da.Fill(dt);
                sqlstr = "update invtran set sysno=0 where brnid='" + GlobalClass.GlobalBrID + "' and sysno=@locide";
                da = new SqlDataAdapter(sqlstr, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@locide", locIdeGlobal);
                da.Fill(dt);
                sqlstr = "delete from invtaxinfo where brnid='" + GlobalClass.GlobalBrID + "' and sysno=@locide";
                da = new SqlDataAdapter(sqlstr, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@locide", locIdeGlobal);
                da.Fill(dt);
                
            }


            return InvoNo;
        }

        /// <summary>
        /// Turns the grid marks into the seven lists and then dispatches by Flag1. A row is read
        /// when any of its three mark cells holds a value, but it joins a list only when that
        /// cell's text is "1". Rows set to 0 by DGVChallanDtl_CellClick are therefore read but
        /// skipped. Example: Sale marked on rows for parties A, B, A gives strSaleFnSys [A, B,
        /// null, ...] and three strSaleDtl entries.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            int cnt = 0;
            int cnt1 = 0;
            int cnt2 = 0;
            int cnt3 = 0;
            int cnt4 = 0;
            int cnt5 = 0;
            int cnt6 = 0;
            // Sizing from the grid's row count fits even a fully marked grid and still leaves a
            // null after the last entry. The scan loops in this method stop on that null.
            strLocFnSys = new string[DGVChallanDtl.Rows.Count + 1];
            strSaleFnSys = new string[DGVChallanDtl.Rows.Count + 1];
            strSuperFnSys = new string[DGVChallanDtl.Rows.Count + 1];
            strSupers = new string[DGVChallanDtl.Rows.Count + 1];
            strLocDtl = new string[DGVChallanDtl.Rows.Count + 1];
            strSaleDtl = new string[DGVChallanDtl.Rows.Count + 1];
            strSuperDtl = new string[DGVChallanDtl.Rows.Count + 1];
            int ct = 0;
            int ct1 = 0;
            bool flag1 = false;
            for (int i = 0; i < DGVChallanDtl.Rows.Count; i++)
            {

                // The reads below need the bound columns fn_sysid, invamt, tin, mfgid, locide and
                // slno. In party grouping, slno and mfgid come back as empty strings.
                if (DGVChallanDtl.Rows[i].Cells["ColSale"].Value != null || DGVChallanDtl.Rows[i].Cells["ColLocal"].Value != null || DGVChallanDtl.Rows[i].Cells["ColSuper"].Value != null)
                {
                    Fn_sysidGlobal = DGVChallanDtl.Rows[i].Cells["fn_sysid"].Value.ToString();
                    string invamt = DGVChallanDtl.Rows[i].Cells["invamt"].Value.ToString();
                    string tin = DGVChallanDtl.Rows[i].Cells["tin"].Value.ToString();
                    string mfrid = DGVChallanDtl.Rows[i].Cells["mfgid"].Value.ToString();
                    string lnid = DGVChallanDtl.Rows[i].Cells["locide"].Value.ToString();
                    string slno = DGVChallanDtl.Rows[i].Cells["slno"].Value.ToString();

                    if (DGVChallanDtl.Rows[i].Cells["ColSale"].Value != null)
                    {
                        if (DGVChallanDtl.Rows[i].Cells["ColSale"].Value.ToString() == 1.ToString())
                        {
                            ct = 0;
                            flag1 = false;
                            // A linear scan to the first null sets flag1 when the party is already
                            // listed, so each party id is stored once, at the next free slot cnt2.
                            while (strSaleFnSys[ct] != null)
                            {
                                if (strSaleFnSys[ct] == Fn_sysidGlobal)
                                {
                                    flag1 = true;
                                    ct++;
                                }
                                else
                                {
                                    ct++;
                                }
                            }
                            if (!flag1)
                            {
                                strSaleFnSys[cnt2] = Fn_sysidGlobal;
                                cnt2++;
                            }
                            // Every marked row gets its own detail entry even when its party is
                            // already listed. GenerateSale uses the party and locide fields of an
                            // entry; GenerateSaleLoc also uses slno.
                            strSaleDtl[cnt] = Fn_sysidGlobal + "?" + lnid + "?" + slno + "?" + tin;
                            cnt++;
                        }
                    }
                    if (DGVChallanDtl.Rows[i].Cells["ColLocal"].Value != null)
                    {
                        if (DGVChallanDtl.Rows[i].Cells["ColLocal"].Value.ToString() == 1.ToString())
                        {
                            // cnt3 serves only as the scan index here; cnt1 is the next free slot
                            // in strLocFnSys and cnt4 the next detail slot.
                            cnt3 = 0;
                            flag1 = false;
                            while (strLocFnSys[cnt3] != null)
                            {
                                if (strLocFnSys[cnt3] == Fn_sysidGlobal)
                                {
                                    flag1 = true;
                                    cnt3++;
                                }
                                else
                                {
                                    cnt3++;
                                }
                            }
                            if (!flag1)
                            {
                                strLocFnSys[cnt1] = Fn_sysidGlobal;
                                cnt1++;
                            }
                            strLocDtl[cnt4] = Fn_sysidGlobal + "?" + lnid + "?" + slno + "?" + tin;
                            cnt4++;
                        }
                    }
                    if (DGVChallanDtl.Rows[i].Cells["ColSuper"].Value != null)
                    {
                        if (DGVChallanDtl.Rows[i].Cells["ColSuper"].Value.ToString() == 1.ToString())
                        {
                            // Super rows are deduplicated twice: by party into strSuperFnSys, and
                            // by manufacturer into strSupers at the next slot ct1. GenerateSuper
                            // needs both, because it loops over manufacturers first and parties
                            // second.
                            cnt3 = 0;
                            flag1 = false;
                            while (strSuperFnSys[cnt3] != null)
                            {
                                if (strSuperFnSys[cnt3] == Fn_sysidGlobal)
                                {
                                    flag1 = true;
                                    cnt3++;
                                }
                                else
                                {
                                    cnt3++;
                                }
                            }
                            if (!flag1)
                            {
                                strSuperFnSys[cnt5] = Fn_sysidGlobal;
                                cnt5++;
                            }
                            ct = 0;
                            flag1 = false;
                            while (strSupers[ct] != null)
                            {
                                if (strSupers[ct] == mfrid)
                                {
                                    flag1 = true;
                                    ct++;
                                }
                                else
                                {
                                    ct++;
                                }
                            }
                            if (!flag1)
                            {
                                strSupers[ct1] = mfrid;
                                ct1++;
                            }
                            // Super entries carry the manufacturer id as a fifth field, which
                            // GenerateSuper compares against strSupers.
                            strSuperDtl[cnt6] = Fn_sysidGlobal + "?" + lnid + "?" + slno + "?" + tin + "?" + mfrid;
                            cnt6++;
                        }
                    }
                }
            }
            // Party grouping moves whole challans through GenerateSale; company and product
            // grouping move single lines through GenerateSaleLoc and GenerateSuper. SaleTypeV is
            // set before each call because numbering, the header's vctype and the counter
            // write-back all read it. The reload afterwards drops the moved lines from the grid,
            // since DisplayDtl lists only lines whose sysno still equals chladjsysid; rebinding
            // also clears the marks.
            if (Flag1 == 1)
            {
                SaleTypeV = 1;
                GenerateSale(strSaleFnSys, strSaleDtl);
                SaleTypeV = 16;
                GenerateSale(strLocFnSys, strLocDtl);
                FrmDt = GlobalClass.YYYY_MM_DD(MskFDt);
                ToDt = GlobalClass.YYYY_MM_DD(MskTDt);
                FrmDt1 = GlobalClass.MM_DD_YYYY(MskFDt);
                ToDt1 = GlobalClass.MM_DD_YYYY(MskTDt);
                DisplayDtl(FrmDt, ToDt, Flag, SrvG);
            }
            // A list whose first slot is null makes its generating call do nothing, so unmarked
            // columns cost no queries.
            if (Flag1 == 3 || Flag1 == 2)
            {
                SaleTypeV = 1;
                GenerateSaleLoc(strSaleFnSys, strSaleDtl);
                SaleTypeV = 16;
                GenerateSaleLoc(strLocFnSys, strLocDtl);
                SaleTypeV = 15;
                GenerateSuper(strSuperFnSys, strSuperDtl, strSupers);
                FrmDt = GlobalClass.YYYY_MM_DD(MskFDt);
                ToDt = GlobalClass.YYYY_MM_DD(MskTDt);
                FrmDt1 = GlobalClass.MM_DD_YYYY(MskFDt);
                ToDt1 = GlobalClass.MM_DD_YYYY(MskTDt);
                DisplayDtl(FrmDt, ToDt, Flag, SrvG);
            }
        }
        private void GenerateSale(string[] strLocFnSys1, string[] strLocDtl1)
        {
            string newDt = GlobalClass.YYYY_MM_DD(txtInvDt);
            string invoNo = "";
            string UpDt = "";

            // One command object is reused for every statement. Parameters.Clear after each
            // execute keeps AddWithValue from adding a second parameter of the same name on the
            // next use.
            SqlCommand sqlcmd1 = new SqlCommand();
            sqlcmd1.Connection = GlobalClassSqlSev.Sqlcon;
            //NEW INV MASTER
            int i = 0;
            // Both arrays come in with one slot more than the grid has rows, so a null always
            // ends the list.
            while (strLocFnSys1[i] != null)
            {
                int cnt1 = 0;
                locIdeGlobal = "";
                DataTable dt = new DataTable();
                // Header fields are copied from the party's first open invmaster row in descending
                // invno order, so the party needs at least one open row. That row's tin also
                // decides FetchLBillNo's choice for sale type 3.
                SqlDataAdapter da = new SqlDataAdapter("select convert(nvarchar(10),duedt,23) as duedt,invno,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,drnote,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,chdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,locide,tin from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and Fn_sysid=@fn_sysid and status=0 order by invno desc", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@fn_sysid", strLocFnSys1[i]);
                da.Fill(dt);
                string tin = dt.Rows[0].ItemArray[dt.Columns.IndexOf("tin")].ToString();
                invoNo = FetchLBillNo(tin);
                DataSet dsb = new DataSet();
                // The header starts with invamt 0, and invdt, rcvdt, chdt and usrdt all set to the
                // txtInvDt date. scope_identity returns its new locide, which is kept in
                // locIdeGlobal.
                string invNo = "insert into invmaster (invdt,duedt,invno,invform,ltincl,cacr,invamt,Usrid,vctype,name,town,invtype,acyear,brnid,rcvdt,chdt,usrdt,fn_sysid,slm_id) values ('" + newDt + "',@duedt,@invno,@invform,@ltincl,@cacr,'0'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@name,@town,@invtype,'" + GlobalClass.GlobalAcYear + "'," + GlobalClass.GlobalBrID + ",'" + newDt + "','" + newDt + "','" + newDt + "',@fn_sysid,@slm_id);select scope_identity()";
                sqlcmd1.CommandText = invNo;
                sqlcmd1.Parameters.AddWithValue("@duedt", dt.Rows[0].ItemArray[dt.Columns.IndexOf("duedt")].ToString());
                sqlcmd1.Parameters.AddWithValue("@invno", invoNo);
                sqlcmd1.Parameters.AddWithValue("@invform", dt.Rows[0].ItemArray[dt.Columns.IndexOf("invform")].ToString());
                sqlcmd1.Parameters.AddWithValue("@ltincl", dt.Rows[0].ItemArray[dt.Columns.IndexOf("ltincl")].ToString());
                sqlcmd1.Parameters.AddWithValue("@cacr", dt.Rows[0].ItemArray[dt.Columns.IndexOf("cacr")].ToString());
                sqlcmd1.Parameters.AddWithValue("@name", dt.Rows[0].ItemArray[dt.Columns.IndexOf("name")].ToString());
                sqlcmd1.Parameters.AddWithValue("@town", dt.Rows[0].ItemArray[dt.Columns.IndexOf("town")].ToString());
                sqlcmd1.Parameters.AddWithValue("@invtype", dt.Rows[0].ItemArray[dt.Columns.IndexOf("invtype")].ToString());
                sqlcmd1.Parameters.AddWithValue("@fn_sysid", strLocFnSys1[i]);
                sqlcmd1.Parameters.AddWithValue("@slm_id", dt.Rows[0].ItemArray[dt.Columns.IndexOf("slm_id")].ToString());
                object insLastId = sqlcmd1.ExecuteScalar();
                sqlcmd1.Parameters.Clear();
                locIdeGlobal = insLastId.ToString();
                decimal IAm = new decimal(0);
                decimal totIAm = new decimal(0);
                int cnt = 0;
                // Scans every detail entry but acts only on those whose party field equals the
                // current party. cnt1 advances in both branches, so the scan ends at the null
                // slot.
                while (strLocDtl1[cnt1] != null)
                {
                    string[] str3 = strLocDtl1[cnt1].Split(new[] { '?' });
                    string StrFn = str3[0];
                    string locid = str3[1];
                    string slno = str3[2];
                    if (StrFn == strLocFnSys1[i])
                    {
                        DataTable dt1 = new DataTable();
                        SqlDataAdapter da1 = new SqlDataAdapter("select chladjsysid,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid,taxid from invtran where brnid='" + GlobalClass.GlobalBrID + "' and chladjsysid=@locid", GlobalClassSqlSev.Sqlcon);
                        da1.SelectCommand.Parameters.AddWithValue("@locid", locid);
                        da1.Fill(dt1);
                        // For each line, quantities and rates come from invtran. The bill discount
                        // percent (discper), the inclusive-price flag (ltincl) and transamt come
                        // from the header row, and the tax settings from the cached
                        // GlobalDataTable.TaxDt row for the line's taxid, which must exist.
                        for (int cnt2 = 0; cnt2 < dt1.Rows.Count; cnt2++)
                        {
                            decimal qty = new decimal(0);
                            decimal free = new decimal(0);
                            decimal totQty = new decimal(0);
                            decimal rate = new decimal(0);
                            decimal mrp = new decimal(0);
                            decimal StRate = new decimal(0);
                            decimal disAmt = new decimal(0);
                            decimal disPer = new decimal(0);
                            decimal AchvdPer = new decimal(0);
                            decimal TrPercent = new decimal(0);
                            decimal TaxPcnt = new decimal(0);
                            decimal unit = new decimal(0);
                            decimal TransAmt = new decimal(0);
                            int TxOnQty = 0;
                            int TxOnRt = 0;
                            int TxBefDiscAmt = 0;
                            int TxBefDiscStax = 0;
                            int ltincl = 0;
                            int stype = 0;
                            string taxid = "";
                            string frSlno;

                            frSlno = dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("slno")].ToString();
                            // A zero qty leaves qty at 0. Free goods go into totQty, which taxcal
                            // taxes when the tax row's txonqty is not 1.
                            if (Convert.ToDouble(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("qty")].ToString()) != 0)
                            { qty = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("qty")].ToString()); }
                            free = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("free")].ToString());
                            totQty = qty + free;
                            rate = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("retrate")].ToString());
                            mrp = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("mrp")].ToString());
                            StRate = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("retrate")].ToString());
                            disAmt = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("disamnt")].ToString());
                            disPer = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("disper")].ToString());
                            AchvdPer = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("sqper")].ToString());
                            TrPercent = Convert.ToDecimal(dt.Rows[0].ItemArray[dt.Columns.IndexOf("discper")].ToString());
                            TaxPcnt = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("qty")].ToString());
                            unit = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("unitid")].ToString());
                            ltincl = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("ltincl")].ToString());
                            stype = Convert.ToInt32(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("stype")].ToString());
                            taxid = dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("taxid")].ToString();
                            TransAmt = Convert.ToDecimal(dt.Rows[0].ItemArray[dt.Columns.IndexOf("transamt")].ToString());
                            DataRow[] TaxDtRow = GlobalDataTable.TaxDt.Select("taxid = '" + taxid + "'");
                            TaxPcnt = Convert.ToDecimal(TaxDtRow[0]["taxrt"].ToString());
                            TxOnQty = Convert.ToInt32(TaxDtRow[0]["txonqty"].ToString());
                            TxOnRt = Convert.ToInt32(TaxDtRow[0]["txonrt"].ToString());
                            TxBefDiscAmt = Convert.ToInt32(TaxDtRow[0]["txaftdisc"].ToString());
                            // txaftdisc 1 becomes TxBfDis 0, which makes taxcal deduct the
                            // discounts from the tax base; any other value taxes the undiscounted
                            // base.
                            if (TxBefDiscAmt == 1)
                            {
                                TxBefDiscStax = 0;
                            }
                            else
                            {
                                TxBefDiscStax = 1;
                            }
                            taxcal(qty, totQty, rate, StRate, disAmt, disPer, AchvdPer, TrPercent, TaxPcnt, TxOnQty, TxOnRt, TxBefDiscStax, ltincl, stype, unit);

                            // The header's transamt is added with every line, so a challan of
                            // three lines with transamt 10 adds 30 to its subtotal.
                            IAm = IAm + Convert.ToDecimal(AmountG) + TransAmt;
                            cnt++;
                            // The line is found by its original chladjsysid and slno. It receives
                            // the running slno cnt (1 for the invoice's first line), the new
                            // header's locide as sysno and the recomputed amounts, which are
                            // placed into the statement as taxcal formatted them.
                            string UpDt1 = "update invtran set slno='" + cnt + "',sysno='" + locIdeGlobal + "',sqper='" + AchvdPer + "',sqamt='" + SdamtG + "',spldisamt='" + TdAmtG + "',othtax='" + TaxamtG + "',rq='" + RQG + "',disamnt =" + DiscAmtG + ",disper=" + disPer + ",amt=" + AmountG + "  where  brnid='" + GlobalClass.GlobalBrID + "' and chladjsysid=@chladjsysid and slno=@slno";
                            sqlcmd1.CommandText = UpDt1;
                            sqlcmd1.Parameters.AddWithValue("@chladjsysid", dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("chladjsysid")].ToString());
                            sqlcmd1.Parameters.AddWithValue("@slno", frSlno);
                            sqlcmd1.ExecuteNonQuery();
                            sqlcmd1.Parameters.Clear();
                        }

                        // Each challan's subtotal is rounded to whole units before being summed.
                        // IAm is reset after each challan, so every subtotal covers only its own
                        // lines.
                        IAm = Convert.ToDecimal(decimal.Round(IAm, 0));
                        totIAm = totIAm + IAm;
                        IAm = new decimal(0);

                        // The source challan header is stamped with the new invoice number; its
                        // status is not changed.
                        UpDt = "update invmaster set invno=@invno where  brnid='" + GlobalClass.GlobalBrID + "' and locide=@locid";
                        sqlcmd1.CommandText = UpDt;
                        sqlcmd1.Parameters.AddWithValue("@invno", invoNo);
                        sqlcmd1.Parameters.AddWithValue("@locid", locid);
                        sqlcmd1.ExecuteNonQuery();
                        sqlcmd1.Parameters.Clear();

                        cnt1++;
                    }
                    else { cnt1++; }
                }
                // The header total is the sum of the rounded challan subtotals. Example: subtotals
                // 150.70 and 99.20 round to 151 and 99, so invamt is 250.
                string upinvamt = "update invmaster set invamt='" + totIAm + "' where  brnid='" + GlobalClass.GlobalBrID + "' and locide='" + locIdeGlobal + "'";
                sqlcmd1.CommandText = upinvamt;
                sqlcmd1.ExecuteNonQuery();
                // The counter is saved after each invoice, so the next party's GetBillNo reads the
                // advanced value. InvType picks the table: sysinfo by voucher name for kinds 1 and
                // 2, fmTran.bilcnt for kind 4, and BillCounter for kind 5.
                if (InvType == 2)
                {
                    if (SaleTypeV == 1)
                        UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    else if (SaleTypeV == 16)
                        UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_RETAILINVCE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    else if (SaleTypeV == 2)
                        UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    else if (SaleTypeV == 15)
                        UpDt = "update MfgMast set RICNT='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and MfgId=@mfrid";
                    sqlcmd1.CommandText = UpDt;
                    sqlcmd1.Parameters.AddWithValue("@mfrid", mfridGlobal);
                    sqlcmd1.ExecuteNonQuery();
                    sqlcmd1.Parameters.Clear();
                }
                else if (InvType == 1 || InvType == 3)
                {
                    if (SaleTypeV == 1)
                        UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE' and acyear='" + GlobalClass.GlobalAcYear + "'  ";
                    else if (SaleTypeV == 16)
                        UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    else if (SaleTypeV == 2)
                        UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    else if (SaleTypeV == 3)
                        UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALESRETURN' and vchtype=3 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    else if (SaleTypeV == 15)
                        UpDt = "update MfgMast set TICNT='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and MfgId=@mfrid";

                    sqlcmd1.CommandText = UpDt;
                    sqlcmd1.Parameters.AddWithValue("@mfrid", mfridGlobal);
                    sqlcmd1.ExecuteNonQuery();
                    sqlcmd1.Parameters.Clear();
                }
                else if (InvType == 4)
                {
                    // Kind 4 writes the counter back under the party id taken from the list.
                    UpDt = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid=@fn_sysid and acyear='" + GlobalClass.GlobalAcYear + "'"; sqlcmd1.CommandText = UpDt;
                    sqlcmd1.Parameters.AddWithValue("@fn_sysid", strLocFnSys1[i]);
                    sqlcmd1.ExecuteNonQuery();
                    sqlcmd1.Parameters.Clear();
                }
                else if (InvType == 5)
                {
                    // For kind 5 the cached BillCnterDt changes together with the table, so the
                    // next GetBillNo(5) for the same date finds the new counter without a reload.
                    // A counter of "1" adds a row; any other value updates the existing one.
                    if (vchcounter == 1.ToString())
                    {
                        UpDt = "insert into BillCounter(brnid,Date,Counter,vctype)values('" + GlobalClass.GlobalBrID + "','" + newDt + "','" + vchcounter + "','" + SaleTypeV + "')";
                        DataRow dr = GlobalDataTable.BillCnterDt.NewRow();
                        dr["brnid"] = GlobalClass.GlobalBrID;
                        dr["Date"] = newDt;
                        dr["Counter"] = vchcounter;
                        dr["vctype"] = SaleTypeV;
                        GlobalDataTable.BillCnterDt.Rows.Add(dr);
                    }
                    else
                    {
                        // The table update also filters by branch, while the cached row is matched
                        // by date and voucher type only.
                        UpDt = "update BillCounter set Counter='" + vchcounter + "' where date ='" + newDt + "' and vctype=" + SaleTypeV + " and brnid='" + GlobalClass.GlobalBrID + "'";
                        DataTable BillCnterDt1 = GlobalDataTable.BillCnterDt;
                        DataRow[] BillCnterDtRow = BillCnterDt1.Select("date ='" + newDt + "' and vctype=" + SaleTypeV + "");
                        BillCnterDtRow[0]["Counter"] = vchcounter.ToString();
                    }
                    sqlcmd1.CommandText = UpDt;
                    sqlcmd1.ExecuteNonQuery();
                }
                i++;
            }
        }
        /// <summary>
        /// Same flow as GenerateSale, except that each detail entry moves only its own line
        /// (chladjsysid plus slno) and the lines keep their slno. The counter write-back builds a
        /// fresh command, and kind 5 goes through SaveBillCounter.
        /// </summary>
        private void GenerateSaleLoc(string[] strSaleFnSys1, string[] strSaleDtl1)
        {
            string newDt = GlobalClass.YYYY_MM_DD(txtInvDt);
            string invoNo = "";
            string UpDt = "";

            SqlCommand sqlcmd1 = new SqlCommand();
            sqlcmd1.Connection = GlobalClassSqlSev.Sqlcon;
            //NEW INV MASTER
            int i = 0;
            while (strSaleFnSys1[i] != null)
            {
                int cnt1 = 0;
                locIdeGlobal = "";
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("select convert(nvarchar(10),duedt,23) as duedt,invno,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,drnote,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,chdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,locide,tin from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and Fn_sysid=@fn_sysid and status=0 order by invno desc", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@fn_sysid", strSaleFnSys1[i]);
                da.Fill(dt);
                string tin = dt.Rows[0].ItemArray[dt.Columns.IndexOf("tin")].ToString();
                invoNo = FetchLBillNo(tin);

                string invNo = "insert into invmaster (invdt,duedt,invno,invform,ltincl,cacr,invamt,Usrid,vctype,name,town,invtype,acyear,brnid,rcvdt,chdt,usrdt,fn_sysid,slm_id) values ('" + newDt + "',@duedt,@invno,@invform,@ltincl,@cacr,'0'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@name,@town,@invtype,'" + GlobalClass.GlobalAcYear + "'," + GlobalClass.GlobalBrID + ",'" + newDt + "','" + newDt + "','" + newDt + "',@fn_sysid,@slm_id);select scope_identity()";
                sqlcmd1.CommandText = invNo;
                sqlcmd1.Parameters.AddWithValue("@duedt", dt.Rows[0].ItemArray[dt.Columns.IndexOf("duedt")].ToString());
                sqlcmd1.Parameters.AddWithValue("@invno", invoNo);
                sqlcmd1.Parameters.AddWithValue("@invform", dt.Rows[0].ItemArray[dt.Columns.IndexOf("invform")].ToString());
                sqlcmd1.Parameters.AddWithValue("@ltincl", dt.Rows[0].ItemArray[dt.Columns.IndexOf("ltincl")].ToString());
                sqlcmd1.Parameters.AddWithValue("@cacr", dt.Rows[0].ItemArray[dt.Columns.IndexOf("cacr")].ToString());
                sqlcmd1.Parameters.AddWithValue("@name", dt.Rows[0].ItemArray[dt.Columns.IndexOf("name")].ToString());
                sqlcmd1.Parameters.AddWithValue("@town", dt.Rows[0].ItemArray[dt.Columns.IndexOf("town")].ToString());
                sqlcmd1.Parameters.AddWithValue("@invtype", dt.Rows[0].ItemArray[dt.Columns.IndexOf("invtype")].ToString());
                sqlcmd1.Parameters.AddWithValue("@fn_sysid", strSaleFnSys1[i]);
                sqlcmd1.Parameters.AddWithValue("@slm_id", dt.Rows[0].ItemArray[dt.Columns.IndexOf("slm_id")].ToString());
                object insLastId = sqlcmd1.ExecuteScalar();
                sqlcmd1.Parameters.Clear();
                locIdeGlobal = insLastId.ToString();
                decimal IAm = new decimal(0);
                decimal totIAm = new decimal(0);
                int cnt = 0;
                while (strSaleDtl1[cnt1] != null)
                {
                    string[] str3 = strSaleDtl1[cnt1].Split(new[] { '?' });
                    string StrFn = str3[0];
                    string locid = str3[1];
                    string slno = str3[2];
                    string tin1 = str3[3];
                    if (StrFn == strSaleFnSys1[i])
                    {

                        DataTable dt1 = new DataTable();
                        // Filtering by slno moves one line per entry, so a challan's unmarked
                        // lines stay under their own header.
                        SqlDataAdapter da1 = new SqlDataAdapter("select chladjsysid,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid,taxid from invtran where brnid='" + GlobalClass.GlobalBrID + "' and chladjsysid=@locid and slno=@slno", GlobalClassSqlSev.Sqlcon);
                        da1.SelectCommand.Parameters.AddWithValue("@locid", locid);
                        da1.SelectCommand.Parameters.AddWithValue("@slno", slno);
                        da1.Fill(dt1);
                        for (int cnt2 = 0; cnt2 < dt1.Rows.Count; cnt2++)
                        {
                            decimal qty = new decimal(0);
                            decimal free = new decimal(0);
                            decimal totQty = new decimal(0);
                            decimal rate = new decimal(0);
                            decimal mrp = new decimal(0);
                            decimal StRate = new decimal(0);
                            decimal disAmt = new decimal(0);
                            decimal disPer = new decimal(0);
                            decimal AchvdPer = new decimal(0);
                            decimal TrPercent = new decimal(0);
                            decimal TaxPcnt = new decimal(0);
                            decimal unit = new decimal(0);
                            decimal TransAmt = new decimal(0);
                            int TxOnQty = 0;
                            int TxOnRt = 0;
                            int TxBefDiscAmt = 0;
                            int TxBefDiscStax = 0;
                            int ltincl = 0;
                            int stype = 0;
                            string taxid = "";

                            if (Convert.ToDouble(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("qty")].ToString()) != 0)
                            { qty = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("qty")].ToString()); }
                            free = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("free")].ToString());
                            totQty = qty + free;
                            rate = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("retrate")].ToString());
                            mrp = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("mrp")].ToString());
                            StRate = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("retrate")].ToString());
                            disAmt = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("disamnt")].ToString());
                            disPer = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("disper")].ToString());
                            AchvdPer = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("sqper")].ToString());
                            TrPercent = Convert.ToDecimal(dt.Rows[0].ItemArray[dt.Columns.IndexOf("discper")].ToString());
                            TaxPcnt = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("qty")].ToString());
                            unit = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("unitid")].ToString());
                            ltincl = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("ltincl")].ToString());
                            stype = Convert.ToInt32(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("stype")].ToString());
                            taxid = dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("taxid")].ToString();
                            TransAmt = Convert.ToDecimal(dt.Rows[0].ItemArray[dt.Columns.IndexOf("transamt")].ToString());
                            DataRow[] TaxDtRow = GlobalDataTable.TaxDt.Select("taxid = '" + taxid + "'");
                            TaxPcnt = Convert.ToDecimal(TaxDtRow[0]["taxrt"].ToString());
                            TxOnQty = Convert.ToInt32(TaxDtRow[0]["txonqty"].ToString());
                            TxOnRt = Convert.ToInt32(TaxDtRow[0]["txonrt"].ToString());
                            TxBefDiscAmt = Convert.ToInt32(TaxDtRow[0]["txaftdisc"].ToString());
                            if (TxBefDiscAmt == 1)
                            {
                                TxBefDiscStax = 0;
                            }
                            else
                            {
                                TxBefDiscStax = 1;
                            }
                            taxcal(qty, totQty, rate, StRate, disAmt, disPer, AchvdPer, TrPercent, TaxPcnt, TxOnQty, TxOnRt, TxBefDiscStax, ltincl, stype, unit);

                            IAm = IAm + Convert.ToDecimal(AmountG) + TransAmt;
                            cnt++;
                            // Unlike GenerateSale, slno stays as it is; only sysno and the amounts
                            // change.
                            string UpDt1 = "update invtran set sysno='" + locIdeGlobal + "',sqper='" + AchvdPer + "',sqamt='" + SdamtG + "',spldisamt='" + TdAmtG + "',othtax='" + TaxamtG + "',rq='" + RQG + "',disamnt =" + DiscAmtG + ",disper=" + disPer + ",amt=" + AmountG + "  where  brnid='" + GlobalClass.GlobalBrID + "' and chladjsysid=@chladjsysid and slno=@slno";
                            sqlcmd1.CommandText = UpDt1;
                            sqlcmd1.Parameters.AddWithValue("@chladjsysid", dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("chladjsysid")].ToString());
                            sqlcmd1.Parameters.AddWithValue("@slno", slno);
                            sqlcmd1.ExecuteNonQuery();
                            sqlcmd1.Parameters.Clear();

                        }
                        IAm = Convert.ToDecimal(decimal.Round(IAm, 0));
                        totIAm = totIAm + IAm;
                        IAm = new decimal(0);
                        // Runs once for each moved line, writing the same number to the challan
                        // header each time.
                        UpDt = "update invmaster set invno=@invno where  brnid='" + GlobalClass.GlobalBrID + "' and locide=@locid";
                        sqlcmd1.CommandText = UpDt;
                        sqlcmd1.Parameters.AddWithValue("@invno", invoNo);
                        sqlcmd1.Parameters.AddWithValue("@locid", locid);
                        sqlcmd1.ExecuteNonQuery();
                        sqlcmd1.Parameters.Clear();
                        cnt1++;
                    }
                    else { cnt1++; }
                }
                string upinvamt = "update invmaster set invamt='" + totIAm + "' where  brnid='" + GlobalClass.GlobalBrID + "' and locide='" + locIdeGlobal + "'";
                sqlcmd1.CommandText = upinvamt;
                sqlcmd1.ExecuteNonQuery();
                if (InvType == 2)
                {
                    if (SaleTypeV == 1)
                        UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    else if (SaleTypeV == 16)
                        UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_RETAILINVCE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    else if (SaleTypeV == 2)
                        UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    // The fresh command replaces sqlcmd1, and the next party's pass goes on with
                    // it; it starts with no parameters.
                    sqlcmd1 = new SqlCommand(UpDt, GlobalClassSqlSev.Sqlcon);
                    sqlcmd1.Connection = GlobalClassSqlSev.Sqlcon;
                    sqlcmd1.ExecuteNonQuery();
                }
                else if (InvType == 1 || InvType == 3)
                {
                    if (SaleTypeV == 1)
                        UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE' and acyear='" + GlobalClass.GlobalAcYear + "'  ";
                    else if (SaleTypeV == 16)
                        UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    else if (SaleTypeV == 2)
                        UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    else if (SaleTypeV == 3)
                        UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALESRETURN' and vchtype=3 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    sqlcmd1 = new SqlCommand(UpDt, GlobalClassSqlSev.Sqlcon);
                    sqlcmd1.Connection = GlobalClassSqlSev.Sqlcon;
                    sqlcmd1.ExecuteNonQuery();
                }
                else if (InvType == 4)
                {
                    UpDt = "update fmTran set bilcnt='" + vchcounter + "' where   fn_sysid=@fn_sysid and acyear='" + GlobalClass.GlobalAcYear + "'";
                    sqlcmd1 = new SqlCommand(UpDt, GlobalClassSqlSev.Sqlcon);
                    sqlcmd1.Connection = GlobalClassSqlSev.Sqlcon;
                    sqlcmd1.Parameters.AddWithValue("@fn_sysid", strSaleFnSys1[i]);
                    sqlcmd1.ExecuteNonQuery();
                }
                else if (InvType == 5)
                {
                    SaveBillCounter(newDt);
                }
                i++;
            }
        }
        /// <summary>
        /// Builds one invoice per manufacturer in strSupers1. For each manufacturer it walks the
        /// parties and then the entries, taking those whose party and manufacturer both match. The
        /// first match creates the header. newSlno resets only per manufacturer, so later matching
        /// lines from any party join that same header.
        /// </summary>
        private void GenerateSuper(string[] strSaleFnSys1, string[] strSaleDtl1, string[] strSupers1)
        {
            string newDt = GlobalClass.YYYY_MM_DD(txtInvDt);
            string invoNo = "";
            string UpDt = "";

            SqlCommand sqlcmd1 = new SqlCommand();
            sqlcmd1.Connection = GlobalClassSqlSev.Sqlcon;
            //NEW INV MASTER

            SqlDataAdapter da;
            string invNo = "";
            decimal totAmt = new decimal(0);
            decimal Amt = new decimal(0);
            int fin = 0;

            int s = 0;
            while (strSupers1[s] != null)
            {
                DataTable dt = new DataTable();
                bool newSlno = false;
                locIdeGlobal = "";
                int i = 0;
                while (strSaleFnSys1[i] != null)
                {
                    int cnt1 = 0;
                    while (strSaleDtl1[cnt1] != null)
                    {
                        string[] str3 = strSaleDtl1[cnt1].Split(new[] { '?' });
                        string StrFn = str3[0];
                        string locid = str3[1];
                        string slno = str3[2];
                        string tin = str3[3];
                        string mfrid = str3[4];
                        if (StrFn == strSaleFnSys1[i])
                        {
                            if (mfrid == strSupers1[s])
                            {

                                if (!newSlno)
                                {

                                    // mfridGlobal is set before FetchLBillNo because, with
                                    // SaleTypeV 15, GetBillNo reads the counter and prefix from
                                    // this manufacturer's MfgMast row.
                                    mfridGlobal = mfrid;
                                    dt = new DataTable();
                                    // The header row is the challan of the first matching entry,
                                    // selected by party and locide. Its discper, ltincl and
                                    // transamt are applied to every line of this invoice.
                                    da = new SqlDataAdapter("select convert(nvarchar(10),duedt,23) as duedt,invno,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,drnote,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,chdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,locide,tin from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and Fn_sysid=@fn_sysid and locide=@locid and status=0 order by invno desc", GlobalClassSqlSev.Sqlcon);
                                    da.SelectCommand.Parameters.AddWithValue("@fn_sysid", StrFn);
                                    da.SelectCommand.Parameters.AddWithValue("@locid", locid);
                                    da.Fill(dt);
                                    string tin1 = dt.Rows[0].ItemArray[dt.Columns.IndexOf("tin")].ToString();
                                    invoNo = FetchLBillNo(tin1);
                                    DataSet dsb = new DataSet();
                                    invNo = "insert into invmaster (invdt,duedt,invno,invform,ltincl,cacr,invamt,Usrid,vctype,name,town,invtype,acyear,brnid,rcvdt,chdt,usrdt,fn_sysid,slm_id,mfrid) values ('" + newDt + "',@duedt,@invno,@invform,@ltincl,@cacr,'0'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@name,@town,@invtype,'" + GlobalClass.GlobalAcYear + "'," + GlobalClass.GlobalBrID + ",'" + newDt + "','" + newDt + "','" + newDt + "',@fn_sysid,@slm_id,@mfrid);select scope_identity() as LastId";
                                    da = new SqlDataAdapter(invNo, GlobalClassSqlSev.Sqlcon);
                                    da.SelectCommand.Parameters.AddWithValue("@duedt", dt.Rows[0].ItemArray[dt.Columns.IndexOf("duedt")].ToString());
                                    da.SelectCommand.Parameters.AddWithValue("@invno", invoNo);
                                    da.SelectCommand.Parameters.AddWithValue("@invform", dt.Rows[0].ItemArray[dt.Columns.IndexOf("invform")].ToString());
                                    da.SelectCommand.Parameters.AddWithValue("@ltincl", dt.Rows[0].ItemArray[dt.Columns.IndexOf("ltincl")].ToString());
                                    da.SelectCommand.Parameters.AddWithValue("@cacr", dt.Rows[0].ItemArray[dt.Columns.IndexOf("cacr")].ToString());
                                    da.SelectCommand.Parameters.AddWithValue("@name", dt.Rows[0].ItemArray[dt.Columns.IndexOf("name")].ToString());
                                    da.SelectCommand.Parameters.AddWithValue("@town", dt.Rows[0].ItemArray[dt.Columns.IndexOf("town")].ToString());
                                    da.SelectCommand.Parameters.AddWithValue("@invtype", dt.Rows[0].ItemArray[dt.Columns.IndexOf("invtype")].ToString());
                                    da.SelectCommand.Parameters.AddWithValue("@fn_sysid", strSaleFnSys1[i]);
                                    da.SelectCommand.Parameters.AddWithValue("@slm_id", dt.Rows[0].ItemArray[dt.Columns.IndexOf("slm_id")].ToString());
                                    da.SelectCommand.Parameters.AddWithValue("@mfrid", mfridGlobal);
                                    // Fill runs the insert and the select as one batch; the insert
                                    // yields no table, so Tables[0] holds the LastId result.
                                    da.Fill(dsb);
                                    locIdeGlobal = dsb.Tables[0].Rows[0].ItemArray[dsb.Tables[0].Columns.IndexOf("LastId")].ToString();
                                    // Amounts and the line count restart with each new header.
                                    Amt = new decimal(0);
                                    totAmt = new decimal(0);
                                    fin = 0;
                                    newSlno = true;
                                }
                                // newSlno is true here whenever this point is reached, since the
                                // block above sets it. Lines move one entry at a time by
                                // chladjsysid and slno and keep their slno.
                                if (newSlno)
                                {
                                    DataTable dt1 = new DataTable();
                                    SqlDataAdapter da1 = new SqlDataAdapter("select chladjsysid,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid,taxid from invtran where brnid='" + GlobalClass.GlobalBrID + "' and chladjsysid=@locid and slno=@slno", GlobalClassSqlSev.Sqlcon);
                                    da1.SelectCommand.Parameters.AddWithValue("@locid", locid);
                                    da1.SelectCommand.Parameters.AddWithValue("@slno", slno);
                                    da1.Fill(dt1);
                                    for (int cnt2 = 0; cnt2 < dt1.Rows.Count; cnt2++)
                                    {
                                        decimal qty = new decimal(0);
                                        decimal free = new decimal(0);
                                        decimal totQty = new decimal(0);
                                        decimal rate = new decimal(0);
                                        decimal mrp = new decimal(0);
                                        decimal StRate = new decimal(0);
                                        decimal disAmt = new decimal(0);
                                        decimal disPer = new decimal(0);
                                        decimal AchvdPer = new decimal(0);
                                        decimal TrPercent = new decimal(0);
                                        decimal TaxPcnt = new decimal(0);
                                        decimal unit = new decimal(0);
                                        decimal TransAmt = new decimal(0);
                                        int TxOnQty = 0;
                                        int TxOnRt = 0;
                                        int TxBefDiscAmt = 0;
                                        int TxBefDiscStax = 0;
                                        int ltincl = 0;
                                        int stype = 0;
                                        string taxid = "";
                                        if (Convert.ToDouble(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("qty")].ToString()) != 0)
                                        { qty = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("qty")].ToString()); }
                                        free = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("free")].ToString());
                                        totQty = qty + free;
                                        rate = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("retrate")].ToString());
                                        mrp = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("mrp")].ToString());
                                        StRate = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("retrate")].ToString());
                                        disAmt = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("disamnt")].ToString());
                                        disPer = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("disper")].ToString());
                                        AchvdPer = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("sqper")].ToString());
                                        TrPercent = Convert.ToDecimal(dt.Rows[0].ItemArray[dt.Columns.IndexOf("discper")].ToString());
                                        TaxPcnt = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("qty")].ToString());
                                        unit = Convert.ToDecimal(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("unitid")].ToString());
                                        ltincl = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("ltincl")].ToString());
                                        stype = Convert.ToInt32(dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("stype")].ToString());
                                        taxid = dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("taxid")].ToString();
                                        TransAmt = Convert.ToDecimal(dt.Rows[0].ItemArray[dt.Columns.IndexOf("transamt")].ToString());
                                        DataRow[] TaxDtRow = GlobalDataTable.TaxDt.Select("taxid = '" + taxid + "'");
                                        TaxPcnt = Convert.ToDecimal(TaxDtRow[0]["taxrt"].ToString());
                                        TxOnQty = Convert.ToInt32(TaxDtRow[0]["txonqty"].ToString());
                                        TxOnRt = Convert.ToInt32(TaxDtRow[0]["txonrt"].ToString());
                                        TxBefDiscAmt = Convert.ToInt32(TaxDtRow[0]["txaftdisc"].ToString());
                                        if (TxBefDiscAmt == 1)
                                        {
                                            TxBefDiscStax = 0;
                                        }
                                        else
                                        {
                                            TxBefDiscStax = 1;
                                        }
                                        taxcal(qty, totQty, rate, StRate, disAmt, disPer, AchvdPer, TrPercent, TaxPcnt, TxOnQty, TxOnRt, TxBefDiscStax, ltincl, stype, unit);

                                        Amt = Amt + Convert.ToDecimal(AmountG) + TransAmt;
                                        fin++;
                                        string UpDt1 = "update invtran set sysno='" + locIdeGlobal + "',sqper='" + AchvdPer + "',sqamt='" + SdamtG + "',spldisamt='" + TdAmtG + "',othtax='" + TaxamtG + "',rq='" + RQG + "',disamnt =" + DiscAmtG + ",disper=" + disPer + ",amt=" + AmountG + "  where  brnid='" + GlobalClass.GlobalBrID + "' and chladjsysid=@chladjsysid and slno=@slno";
                                        sqlcmd1.CommandText = UpDt1;
                                        sqlcmd1.Parameters.AddWithValue("@chladjsysid", dt1.Rows[cnt2].ItemArray[dt1.Columns.IndexOf("chladjsysid")].ToString());
                                        sqlcmd1.Parameters.AddWithValue("@slno", slno);
                                        sqlcmd1.ExecuteNonQuery();
                                        sqlcmd1.Parameters.Clear();
                                    }
                                    // Each entry's subtotal is rounded to whole units before being
                                    // added to totAmt, as in the other two methods.
                                    Amt = Convert.ToDecimal(decimal.Round(Amt, 0));
                                    totAmt = totAmt + Amt;
                                    Amt = new decimal(0);

                                    UpDt = "update invmaster set invno=@invno where  brnid='" + GlobalClass.GlobalBrID + "' and locide=@locid";
                                    sqlcmd1.CommandText = UpDt;
                                    sqlcmd1.Parameters.AddWithValue("@invno", invoNo);
                                    sqlcmd1.Parameters.AddWithValue("@locid", locid);
                                    sqlcmd1.ExecuteNonQuery();
                                    sqlcmd1.Parameters.Clear();
                                }
                            }
                        }
                        cnt1++;
                    }
                    i++;
                }
                // Skipped when no entry matched this manufacturer, so no header is totalled and no
                // counter moves.
                if (newSlno)
                {
                    string upinvamt = "update invmaster set invamt='" + totAmt + "' where  brnid='" + GlobalClass.GlobalBrID + "' and locide='" + locIdeGlobal + "'";
                    sqlcmd1.CommandText = upinvamt;
                    sqlcmd1.ExecuteNonQuery();

                    //SuperStock TaxInvce Updation
                    if (InvType == 2)
                    {
                        if (SaleTypeV == 1)
                            UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "' ";
                        else if (SaleTypeV == 16)
                            UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_RETAILINVCE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                        else if (SaleTypeV == 2)
                            UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                        else if (SaleTypeV == 15)
                            UpDt = "update MfgMast set RICNT='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and MfgId=@mfrid";
                        // With SaleTypeV 15 this updates MfgMast.RICNT (kind 2) or TICNT (kind 1)
                        // for mfridGlobal, the manufacturer just invoiced.
                        sqlcmd1 = new SqlCommand(UpDt, GlobalClassSqlSev.Sqlcon);
                        sqlcmd1.Connection = GlobalClassSqlSev.Sqlcon;
                        sqlcmd1.Parameters.AddWithValue("@mfrid", mfridGlobal);
                        sqlcmd1.ExecuteNonQuery();
                    }
                    else if (InvType == 1 || InvType == 3)
                    {
                        if (SaleTypeV == 1)
                            UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE'  and acyear='" + GlobalClass.GlobalAcYear + "' ";
                        else if (SaleTypeV == 16)
                            UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                        else if (SaleTypeV == 2)
                            UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                        else if (SaleTypeV == 3)
                            UpDt = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALESRETURN' and vchtype=3 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                        else if (SaleTypeV == 15)
                            UpDt = "update MfgMast set TICNT='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and MfgId=@mfrid";

                        sqlcmd1 = new SqlCommand(UpDt, GlobalClassSqlSev.Sqlcon);
                        sqlcmd1.Connection = GlobalClassSqlSev.Sqlcon;
                        sqlcmd1.Parameters.AddWithValue("@mfrid", mfridGlobal);
                        sqlcmd1.ExecuteNonQuery();
                    }
                    else if (InvType == 4)
                    {
                        UpDt = "update fmTran set bilcnt='" + vchcounter + "' where   fn_sysid=@fn_sysid and acyear='" + GlobalClass.GlobalAcYear + "'";
                        sqlcmd1 = new SqlCommand(UpDt, GlobalClassSqlSev.Sqlcon);
                        sqlcmd1.Connection = GlobalClassSqlSev.Sqlcon;
                        // By this point the inner loop has finished and i points at the null slot
                        // that ended the party list, so the party is taken from the header row.
                        sqlcmd1.Parameters.AddWithValue("@fn_sysid", dt.Rows[0].ItemArray[dt.Columns.IndexOf("fn_sysid")].ToString());
                        sqlcmd1.ExecuteNonQuery();
                    }
                    else if (InvType == 5)
                    {
                        SaveBillCounter(newDt);
                    }
                }
                // Next manufacturer: newSlno and locIdeGlobal reset at the top of the loop, and
                // the totals reset when the next header is created.
                s++;
                
            }
        }
        /// <summary>
        /// Stores the day's bill type 5 counter (vchcounter) of this branch and sale type for the date newDt:
        /// the first bill of the day adds its row, later ones update it, in BillCounter and in the cached
        /// GlobalDataTable.BillCnterDt.
        /// </summary>
        private void SaveBillCounter(string newDt)
        {
            string UpDt;
            SqlCommand sqlcmd1;
            // vchcounter "1" is treated as the first bill of the date, so a row is inserted.
            // GetBillNo also produces "1" when a cached row holds Counter 0.
            if (vchcounter == 1.ToString())
            {
                UpDt = "insert into BillCounter(brnid,Date,Counter,vctype)values(@brnid,@date,@counter,@vctype)";
                DataRow dr = GlobalDataTable.BillCnterDt.NewRow();
                dr["brnid"] = GlobalClass.GlobalBrID;
                dr["Date"] = newDt;
                dr["Counter"] = vchcounter;
                dr["vctype"] = SaleTypeV;
                GlobalDataTable.BillCnterDt.Rows.Add(dr);
            }
            else
            {
                UpDt = "update BillCounter set Counter=@counter where date =@date and vctype=@vctype and brnid=@brnid";
                // The cached row is matched by date, type and branch and must exist; its Counter
                // is replaced in memory before the table update runs.
                DataRow[] BillCnterDtRow = GlobalDataTable.BillCnterDt.Select("date ='" + newDt + "' and vctype=" + SaleTypeV + " and brnid='" + GlobalClass.GlobalBrID + "'");
                BillCnterDtRow[0]["Counter"] = vchcounter.ToString();
            }
            // The insert and the update use the same four named parameters, so one binding block
            // serves both.
            sqlcmd1 = new SqlCommand(UpDt, GlobalClassSqlSev.Sqlcon);
            sqlcmd1.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sqlcmd1.Parameters.AddWithValue("@date", newDt);
            sqlcmd1.Parameters.AddWithValue("@counter", vchcounter);
            sqlcmd1.Parameters.AddWithValue("@vctype", SaleTypeV);
            sqlcmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Computes one line's amounts into the six result fields. The gross bDss1 is the whole
        /// units at rate plus the fractional part times GlobalClass.DecDvdr times rate / unit.
        /// Discounts chain: DiscAmt first, then Sdisc on what remains, then Bdisc on what remains
        /// after both. Tax is taken on Trate times qty (or times qty plus free), either extracted
        /// from an inclusive price or added on top.
        /// </summary>
        private void taxcal(decimal qnty, decimal totQnty, decimal rate, decimal Trate, decimal DiscAmt, decimal Pdisc, decimal Sdisc, decimal Bdisc, decimal TxRt, int TxOQty, int TxORt, int TxBfDis, int ltIncl, int stype, decimal unit)
        {
            try
            {
                DiscAmtG = "0";
                SdamtG = "0";
                TdAmtG = "0";
                RQG = "0";
                TaxamtG = "0";
                AmountG = "0";
                decimal bDss1 = new decimal(0);
                decimal tot = new decimal(0);
                decimal stax = new decimal(0);
                decimal tqnty1 = new decimal(0);
                // rate / unit is computed even for whole quantities, so unit 0 throws here and the
                // catch leaves all six results at "0". Example: qty 3 at rate 20 gives 60, with no
                // fractional part.
                bDss1 = decimal.Truncate(qnty) * rate + (qnty - decimal.Truncate(qnty)) * GlobalClass.DecDvdr * (rate / unit);
                // A positive Pdisc replaces the incoming DiscAmt with that percentage of bDss1, so
                // 10 percent of 100 gives 10. Pdisc 0 keeps the DiscAmt read from the line.
                if (Pdisc != new decimal(0) && Pdisc > new decimal(0))
                    DiscAmt = bDss1 * Pdisc / 100;
                // A negative Pdisc folds into the second-level discount, and the flat discount
                // amount is dropped.
                if (Pdisc < new decimal(0))
                {
                    Sdisc = Sdisc + Pdisc;
                    DiscAmt = 0;
                }

                // Sdisc and Bdisc arrive as percentages and leave as amounts. With bDss1 100 and
                // DiscAmt 10, Sdisc 5 becomes 4.5, and Bdisc 2 becomes (100 - 4.5 - 10) * 2 / 100
                // = 1.71.
                if (Sdisc != new decimal(0))
                    Sdisc = (bDss1 - DiscAmt) * Sdisc / 100;

                if (Bdisc != new decimal(0))
                    Bdisc = (bDss1 - Sdisc - DiscAmt) * Bdisc / 100;

                // The tax base uses Trate without the fractional pricing above. TxOQty 1 taxes the
                // paid quantity only; otherwise free goods are taxed too.
                if (TxOQty == 1)
                {
                    tqnty1 = Trate * qnty;
                }
                else
                {
                    tqnty1 = Trate * totQnty;
                }

                // TxBfDis 0 subtracts all three discounts from the base before tax is taken.
                if (TxBfDis == 0)
                {
                    tqnty1 = tqnty1 - (DiscAmt + Sdisc + Bdisc);
                }

                // ltIncl 1 treats the price as tax-inclusive and extracts TxRt/(100+TxRt) of the
                // base, so a base of 112 at 12 percent yields 12. Other values add TxRt percent on
                // top. A zero rate leaves stax at 0 and skips the division by it.
                if (ltIncl == 1)
                {
                    if (TxRt != new decimal(0))
                        stax = tqnty1 * (100 / ((100 + TxRt) / TxRt) / 100);
                }
                else
                {
                    if (TxRt != new decimal(0))
                        stax = tqnty1 * TxRt / 100;
                }

                // Only ltIncl 2 adds the tax into the net amount; for other values the net is the
                // gross less the three discounts.
                if (ltIncl == 2)
                {
                    tot = bDss1 - (DiscAmt + Sdisc + Bdisc) + stax;
                }
                else
                {
                    tot = bDss1 - (DiscAmt + Sdisc + Bdisc);
                }
                // stype 8 and 11 store every result negated, so a net of 84 is saved as -84.
                if (stype == 8 || stype == 11)
                {
                    DiscAmtG = Convert.ToDouble(0 - DiscAmt).ToString();
                    SdamtG = Convert.ToDouble(0 - Sdisc).ToString();
                    TdAmtG = Convert.ToDouble(0 - Bdisc).ToString();
                    RQG = Convert.ToDouble(0 - bDss1).ToString();
                    TaxamtG = Convert.ToDouble(0 - stax).ToString();
                    AmountG = Convert.ToDouble(0 - tot).ToString();
                }
                else
                {
                    DiscAmtG = Convert.ToDouble(DiscAmt).ToString();
                    SdamtG = Convert.ToDouble(Sdisc).ToString();
                    TdAmtG = Convert.ToDouble(Bdisc).ToString();
                    RQG = Convert.ToDouble(bDss1).ToString();
                    TaxamtG = Convert.ToDouble(stax).ToString();
                    AmountG = Convert.ToDouble(tot).ToString();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Takes the clicked row's party and switches to party grouping. Setting SelectedIndex to 0
        /// raises cmbType_SelectedIndexChanged when the index actually changes, and with Flag 2
        /// that handler reloads the grid with Flag 0.
        /// </summary>
        private void DGVChallan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Fn_sysidGlobal = DGVChallanDtl.Rows[e.RowIndex].Cells["fn_sysid"].Value.ToString();
            FrmDt = GlobalClass.YYYY_MM_DD(MskFDt);
            ToDt = GlobalClass.YYYY_MM_DD(MskTDt);
            FrmDt1 = GlobalClass.MM_DD_YYYY(MskFDt);
            ToDt1 = GlobalClass.MM_DD_YYYY(MskTDt);
            cmbType.Visible = true;
            Flag = 2;
            cmbType.SelectedIndex = 0;

        }
        /// <summary>
        /// Loads the grid for the given range and grouping; the parameters hide the fields of the
        /// same names, while FrmDt1 and ToDt1 are read from the fields. Every query lists vctype 2
        /// headers and only lines still under their challan (chladjsysid equal to sysno). Flag 0
        /// gives one row per challan with the header amount, 1 one row per line with its
        /// manufacturer, and 2 the same with product and pack. Any failure is shown in a message
        /// box, including a Flag outside 0 to 2, which leaves the query empty.
        /// </summary>
        public void DisplayDtl(string FrmDt, string ToDt, int Flag, bool srv)
        {
            try
            {
                DataTable Dt = new DataTable();
                // Unbinding first drops the columns of the previous result. The three mark columns
                // are not bound, and their marks go with the old rows.
                DGVChallanDtl.DataSource = null;
                string Sqlstr = "";
                if (srv == false)
                {
                    if (Flag == 0)
                    {
                        // SUM(1) counts lines per challan as Challan, and invamt is the header
                        // amount rounded to 2 places. Company, product, slno and mfgid come back
                        // empty, so every grouping yields the same column names.
                        Sqlstr = "select LocIde,challan as invno,convert(nvarchar(10),chdt,103) as invdt,convert(nvarchar(10),chdt,101) as invdt1,'' as Company ,'' as Product,'' as Pack,Name,Town,round(invamt,2) as invamt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr,invform,ltincl,invmaster.sysno,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,invmaster.fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,SUM (1) as Challan,'' as slno,'' as mfgid" +
                                  " from invmaster,invtran where chdt between '" + FrmDt + "' and '" + ToDt + "' and status=0 and vctype=2" +
                                  " and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and  invtran.chladjsysid = invmaster.locIde and Invtran.chladjsysid = Invtran.sysno group by " +
                                  " name, challan, chdt,invmaster.fn_sysid,name,town,cacr, invmaster.sysno,invamt,invform,ltincl,discper,tin,licno,addr1,addr2,transamt,tranname,slm_id,mfrid,crid,cramt,drid,dramt order by challan,name";
                        // Flag1 records which grouping was requested (1 to 3) for
                        // btnGenerate_Click.
                        Flag1 = 1;
                    }
                    else if (Flag == 1)
                    {
                        // The amount is the sum of line amounts for each grouped row rather than
                        // the header total. Joins through batchinfo and stockinfo reach mfgmast,
                        // so a line without those rows is left out.
                        Sqlstr = "select LocIde,challan as invno,convert(nvarchar(10),chdt,103) as invdt,convert(nvarchar(10),chdt,101) as invdt1, mfgname as Company, '' as Product, '' as Pack,Name,Town,round(sum(invtran.amt),2) as invamt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr,invform,ltincl,invmaster.sysno,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,invmaster.fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,SUM (1) as Challan,slno,mfgmast.mfgid" +
                                  " from invmaster, invtran, batchinfo," +
                                  "stockinfo, mfgmast where invmaster.brnid='" + GlobalClass.GlobalBrID + "' and vctype=2 and status=0 and " +
                                  " invtran.chladjsysid = invmaster.locIde and Invtran.chladjsysid = Invtran.sysno and batchinfo.batchid " +
                                  "= invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid and " +
                                  "chdt between '" + FrmDt + "' and '" + ToDt + "' group by challan, chdt, mfgname, name,town,cacr, invmaster.sysno,invamt,invform,ltincl,discper,tin,licno,addr1,addr2,transamt,tranname,invmaster.fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,slno " +
                                 " order by challan,mfgname";
                        Flag1 = 2;
                    }
                    else if (Flag == 2)
                    {
                        Sqlstr = "select LocIde,challan as invno,convert(nvarchar(10),chdt,103) as invdt,convert(nvarchar(10),chdt,101) as invdt1, mfgname as Company, prdname as Product, prdpack as Pack,Name,Town,round(sum(invtran.amt),2) as invamt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr,invform,ltincl,invmaster.sysno,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,invmaster.fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,SUM (1) as Challan,slno,mfgmast.mfgid" +
                                  " from invmaster, invtran, batchinfo,stockinfo, mfgmast where " +
                                  " invmaster.brnid='" + GlobalClass.GlobalBrID + "' and vctype=2 and status=0 and  invtran.chladjsysid = invmaster.locIde and Invtran.chladjsysid = Invtran.sysno and batchinfo.batchid = invtran.batchid and " +
                                  " stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid and chdt between '" + FrmDt + "' and '" + ToDt + "' group by " +
                                  " invmaster.challan, invmaster.chdt,prdname,prdpack, name,town,cacr, invmaster.sysno,invamt, invform,ltincl ,discper,tin,licno,addr1,addr2,transamt,tranname,invmaster.fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,slno order by challan, prdname,prdpack";
                        Flag1 = 3;
                    }
                    SqlDataAdapter Daq = new SqlDataAdapter(Sqlstr, GlobalClassSqlSev.Sqlcon);
                    Daq.Fill(Dt);
                }
                else
                {

                    // The server branch reads with the MM_DD_YYYY strings, joins lines to the
                    // header by sysno instead of locIde, has no status filter and returns LocIde
                    // empty. Rows loaded this way carry no locide into Generate or into the
                    // double-click handler.
                    if (Flag == 0)
                    {
                        Sqlstr = "select '' as LocIde,challan as invno,convert(nvarchar(10),chdt,103) as invdt,convert(nvarchar(10),chdt,101) as invdt1,'' as Company ,'' as Product,'' as Pack,Name,Town,case when invamt is null then 0 else invamt end as invamt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr,invform,ltincl,invmaster.sysno,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,invmaster.fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,SUM (1) as Challan,'' as slno,'' as mfgid" +
                                  " from invmaster,invtran where chdt between '" + FrmDt1 + "' and '" + ToDt1 + "' and vctype=2" +
                                  " and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and  invtran.chladjsysid = invmaster.sysno and Invtran.chladjsysid = Invtran.sysno group by " +
                                  " name, challan, chdt,invmaster.fn_sysid,name,town,cacr, invmaster.sysno,invamt,invform,ltincl,discper,tin,licno,addr1,addr2,transamt,tranname,slm_id,mfrid,crid,cramt,drid,dramt order by challan,name";
                        Flag1 = 1;
                    }
                    else if (Flag == 1)
                    {
                        Sqlstr = "select '' as LocIde,challan as invno,convert(nvarchar(10),chdt,103) as invdt,convert(nvarchar(10),chdt,101) as invdt1, mfgname as Company, '' as Product, '' as Pack,Name,Town,sum(invtran.amt), case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr,invform,ltincl,invmaster.sysno,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,invmaster.fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,SUM (1) as Challan,slno,mfgmast.mfgid" +
                         " from invmaster, invtran, batchinfo,stockinfo, mfgmast where  invmaster.brnid='" + GlobalClass.GlobalBrID + "' and vctype=2" +
                                  " and  invtran.chladjsysid = invmaster.sysno and Invtran.chladjsysid = Invtran.sysno and batchinfo.batchid " +
                                  "= invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid and " +
                                  "chdt between '" + FrmDt1 + "' and '" + ToDt1 + "' group by challan, chdt, mfgname, name,town,cacr, invmaster.sysno,invamt,invform,ltincl,discper,tin,licno,addr1,addr2,transamt,tranname,invmaster.fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,slno " +
                                 " order by challan,mfgname";
                        Flag1 = 2;
                    }
                    else if (Flag == 2)
                    {
                        Sqlstr = "select '' as LocIde, challan as invno,convert(nvarchar(10),chdt,103) as invdt, convert(nvarchar(10),chdt,101) as invdt1, '' as Company, prdname as Product,prdpack as Pack,Name ,Town ,sum(invtran.amt), case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr,invform,ltincl,invmaster.sysno,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,invmaster.fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,SUM (1) as Challan,slno,mfgmast.mfgid" +
                                  " from invmaster, invtran, batchinfo,stockinfo, mfgmast where " +
                                  " invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype=2 and  invtran.chladjsysid = invmaster.sysno and Invtran.chladjsysid = Invtran.sysno and batchinfo.batchid = invtran.batchid and " +
                                  " stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid and chdt between '" + FrmDt1 + "' and '" + ToDt1 + "' and invtran.sysno = invtran.chladjsysid group by mfgmast.mfgid," +
                                  " invmaster.challan, invmaster.chdt,prdname,prdpack, name,town,cacr, invmaster.sysno,invamt, invform,ltincl ,discper,tin,licno,addr1,addr2,transamt,tranname,invmaster.fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,slno order by challan, prdname,prdpack";
                        Flag1 = 3;
                    }
                    Dt = new DataTable();
                    // Thirty-two names in the same order as the selected columns; the column setup
                    // below looks columns up by these names.
                    string[] _strCol ={ "LocIde", "invno", "invdt", "invdt1", "Company", "Product", "Pack", "Name", "Town", "invamt", "cacr", "invform", "ltincl", "sysno", "discper", "cacr1", "tin", "licno", "addr1", "addr2", "transamt", "tranname", "fn_sysid", "slm_id", "mfrid", "crid", "cramt", "drid", "dramt", "Challan", "slno", "mfgid" };
                    Dt = GlobalClass.FindDataServerF(Sqlstr, _strCol, Dt, 0);
                }
                DGVChallanDtl.DataSource = Dt;
                // Each column named below must exist in the bound table, or the lookup throws into
                // the catch. The bound columns come after the three mark columns.
                if (DGVChallanDtl.Columns.Count > 0)
                {

                    DGVChallanDtl.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    System.Drawing.Font stl;
                    stl = new Font("Arial", 9, FontStyle.Bold);
                    DGVChallanDtl.ColumnHeadersDefaultCellStyle.Font = stl;
                    DGVChallanDtl.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DGVChallanDtl.Columns["invamt"].HeaderText = "Amount";
                    DGVChallanDtl.Columns["invno"].HeaderText = "Bill No";
                    DGVChallanDtl.Columns["cacr"].HeaderText = "Sale Type";
                    DGVChallanDtl.Columns["invdt"].HeaderText = "Date";
                    DGVChallanDtl.Columns["cacr"].Width = 75;
                    DGVChallanDtl.Columns["invdt"].Width = 75;
                    DGVChallanDtl.Columns["invno"].Width = 90;
                    DGVChallanDtl.Columns["invamt"].Width = 75;
                    DGVChallanDtl.Columns["Town"].Width = 150;
                    DGVChallanDtl.Columns["mfgid"].Visible = false;
                    DGVChallanDtl.Columns["slno"].Visible = false;
                    DGVChallanDtl.Columns["LocIde"].Visible = false;
                    DGVChallanDtl.Columns["invform"].Visible = false;
                    DGVChallanDtl.Columns["ltincl"].Visible = false;
                    DGVChallanDtl.Columns["sysno"].Visible = false;
                    DGVChallanDtl.Columns["discper"].Visible = false;
                    DGVChallanDtl.Columns["invdt1"].Visible = false;
                    DGVChallanDtl.Columns["cacr1"].Visible = false;
                    DGVChallanDtl.Columns["tin"].Visible = false;
                    DGVChallanDtl.Columns["licno"].Visible = false;
                    DGVChallanDtl.Columns["addr1"].Visible = false;
                    DGVChallanDtl.Columns["addr2"].Visible = false;
                    DGVChallanDtl.Columns["transamt"].Visible = false;
                    DGVChallanDtl.Columns["tranname"].Visible = false;
                    DGVChallanDtl.Columns["fn_sysid"].Visible = false;
                    DGVChallanDtl.Columns["slm_id"].Visible = false;
                    DGVChallanDtl.Columns["mfrid"].Visible = false;
                    DGVChallanDtl.Columns["crid"].Visible = false;
                    DGVChallanDtl.Columns["cramt"].Visible = false;
                    DGVChallanDtl.Columns["drid"].Visible = false;
                    DGVChallanDtl.Columns["dramt"].Visible = false;
                    // Party grouping hides ColSuper because btnGenerate_Click does not run
                    // GenerateSuper in that mode.
                    if (Flag1 == 1)
                    {
                        DGVChallanDtl.Columns["Company"].Visible = false;
                        DGVChallanDtl.Columns["Product"].Visible = false;
                        DGVChallanDtl.Columns["Pack"].Visible = false;
                        DGVChallanDtl.Columns["ColSuper"].Visible = false;
                    }
                    else if (Flag1 == 2)
                    {
                        DGVChallanDtl.Columns["Company"].Visible = true;
                        DGVChallanDtl.Columns["Product"].Visible = false;
                        DGVChallanDtl.Columns["Pack"].Visible = false;
                        DGVChallanDtl.Columns["ColSuper"].Visible = true;
                    }
                    else if (Flag1 == 3)
                    {
                        DGVChallanDtl.Columns["Company"].Visible = false;
                        DGVChallanDtl.Columns["Product"].Visible = true;
                        DGVChallanDtl.Columns["Pack"].Visible = true;
                        DGVChallanDtl.Columns["ColSuper"].Visible = true;
                    }
                }
                DGVChallanDtl.BringToFront();
                // Bringing the grid to the front after binding keeps it above the other controls
                // in PanelTop.
                DGVChallanDtl.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Publishes the current row's challan in GlobalClass fields: vctype 2, its LocIde, and
        /// FromSrv and TG cleared. In server mode LocIde is empty, so an empty id is published.
        /// </summary>
        private void DGVChallanDtl_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.DGVChallanDtl.Rows.Count > 0)
            {
                GlobalClass.SendVcType = 2;
                GlobalClass.SendTrnSysId = DGVChallanDtl.CurrentRow.Cells["LocIde"].Value.ToString();
                GlobalClass.FromSrv = false;
                GlobalClass.TG = false;
            }
        }

        /// <summary>
        /// The Server checkbox starts hidden; a double click on the bottom panel shows it.
        /// </summary>
        private void panelEnd_DoubleClick(object sender, EventArgs e)
        {
            chkSrv.Visible = true;
        }

        /// <summary>
        /// Hides the box again and copies its state to SrvG. The grid keeps its current rows until
        /// the next reload reads SrvG.
        /// </summary>
        private void chkSrv_CheckedChanged(object sender, EventArgs e)
        {

            chkSrv.Visible = false;
            if (chkSrv.Checked)
            {
                SrvG = true;
            }
            else
            {
                SrvG = false;

            }
        }
 
        /// <summary>
        /// The cmbType items are Party, Company, Item. In grouping 0 the grid is first reloaded as
        /// it is; then, for any grouping 0 to 2, FrmDt and ToDt are rebuilt and the grid is
        /// reloaded in the chosen grouping. Example: choosing Company (index 1) from party view
        /// runs two queries and ends with Flag 1. At index -1 only the first reload happens. FrmDt1
        /// and ToDt1 are not rebuilt here, so server mode keeps the range last built elsewhere.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Flag == 0)
            {
                DisplayDtl(FrmDt, ToDt, Flag, SrvG);
            }
            if (Flag <= 2)
            {

                FrmDt = GlobalClass.YYYY_MM_DD(MskFDt);
                ToDt = GlobalClass.YYYY_MM_DD(MskTDt);
                if (cmbType.SelectedIndex == 0)
                {
                    Flag = 0;
                    DisplayDtl(FrmDt, ToDt, Flag, SrvG);
                }
                else if (cmbType.SelectedIndex == 1)
                {
                    Flag = 1;
                    DisplayDtl(FrmDt, ToDt, Flag, SrvG);
                }
                else if (cmbType.SelectedIndex == 2)
                {
                    Flag = 2;
                    DisplayDtl(FrmDt, ToDt, Flag, SrvG);
                }
            }
        }

        /// <summary>
        /// Gathers the fn_sysid of rows marked in a ColSelect column into Fn_sysidGlobal,
        /// comma-separated, so ids 7 and 9 give "7,9". For each selected row it reloads the grid
        /// with cmbType's index as the grouping. The Contains check keeps the cell lookup from
        /// throwing when no ColSelect column is bound.
        /// </summary>
        private void btnDtls_Click(object sender, EventArgs e)
        {
            FrmDt = GlobalClass.YYYY_MM_DD(MskFDt);
            ToDt = GlobalClass.YYYY_MM_DD(MskTDt);
            FrmDt1 = GlobalClass.MM_DD_YYYY(MskFDt);
            ToDt1 = GlobalClass.MM_DD_YYYY(MskTDt);
            Fn_sysidGlobal = "";
            for (int i = 0; i < DGVChallanDtl.Rows.Count; i++)
            {
                if (DGVChallanDtl.Columns.Contains("ColSelect") && DGVChallanDtl.Rows[i].Cells["ColSelect"].Value != null)
                {
                    if (DGVChallanDtl.Rows[i].Cells["ColSelect"].Value.ToString() == 1.ToString())
                    {
                        if (Fn_sysidGlobal == "")
                        {
                            Fn_sysidGlobal = DGVChallanDtl.Rows[i].Cells["fn_sysid"].Value.ToString();
                        }
                        else
                        {
                            Fn_sysidGlobal = Fn_sysidGlobal + "," + DGVChallanDtl.Rows[i].Cells["fn_sysid"].Value.ToString();
                        }
                        DisplayDtl(FrmDt, ToDt, cmbType.SelectedIndex, SrvG);
                    }
                }
            }
        }

        /// <summary>
        /// Makes a row's three marks exclusive: clicking one mark cell sets it to 1 and the other
        /// two to 0. btnGenerate_Click compares the text "1", which the int 1 produces.
        /// </summary>
        private void DGVChallanDtl_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGVChallanDtl.CurrentCell == DGVChallanDtl.CurrentRow.Cells["ColSale"])
            {
                DGVChallanDtl.CurrentRow.Cells["ColSale"].Value = 1;
                DGVChallanDtl.CurrentRow.Cells["ColLocal"].Value = 0;
                DGVChallanDtl.CurrentRow.Cells["ColSuper"].Value = 0;
            }
            if (DGVChallanDtl.CurrentCell == DGVChallanDtl.CurrentRow.Cells["ColLocal"])
            {
                DGVChallanDtl.CurrentRow.Cells["ColSale"].Value = 0;
                DGVChallanDtl.CurrentRow.Cells["ColLocal"].Value = 1;
                DGVChallanDtl.CurrentRow.Cells["ColSuper"].Value = 0;
            }
            if (DGVChallanDtl.CurrentCell == DGVChallanDtl.CurrentRow.Cells["ColSuper"])
            {
                DGVChallanDtl.CurrentRow.Cells["ColSale"].Value = 0;
                DGVChallanDtl.CurrentRow.Cells["ColLocal"].Value = 0;
                DGVChallanDtl.CurrentRow.Cells["ColSuper"].Value = 1;
            }
        }

        /// <summary>
        /// Records this form's Name as GlobalClass.CurenPageName each time the form is shown or
        /// hidden.
        /// </summary>
        private void ChallanTransfer_VisibleChanged(object sender, EventArgs e)
        {
            GlobalClass.CurenPageName = this.Name;
        }

 
 
	}
}
