using Fenlevio.Datasets;
namespace Fenlevio.Reports
{
    partial class SuplProducts
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        System.Data.DataTable dtSuplRpt = new System.Data.DataTable();
        System.Data.DataColumn Col1fn_sysid = new System.Data.DataColumn("fn_sysid");
        System.Data.DataColumn Col2fname = new System.Data.DataColumn("Name");
        System.Data.DataColumn Col3town = new System.Data.DataColumn("Town");
        System.Data.DataTable dtPrdRpt = new System.Data.DataTable();
        System.Data.DataColumn Col1sysprd = new System.Data.DataColumn("sysprd");
        System.Data.DataColumn Col2product = new System.Data.DataColumn("product");
        System.Data.DataColumn Col3packing = new System.Data.DataColumn("packing"); 
        DataSetReport QblDs = new Fenlevio.Datasets.DataSetReport();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SuplProducts));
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
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.btn_PrPreview = new DevComponents.DotNetBar.ButtonX();
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.Panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.txtSearch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelPrint = new DevComponents.DotNetBar.PanelEx();
            this.panelRite = new DevComponents.DotNetBar.PanelEx();
            this.panelRitePrd = new DevComponents.DotNetBar.PanelEx();
            this.dgvRitePrd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.panelRiteSupl = new DevComponents.DotNetBar.PanelEx();
            this.dgvRiteSupl = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelRiteTop = new DevComponents.DotNetBar.PanelEx();
            this.panelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.btnRmvPrd = new DevComponents.DotNetBar.ButtonX();
            this.btnAddPrd = new DevComponents.DotNetBar.ButtonX();
            this.btnRmvSupl = new DevComponents.DotNetBar.ButtonX();
            this.btnAddSupl = new DevComponents.DotNetBar.ButtonX();
            this.panelLeft = new DevComponents.DotNetBar.PanelEx();
            this.panelLeftRack = new DevComponents.DotNetBar.PanelEx();
            this.dgvLeftPrd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelLeffSupl = new DevComponents.DotNetBar.PanelEx();
            this.dgvLeftSupl = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelLftTop = new DevComponents.DotNetBar.PanelEx();
            this.panelEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.Panel_Top.SuspendLayout();
            this.panelPrint.SuspendLayout();
            this.panelRite.SuspendLayout();
            this.panelRitePrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRitePrd)).BeginInit();
            this.panelRiteSupl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRiteSupl)).BeginInit();
            this.panelMiddle.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panelLeftRack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeftPrd)).BeginInit();
            this.panelLeffSupl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeftSupl)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd.Controls.Add(this.btn_PrPreview);
            this.panelEnd.Controls.Add(this.btn_Print);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 453);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(980, 26);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 8;
            // 
            // btn_PrPreview
            // 
            this.btn_PrPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_PrPreview.CallBasePaintBackground = true;
            this.btn_PrPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_PrPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_PrPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_PrPreview.Location = new System.Drawing.Point(810, 0);
            this.btn_PrPreview.Name = "btn_PrPreview";
            this.btn_PrPreview.Size = new System.Drawing.Size(95, 26);
            this.btn_PrPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btn_PrPreview.TabIndex = 1;
            this.btn_PrPreview.Text = "Preview";
            this.btn_PrPreview.Click += new System.EventHandler(this.btn_PrPreview_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(905, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 26);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btn_Print.TabIndex = 0;
            this.btn_Print.Text = "&Print";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(163, 5);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(25, 19);
            this.labelX8.TabIndex = 10018;
            this.labelX8.Text = "To :";
            // 
            // MskTDt
            // 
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
            this.MskTDt.Location = new System.Drawing.Point(188, 4);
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
            this.MskTDt.Size = new System.Drawing.Size(110, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10019;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(9, 5);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 19);
            this.labelX7.TabIndex = 10020;
            this.labelX7.Text = "From :";
            // 
            // MskFDt
            // 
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
            this.MskFDt.Location = new System.Drawing.Point(50, 4);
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
            this.MskFDt.Size = new System.Drawing.Size(110, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10017;
            // 
            // Panel_Top
            // 
            this.Panel_Top.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_Top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Panel_Top.Controls.Add(this.txtSearch);
            this.Panel_Top.Controls.Add(this.MskFDt);
            this.Panel_Top.Controls.Add(this.labelX7);
            this.Panel_Top.Controls.Add(this.MskTDt);
            this.Panel_Top.Controls.Add(this.labelX8);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(980, 24);
            this.Panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_Top.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Panel_Top.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Panel_Top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_Top.Style.GradientAngle = 90;
            this.Panel_Top.TabIndex = 6;
            // 
            // txtSearch
            // 
            this.txtSearch.Border.Class = "TextBoxBorder";
            this.txtSearch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearch.ButtonCustom.Text = "Search";
            this.txtSearch.ButtonCustom.Visible = true;
            this.txtSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSearch.Location = new System.Drawing.Point(792, 0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(188, 20);
            this.txtSearch.TabIndex = 10021;
            this.txtSearch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtSearch.WatermarkText = "Search Product";
            this.txtSearch.ButtonCustomClick += new System.EventHandler(this.txtSearch_ButtonCustomClick);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // panelPrint
            // 
            this.panelPrint.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrint.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrint.Controls.Add(this.panelRite);
            this.panelPrint.Controls.Add(this.panelMiddle);
            this.panelPrint.Controls.Add(this.panelLeft);
            this.panelPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrint.Location = new System.Drawing.Point(0, 24);
            this.panelPrint.Name = "panelPrint";
            this.panelPrint.Size = new System.Drawing.Size(980, 429);
            this.panelPrint.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrint.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPrint.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPrint.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrint.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrint.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrint.Style.GradientAngle = 90;
            this.panelPrint.TabIndex = 92;
            // 
            // panelRite
            // 
            this.panelRite.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRite.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRite.Controls.Add(this.panelRitePrd);
            this.panelRite.Controls.Add(this.panelEx7);
            this.panelRite.Controls.Add(this.panelRiteSupl);
            this.panelRite.Controls.Add(this.panelRiteTop);
            this.panelRite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRite.Location = new System.Drawing.Point(365, 0);
            this.panelRite.Name = "panelRite";
            this.panelRite.Size = new System.Drawing.Size(615, 429);
            this.panelRite.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRite.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRite.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRite.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRite.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRite.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRite.Style.GradientAngle = 90;
            this.panelRite.TabIndex = 2;
            // 
            // panelRitePrd
            // 
            this.panelRitePrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRitePrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRitePrd.Controls.Add(this.dgvRitePrd);
            this.panelRitePrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRitePrd.Location = new System.Drawing.Point(0, 290);
            this.panelRitePrd.Name = "panelRitePrd";
            this.panelRitePrd.Size = new System.Drawing.Size(615, 139);
            this.panelRitePrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRitePrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRitePrd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRitePrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRitePrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRitePrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRitePrd.Style.GradientAngle = 90;
            this.panelRitePrd.TabIndex = 5;
            // 
            // dgvRitePrd
            // 
            this.dgvRitePrd.AllowUserToAddRows = false;
            this.dgvRitePrd.AllowUserToDeleteRows = false;
            this.dgvRitePrd.AllowUserToResizeColumns = false;
            this.dgvRitePrd.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRitePrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRitePrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRitePrd.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRitePrd.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRitePrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRitePrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvRitePrd.Location = new System.Drawing.Point(0, 0);
            this.dgvRitePrd.Name = "dgvRitePrd";
            this.dgvRitePrd.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRitePrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRitePrd.RowHeadersVisible = false;
            this.dgvRitePrd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvRitePrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRitePrd.Size = new System.Drawing.Size(615, 139);
            this.dgvRitePrd.TabIndex = 2;
            this.dgvRitePrd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRitePrd_CellContentClick);
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx7.Location = new System.Drawing.Point(0, 268);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(615, 22);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 2;
            this.panelEx7.Text = "Selected Products";
            // 
            // panelRiteSupl
            // 
            this.panelRiteSupl.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRiteSupl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRiteSupl.Controls.Add(this.dgvRiteSupl);
            this.panelRiteSupl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRiteSupl.Location = new System.Drawing.Point(0, 22);
            this.panelRiteSupl.Name = "panelRiteSupl";
            this.panelRiteSupl.Size = new System.Drawing.Size(615, 246);
            this.panelRiteSupl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRiteSupl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRiteSupl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRiteSupl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRiteSupl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRiteSupl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRiteSupl.Style.GradientAngle = 90;
            this.panelRiteSupl.TabIndex = 1;
            // 
            // dgvRiteSupl
            // 
            this.dgvRiteSupl.AllowUserToAddRows = false;
            this.dgvRiteSupl.AllowUserToDeleteRows = false;
            this.dgvRiteSupl.AllowUserToResizeColumns = false;
            this.dgvRiteSupl.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRiteSupl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRiteSupl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRiteSupl.ColumnHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRiteSupl.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRiteSupl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRiteSupl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvRiteSupl.Location = new System.Drawing.Point(0, 0);
            this.dgvRiteSupl.Name = "dgvRiteSupl";
            this.dgvRiteSupl.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRiteSupl.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvRiteSupl.RowHeadersVisible = false;
            this.dgvRiteSupl.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvRiteSupl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvRiteSupl.Size = new System.Drawing.Size(615, 246);
            this.dgvRiteSupl.TabIndex = 2;
            // 
            // panelRiteTop
            // 
            this.panelRiteTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRiteTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRiteTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRiteTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelRiteTop.Location = new System.Drawing.Point(0, 0);
            this.panelRiteTop.Name = "panelRiteTop";
            this.panelRiteTop.Size = new System.Drawing.Size(615, 22);
            this.panelRiteTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRiteTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRiteTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRiteTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRiteTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRiteTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRiteTop.Style.GradientAngle = 90;
            this.panelRiteTop.TabIndex = 0;
            this.panelRiteTop.Text = "Selected Supplier Names";
            // 
            // panelMiddle
            // 
            this.panelMiddle.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMiddle.Controls.Add(this.btnRmvPrd);
            this.panelMiddle.Controls.Add(this.btnAddPrd);
            this.panelMiddle.Controls.Add(this.btnRmvSupl);
            this.panelMiddle.Controls.Add(this.btnAddSupl);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMiddle.Location = new System.Drawing.Point(341, 0);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(24, 429);
            this.panelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMiddle.Style.GradientAngle = 90;
            this.panelMiddle.TabIndex = 3;
            // 
            // btnRmvPrd
            // 
            this.btnRmvPrd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRmvPrd.CallBasePaintBackground = true;
            this.btnRmvPrd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnRmvPrd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRmvPrd.Location = new System.Drawing.Point(1, 393);
            this.btnRmvPrd.Name = "btnRmvPrd";
            this.btnRmvPrd.Size = new System.Drawing.Size(23, 23);
            this.btnRmvPrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRmvPrd.TabIndex = 5;
            this.btnRmvPrd.Text = "<<";
            this.btnRmvPrd.Click += new System.EventHandler(this.btnRmvPrd_Click);
            // 
            // btnAddPrd
            // 
            this.btnAddPrd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddPrd.CallBasePaintBackground = true;
            this.btnAddPrd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnAddPrd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddPrd.Location = new System.Drawing.Point(1, 357);
            this.btnAddPrd.Name = "btnAddPrd";
            this.btnAddPrd.Size = new System.Drawing.Size(23, 23);
            this.btnAddPrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddPrd.TabIndex = 4;
            this.btnAddPrd.Text = ">>";
            this.btnAddPrd.Click += new System.EventHandler(this.btnAddPrd_Click);
            // 
            // btnRmvSupl
            // 
            this.btnRmvSupl.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRmvSupl.CallBasePaintBackground = true;
            this.btnRmvSupl.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnRmvSupl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRmvSupl.Location = new System.Drawing.Point(0, 150);
            this.btnRmvSupl.Name = "btnRmvSupl";
            this.btnRmvSupl.Size = new System.Drawing.Size(23, 23);
            this.btnRmvSupl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRmvSupl.TabIndex = 3;
            this.btnRmvSupl.Text = "<<";
            this.btnRmvSupl.Click += new System.EventHandler(this.btnRmvSupl_Click);
            // 
            // btnAddSupl
            // 
            this.btnAddSupl.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddSupl.CallBasePaintBackground = true;
            this.btnAddSupl.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnAddSupl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddSupl.Location = new System.Drawing.Point(0, 114);
            this.btnAddSupl.Name = "btnAddSupl";
            this.btnAddSupl.Size = new System.Drawing.Size(23, 23);
            this.btnAddSupl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddSupl.TabIndex = 0;
            this.btnAddSupl.Text = ">>";
            this.btnAddSupl.Click += new System.EventHandler(this.btnAddSupl_Click);
            // 
            // panelLeft
            // 
            this.panelLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLeft.Controls.Add(this.panelLeftRack);
            this.panelLeft.Controls.Add(this.panelEx6);
            this.panelLeft.Controls.Add(this.panelLeffSupl);
            this.panelLeft.Controls.Add(this.panelLftTop);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(341, 429);
            this.panelLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelLeft.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLeft.Style.GradientAngle = 90;
            this.panelLeft.TabIndex = 1;
            // 
            // panelLeftRack
            // 
            this.panelLeftRack.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLeftRack.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLeftRack.Controls.Add(this.dgvLeftPrd);
            this.panelLeftRack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeftRack.Location = new System.Drawing.Point(0, 292);
            this.panelLeftRack.Name = "panelLeftRack";
            this.panelLeftRack.Size = new System.Drawing.Size(341, 137);
            this.panelLeftRack.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLeftRack.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelLeftRack.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelLeftRack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelLeftRack.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLeftRack.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLeftRack.Style.GradientAngle = 90;
            this.panelLeftRack.TabIndex = 4;
            // 
            // dgvLeftPrd
            // 
            this.dgvLeftPrd.AllowUserToAddRows = false;
            this.dgvLeftPrd.AllowUserToDeleteRows = false;
            this.dgvLeftPrd.AllowUserToResizeColumns = false;
            this.dgvLeftPrd.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeftPrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvLeftPrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLeftPrd.ColumnHeadersVisible = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLeftPrd.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvLeftPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLeftPrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvLeftPrd.Location = new System.Drawing.Point(0, 0);
            this.dgvLeftPrd.Name = "dgvLeftPrd";
            this.dgvLeftPrd.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeftPrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvLeftPrd.RowHeadersVisible = false;
            this.dgvLeftPrd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvLeftPrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLeftPrd.Size = new System.Drawing.Size(341, 137);
            this.dgvLeftPrd.TabIndex = 2;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 268);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(341, 24);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 2;
            this.panelEx6.Text = "Products";
            // 
            // panelLeffSupl
            // 
            this.panelLeffSupl.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLeffSupl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLeffSupl.Controls.Add(this.dgvLeftSupl);
            this.panelLeffSupl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLeffSupl.Location = new System.Drawing.Point(0, 22);
            this.panelLeffSupl.Name = "panelLeffSupl";
            this.panelLeffSupl.Size = new System.Drawing.Size(341, 246);
            this.panelLeffSupl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLeffSupl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelLeffSupl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelLeffSupl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelLeffSupl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLeffSupl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLeffSupl.Style.GradientAngle = 90;
            this.panelLeffSupl.TabIndex = 1;
            // 
            // dgvLeftSupl
            // 
            this.dgvLeftSupl.AllowUserToAddRows = false;
            this.dgvLeftSupl.AllowUserToDeleteRows = false;
            this.dgvLeftSupl.AllowUserToResizeColumns = false;
            this.dgvLeftSupl.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeftSupl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvLeftSupl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLeftSupl.ColumnHeadersVisible = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLeftSupl.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvLeftSupl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLeftSupl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvLeftSupl.Location = new System.Drawing.Point(0, 0);
            this.dgvLeftSupl.Name = "dgvLeftSupl";
            this.dgvLeftSupl.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeftSupl.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvLeftSupl.RowHeadersVisible = false;
            this.dgvLeftSupl.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvLeftSupl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLeftSupl.Size = new System.Drawing.Size(341, 246);
            this.dgvLeftSupl.TabIndex = 1;
            // 
            // panelLftTop
            // 
            this.panelLftTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLftTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLftTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelLftTop.Location = new System.Drawing.Point(0, 0);
            this.panelLftTop.Name = "panelLftTop";
            this.panelLftTop.Size = new System.Drawing.Size(341, 22);
            this.panelLftTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLftTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelLftTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelLftTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelLftTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLftTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLftTop.Style.GradientAngle = 90;
            this.panelLftTop.TabIndex = 0;
            this.panelLftTop.Tag = "";
            this.panelLftTop.Text = "Supplier Names";
            // 
            // SuplProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 479);
            this.Controls.Add(this.panelPrint);
            this.Controls.Add(this.Panel_Top);
            this.Controls.Add(this.panelEnd);
            this.Name = "SuplProducts";
            this.Text = "Supplier products analysis";
            this.Load += new System.EventHandler(this.SuplProducts_Load);
            this.panelEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.Panel_Top.ResumeLayout(false);
            this.panelPrint.ResumeLayout(false);
            this.panelRite.ResumeLayout(false);
            this.panelRitePrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRitePrd)).EndInit();
            this.panelRiteSupl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRiteSupl)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.panelLeftRack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeftPrd)).EndInit();
            this.panelLeffSupl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeftSupl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.PanelEx panelEnd;
        private DevComponents.DotNetBar.ButtonX btn_PrPreview;
        private DevComponents.DotNetBar.ButtonX btn_Print;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.PanelEx Panel_Top;
        private DevComponents.DotNetBar.PanelEx panelPrint;
        private DevComponents.DotNetBar.PanelEx panelMiddle;
        private DevComponents.DotNetBar.ButtonX btnRmvSupl;
        private DevComponents.DotNetBar.ButtonX btnAddSupl;
        private DevComponents.DotNetBar.PanelEx panelRite;
        private DevComponents.DotNetBar.PanelEx panelRitePrd;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvRitePrd;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.PanelEx panelRiteSupl;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvRiteSupl;
        private DevComponents.DotNetBar.PanelEx panelRiteTop;
        private DevComponents.DotNetBar.PanelEx panelLeft;
        private DevComponents.DotNetBar.PanelEx panelLeftRack;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvLeftPrd;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelLeffSupl;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvLeftSupl;
        private DevComponents.DotNetBar.PanelEx panelLftTop;
        private DevComponents.DotNetBar.ButtonX btnRmvPrd;
        private DevComponents.DotNetBar.ButtonX btnAddPrd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearch;

    }
}
