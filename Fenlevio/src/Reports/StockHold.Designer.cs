namespace Fenlevio.Reports
{
    partial class StockHold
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockHold));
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
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.Panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.cmbSelect = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbOrdByPrd = new DevComponents.Editors.ComboItem();
            this.cmbOrdByMfg = new DevComponents.Editors.ComboItem();
            this.cmbOrdByStkGroup = new DevComponents.Editors.ComboItem();
            this.panelDays = new DevComponents.DotNetBar.PanelEx();
            this.btnGnrt = new DevComponents.DotNetBar.ButtonX();
            this.txtD1 = new System.Windows.Forms.NumericUpDown();
            this.txtSearch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelPrint = new DevComponents.DotNetBar.PanelEx();
            this.panelRite = new DevComponents.DotNetBar.PanelEx();
            this.dgvPrds = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.ExpPanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.ExpPanelPrd = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dgvPrd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelectPrd = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ExpPanelComp = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelEntry = new DevComponents.DotNetBar.PanelEx();
            this.dgvComp = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelectComp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ExpPanelGrps = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.DgvGrps = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelectGrps = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupWiseSaleDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.Panel_Top.SuspendLayout();
            this.panelDays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtD1)).BeginInit();
            this.panelPrint.SuspendLayout();
            this.panelRite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrds)).BeginInit();
            this.ExpPanel1.SuspendLayout();
            this.ExpPanelPrd.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrd)).BeginInit();
            this.ExpPanelComp.SuspendLayout();
            this.panelEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComp)).BeginInit();
            this.ExpPanelGrps.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvGrps)).BeginInit();
            this.cMenu1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd.Controls.Add(this.btn_PrPreview);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 559);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(980, 20);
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
            this.btn_PrPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btn_PrPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_PrPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_PrPreview.Location = new System.Drawing.Point(885, 0);
            this.btn_PrPreview.Name = "btn_PrPreview";
            this.btn_PrPreview.Size = new System.Drawing.Size(95, 20);
            this.btn_PrPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_PrPreview.TabIndex = 1;
            this.btn_PrPreview.Text = "Preview";
            this.btn_PrPreview.Click += new System.EventHandler(this.btn_PrPreview_Click);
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
            this.labelX8.Location = new System.Drawing.Point(142, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(25, 18);
            this.labelX8.TabIndex = 10018;
            this.labelX8.Text = "To :";
            // 
            // MskTDt
            // 
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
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
            this.MskTDt.Location = new System.Drawing.Point(167, 0);
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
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
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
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
            this.labelX7.Size = new System.Drawing.Size(42, 18);
            this.labelX7.TabIndex = 10020;
            this.labelX7.Text = "From :";
            // 
            // MskFDt
            // 
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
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
            this.MskFDt.Location = new System.Drawing.Point(42, 0);
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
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
            this.MskFDt.Size = new System.Drawing.Size(100, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10017;
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // Panel_Top
            // 
            this.Panel_Top.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_Top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Panel_Top.Controls.Add(this.cmbSelect);
            this.Panel_Top.Controls.Add(this.panelDays);
            this.Panel_Top.Controls.Add(this.MskTDt);
            this.Panel_Top.Controls.Add(this.txtSearch);
            this.Panel_Top.Controls.Add(this.labelX8);
            this.Panel_Top.Controls.Add(this.MskFDt);
            this.Panel_Top.Controls.Add(this.labelX7);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(980, 18);
            this.Panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_Top.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Panel_Top.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Panel_Top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_Top.Style.GradientAngle = 90;
            this.Panel_Top.TabIndex = 6;
            // 
            // cmbSelect
            // 
            this.cmbSelect.DisplayMember = "Text";
            this.cmbSelect.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbSelect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmbSelect.FormattingEnabled = true;
            this.cmbSelect.ItemHeight = 15;
            this.cmbSelect.Items.AddRange(new object[] {
            this.cmbOrdByPrd,
            this.cmbOrdByMfg,
            this.cmbOrdByStkGroup});
            this.cmbSelect.Location = new System.Drawing.Point(413, 0);
            this.cmbSelect.Name = "cmbSelect";
            this.cmbSelect.Size = new System.Drawing.Size(114, 21);
            this.cmbSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSelect.TabIndex = 10035;
            this.cmbSelect.Visible = false;
            this.cmbSelect.WatermarkText = "Select Order By";
            // 
            // cmbOrdByPrd
            // 
            this.cmbOrdByPrd.Text = "Producuts";
            // 
            // cmbOrdByMfg
            // 
            this.cmbOrdByMfg.Text = "Company";
            // 
            // cmbOrdByStkGroup
            // 
            this.cmbOrdByStkGroup.Text = "Stock Groups";
            // 
            // panelDays
            // 
            this.panelDays.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDays.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDays.Controls.Add(this.btnGnrt);
            this.panelDays.Controls.Add(this.txtD1);
            this.panelDays.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelDays.Location = new System.Drawing.Point(267, 0);
            this.panelDays.Name = "panelDays";
            this.panelDays.Size = new System.Drawing.Size(146, 18);
            this.panelDays.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDays.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDays.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDays.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDays.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDays.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDays.Style.GradientAngle = 90;
            this.panelDays.TabIndex = 10024;
            // 
            // btnGnrt
            // 
            this.btnGnrt.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGnrt.CallBasePaintBackground = true;
            this.btnGnrt.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnGnrt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGnrt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnGnrt.Location = new System.Drawing.Point(60, 0);
            this.btnGnrt.Name = "btnGnrt";
            this.btnGnrt.Size = new System.Drawing.Size(86, 18);
            this.btnGnrt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnGnrt.TabIndex = 3;
            this.btnGnrt.Text = "Generate";
            this.btnGnrt.Click += new System.EventHandler(this.btnGnrt_Click);
            // 
            // txtD1
            // 
            this.txtD1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtD1.Location = new System.Drawing.Point(0, 0);
            this.txtD1.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.txtD1.Name = "txtD1";
            this.txtD1.Size = new System.Drawing.Size(60, 20);
            this.txtD1.TabIndex = 2;
            this.txtD1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // txtSearch
            // 
            // 
            // 
            // 
            this.txtSearch.Border.Class = "TextBoxBorder";
            this.txtSearch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtSearch.ButtonCustom.Text = "Search";
            this.txtSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSearch.Location = new System.Drawing.Point(792, 0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(188, 20);
            this.txtSearch.TabIndex = 10021;
            this.txtSearch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSearch.WatermarkText = "Search";
            this.txtSearch.ButtonCustomClick += new System.EventHandler(this.txtSearch_ButtonCustomClick);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // panelPrint
            // 
            this.panelPrint.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrint.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrint.Controls.Add(this.panelRite);
            this.panelPrint.Controls.Add(this.ExpPanel1);
            this.panelPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrint.Location = new System.Drawing.Point(0, 18);
            this.panelPrint.Name = "panelPrint";
            this.panelPrint.Size = new System.Drawing.Size(980, 541);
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
            this.panelRite.Controls.Add(this.dgvPrds);
            this.panelRite.Controls.Add(this.crystalReportViewer1);
            this.panelRite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRite.Location = new System.Drawing.Point(24, 0);
            this.panelRite.Name = "panelRite";
            this.panelRite.Size = new System.Drawing.Size(956, 541);
            this.panelRite.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRite.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRite.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRite.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRite.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRite.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRite.Style.GradientAngle = 90;
            this.panelRite.TabIndex = 2;
            // 
            // dgvPrds
            // 
            this.dgvPrds.AllowUserToAddRows = false;
            this.dgvPrds.AllowUserToDeleteRows = false;
            this.dgvPrds.AllowUserToResizeRows = false;
            this.dgvPrds.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrds.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPrds.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrds.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrds.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPrds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrds.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvPrds.Location = new System.Drawing.Point(0, 0);
            this.dgvPrds.Name = "dgvPrds";
            this.dgvPrds.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrds.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPrds.RowHeadersVisible = false;
            this.dgvPrds.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPrds.Size = new System.Drawing.Size(956, 541);
            this.dgvPrds.TabIndex = 10016;
            this.dgvPrds.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvPrds_RowPostPaint);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn1.FalseValue = "0";
            this.dataGridViewCheckBoxColumn1.FillWeight = 50F;
            this.dataGridViewCheckBoxColumn1.HeaderText = "Select";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.TrueValue = "1";
            this.dataGridViewCheckBoxColumn1.Width = 50;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(956, 541);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.crystalReportViewer1.ToolPanelWidth = 10;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // ExpPanel1
            // 
            this.ExpPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ExpPanel1.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.LeftToRight;
            this.ExpPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ExpPanel1.Controls.Add(this.ExpPanelPrd);
            this.ExpPanel1.Controls.Add(this.ExpPanelComp);
            this.ExpPanel1.Controls.Add(this.ExpPanelGrps);
            this.ExpPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExpPanel1.Expanded = false;
            this.ExpPanel1.ExpandedBounds = new System.Drawing.Rectangle(0, 0, 228, 539);
            this.ExpPanel1.ExpandOnTitleClick = true;
            this.ExpPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExpPanel1.Location = new System.Drawing.Point(0, 0);
            this.ExpPanel1.Name = "ExpPanel1";
            this.ExpPanel1.Size = new System.Drawing.Size(24, 541);
            this.ExpPanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ExpPanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ExpPanel1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.ExpPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ExpPanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.ExpPanel1.Style.BorderWidth = 0;
            this.ExpPanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ExpPanel1.Style.GradientAngle = 90;
            this.ExpPanel1.TabIndex = 219;
            this.ExpPanel1.TitleHeight = 20;
            this.ExpPanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.ExpPanel1.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ExpPanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ExpPanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.ExpPanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ExpPanel1.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExpPanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ExpPanel1.TitleStyle.GradientAngle = 90;
            this.ExpPanel1.TitleStyle.MarginLeft = 12;
            this.ExpPanel1.TitleText = "Select Products/Suppliers";
            // 
            // ExpPanelPrd
            // 
            this.ExpPanelPrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ExpPanelPrd.Controls.Add(this.panelEx1);
            this.ExpPanelPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpPanelPrd.ExpandOnTitleClick = true;
            this.ExpPanelPrd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExpPanelPrd.Location = new System.Drawing.Point(0, 20);
            this.ExpPanelPrd.Name = "ExpPanelPrd";
            this.ExpPanelPrd.Size = new System.Drawing.Size(24, 519);
            this.ExpPanelPrd.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.ExpPanelPrd.Style.BorderWidth = 0;
            this.ExpPanelPrd.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ExpPanelPrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ExpPanelPrd.Style.GradientAngle = 90;
            this.ExpPanelPrd.TabIndex = 13;
            this.ExpPanelPrd.TitleHeight = 20;
            this.ExpPanelPrd.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.ExpPanelPrd.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ExpPanelPrd.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ExpPanelPrd.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.ExpPanelPrd.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ExpPanelPrd.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExpPanelPrd.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ExpPanelPrd.TitleStyle.GradientAngle = 90;
            this.ExpPanelPrd.TitleStyle.MarginLeft = 12;
            this.ExpPanelPrd.TitleText = "Select Products";
            this.ExpPanelPrd.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.ExpPanelPrd_ExpandedChanged);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.dgvPrd);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 20);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(24, 499);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // dgvPrd
            // 
            this.dgvPrd.AllowUserToAddRows = false;
            this.dgvPrd.AllowUserToDeleteRows = false;
            this.dgvPrd.AllowUserToResizeRows = false;
            this.dgvPrd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelectPrd});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrd.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvPrd.Location = new System.Drawing.Point(0, 0);
            this.dgvPrd.Name = "dgvPrd";
            this.dgvPrd.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPrd.RowHeadersVisible = false;
            this.dgvPrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrd.Size = new System.Drawing.Size(24, 499);
            this.dgvPrd.TabIndex = 10015;
            this.dgvPrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrd_CellClick);
            // 
            // ColSelectPrd
            // 
            this.ColSelectPrd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelectPrd.FalseValue = "0";
            this.ColSelectPrd.FillWeight = 40F;
            this.ColSelectPrd.HeaderText = "Select";
            this.ColSelectPrd.Name = "ColSelectPrd";
            this.ColSelectPrd.ReadOnly = true;
            this.ColSelectPrd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelectPrd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelectPrd.TrueValue = "1";
            this.ColSelectPrd.Width = 40;
            // 
            // ExpPanelComp
            // 
            this.ExpPanelComp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ExpPanelComp.Controls.Add(this.panelEntry);
            this.ExpPanelComp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpPanelComp.ExpandOnTitleClick = true;
            this.ExpPanelComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExpPanelComp.Location = new System.Drawing.Point(0, 20);
            this.ExpPanelComp.Name = "ExpPanelComp";
            this.ExpPanelComp.Size = new System.Drawing.Size(24, 519);
            this.ExpPanelComp.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.ExpPanelComp.Style.BorderWidth = 0;
            this.ExpPanelComp.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ExpPanelComp.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ExpPanelComp.Style.GradientAngle = 90;
            this.ExpPanelComp.TabIndex = 12;
            this.ExpPanelComp.TitleHeight = 20;
            this.ExpPanelComp.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.ExpPanelComp.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ExpPanelComp.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ExpPanelComp.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.ExpPanelComp.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ExpPanelComp.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExpPanelComp.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ExpPanelComp.TitleStyle.GradientAngle = 90;
            this.ExpPanelComp.TitleStyle.MarginLeft = 12;
            this.ExpPanelComp.TitleText = "Select Company";
            this.ExpPanelComp.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.ExpPanelSupl_ExpandedChanged);
            // 
            // panelEntry
            // 
            this.panelEntry.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEntry.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEntry.Controls.Add(this.dgvComp);
            this.panelEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEntry.Location = new System.Drawing.Point(0, 20);
            this.panelEntry.Name = "panelEntry";
            this.panelEntry.Size = new System.Drawing.Size(24, 499);
            this.panelEntry.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEntry.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEntry.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEntry.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEntry.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEntry.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEntry.Style.GradientAngle = 90;
            this.panelEntry.TabIndex = 2;
            // 
            // dgvComp
            // 
            this.dgvComp.AllowUserToAddRows = false;
            this.dgvComp.AllowUserToDeleteRows = false;
            this.dgvComp.AllowUserToResizeRows = false;
            this.dgvComp.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvComp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvComp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvComp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelectComp});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvComp.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvComp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvComp.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvComp.Location = new System.Drawing.Point(0, 0);
            this.dgvComp.Name = "dgvComp";
            this.dgvComp.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvComp.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvComp.RowHeadersVisible = false;
            this.dgvComp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvComp.Size = new System.Drawing.Size(24, 499);
            this.dgvComp.TabIndex = 10014;
            this.dgvComp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvComp_CellClick);
            // 
            // ColSelectComp
            // 
            this.ColSelectComp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelectComp.FalseValue = "0";
            this.ColSelectComp.FillWeight = 40F;
            this.ColSelectComp.HeaderText = "Select";
            this.ColSelectComp.Name = "ColSelectComp";
            this.ColSelectComp.ReadOnly = true;
            this.ColSelectComp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelectComp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelectComp.TrueValue = "1";
            this.ColSelectComp.Width = 40;
            // 
            // ExpPanelGrps
            // 
            this.ExpPanelGrps.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ExpPanelGrps.Controls.Add(this.panelEx2);
            this.ExpPanelGrps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpPanelGrps.ExpandOnTitleClick = true;
            this.ExpPanelGrps.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExpPanelGrps.Location = new System.Drawing.Point(0, 20);
            this.ExpPanelGrps.Name = "ExpPanelGrps";
            this.ExpPanelGrps.Size = new System.Drawing.Size(24, 519);
            this.ExpPanelGrps.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.ExpPanelGrps.Style.BorderWidth = 0;
            this.ExpPanelGrps.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ExpPanelGrps.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ExpPanelGrps.Style.GradientAngle = 90;
            this.ExpPanelGrps.TabIndex = 14;
            this.ExpPanelGrps.TitleHeight = 20;
            this.ExpPanelGrps.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.ExpPanelGrps.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ExpPanelGrps.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ExpPanelGrps.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.ExpPanelGrps.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ExpPanelGrps.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExpPanelGrps.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ExpPanelGrps.TitleStyle.GradientAngle = 90;
            this.ExpPanelGrps.TitleStyle.MarginLeft = 12;
            this.ExpPanelGrps.TitleText = "Select Groups";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.DgvGrps);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 20);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(24, 499);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 2;
            // 
            // DgvGrps
            // 
            this.DgvGrps.AllowUserToAddRows = false;
            this.DgvGrps.AllowUserToDeleteRows = false;
            this.DgvGrps.AllowUserToResizeRows = false;
            this.DgvGrps.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvGrps.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.DgvGrps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvGrps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelectGrps});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvGrps.DefaultCellStyle = dataGridViewCellStyle11;
            this.DgvGrps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvGrps.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvGrps.Location = new System.Drawing.Point(0, 0);
            this.DgvGrps.Name = "DgvGrps";
            this.DgvGrps.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvGrps.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.DgvGrps.RowHeadersVisible = false;
            this.DgvGrps.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvGrps.Size = new System.Drawing.Size(24, 499);
            this.DgvGrps.TabIndex = 10015;
            this.DgvGrps.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvGrps_CellClick);
            // 
            // ColSelectGrps
            // 
            this.ColSelectGrps.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelectGrps.FalseValue = "0";
            this.ColSelectGrps.FillWeight = 40F;
            this.ColSelectGrps.HeaderText = "Select";
            this.ColSelectGrps.Name = "ColSelectGrps";
            this.ColSelectGrps.ReadOnly = true;
            this.ColSelectGrps.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelectGrps.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelectGrps.TrueValue = "1";
            this.ColSelectGrps.Width = 40;
            // 
            // cMenu1
            // 
            this.cMenu1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.groupWiseSaleDetailsToolStripMenuItem});
            this.cMenu1.Name = "contxMnuStrpDefault1";
            this.cMenu1.ShowImageMargin = false;
            this.cMenu1.ShowItemToolTips = false;
            this.cMenu1.Size = new System.Drawing.Size(186, 48);
            this.cMenu1.Tag = "Save";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.saveToolStripMenuItem.Text = "Group Wise Total Sales";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // groupWiseSaleDetailsToolStripMenuItem
            // 
            this.groupWiseSaleDetailsToolStripMenuItem.Name = "groupWiseSaleDetailsToolStripMenuItem";
            this.groupWiseSaleDetailsToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.groupWiseSaleDetailsToolStripMenuItem.Text = "Group Wise Sale Details";
            this.groupWiseSaleDetailsToolStripMenuItem.Click += new System.EventHandler(this.groupWiseSaleDetailsToolStripMenuItem_Click);
            // 
            // StockHold
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 579);
            this.ContextMenuStrip = this.cMenu1;
            this.Controls.Add(this.panelPrint);
            this.Controls.Add(this.Panel_Top);
            this.Controls.Add(this.panelEnd);
            this.Name = "StockHold";
            this.Text = "Stock Hold";
            this.Load += new System.EventHandler(this.StockHold_Load);
            this.panelEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.Panel_Top.ResumeLayout(false);
            this.panelDays.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtD1)).EndInit();
            this.panelPrint.ResumeLayout(false);
            this.panelRite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrds)).EndInit();
            this.ExpPanel1.ResumeLayout(false);
            this.ExpPanelPrd.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrd)).EndInit();
            this.ExpPanelComp.ResumeLayout(false);
            this.panelEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvComp)).EndInit();
            this.ExpPanelGrps.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvGrps)).EndInit();
            this.cMenu1.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

        private DevComponents.DotNetBar.PanelEx panelEnd;
        private DevComponents.DotNetBar.ButtonX btn_PrPreview;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.PanelEx Panel_Top;
        private DevComponents.DotNetBar.PanelEx panelPrint;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearch;
        private DevComponents.DotNetBar.PanelEx panelDays;
        private DevComponents.DotNetBar.ExpandablePanel ExpPanel1;
        private DevComponents.DotNetBar.ExpandablePanel ExpPanelComp;
        private DevComponents.DotNetBar.PanelEx panelEntry;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvComp;
        private DevComponents.DotNetBar.ExpandablePanel ExpPanelPrd;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvPrd;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelectPrd;
        private DevComponents.DotNetBar.PanelEx panelRite;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private DevComponents.DotNetBar.ExpandablePanel ExpPanelGrps;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvGrps;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelectGrps;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSelect;
        private DevComponents.Editors.ComboItem cmbOrdByPrd;
        private DevComponents.Editors.ComboItem cmbOrdByStkGroup;
        public DevComponents.Editors.ComboItem cmbOrdByMfg;
        private System.Windows.Forms.ContextMenuStrip cMenu1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupWiseSaleDetailsToolStripMenuItem;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelectComp;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvPrds;
        private System.Windows.Forms.NumericUpDown txtD1;
        private DevComponents.DotNetBar.ButtonX btnGnrt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;

    }
}
