using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

using System.Windows.Forms;

using Fenlevio.Datasets;



using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Fenlevio.Entry
{
    partial class CashBook
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private string LocVchNo = GlobalClass.LocVchNo;
        private string LocVchNoPrifix = GlobalClass.LocVchNoPrifix;

        //global variable
        private string slidGlobal = "";
        private string IdeGlobal = "0";
        private string Fn_sysidGlobal = "";
        private string gbstr = "";
        private string vchcounter = "";

        private string GlobStr = "";
        private int flg = 0;
        private int FlgDis = 0;
        private int addflg = 0;
        private int SelRowIndex = 0;
        Fenlevio.Datasets.QblDatasets QblDs = new Fenlevio.Datasets.QblDatasets();
        //DataSets Definition
        private DataTable FnameDt = new DataTable();
        private DataTable csDt = new DataTable();
        private DataTable dtCashBook = new DataTable();
        private DataTable dtLCashBook = new DataTable();
        private DataTable dtLog = new DataTable();
        private DataView dvCashFnameAll = new DataView();
        private DataView dv = new DataView();
        private DataTable FnameAll = new DataTable();

        private string CashFnsysid = "0";

        private int SessnId = 0;
        private int CurRowsIndex = 0;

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
            this.dblReceipt = new DevComponents.Editors.DoubleInput();
            this.dblPayment = new DevComponents.Editors.DoubleInput();
            this.txtremarks = new System.Windows.Forms.TextBox();
            this.MskDate1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.CmbSelectX = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.txtSrchX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DgvParty = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtVchNo = new System.Windows.Forms.TextBox();
            this.lblSysno = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtFname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.LblXAdd1 = new DevComponents.DotNetBar.LabelX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.panelBtn = new DevComponents.DotNetBar.PanelEx();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.brnDelete = new DevComponents.DotNetBar.ButtonX();
            this.BtnSaveNew = new DevComponents.DotNetBar.ButtonX();
            this.btnXCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnnEnd = new DevComponents.DotNetBar.ButtonX();
            this.btnnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnnPrev = new DevComponents.DotNetBar.ButtonX();
            this.btnnTop = new DevComponents.DotNetBar.ButtonX();
            this.panelLegerDtls = new System.Windows.Forms.Panel();
            this.dgvXFind = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Nodays = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColInvAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBalAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCumAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelBillToBillTop = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.dblReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskDate1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvX1)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).BeginInit();
            this.panel4.SuspendLayout();
            this.panelBtn.SuspendLayout();
            this.panelLegerDtls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXFind)).BeginInit();
            this.SuspendLayout();
            // 
            // dblReceipt
            // 
            this.dblReceipt.AllowEmptyState = false;
            // 
            // 
            // 
            this.dblReceipt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblReceipt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblReceipt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblReceipt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dblReceipt.Increment = 1D;
            this.dblReceipt.Location = new System.Drawing.Point(90, 100);
            this.dblReceipt.MinValue = 0D;
            this.dblReceipt.Name = "dblReceipt";
            this.dblReceipt.ShowUpDown = true;
            this.dblReceipt.Size = new System.Drawing.Size(104, 21);
            this.dblReceipt.TabIndex = 44;
            this.dblReceipt.ValueChanged += new System.EventHandler(this.dblReceipt_ValueChanged);
            this.dblReceipt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblReceipt_KeyPress);
            // 
            // dblPayment
            // 
            this.dblPayment.AllowEmptyState = false;
            // 
            // 
            // 
            this.dblPayment.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblPayment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblPayment.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dblPayment.Increment = 1D;
            this.dblPayment.Location = new System.Drawing.Point(320, 100);
            this.dblPayment.MinValue = 0D;
            this.dblPayment.Name = "dblPayment";
            this.dblPayment.ShowUpDown = true;
            this.dblPayment.Size = new System.Drawing.Size(92, 21);
            this.dblPayment.TabIndex = 45;
            this.dblPayment.ValueChanged += new System.EventHandler(this.dblPayment_ValueChanged);
            this.dblPayment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblPayment_KeyPress);
            // 
            // txtremarks
            // 
            this.txtremarks.AcceptsReturn = true;
            this.txtremarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // 
            // 
            this.txtremarks.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtremarks.Location = new System.Drawing.Point(90, 75);
            this.txtremarks.Name = "txtremarks";
            this.txtremarks.Size = new System.Drawing.Size(321, 22);
            this.txtremarks.TabIndex = 46;
            this.txtremarks.WordWrap = false;
            this.txtremarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtremarks_KeyPress);
            // 
            // MskDate1
            // 
            // 
            // 
            // 
            this.MskDate1.AntiAlias = true;
            this.MskDate1.AutoAdvance = true;
            this.MskDate1.AutoOffFreeTextEntry = true;
            this.MskDate1.AutoSelectDate = true;
            // 
            // 
            // 
            this.MskDate1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskDate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskDate1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskDate1.ButtonDropDown.Visible = true;
            this.MskDate1.CustomFormat = "dd/MM/yyyy";
            this.MskDate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.MskDate1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskDate1.Location = new System.Drawing.Point(90, 5);
            // 
            // 
            // 
            this.MskDate1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskDate1.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskDate1.MonthCalendar.BackgroundStyle.Class = "";
            this.MskDate1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskDate1.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskDate1.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskDate1.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.MskDate1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskDate1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskDate1.MonthCalendar.TodayButtonVisible = true;
            this.MskDate1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskDate1.Name = "MskDate1";
            this.MskDate1.Size = new System.Drawing.Size(83, 21);
            this.MskDate1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskDate1.TabIndex = 54;
            this.MskDate1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskDate1_KeyPress);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Controls.Add(this.panel4);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1021, 460);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderWidth = 0;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.TabIndex = 13;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvX1);
            this.panel2.Controls.Add(this.panelEx2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 328);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1021, 132);
            this.panel2.TabIndex = 45;
            this.panel2.Visible = false;
            // 
            // dgvX1
            // 
            this.dgvX1.AllowUserToAddRows = false;
            this.dgvX1.AllowUserToResizeColumns = false;
            this.dgvX1.AllowUserToResizeRows = false;
            this.dgvX1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvX1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvX1.Location = new System.Drawing.Point(0, 20);
            this.dgvX1.MultiSelect = false;
            this.dgvX1.Name = "dgvX1";
            this.dgvX1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvX1.RowHeadersVisible = false;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvX1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvX1.Size = new System.Drawing.Size(1021, 112);
            this.dgvX1.TabIndex = 43;
            this.dgvX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvX1_CellDoubleClick);
            this.dgvX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvX1_KeyDown);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.CmbSelectX);
            this.panelEx2.Controls.Add(this.txtSrchX);
            this.panelEx2.Controls.Add(this.MskTDt);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.MskFDt);
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1021, 20);
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.Color = System.Drawing.Color.Brown;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 10010;
            // 
            // CmbSelectX
            // 
            this.CmbSelectX.DisplayMember = "Text";
            this.CmbSelectX.Dock = System.Windows.Forms.DockStyle.Right;
            this.CmbSelectX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbSelectX.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.CmbSelectX.FocusHighlightEnabled = true;
            this.CmbSelectX.FormattingEnabled = true;
            this.CmbSelectX.ItemHeight = 16;
            this.CmbSelectX.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.CmbSelectX.Location = new System.Drawing.Point(698, 0);
            this.CmbSelectX.Name = "CmbSelectX";
            this.CmbSelectX.Size = new System.Drawing.Size(142, 22);
            this.CmbSelectX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CmbSelectX.TabIndex = 10022;
            this.CmbSelectX.WatermarkText = "Choose Your Selection";
            this.CmbSelectX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbSelectX_KeyPress);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Party Name";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Voucher Number";
            // 
            // txtSrchX
            // 
            this.txtSrchX.Border.Class = "TextBoxBorder";
            this.txtSrchX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrchX.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtSrchX.ButtonCustom2.Text = "X";
            this.txtSrchX.ButtonCustom2.Visible = true;
            this.txtSrchX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrchX.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSrchX.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtSrchX.FocusHighlightEnabled = true;
            this.txtSrchX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSrchX.Location = new System.Drawing.Point(840, 0);
            this.txtSrchX.Name = "txtSrchX";
            this.txtSrchX.Size = new System.Drawing.Size(181, 21);
            this.txtSrchX.TabIndex = 10021;
            this.txtSrchX.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSrchX.WatermarkText = "Type Here Search Text";
            this.txtSrchX.ButtonCustom2Click += new System.EventHandler(this.txtSrchX_ButtonCustom2Click);
            this.txtSrchX.TextChanged += new System.EventHandler(this.txtSrchX_TextChanged);
            this.txtSrchX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSrchX_KeyDown);
            this.txtSrchX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrchX_KeyPress);
            this.txtSrchX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSrchX_KeyUp);
            // 
            // MskTDt
            // 
            // 
            // 
            // 
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskTDt.Location = new System.Drawing.Point(154, 0);
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            this.MskTDt.TabIndex = 10019;
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(129, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(25, 20);
            this.labelX8.TabIndex = 10018;
            this.labelX8.Text = "To :";
            // 
            // MskFDt
            // 
            // 
            // 
            // 
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskFDt.Location = new System.Drawing.Point(42, 0);
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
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
            this.MskFDt.Size = new System.Drawing.Size(87, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10017;
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(0, 0);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 20);
            this.labelX7.TabIndex = 10020;
            this.labelX7.Text = "From :";
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel1.Controls.Add(this.DgvParty);
            this.panel1.Controls.Add(this.txtVchNo);
            this.panel1.Controls.Add(this.lblSysno);
            this.panel1.Controls.Add(this.labelX9);
            this.panel1.Controls.Add(this.txtFname);
            this.panel1.Controls.Add(this.labelX5);
            this.panel1.Controls.Add(this.labelX4);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.MskDate1);
            this.panel1.Controls.Add(this.txtremarks);
            this.panel1.Controls.Add(this.dblPayment);
            this.panel1.Controls.Add(this.dblReceipt);
            this.panel1.Controls.Add(this.labelX6);
            this.panel1.Controls.Add(this.LblXAdd1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1021, 425);
            this.panel1.TabIndex = 44;
            // 
            // DgvParty
            // 
            this.DgvParty.AllowUserToAddRows = false;
            this.DgvParty.AllowUserToDeleteRows = false;
            this.DgvParty.AllowUserToResizeRows = false;
            this.DgvParty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvParty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DgvParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvParty.ColumnHeadersVisible = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvParty.DefaultCellStyle = dataGridViewCellStyle6;
            this.DgvParty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvParty.Location = new System.Drawing.Point(89, 48);
            this.DgvParty.Name = "DgvParty";
            this.DgvParty.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DgvParty.RowHeadersVisible = false;
            this.DgvParty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvParty.Size = new System.Drawing.Size(322, 21);
            this.DgvParty.TabIndex = 209;
            this.DgvParty.Visible = false;
            this.DgvParty.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_CellEnter);
            this.DgvParty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvParty_KeyDown);
            this.DgvParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvParty_KeyPress);
            this.DgvParty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DgvParty_KeyUp);
            this.DgvParty.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DgvParty_MouseClick);
            this.DgvParty.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DgvParty_MouseDoubleClick);
            // 
            // txtVchNo
            // 
            this.txtVchNo.AcceptsReturn = true;
            this.txtVchNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtVchNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtVchNo.Location = new System.Drawing.Point(90, 49);
            this.txtVchNo.Name = "txtVchNo";
            this.txtVchNo.Size = new System.Drawing.Size(104, 22);
            this.txtVchNo.TabIndex = 213;
            this.txtVchNo.WordWrap = false;
            this.txtVchNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVchNo_KeyPress);
            // 
            // lblSysno
            // 
            // 
            // 
            // 
            this.lblSysno.BackgroundStyle.Class = "";
            this.lblSysno.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSysno.Location = new System.Drawing.Point(237, 7);
            this.lblSysno.Name = "lblSysno";
            this.lblSysno.Size = new System.Drawing.Size(101, 19);
            this.lblSysno.TabIndex = 212;
            this.lblSysno.Text = "System No";
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelX9.Location = new System.Drawing.Point(177, 7);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(52, 17);
            this.labelX9.TabIndex = 211;
            this.labelX9.Text = "Sys no  :";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtFname
            // 
            this.txtFname.Border.Class = "TextBoxBorder";
            this.txtFname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFname.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFname.Location = new System.Drawing.Point(89, 28);
            this.txtFname.MaxLength = 50;
            this.txtFname.Name = "txtFname";
            this.txtFname.Size = new System.Drawing.Size(322, 20);
            this.txtFname.TabIndex = 210;
            this.txtFname.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFname.WatermarkText = "Name";
            this.txtFname.TextChanged += new System.EventHandler(this.txtFname_TextChanged);
            this.txtFname.Enter += new System.EventHandler(this.txtFname_Enter);
            this.txtFname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFname_KeyDown);
            this.txtFname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFname_KeyPress);
            this.txtFname.Leave += new System.EventHandler(this.txtFname_Leave);
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX5.Location = new System.Drawing.Point(5, 101);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 18);
            this.labelX5.TabIndex = 59;
            this.labelX5.Text = "Receipt :";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX4.Location = new System.Drawing.Point(5, 76);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 18);
            this.labelX4.TabIndex = 58;
            this.labelX4.Text = "Remarks :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX1.Location = new System.Drawing.Point(3, 48);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(82, 18);
            this.labelX1.TabIndex = 57;
            this.labelX1.Text = "Voucher No :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX3.Location = new System.Drawing.Point(5, 26);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 18);
            this.labelX3.TabIndex = 56;
            this.labelX3.Text = "Name :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX2.Location = new System.Drawing.Point(5, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 18);
            this.labelX2.TabIndex = 55;
            this.labelX2.Text = "Date :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX6.Location = new System.Drawing.Point(227, 100);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(89, 18);
            this.labelX6.TabIndex = 60;
            this.labelX6.Text = "Payment :";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // LblXAdd1
            // 
            // 
            // 
            // 
            this.LblXAdd1.BackgroundStyle.Class = "";
            this.LblXAdd1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LblXAdd1.Location = new System.Drawing.Point(220, 51);
            this.LblXAdd1.Name = "LblXAdd1";
            this.LblXAdd1.Size = new System.Drawing.Size(190, 17);
            this.LblXAdd1.TabIndex = 61;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.reflectionLabel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1021, 35);
            this.panel4.TabIndex = 80;
            // 
            // reflectionLabel1
            // 
            // 
            // 
            // 
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.reflectionLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.reflectionLabel1.Location = new System.Drawing.Point(0, 0);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(154, 35);
            this.reflectionLabel1.TabIndex = 94;
            this.reflectionLabel1.Text = "<b><font size=\"+6\">Cash <font color=\"#B02B2C\">Book</font></font></b>";
            // 
            // panelStatus
            // 
            this.panelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.panelStatus.Location = new System.Drawing.Point(0, 480);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(1021, 20);
            this.panelStatus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatus.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatus.Style.ForeColor.Color = System.Drawing.Color.Brown;
            this.panelStatus.Style.GradientAngle = 90;
            this.panelStatus.TabIndex = 59;
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.BtnFind);
            this.panelBtn.Controls.Add(this.brnDelete);
            this.panelBtn.Controls.Add(this.BtnSaveNew);
            this.panelBtn.Controls.Add(this.btnXCancel);
            this.panelBtn.Controls.Add(this.btnnEnd);
            this.panelBtn.Controls.Add(this.btnnNext);
            this.panelBtn.Controls.Add(this.btnnPrev);
            this.panelBtn.Controls.Add(this.btnnTop);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.panelBtn.Location = new System.Drawing.Point(0, 460);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(1021, 20);
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.ForeColor.Color = System.Drawing.Color.Brown;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 60;
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.AllowDrop = true;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnFind.Location = new System.Drawing.Point(793, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(57, 20);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnFind.TabIndex = 71;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // brnDelete
            // 
            this.brnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.brnDelete.AllowDrop = true;
            this.brnDelete.CallBasePaintBackground = true;
            this.brnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.brnDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.brnDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.brnDelete.Location = new System.Drawing.Point(850, 0);
            this.brnDelete.Name = "brnDelete";
            this.brnDelete.Size = new System.Drawing.Size(57, 20);
            this.brnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.brnDelete.TabIndex = 72;
            this.brnDelete.Text = "&Delete";
            this.brnDelete.Click += new System.EventHandler(this.brnDelete_Click);
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveNew.CallBasePaintBackground = true;
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new System.Drawing.Point(907, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new System.Drawing.Size(57, 20);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnSaveNew.TabIndex = 70;
            this.BtnSaveNew.Text = "&Save";
            this.BtnSaveNew.Click += new System.EventHandler(this.BtnSaveNew_Click);
            // 
            // btnXCancel
            // 
            this.btnXCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnXCancel.CallBasePaintBackground = true;
            this.btnXCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnXCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnXCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnXCancel.Location = new System.Drawing.Point(964, 0);
            this.btnXCancel.Name = "btnXCancel";
            this.btnXCancel.Size = new System.Drawing.Size(57, 20);
            this.btnXCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnXCancel.TabIndex = 69;
            this.btnXCancel.Text = "&Cancel";
            this.btnXCancel.Click += new System.EventHandler(this.btnXCancel_Click);
            // 
            // btnnEnd
            // 
            this.btnnEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnEnd.AllowDrop = true;
            this.btnnEnd.CallBasePaintBackground = true;
            this.btnnEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnnEnd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnnEnd.Location = new System.Drawing.Point(171, 0);
            this.btnnEnd.Name = "btnnEnd";
            this.btnnEnd.Size = new System.Drawing.Size(57, 20);
            this.btnnEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnEnd.TabIndex = 66;
            this.btnnEnd.Text = "&End";
            this.btnnEnd.Click += new System.EventHandler(this.btnnEnd_Click);
            // 
            // btnnNext
            // 
            this.btnnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnNext.AllowDrop = true;
            this.btnnNext.CallBasePaintBackground = true;
            this.btnnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnnNext.Location = new System.Drawing.Point(114, 0);
            this.btnnNext.Name = "btnnNext";
            this.btnnNext.Size = new System.Drawing.Size(57, 20);
            this.btnnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnNext.TabIndex = 68;
            this.btnnNext.Text = "&Next";
            this.btnnNext.Click += new System.EventHandler(this.btnnNext_Click);
            // 
            // btnnPrev
            // 
            this.btnnPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnPrev.CallBasePaintBackground = true;
            this.btnnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnnPrev.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnPrev.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnnPrev.Location = new System.Drawing.Point(57, 0);
            this.btnnPrev.Name = "btnnPrev";
            this.btnnPrev.Size = new System.Drawing.Size(57, 20);
            this.btnnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnPrev.TabIndex = 65;
            this.btnnPrev.Text = "&Previous";
            this.btnnPrev.Click += new System.EventHandler(this.btnnPrev_Click);
            // 
            // btnnTop
            // 
            this.btnnTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnTop.BackColor = System.Drawing.Color.Transparent;
            this.btnnTop.CallBasePaintBackground = true;
            this.btnnTop.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnnTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnnTop.Location = new System.Drawing.Point(0, 0);
            this.btnnTop.Name = "btnnTop";
            this.btnnTop.Size = new System.Drawing.Size(57, 20);
            this.btnnTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnTop.TabIndex = 67;
            this.btnnTop.Text = "&Top";
            this.btnnTop.Click += new System.EventHandler(this.btnnTop_Click);
            // 
            // panelLegerDtls
            // 
            this.panelLegerDtls.Controls.Add(this.dgvXFind);
            this.panelLegerDtls.Controls.Add(this.panelBillToBillTop);
            this.panelLegerDtls.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLegerDtls.Location = new System.Drawing.Point(0, 193);
            this.panelLegerDtls.Name = "panelLegerDtls";
            this.panelLegerDtls.Size = new System.Drawing.Size(1021, 267);
            this.panelLegerDtls.TabIndex = 222;
            this.panelLegerDtls.Visible = false;
            // 
            // dgvXFind
            // 
            this.dgvXFind.AllowUserToAddRows = false;
            this.dgvXFind.AllowUserToDeleteRows = false;
            this.dgvXFind.AllowUserToOrderColumns = true;
            this.dgvXFind.AllowUserToResizeRows = false;
            this.dgvXFind.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvXFind.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvXFind.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvXFind.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nodays,
            this.ColInvAmt,
            this.ColBalAmt,
            this.ColCumAmt});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvXFind.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvXFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvXFind.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvXFind.Location = new System.Drawing.Point(0, 21);
            this.dgvXFind.Name = "dgvXFind";
            this.dgvXFind.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvXFind.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvXFind.RowHeadersVisible = false;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.dgvXFind.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvXFind.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvXFind.Size = new System.Drawing.Size(1021, 246);
            this.dgvXFind.TabIndex = 2;
            this.dgvXFind.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvXFind_ColumnHeaderMouseClick);
            // 
            // Nodays
            // 
            this.Nodays.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Nodays.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Nodays.DataPropertyName = "Nodays";
            this.Nodays.HeaderText = "Days";
            this.Nodays.Name = "Nodays";
            this.Nodays.ReadOnly = true;
            // 
            // ColInvAmt
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColInvAmt.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColInvAmt.HeaderText = "Invoice.Amt";
            this.ColInvAmt.Name = "ColInvAmt";
            this.ColInvAmt.ReadOnly = true;
            // 
            // ColBalAmt
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColBalAmt.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColBalAmt.HeaderText = "Balance.Amt";
            this.ColBalAmt.Name = "ColBalAmt";
            this.ColBalAmt.ReadOnly = true;
            // 
            // ColCumAmt
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCumAmt.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColCumAmt.HeaderText = "Cum.Balance";
            this.ColCumAmt.Name = "ColCumAmt";
            this.ColCumAmt.ReadOnly = true;
            // 
            // panelBillToBillTop
            // 
            this.panelBillToBillTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBillToBillTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBillToBillTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBillToBillTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.panelBillToBillTop.Location = new System.Drawing.Point(0, 0);
            this.panelBillToBillTop.Name = "panelBillToBillTop";
            this.panelBillToBillTop.Size = new System.Drawing.Size(1021, 21);
            this.panelBillToBillTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBillToBillTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBillToBillTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBillToBillTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBillToBillTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBillToBillTop.Style.GradientAngle = 90;
            this.panelBillToBillTop.TabIndex = 87;
            this.panelBillToBillTop.Text = "Bill To Bill Details";
            // 
            // CashBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 500);
            this.Controls.Add(this.panelLegerDtls);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelBtn);
            this.Controls.Add(this.panelStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "CashBook";
            this.Text = "Cash Entry";
            this.Load += new System.EventHandler(this.CashBook_Load);
            this.Shown += new System.EventHandler(this.CashBook_Shown);
            this.VisibleChanged += new System.EventHandler(this.CashBook_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CashBook_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dblReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskDate1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvX1)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.panelLegerDtls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvXFind)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        delegate void MyDelegate();

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel2;
        public DevComponents.DotNetBar.Controls.DataGridViewX dgvX1;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskDate1;
        private System.Windows.Forms.TextBox txtremarks;
        private DevComponents.Editors.DoubleInput dblPayment;
        private DevComponents.Editors.DoubleInput dblReceipt;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX LblXAdd1;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFname;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvParty;
        private DevComponents.DotNetBar.LabelX lblSysno;
        private DevComponents.DotNetBar.LabelX labelX9;
        private System.Windows.Forms.TextBox txtVchNo;
        private DevComponents.DotNetBar.PanelEx panelStatus;
        private DevComponents.DotNetBar.PanelEx panelBtn;
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX brnDelete;
        private DevComponents.DotNetBar.ButtonX BtnSaveNew;
        private DevComponents.DotNetBar.ButtonX btnXCancel;
        private DevComponents.DotNetBar.ButtonX btnnEnd;
        private DevComponents.DotNetBar.ButtonX btnnNext;
        private DevComponents.DotNetBar.ButtonX btnnPrev;
        private DevComponents.DotNetBar.ButtonX btnnTop;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Panel panelLegerDtls;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvXFind;
        private DevComponents.DotNetBar.PanelEx panelBillToBillTop;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn Nodays;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColInvAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBalAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCumAmt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbSelectX;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchX;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.LabelX labelX7;
    }
}
