namespace Fenlevio.GST
{
    partial class GSTPurRecon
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
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.allDataToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.summaryReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grandTotalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelStatusBar = new DevComponents.DotNetBar.PanelEx();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelful = new DevComponents.DotNetBar.PanelEx();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.DGV_Purch = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtToDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtFrmDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.tabPurch = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelJioMoney = new DevComponents.DotNetBar.PanelEx();
            this.CrptViewHSN = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnBlankHsnPrd = new DevComponents.DotNetBar.ButtonX();
            this.txtToDtHsn = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtFrmDtHsn = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFrmDtSales = new DevComponents.DotNetBar.TabItem(this.components);
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.panelful.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Purch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmDt)).BeginInit();
            this.tabControlPanel4.SuspendLayout();
            this.panelJioMoney.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDtHsn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmDtHsn)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allDataToolStripMenuItem1,
            this.summaryReportToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(139, 48);
            // 
            // allDataToolStripMenuItem1
            // 
            this.allDataToolStripMenuItem1.Name = "allDataToolStripMenuItem1";
            this.allDataToolStripMenuItem1.Size = new System.Drawing.Size(138, 22);
            this.allDataToolStripMenuItem1.Text = "Detail Report";
            // 
            // summaryReportToolStripMenuItem
            // 
            this.summaryReportToolStripMenuItem.Name = "summaryReportToolStripMenuItem";
            this.summaryReportToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.summaryReportToolStripMenuItem.Text = "Summary Report";
            // 
            // grandTotalToolStripMenuItem
            // 
            this.grandTotalToolStripMenuItem.Name = "grandTotalToolStripMenuItem";
            this.grandTotalToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.grandTotalToolStripMenuItem.Text = "Grand Total";
            // 
            // panelStatusBar
            // 
            this.panelStatusBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatusBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatusBar.Location = new System.Drawing.Point(0, 407);
            this.panelStatusBar.Name = "panelStatusBar";
            this.panelStatusBar.Size = new System.Drawing.Size(913, 20);
            this.panelStatusBar.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatusBar.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatusBar.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatusBar.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatusBar.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelStatusBar.Style.GradientAngle = 90;
            this.panelStatusBar.TabIndex = 6;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            // 
            // 
            // 
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(913, 407);
            this.tabControl1.TabIndex = 46;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabPurch);
            this.tabControl1.Tabs.Add(this.txtFrmDtSales);
            this.tabControl1.Text = "Party Wise Biil Ordering";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.panelful);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(913, 381);
            // 
            // 
            // 
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabPurch;
            // 
            // panelful
            // 
            this.panelful.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelful.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelful.Controls.Add(this.DGV_Purch);
            this.panelful.Controls.Add(this.panelTop);
            this.panelful.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelful.Location = new System.Drawing.Point(1, 1);
            this.panelful.Name = "panelful";
            this.panelful.Size = new System.Drawing.Size(911, 379);
            this.panelful.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelful.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelful.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelful.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelful.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelful.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelful.Style.GradientAngle = 90;
            this.panelful.TabIndex = 1;
            // 
            // DGV_Purch
            // 
            this.DGV_Purch.AllowUserToAddRows = false;
            this.DGV_Purch.AllowUserToDeleteRows = false;
            this.DGV_Purch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Purch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Purch.Name = "DGV_Purch";
            this.DGV_Purch.ReadOnly = true;
            this.DGV_Purch.RowHeadersVisible = false;
            this.DGV_Purch.TabIndex = 6;
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.txtToDt);
            this.panelTop.Controls.Add(this.labelX1);
            this.panelTop.Controls.Add(this.txtFrmDt);
            this.panelTop.Controls.Add(this.labelX3);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(911, 20);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 5;
            // 
            // txtToDt
            // 
            this.txtToDt.AllowDrop = true;
            this.txtToDt.AntiAlias = true;
            this.txtToDt.AutoAdvance = true;
            this.txtToDt.AutoOffFreeTextEntry = true;
            this.txtToDt.AutoSelectDate = true;
            this.txtToDt.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtToDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtToDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtToDt.ButtonCustom2.Text = "Show Report";
            this.txtToDt.ButtonCustom2.Visible = true;
            // 
            // 
            // 
            this.txtToDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtToDt.ButtonDropDown.Visible = true;
            this.txtToDt.CustomFormat = "dd/MM/yyyy";
            this.txtToDt.DisabledBackColor = System.Drawing.Color.White;
            this.txtToDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtToDt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.txtToDt.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            // 
            // 
            // 
            this.txtToDt.Location = new System.Drawing.Point(179, 0);
            // 
            // 
            // 
            // 
            // 
            // 
            this.txtToDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtToDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtToDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtToDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtToDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtToDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtToDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtToDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtToDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtToDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtToDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtToDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDt.MonthCalendar.TodayButtonVisible = true;
            this.txtToDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtToDt.Name = "txtToDt";
            this.txtToDt.ButtonCustom2Click += new System.EventHandler(this.txtToDt_ButtonCustom2Click);
            this.txtToDt.Size = new System.Drawing.Size(155, 21);
            this.txtToDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtToDt.TabIndex = 61;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(151, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(28, 20);
            this.labelX1.TabIndex = 64;
            this.labelX1.Text = "To";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtFrmDt
            // 
            this.txtFrmDt.AllowDrop = true;
            this.txtFrmDt.AntiAlias = true;
            this.txtFrmDt.AutoAdvance = true;
            this.txtFrmDt.AutoOffFreeTextEntry = true;
            this.txtFrmDt.AutoSelectDate = true;
            this.txtFrmDt.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtFrmDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtFrmDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtFrmDt.ButtonCustom2.Text = "Show";
            // 
            // 
            // 
            this.txtFrmDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtFrmDt.ButtonDropDown.Visible = true;
            this.txtFrmDt.CustomFormat = "dd/MM/yyyy";
            this.txtFrmDt.DisabledBackColor = System.Drawing.Color.White;
            this.txtFrmDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFrmDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFrmDt.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            // 
            // 
            // 
            this.txtFrmDt.Location = new System.Drawing.Point(74, 0);
            // 
            // 
            // 
            // 
            // 
            // 
            this.txtFrmDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtFrmDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtFrmDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtFrmDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtFrmDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtFrmDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtFrmDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtFrmDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtFrmDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtFrmDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtFrmDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtFrmDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDt.MonthCalendar.TodayButtonVisible = true;
            this.txtFrmDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtFrmDt.Name = "txtFrmDt";
            this.txtFrmDt.Size = new System.Drawing.Size(77, 21);
            this.txtFrmDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtFrmDt.TabIndex = 10032;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(0, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(74, 20);
            this.labelX3.TabIndex = 62;
            this.labelX3.Text = "From Date :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tabPurch
            // 
            this.tabPurch.AttachedControl = this.tabControlPanel1;
            this.tabPurch.Name = "tabPurch";
            this.tabPurch.Text = "GST Purchase Report";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.panelJioMoney);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(913, 381);
            // 
            // 
            // 
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.txtFrmDtSales;
            // 
            // panelJioMoney
            // 
            this.panelJioMoney.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelJioMoney.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelJioMoney.Controls.Add(this.CrptViewHSN);
            this.panelJioMoney.Controls.Add(this.panelEx2);
            this.panelJioMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelJioMoney.Location = new System.Drawing.Point(1, 1);
            this.panelJioMoney.Name = "panelJioMoney";
            this.panelJioMoney.Size = new System.Drawing.Size(911, 379);
            this.panelJioMoney.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelJioMoney.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.panelJioMoney.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelJioMoney.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelJioMoney.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelJioMoney.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelJioMoney.Style.GradientAngle = 90;
            this.panelJioMoney.TabIndex = 1;
            // 
            // CrptViewHSN
            // 
            this.CrptViewHSN.ActiveViewIndex = -1;
            this.CrptViewHSN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CrptViewHSN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CrptViewHSN.Cursor = System.Windows.Forms.Cursors.Default;
            this.CrptViewHSN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CrptViewHSN.Location = new System.Drawing.Point(0, 21);
            this.CrptViewHSN.Name = "CrptViewHSN";
            this.CrptViewHSN.SelectionFormula = "";
            this.CrptViewHSN.Size = new System.Drawing.Size(911, 358);
            this.CrptViewHSN.TabIndex = 5;
            this.CrptViewHSN.ToolPanelWidth = 300;
            this.CrptViewHSN.ViewTimeSelectionFormula = "";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.btnBlankHsnPrd);
            this.panelEx2.Controls.Add(this.txtToDtHsn);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Controls.Add(this.txtFrmDtHsn);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.textBoxX1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(911, 21);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 2;
            // 
            // btnBlankHsnPrd
            // 
            this.btnBlankHsnPrd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBlankHsnPrd.AllowDrop = true;
            this.btnBlankHsnPrd.CallBasePaintBackground = true;
            this.btnBlankHsnPrd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBlankHsnPrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBlankHsnPrd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBlankHsnPrd.Location = new System.Drawing.Point(587, 0);
            this.btnBlankHsnPrd.Name = "btnBlankHsnPrd";
            this.btnBlankHsnPrd.Click += new System.EventHandler(this.btnBlankHsnPrd_Click);
            this.btnBlankHsnPrd.Size = new System.Drawing.Size(151, 21);
            this.btnBlankHsnPrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnBlankHsnPrd.TabIndex = 10037;
            this.btnBlankHsnPrd.Text = "&Blank Hsn Products";
            // 
            // txtToDtHsn
            // 
            this.txtToDtHsn.AllowDrop = true;
            this.txtToDtHsn.AntiAlias = true;
            this.txtToDtHsn.AutoAdvance = true;
            this.txtToDtHsn.AutoOffFreeTextEntry = true;
            this.txtToDtHsn.AutoSelectDate = true;
            this.txtToDtHsn.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtToDtHsn.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtToDtHsn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtToDtHsn.ButtonCustom2.Text = "Show Report";
            this.txtToDtHsn.ButtonCustom2.Visible = true;
            // 
            // 
            // 
            this.txtToDtHsn.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtToDtHsn.ButtonDropDown.Visible = true;
            this.txtToDtHsn.CustomFormat = "dd/MM/yyyy";
            this.txtToDtHsn.DisabledBackColor = System.Drawing.Color.White;
            this.txtToDtHsn.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtToDtHsn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.txtToDtHsn.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            // 
            // 
            // 
            this.txtToDtHsn.Location = new System.Drawing.Point(179, 0);
            // 
            // 
            // 
            // 
            // 
            // 
            this.txtToDtHsn.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtToDtHsn.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtToDtHsn.MonthCalendar.BackgroundStyle.Class = "";
            this.txtToDtHsn.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDtHsn.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtToDtHsn.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtToDtHsn.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtToDtHsn.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtToDtHsn.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtToDtHsn.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.txtToDtHsn.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtToDtHsn.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtToDtHsn.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDtHsn.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtToDtHsn.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtToDtHsn.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtToDtHsn.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtToDtHsn.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtToDtHsn.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtToDtHsn.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtToDtHsn.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtToDtHsn.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDtHsn.MonthCalendar.TodayButtonVisible = true;
            this.txtToDtHsn.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtToDtHsn.Name = "txtToDtHsn";
            this.txtToDtHsn.ButtonCustom2Click += new System.EventHandler(this.txtToDtHsn_ButtonCustom2Click);
            this.txtToDtHsn.Size = new System.Drawing.Size(155, 21);
            this.txtToDtHsn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtToDtHsn.TabIndex = 10033;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(151, 0);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(28, 21);
            this.labelX5.TabIndex = 10035;
            this.labelX5.Text = "To";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtFrmDtHsn
            // 
            this.txtFrmDtHsn.AllowDrop = true;
            this.txtFrmDtHsn.AntiAlias = true;
            this.txtFrmDtHsn.AutoAdvance = true;
            this.txtFrmDtHsn.AutoOffFreeTextEntry = true;
            this.txtFrmDtHsn.AutoSelectDate = true;
            this.txtFrmDtHsn.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtFrmDtHsn.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtFrmDtHsn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtFrmDtHsn.ButtonCustom2.Text = "Show";
            // 
            // 
            // 
            this.txtFrmDtHsn.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtFrmDtHsn.ButtonDropDown.Visible = true;
            this.txtFrmDtHsn.CustomFormat = "dd/MM/yyyy";
            this.txtFrmDtHsn.DisabledBackColor = System.Drawing.Color.White;
            this.txtFrmDtHsn.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFrmDtHsn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFrmDtHsn.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            // 
            // 
            // 
            this.txtFrmDtHsn.Location = new System.Drawing.Point(74, 0);
            // 
            // 
            // 
            // 
            // 
            // 
            this.txtFrmDtHsn.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtFrmDtHsn.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtFrmDtHsn.MonthCalendar.BackgroundStyle.Class = "";
            this.txtFrmDtHsn.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDtHsn.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtFrmDtHsn.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtFrmDtHsn.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtFrmDtHsn.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtFrmDtHsn.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtFrmDtHsn.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.txtFrmDtHsn.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtFrmDtHsn.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtFrmDtHsn.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDtHsn.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtFrmDtHsn.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtFrmDtHsn.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtFrmDtHsn.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtFrmDtHsn.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtFrmDtHsn.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtFrmDtHsn.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtFrmDtHsn.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtFrmDtHsn.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDtHsn.MonthCalendar.TodayButtonVisible = true;
            this.txtFrmDtHsn.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtFrmDtHsn.Name = "txtFrmDtHsn";
            this.txtFrmDtHsn.Size = new System.Drawing.Size(77, 21);
            this.txtFrmDtHsn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtFrmDtHsn.TabIndex = 10036;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX6.Location = new System.Drawing.Point(0, 0);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(74, 21);
            this.labelX6.TabIndex = 10034;
            this.labelX6.Text = "From Date :";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.textBoxX1.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.textBoxX1.ButtonCustom2.Text = "X";
            this.textBoxX1.ButtonCustom2.Visible = true;
            this.textBoxX1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX1.Location = new System.Drawing.Point(738, 0);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(173, 20);
            this.textBoxX1.TabIndex = 9;
            this.textBoxX1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnKeyPress;
            this.textBoxX1.WatermarkText = "Search";
            // 
            // txtFrmDtSales
            // 
            this.txtFrmDtSales.AttachedControl = this.tabControlPanel4;
            this.txtFrmDtSales.Name = "txtFrmDtSales";
            this.txtFrmDtSales.Text = "HSN Report";
            // 
            // GSTPurRecon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 427);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelStatusBar);
            this.KeyPreview = true;
            this.Name = "GSTPurRecon";
            this.Text = "Purchase Reconciliation";
            this.Load += new System.EventHandler(this.PurPayBill_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.panelful.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Purch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmDt)).EndInit();
            this.tabControlPanel4.ResumeLayout(false);
            this.panelJioMoney.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtToDtHsn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmDtHsn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        Fenlevio.Datasets.QblDatasets QblDs = new Fenlevio.Datasets.QblDatasets();
        Fenlevio.Datasets.Inventory IntryDs = new Fenlevio.Datasets.Inventory();
        Progress prg1 = new Progress();
        private System.Windows.Forms.ToolStripMenuItem grandTotalToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem allDataToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem summaryReportToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx panelStatusBar;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.PanelEx panelful;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Purch;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtToDt;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtFrmDt;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.TabItem tabPurch;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.PanelEx panelJioMoney;
        public CrystalDecisions.Windows.Forms.CrystalReportViewer CrptViewHSN;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtToDtHsn;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtFrmDtHsn;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.TabItem txtFrmDtSales;
        private DevComponents.DotNetBar.ButtonX btnBlankHsnPrd;
    }
}
