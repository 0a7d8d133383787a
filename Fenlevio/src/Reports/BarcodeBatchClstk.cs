/*
 * Loads the closing stock of each batch for the current branch into a read-only grid, lets the
 * user filter it by a typed prefix, and sends the filtered rows to a report preview. On load, the
 * panel colours come from settings, both date pickers are set to now, and Display runs on a worker
 * thread while the modal Progress dialog blocks the form. Display hands binding, grid styling and
 * closing the dialog back to the UI thread through Invoke. DvPrint is the shared state: Display
 * replaces it, the search box sets its RowFilter, and Print previews whatever rows it currently
 * exposes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.Common;
using Fenlevio;
using Fenlevio.Reports;
using System.Threading;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Reports
{
    public class BarcodeBatchClstk : System.Windows.Forms.Form
    {
        private DevComponents.DotNetBar.PanelEx PanelTop;
        private DevComponents.DotNetBar.PanelEx PanelMiddle;
        private DevComponents.DotNetBar.PanelEx PanelButton;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvBarcode;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarcodeBatchClstk));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PanelTop = new DevComponents.DotNetBar.PanelEx();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.PanelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.dgvBarcode = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.PanelButton = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.PanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.PanelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBarcode)).BeginInit();
            this.PanelButton.SuspendLayout();
            this.SuspendLayout();
            // PanelTop
            this.PanelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelTop.Controls.Add(this.txtFind);
            this.PanelTop.Controls.Add(this.MskTDt);
            this.PanelTop.Controls.Add(this.labelX8);
            this.PanelTop.Controls.Add(this.MskFDt);
            this.PanelTop.Controls.Add(this.labelX7);
            this.PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTop.Location = new System.Drawing.Point(0, 0);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(1078, 19);
            this.PanelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelTop.Style.GradientAngle = 90;
            this.PanelTop.TabIndex = 0;
            // txtFind
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFind.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtFind.ButtonCustom.Image")));
            this.txtFind.ButtonCustom.Visible = true;
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(796, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(282, 22);
            this.txtFind.TabIndex = 10026;
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFind.WatermarkText = "Search";
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            // MskTDt
            this.MskTDt.AutoAdvance = true;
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
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskTDt.Location = new System.Drawing.Point(172, 0);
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
            this.MskTDt.Size = new System.Drawing.Size(100, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10024;
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // labelX8
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(142, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(30, 19);
            this.labelX8.TabIndex = 10023;
            this.labelX8.Text = " &To :";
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
            this.MskFDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFDt.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.None;
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskFDt.Location = new System.Drawing.Point(42, 0);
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
            this.MskFDt.Size = new System.Drawing.Size(100, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10022;
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // labelX7
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(0, 0);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 19);
            this.labelX7.TabIndex = 10025;
            this.labelX7.Text = " From :";
            // PanelMiddle
            this.PanelMiddle.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelMiddle.Controls.Add(this.dgvBarcode);
            this.PanelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMiddle.Location = new System.Drawing.Point(0, 19);
            this.PanelMiddle.Name = "PanelMiddle";
            this.PanelMiddle.Size = new System.Drawing.Size(1078, 474);
            this.PanelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelMiddle.Style.GradientAngle = 90;
            this.PanelMiddle.TabIndex = 2;
            // dgvBarcode
            this.dgvBarcode.AllowUserToAddRows = false;
            this.dgvBarcode.AllowUserToDeleteRows = false;
            this.dgvBarcode.AllowUserToOrderColumns = true;
            this.dgvBarcode.AllowUserToResizeRows = false;
            this.dgvBarcode.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBarcode.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBarcode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBarcode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBarcode.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBarcode.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvBarcode.Location = new System.Drawing.Point(0, 0);
            this.dgvBarcode.Name = "dgvBarcode";
            this.dgvBarcode.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBarcode.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBarcode.RowHeadersVisible = false;
            this.dgvBarcode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvBarcode.Size = new System.Drawing.Size(1078, 474);
            this.dgvBarcode.TabIndex = 215;
            // PanelButton
            this.PanelButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelButton.Controls.Add(this.lblMsg);
            this.PanelButton.Controls.Add(this.BtnFind);
            this.PanelButton.Controls.Add(this.btnPrint);
            this.PanelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButton.Location = new System.Drawing.Point(0, 493);
            this.PanelButton.Name = "PanelButton";
            this.PanelButton.Size = new System.Drawing.Size(1078, 24);
            this.PanelButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelButton.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelButton.Style.GradientAngle = 90;
            this.PanelButton.TabIndex = 197;
            // lblMsg
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(928, 24);
            this.lblMsg.TabIndex = 56;
            // BtnFind
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.AllowDrop = true;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnFind.Location = new System.Drawing.Point(928, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(75, 24);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnFind.TabIndex = 51;
            this.BtnFind.Text = "&Find";
            // btnPrint
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.AllowDrop = true;
            this.btnPrint.CallBasePaintBackground = true;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(1003, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 24);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrint.TabIndex = 55;
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // BarcodeBatchClstk
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1078, 517);
            this.Controls.Add(this.PanelMiddle);
            this.Controls.Add(this.PanelButton);
            this.Controls.Add(this.PanelTop);
            this.Name = "BarcodeBatchClstk";
            this.Text = "Barcode / Batch Closing Stock";
            this.Load += new System.EventHandler(this.DailySmry_Load);
            this.Shown += new System.EventHandler(this.DailySmry_Shown);
            this.PanelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.PanelMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBarcode)).EndInit();
            this.PanelButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// prg1 is the modal wait dialog; Load replaces it with a new instance just before
        /// ShowDialog, and ProgFrmClose closes whichever instance the field holds at that moment.
        /// </summary>
        private IContainer components = null;
        Progress prg1 = new Progress();
        DataTable dtDlySmry = new DataTable();
        /// <summary>
        /// Only the PrdClStk table of this dataset is touched here: Display empties its rows before
        /// each load.
        /// </summary>
        Fenlevio.Datasets.DataSetReport ReportDs = new Fenlevio.Datasets.DataSetReport();
        /// <summary>
        /// DvPrint is the view bound to the grid and passed to the report, so the search filter and
        /// the printed rows always agree.
        /// </summary>
        DataView DvPrint = new DataView();

        public BarcodeBatchClstk()
        {
            InitializeComponent();
            
        }

        private void DailySmry_Load(object sender, EventArgs e)
        {
            // Each colour part is read as a string setting and converted with Convert.ToInt32,
            // falling back to 139, 181, 214. A non-numeric value makes Convert throw, and a value
            // outside 0 to 255 makes Color.FromArgb throw.
            this.PanelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.PanelMiddle.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.PanelButton.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.dgvBarcode.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            clear();
            // The query runs on a background thread while the modal Progress dialog blocks the
            // form. Display closes the dialog through Invoke once the grid is bound. If the query
            // throws, the dialog is closed and the error is shown.
            System.Threading.Thread thrd = new Thread(() =>
            {
                try
                {
                    // Display is run here off the UI thread, so every control access inside it
                    // goes through Invoke.
                    Display();
                }
                catch (Exception ex)
                {
                    // The catch must marshal to the UI thread both to close the dialog and to show
                    // the message, otherwise the modal dialog would never return.
                    this.Invoke((MethodInvoker)delegate
                    {
                        ProgFrmClose();
                        MessageBox.Show(ex.Message);
                    });
                }
            });
            thrd.Start();

            // ShowDialog blocks Load until ProgFrmClose calls Close, so the form only becomes
            // usable after the grid is bound or the query has failed.
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        private void clear()
        {
            this.MskFDt.Value = DateTime.Now;
            this.MskTDt.Value = DateTime.Now;

        }

        public void Display()
        {
            GlobalClass.PleaseTimeWait = "Loading Closing Stock Please Wait.....";
            ReportDs.Tables["PrdClStk"].Rows.Clear();
            // Doubling single quotes keeps the branch id inside the SQL string literal, so "A'B"
            // becomes 'A''B'.
            string brId = Convert.ToString(GlobalClass.GlobalBrID).Replace("'", "''");
            // Batches are joined to products on sysprd and to manufacturers on mfgid, keeping only
            // this branch. clstk is rounded to a whole number. ascx is 0 when the upper-cased
            // first letter has an ASCII code below 65 (a name starting with "5" gives 53, so 0).
            // Otherwise it is the code of the first character as stored, so "apple" gives 97.
            string sql = "select prdname,prdpack, unitid,batchinfo.size, batchno,expmnth as expdt,Batchinfo.prdbarcd,batchinfo.barcode, Batchinfo.mrp, batchinfo.prate, batchinfo.retrate, cast(round(batchinfo.clstk,0) AS DECIMAL(8,0)) as clstk, mfgname, case when ASCII(left(upper(prdname),1)) < 65 then 00 else ASCII(left(prdname,1)) end ascx from stockInfo,Batchinfo,mfgmast where stockInfo.Brnid='" + brId + "' and Batchinfo.sysprd= stockInfo.sysprd and mfgmast.MfgId = stockInfo.mfgid order by prdname,prdpack,batchno,Batchinfo.mrp";
            DataTable dtDlySmy1 = new DataTable();
            dtDlySmy1 = GlobalClass.QueryToDt(sql);
            // A new DataView is created on each load. The search text in txtFind is applied to it
            // again once the grid is styled.
            DvPrint = new DataView(dtDlySmy1);
            // The order matters: columns must exist from binding before DgvBarcodeStyle renames
            // them, and the dialog is closed last so the form is ready when ShowDialog returns.
            this.Invoke(new MyDelegate(DgvBarcodeDataSorce));
            this.Invoke(new MyDelegate(DgvBarcodeStyle));
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        private delegate void MyDelegate();
        private void DgvBarcodeStyle()
        {
            // With no rows the columns keep their database names and only the count is shown.
            if (this.dgvBarcode.Rows.Count > 0)
            {
                this.dgvBarcode.Columns["Prdname"].HeaderText = "Products";
                this.dgvBarcode.Columns["prdpack"].HeaderText = "Pack";
                this.dgvBarcode.Columns["unitid"].Visible = false;
                this.dgvBarcode.Columns["size"].HeaderText = "Size";
                this.dgvBarcode.Columns["prdpack"].HeaderText = "Pack";
                // When expiry is not allowed, the expiry column is hidden rather than removed, so
                // it stays in DvPrint and in the report data.
                if(GlobalClass.AllowExpiry )
                    this.dgvBarcode.Columns["Expdt"].HeaderText = "Exp";
                else
                    this.dgvBarcode.Columns["expdt"].Visible = false;
                this.dgvBarcode.Columns["Prdbarcd"].HeaderText = "ProductBarcode";
                this.dgvBarcode.Columns["Prdbarcd"].MinimumWidth = 100;
                this.dgvBarcode.Columns["Barcode"].HeaderText = "Barcode";
                this.dgvBarcode.Columns["mrp"].HeaderText = "Mrp";
                this.dgvBarcode.Columns["prate"].HeaderText = "P.Rate";
                this.dgvBarcode.Columns["retrate"].HeaderText = "S.Rate";
                this.dgvBarcode.Columns["clstk"].HeaderText = "Stock";
                this.dgvBarcode.Columns["MfgName"].HeaderText = "Company";

                this.dgvBarcode.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvBarcode.Columns["prate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvBarcode.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvBarcode.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                this.dgvBarcode.Columns["Prdname"].Width = 150;
                this.dgvBarcode.Columns["prate"].Width = 80;
                this.dgvBarcode.Columns["mrp"].Width = 80;
                this.dgvBarcode.Columns["retrate"].Width = 80;
                this.dgvBarcode.Columns["clstk"].Width = 50;
                // clstk already holds whole numbers, so a stock of 12 is shown as "12.000".
                this.dgvBarcode.Columns["clstk"].DefaultCellStyle.Format = "#######.000";
                this.dgvBarcode.Columns["batchno"].Width = 80;
                this.dgvBarcode.Columns["size"].Width = 50;
                this.dgvBarcode.Columns["prdpack"].Width = 50;
                this.dgvBarcode.Columns["ascx"].Visible = false;
                // The Comptype setting only changes the batchno header; the data is unchanged.
                if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                    this.dgvBarcode.Columns["batchno"].HeaderText = "Type";
                else
                    this.dgvBarcode.Columns["batchno"].HeaderText = "Batch";
                this.lblMsg.Text = "Total Row(s) : " + this.dgvBarcode.Rows.Count.ToString();

            }
            else
                this.lblMsg.Text = "Total Row(s) : 0";
            // A freshly built DataView carries no filter, so any search text already typed is
            // applied again after each reload.
            if (this.txtFind.Text.Length > 0)
                txtFind_TextChanged(this.txtFind, EventArgs.Empty);
        }

        private void DgvBarcodeDataSorce()
        {
           
            this.dgvBarcode.DataSource = DvPrint;
           
        }
    
        private void ProgFrmClose()
        {
            prg1.Close();
        }

        /// <summary>
        /// The custom button on either date picker reloads the grid by calling Display directly on
        /// the UI thread, where each Invoke inside it runs synchronously.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            
            Display();
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display();
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key press and the To picker are passed to GlobalClass.navi.
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter; pressing it in the To picker reloads the data.
            if (e.KeyChar == 13)
            {
                Display();
            }
        }

        private void DailySmry_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than Load because the form is only visible once Load's
            // modal dialog has returned.
            this.MskFDt.Focus();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The current view, with any search filter applied, is passed along with the report
            // file name.
            GlobalClass.PrintPreview(DvPrint, "BatchClStkRpt.rpt");
        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            string find = EscapeLike(this.txtFind.Text);
            // Every clause is a prefix match, so typing "AB" keeps rows whose product name,
            // barcode, batch, company, size or product barcode starts with AB. The text box
            // upper-cases its input as it is typed.
            DvPrint.RowFilter = "prdname like '" + find + "%' or Barcode like '" + find + "%' or Batchno like '" + find + "%'  or mfgname like '" + find + "%' or size like '" + find + "%' or prdbarcd like '" + find + "%'";
            // Reassigning the same view refreshes the grid binding so that the row count read next
            // reflects the new filter.
            this.dgvBarcode.DataSource = DvPrint;
            this.lblMsg.Text = "Total Row(s) : " + this.dgvBarcode.Rows.Count.ToString();
        }

        /// <summary>
        /// EscapeLike wraps [, ], * and % in brackets so the DataView LIKE treats them literally,
        /// and doubles single quotes so the text cannot close the filter literal. For example,
        /// "50%" becomes "50[%]" and "O'NEIL" becomes "O''NEIL".
        /// </summary>
        private static string EscapeLike(string value)
        {
            StringBuilder sb = new StringBuilder();
            // A null value is treated as empty, giving an empty result.
            foreach (char c in value ?? string.Empty)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

    }
}
