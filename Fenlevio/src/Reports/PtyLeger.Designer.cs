namespace Fenlevio.Reports
{
    partial class PtyLeger
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PtyLeger));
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
            this.Panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.chkDtlsLedger = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkRmvZero = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbGroups = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbBoth = new DevComponents.Editors.ComboItem();
            this.cmbCreditor = new DevComponents.Editors.ComboItem();
            this.cmbDebitor = new DevComponents.Editors.ComboItem();
            this.cmbRmvZeroBal = new DevComponents.Editors.ComboItem();
            this.cmbOrder = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelMiddile = new DevComponents.DotNetBar.PanelEx();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.groupWiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolLineWithbal = new System.Windows.Forms.ToolStripMenuItem();
            this.lineWiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolPartySms = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deletePartyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allPartyActivateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelSearch = new DevComponents.DotNetBar.PanelEx();
            this.PanelPButton = new DevComponents.DotNetBar.PanelEx();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.panelBtnInside = new System.Windows.Forms.Panel();
            this.DgvSearch = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvXFind = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ClmBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmenuDelete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteCurrentTransactionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlOpbal = new DevComponents.DotNetBar.PanelEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dblOp2 = new DevComponents.Editors.DoubleInput();
            this.dblOpDebit = new DevComponents.Editors.DoubleInput();
            this.dblOpCredit = new DevComponents.Editors.DoubleInput();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDtlClose = new DevComponents.DotNetBar.ButtonX();
            this.dblOp1 = new DevComponents.Editors.DoubleInput();
            this.DGV_PtyLed = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelect1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ClmOpBal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelBtn = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.btnDtls = new DevComponents.DotNetBar.ButtonX();
            this.btn_PrPreview = new DevComponents.DotNetBar.ButtonX();
            this.pnlClbal = new System.Windows.Forms.Panel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dblDebTot = new DevComponents.Editors.DoubleInput();
            this.dblCrdTot = new DevComponents.Editors.DoubleInput();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panelCl = new DevComponents.DotNetBar.PanelEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dbCl1 = new DevComponents.Editors.DoubleInput();
            this.dbCl2 = new DevComponents.Editors.DoubleInput();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.PanelMiddile.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.PanelSearch.SuspendLayout();
            this.PanelPButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXFind)).BeginInit();
            this.cmenuDelete.SuspendLayout();
            this.pnlOpbal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblOp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblOpDebit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblOpCredit)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblOp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_PtyLed)).BeginInit();
            this.panelBtn.SuspendLayout();
            this.pnlClbal.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblDebTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblCrdTot)).BeginInit();
            this.panelCl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbCl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbCl2)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Top
            // 
            this.Panel_Top.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_Top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Panel_Top.Controls.Add(this.chkDtlsLedger);
            this.Panel_Top.Controls.Add(this.chkRmvZero);
            this.Panel_Top.Controls.Add(this.cmbGroups);
            this.Panel_Top.Controls.Add(this.cmbOrder);
            this.Panel_Top.Controls.Add(this.MskTDt);
            this.Panel_Top.Controls.Add(this.labelX8);
            this.Panel_Top.Controls.Add(this.MskFDt);
            this.Panel_Top.Controls.Add(this.labelX7);
            this.Panel_Top.Controls.Add(this.txtFind);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(913, 18);
            this.Panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_Top.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Panel_Top.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_Top.Style.GradientAngle = 90;
            this.Panel_Top.TabIndex = 3;
            // 
            // chkDtlsLedger
            // 
            this.chkDtlsLedger.BackgroundStyle.Class = "";
            this.chkDtlsLedger.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDtlsLedger.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkDtlsLedger.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkDtlsLedger.Location = new System.Drawing.Point(583, 0);
            this.chkDtlsLedger.Name = "chkDtlsLedger";
            this.chkDtlsLedger.Size = new System.Drawing.Size(65, 18);
            this.chkDtlsLedger.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkDtlsLedger.TabIndex = 10030;
            this.chkDtlsLedger.Text = "Details";
            // 
            // chkRmvZero
            // 
            this.chkRmvZero.BackgroundStyle.Class = "";
            this.chkRmvZero.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRmvZero.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkRmvZero.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkRmvZero.Location = new System.Drawing.Point(481, 0);
            this.chkRmvZero.Name = "chkRmvZero";
            this.chkRmvZero.Size = new System.Drawing.Size(102, 18);
            this.chkRmvZero.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkRmvZero.TabIndex = 10027;
            this.chkRmvZero.Text = "Remove Zero";
            this.chkRmvZero.CheckedChanged += new System.EventHandler(this.chkRmvZero_CheckedChanged);
            this.chkRmvZero.Click += new System.EventHandler(this.chkRmvZero_Click);
            // 
            // cmbGroups
            // 
            this.cmbGroups.DisplayMember = "Text";
            this.cmbGroups.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbGroups.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroups.FormattingEnabled = true;
            this.cmbGroups.ItemHeight = 14;
            this.cmbGroups.Items.AddRange(new object[] {
            this.cmbBoth,
            this.cmbCreditor,
            this.cmbDebitor,
            this.cmbRmvZeroBal});
            this.cmbGroups.Location = new System.Drawing.Point(346, 0);
            this.cmbGroups.Name = "cmbGroups";
            this.cmbGroups.Size = new System.Drawing.Size(135, 20);
            this.cmbGroups.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbGroups.TabIndex = 10024;
            this.cmbGroups.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbGroups.WatermarkText = "Select Creditor/Debitor";
            this.cmbGroups.SelectedIndexChanged += new System.EventHandler(this.cmbGroups_SelectedIndexChanged);
            // 
            // cmbBoth
            // 
            this.cmbBoth.Text = "Both Sundry Creditor / Debitor";
            // 
            // cmbCreditor
            // 
            this.cmbCreditor.Text = "Sundry Creditor";
            // 
            // cmbDebitor
            // 
            this.cmbDebitor.Text = "Sundry Debitor";
            // 
            // cmbRmvZeroBal
            // 
            this.cmbRmvZeroBal.Text = "Remove Zero Balance";
            // 
            // cmbOrder
            // 
            this.cmbOrder.DisplayMember = "Text";
            this.cmbOrder.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbOrder.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrder.FormattingEnabled = true;
            this.cmbOrder.ItemHeight = 14;
            this.cmbOrder.Items.AddRange(new object[] {
            this.comboItem2,
            this.comboItem1,
            this.comboItem3,
            this.comboItem4});
            this.cmbOrder.Location = new System.Drawing.Point(260, 0);
            this.cmbOrder.Name = "cmbOrder";
            this.cmbOrder.Size = new System.Drawing.Size(86, 20);
            this.cmbOrder.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbOrder.TabIndex = 10021;
            this.cmbOrder.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbOrder.WatermarkText = "Order By";
            this.cmbOrder.SelectedIndexChanged += new System.EventHandler(this.cmbOrder_SelectedIndexChanged);
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Party";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Town";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Group";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Line";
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
            this.MskTDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskTDt.Location = new System.Drawing.Point(164, 0);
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
            this.MskTDt.Size = new System.Drawing.Size(96, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10019;
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(138, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(26, 18);
            this.labelX8.TabIndex = 10018;
            this.labelX8.Text = " To :";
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
            this.MskFDt.Dock = System.Windows.Forms.DockStyle.Left;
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
            this.MskFDt.Size = new System.Drawing.Size(96, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10017;
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(0, 0);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 18);
            this.labelX7.TabIndex = 10020;
            this.labelX7.Text = " From :";
            // 
            // txtFind
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFind.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtFind.ButtonCustom.Image")));
            this.txtFind.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtFind.ButtonCustom.Visible = true;
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF5;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.Location = new System.Drawing.Point(776, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(137, 22);
            this.txtFind.TabIndex = 10023;
            this.txtFind.WatermarkText = "Search Text";
            this.txtFind.ButtonCustomClick += new System.EventHandler(this.txtFind_ButtonCustomClick);
            this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click);
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFind_KeyPress);
            // 
            // PanelMiddile
            // 
            this.PanelMiddile.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelMiddile.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelMiddile.ContextMenuStrip = this.contextMenuStrip1;
            this.PanelMiddile.Controls.Add(this.PanelSearch);
            this.PanelMiddile.Controls.Add(this.dgvXFind);
            this.PanelMiddile.Controls.Add(this.pnlRight);
            this.PanelMiddile.Controls.Add(this.pnlOpbal);
            this.PanelMiddile.Controls.Add(this.DGV_PtyLed);
            this.PanelMiddile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMiddile.Location = new System.Drawing.Point(0, 18);
            this.PanelMiddile.Name = "PanelMiddile";
            this.PanelMiddile.Size = new System.Drawing.Size(913, 403);
            this.PanelMiddile.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelMiddile.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelMiddile.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelMiddile.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelMiddile.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelMiddile.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelMiddile.Style.GradientAngle = 90;
            this.PanelMiddile.TabIndex = 4;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.contextMenuStrip1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.groupWiseToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem4,
            this.toolStripMenuItem3,
            this.toolStripMenuItem5,
            this.toolLineWithbal,
            this.lineWiseToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolPartySms,
            this.toolStripMenuItem6,
            this.refreshToolStripMenuItem,
            this.deletePartyToolStripMenuItem,
            this.allPartyActivateToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(196, 242);
            // 
            // groupWiseToolStripMenuItem
            // 
            this.groupWiseToolStripMenuItem.Name = "groupWiseToolStripMenuItem";
            this.groupWiseToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.groupWiseToolStripMenuItem.Text = "Group Wise";
            this.groupWiseToolStripMenuItem.Click += new System.EventHandler(this.groupWiseToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(192, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(195, 22);
            this.toolStripMenuItem4.Text = "Line Without Transaction";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(195, 22);
            this.toolStripMenuItem3.Text = "Line With Transaction";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(195, 22);
            this.toolStripMenuItem5.Text = "Line Without Balance";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolLineWithbal
            // 
            this.toolLineWithbal.Name = "toolLineWithbal";
            this.toolLineWithbal.Size = new System.Drawing.Size(195, 22);
            this.toolLineWithbal.Text = "Line With Balance";
            this.toolLineWithbal.Click += new System.EventHandler(this.toolLineWithbal_Click);
            // 
            // lineWiseToolStripMenuItem
            // 
            this.lineWiseToolStripMenuItem.Name = "lineWiseToolStripMenuItem";
            this.lineWiseToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.lineWiseToolStripMenuItem.Text = "Line Wise";
            this.lineWiseToolStripMenuItem.Click += new System.EventHandler(this.lineWiseToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(192, 6);
            // 
            // toolPartySms
            // 
            this.toolPartySms.Name = "toolPartySms";
            this.toolPartySms.Size = new System.Drawing.Size(195, 22);
            this.toolPartySms.Text = "Send Sms To Party";
            this.toolPartySms.Click += new System.EventHandler(this.toolPartySms_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(192, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // deletePartyToolStripMenuItem
            // 
            this.deletePartyToolStripMenuItem.Name = "deletePartyToolStripMenuItem";
            this.deletePartyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.deletePartyToolStripMenuItem.Text = "Deactivate Party";
            this.deletePartyToolStripMenuItem.Click += new System.EventHandler(this.deletePartyToolStripMenuItem_Click);
            // 
            // allPartyActivateToolStripMenuItem
            // 
            this.allPartyActivateToolStripMenuItem.Name = "allPartyActivateToolStripMenuItem";
            this.allPartyActivateToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.allPartyActivateToolStripMenuItem.Text = "All Party Activate";
            this.allPartyActivateToolStripMenuItem.Click += new System.EventHandler(this.allPartyActivateToolStripMenuItem_Click);
            // 
            // PanelSearch
            // 
            this.PanelSearch.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelSearch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelSearch.Controls.Add(this.PanelPButton);
            this.PanelSearch.Controls.Add(this.DgvSearch);
            this.PanelSearch.Location = new System.Drawing.Point(301, 110);
            this.PanelSearch.Name = "PanelSearch";
            this.PanelSearch.Size = new System.Drawing.Size(290, 181);
            this.PanelSearch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelSearch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelSearch.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.PanelSearch.Style.Border = DevComponents.DotNetBar.eBorderType.Raised;
            this.PanelSearch.Style.BorderColor.Color = System.Drawing.Color.DarkGoldenrod;
            this.PanelSearch.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.PanelSearch.Style.BorderWidth = 10;
            this.PanelSearch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelSearch.Style.GradientAngle = 90;
            this.PanelSearch.TabIndex = 10018;
            this.PanelSearch.Text = "panelEx1";
            this.PanelSearch.Visible = false;
            // 
            // PanelPButton
            // 
            this.PanelPButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPButton.Controls.Add(this.btnCancel);
            this.PanelPButton.Controls.Add(this.btnOk);
            this.PanelPButton.Controls.Add(this.panelBtnInside);
            this.PanelPButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelPButton.Location = new System.Drawing.Point(0, 160);
            this.PanelPButton.Name = "PanelPButton";
            this.PanelPButton.Size = new System.Drawing.Size(290, 21);
            this.PanelPButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPButton.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelPButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPButton.Style.BorderWidth = 2;
            this.PanelPButton.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.PanelPButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPButton.Style.GradientAngle = 90;
            this.PanelPButton.TabIndex = 209;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.CallBasePaintBackground = true;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Location = new System.Drawing.Point(141, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 21);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.CallBasePaintBackground = true;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOk.Location = new System.Drawing.Point(66, 0);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 21);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelBtnInside
            // 
            this.panelBtnInside.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBtnInside.Location = new System.Drawing.Point(0, 0);
            this.panelBtnInside.Name = "panelBtnInside";
            this.panelBtnInside.Size = new System.Drawing.Size(66, 21);
            this.panelBtnInside.TabIndex = 14;
            // 
            // DgvSearch
            // 
            this.DgvSearch.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSearch.ColumnHeadersVisible = false;
            this.DgvSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSearch.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvSearch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvSearch.Location = new System.Drawing.Point(0, 0);
            this.DgvSearch.Name = "DgvSearch";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvSearch.RowHeadersVisible = false;
            this.DgvSearch.Size = new System.Drawing.Size(290, 181);
            this.DgvSearch.TabIndex = 208;
            this.DgvSearch.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DgvSearch_RowPostPaint);
            // 
            // ColSelect
            // 
            this.ColSelect.FalseValue = "0";
            this.ColSelect.FillWeight = 20F;
            this.ColSelect.HeaderText = "Select";
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.TrueValue = "1";
            this.ColSelect.Width = 20;
            // 
            // dgvXFind
            // 
            this.dgvXFind.AllowUserToAddRows = false;
            this.dgvXFind.AllowUserToDeleteRows = false;
            this.dgvXFind.AllowUserToOrderColumns = true;
            this.dgvXFind.AllowUserToResizeRows = false;
            this.dgvXFind.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvXFind.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvXFind.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvXFind.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmBalance});
            this.dgvXFind.ContextMenuStrip = this.cmenuDelete;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvXFind.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvXFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvXFind.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvXFind.Location = new System.Drawing.Point(0, 21);
            this.dgvXFind.Name = "dgvXFind";
            this.dgvXFind.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvXFind.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvXFind.RowHeadersVisible = false;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgvXFind.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvXFind.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvXFind.Size = new System.Drawing.Size(913, 382);
            this.dgvXFind.TabIndex = 1;
            this.dgvXFind.Visible = false;
            this.dgvXFind.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvXFind_CellContentClick);
            this.dgvXFind.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvXFind_CellDoubleClick);
            this.dgvXFind.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvXFind_ColumnHeaderMouseClick);
            this.dgvXFind.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvXFind_RowPostPaint);
            this.dgvXFind.VisibleChanged += new System.EventHandler(this.dgvXFind_VisibleChanged);
            // 
            // ClmBalance
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "C2";
            dataGridViewCellStyle8.NullValue = null;
            this.ClmBalance.DefaultCellStyle = dataGridViewCellStyle8;
            this.ClmBalance.HeaderText = "Balance";
            this.ClmBalance.Name = "ClmBalance";
            this.ClmBalance.ReadOnly = true;
            // 
            // cmenuDelete
            // 
            this.cmenuDelete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteCurrentTransactionToolStripMenuItem});
            this.cmenuDelete.Name = "cmenuDelete";
            this.cmenuDelete.ShowImageMargin = false;
            this.cmenuDelete.Size = new System.Drawing.Size(205, 26);
            // 
            // deleteCurrentTransactionToolStripMenuItem
            // 
            this.deleteCurrentTransactionToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deleteCurrentTransactionToolStripMenuItem.Name = "deleteCurrentTransactionToolStripMenuItem";
            this.deleteCurrentTransactionToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.deleteCurrentTransactionToolStripMenuItem.Text = "Delete Current Transaction";
            this.deleteCurrentTransactionToolStripMenuItem.Click += new System.EventHandler(this.deleteCurrentTransactionToolStripMenuItem_Click);
            // 
            // pnlRight
            // 
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(0, 21);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(913, 382);
            this.pnlRight.TabIndex = 10015;
            this.pnlRight.Visible = false;
            // 
            // pnlOpbal
            // 
            this.pnlOpbal.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlOpbal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlOpbal.Controls.Add(this.labelX2);
            this.pnlOpbal.Controls.Add(this.dblOp2);
            this.pnlOpbal.Controls.Add(this.dblOpDebit);
            this.pnlOpbal.Controls.Add(this.dblOpCredit);
            this.pnlOpbal.Controls.Add(this.panel1);
            this.pnlOpbal.Controls.Add(this.dblOp1);
            this.pnlOpbal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOpbal.Location = new System.Drawing.Point(0, 0);
            this.pnlOpbal.Name = "pnlOpbal";
            this.pnlOpbal.Size = new System.Drawing.Size(913, 21);
            this.pnlOpbal.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlOpbal.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlOpbal.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlOpbal.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlOpbal.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlOpbal.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlOpbal.Style.ForeColor.Color = System.Drawing.Color.RoyalBlue;
            this.pnlOpbal.Style.GradientAngle = 90;
            this.pnlOpbal.TabIndex = 10017;
            this.pnlOpbal.Visible = false;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelX2.Location = new System.Drawing.Point(496, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(130, 21);
            this.labelX2.TabIndex = 10019;
            this.labelX2.Text = "Opening Balance :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dblOp2
            // 
            this.dblOp2.AllowDrop = true;
            this.dblOp2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblOp2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblOp2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblOp2.Dock = System.Windows.Forms.DockStyle.Left;
            this.dblOp2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dblOp2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dblOp2.Increment = 1D;
            this.dblOp2.IsInputReadOnly = true;
            this.dblOp2.Location = new System.Drawing.Point(101, 0);
            this.dblOp2.Name = "dblOp2";
            this.dblOp2.Size = new System.Drawing.Size(101, 23);
            this.dblOp2.TabIndex = 10025;
            this.dblOp2.Visible = false;
            // 
            // dblOpDebit
            // 
            this.dblOpDebit.AllowDrop = true;
            this.dblOpDebit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblOpDebit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblOpDebit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblOpDebit.Dock = System.Windows.Forms.DockStyle.Right;
            this.dblOpDebit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dblOpDebit.ForeColor = System.Drawing.Color.Green;
            this.dblOpDebit.Increment = 1D;
            this.dblOpDebit.IsInputReadOnly = true;
            this.dblOpDebit.Location = new System.Drawing.Point(626, 0);
            this.dblOpDebit.Name = "dblOpDebit";
            this.dblOpDebit.Size = new System.Drawing.Size(100, 23);
            this.dblOpDebit.TabIndex = 10027;
            // 
            // dblOpCredit
            // 
            this.dblOpCredit.AllowDrop = true;
            this.dblOpCredit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblOpCredit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblOpCredit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblOpCredit.Dock = System.Windows.Forms.DockStyle.Right;
            this.dblOpCredit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dblOpCredit.ForeColor = System.Drawing.Color.Maroon;
            this.dblOpCredit.Increment = 1D;
            this.dblOpCredit.IsInputReadOnly = true;
            this.dblOpCredit.Location = new System.Drawing.Point(726, 0);
            this.dblOpCredit.Name = "dblOpCredit";
            this.dblOpCredit.Size = new System.Drawing.Size(100, 23);
            this.dblOpCredit.TabIndex = 10028;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDtlClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(826, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(87, 21);
            this.panel1.TabIndex = 10026;
            // 
            // btnDtlClose
            // 
            this.btnDtlClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDtlClose.CallBasePaintBackground = true;
            this.btnDtlClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDtlClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDtlClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDtlClose.Location = new System.Drawing.Point(66, 0);
            this.btnDtlClose.Name = "btnDtlClose";
            this.btnDtlClose.Size = new System.Drawing.Size(21, 21);
            this.btnDtlClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnDtlClose.TabIndex = 3;
            this.btnDtlClose.Text = "X";
            this.btnDtlClose.Tooltip = "Close";
            this.btnDtlClose.Click += new System.EventHandler(this.btnDtlClose_Click);
            // 
            // dblOp1
            // 
            this.dblOp1.AllowDrop = true;
            this.dblOp1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblOp1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblOp1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblOp1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dblOp1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dblOp1.ForeColor = System.Drawing.Color.Green;
            this.dblOp1.Increment = 1D;
            this.dblOp1.IsInputReadOnly = true;
            this.dblOp1.Location = new System.Drawing.Point(0, 0);
            this.dblOp1.Name = "dblOp1";
            this.dblOp1.Size = new System.Drawing.Size(101, 23);
            this.dblOp1.TabIndex = 10023;
            this.dblOp1.Visible = false;
            // 
            // DGV_PtyLed
            // 
            this.DGV_PtyLed.AllowUserToAddRows = false;
            this.DGV_PtyLed.AllowUserToDeleteRows = false;
            this.DGV_PtyLed.AllowUserToOrderColumns = true;
            this.DGV_PtyLed.AllowUserToResizeRows = false;
            this.DGV_PtyLed.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_PtyLed.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DGV_PtyLed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_PtyLed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect1,
            this.ClmOpBal,
            this.ClmBal});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_PtyLed.DefaultCellStyle = dataGridViewCellStyle10;
            this.DGV_PtyLed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_PtyLed.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_PtyLed.Location = new System.Drawing.Point(0, 0);
            this.DGV_PtyLed.Name = "DGV_PtyLed";
            this.DGV_PtyLed.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_PtyLed.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.DGV_PtyLed.RowHeadersVisible = false;
            this.DGV_PtyLed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_PtyLed.Size = new System.Drawing.Size(913, 403);
            this.DGV_PtyLed.TabIndex = 10019;
            this.DGV_PtyLed.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_PtyLed_CellClick);
            this.DGV_PtyLed.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_PtyLed_CellDoubleClick);
            this.DGV_PtyLed.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_PtyLed_RowPostPaint);
            this.DGV_PtyLed.VisibleChanged += new System.EventHandler(this.DGV_PtyLed_VisibleChanged);
            // 
            // ColSelect1
            // 
            this.ColSelect1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelect1.FalseValue = "0";
            this.ColSelect1.FillWeight = 45F;
            this.ColSelect1.HeaderText = "Select";
            this.ColSelect1.Name = "ColSelect1";
            this.ColSelect1.ReadOnly = true;
            this.ColSelect1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelect1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelect1.TrueValue = "1";
            this.ColSelect1.Width = 45;
            // 
            // ClmOpBal
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmOpBal.DefaultCellStyle = dataGridViewCellStyle12;
            this.ClmOpBal.HeaderText = "Opening";
            this.ClmOpBal.Name = "ClmOpBal";
            this.ClmOpBal.ReadOnly = true;
            // 
            // ClmBal
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "DB";
            dataGridViewCellStyle13.NullValue = null;
            this.ClmBal.DefaultCellStyle = dataGridViewCellStyle13;
            this.ClmBal.HeaderText = "Closing";
            this.ClmBal.Name = "ClmBal";
            this.ClmBal.ReadOnly = true;
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.lblMsg);
            this.panelBtn.Controls.Add(this.btnDtls);
            this.panelBtn.Controls.Add(this.btn_PrPreview);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 466);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(913, 21);
            this.panelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 10030;
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(701, 21);
            this.lblMsg.TabIndex = 10029;
            // 
            // btnDtls
            // 
            this.btnDtls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDtls.CallBasePaintBackground = true;
            this.btnDtls.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnDtls.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDtls.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDtls.Location = new System.Drawing.Point(701, 0);
            this.btnDtls.Name = "btnDtls";
            this.btnDtls.Size = new System.Drawing.Size(106, 21);
            this.btnDtls.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnDtls.TabIndex = 10028;
            this.btnDtls.Text = "Details View";
            this.btnDtls.Click += new System.EventHandler(this.btnDtls_Click);
            // 
            // btn_PrPreview
            // 
            this.btn_PrPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_PrPreview.CallBasePaintBackground = true;
            this.btn_PrPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btn_PrPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_PrPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_PrPreview.Location = new System.Drawing.Point(807, 0);
            this.btn_PrPreview.Name = "btn_PrPreview";
            this.btn_PrPreview.Size = new System.Drawing.Size(106, 21);
            this.btn_PrPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btn_PrPreview.TabIndex = 10027;
            this.btn_PrPreview.Text = "Print P&review";
            this.btn_PrPreview.Click += new System.EventHandler(this.btn_PrPreview_Click);
            // 
            // pnlClbal
            // 
            this.pnlClbal.Controls.Add(this.panelEx2);
            this.pnlClbal.Controls.Add(this.panelCl);
            this.pnlClbal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlClbal.Location = new System.Drawing.Point(0, 421);
            this.pnlClbal.Name = "pnlClbal";
            this.pnlClbal.Size = new System.Drawing.Size(913, 45);
            this.pnlClbal.TabIndex = 10031;
            this.pnlClbal.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.dblDebTot);
            this.panelEx2.Controls.Add(this.dblCrdTot);
            this.panelEx2.Controls.Add(this.panel4);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 3);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(913, 21);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 10016;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX1.Location = new System.Drawing.Point(511, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(115, 21);
            this.labelX1.TabIndex = 10019;
            // 
            // dblDebTot
            // 
            this.dblDebTot.AllowDrop = true;
            this.dblDebTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblDebTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblDebTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblDebTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.dblDebTot.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dblDebTot.ForeColor = System.Drawing.Color.Green;
            this.dblDebTot.Increment = 1D;
            this.dblDebTot.IsInputReadOnly = true;
            this.dblDebTot.Location = new System.Drawing.Point(626, 0);
            this.dblDebTot.Name = "dblDebTot";
            this.dblDebTot.Size = new System.Drawing.Size(100, 23);
            this.dblDebTot.TabIndex = 10023;
            // 
            // dblCrdTot
            // 
            this.dblCrdTot.AllowDrop = true;
            this.dblCrdTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblCrdTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblCrdTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblCrdTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.dblCrdTot.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dblCrdTot.ForeColor = System.Drawing.Color.Maroon;
            this.dblCrdTot.Increment = 1D;
            this.dblCrdTot.IsInputReadOnly = true;
            this.dblCrdTot.Location = new System.Drawing.Point(726, 0);
            this.dblCrdTot.Name = "dblCrdTot";
            this.dblCrdTot.Size = new System.Drawing.Size(100, 23);
            this.dblCrdTot.TabIndex = 10022;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(826, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(87, 21);
            this.panel4.TabIndex = 10024;
            // 
            // panelCl
            // 
            this.panelCl.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelCl.Controls.Add(this.labelX4);
            this.panelCl.Controls.Add(this.dbCl1);
            this.panelCl.Controls.Add(this.dbCl2);
            this.panelCl.Controls.Add(this.panel3);
            this.panelCl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCl.Location = new System.Drawing.Point(0, 24);
            this.panelCl.Name = "panelCl";
            this.panelCl.Size = new System.Drawing.Size(913, 21);
            this.panelCl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCl.Style.GradientAngle = 90;
            this.panelCl.TabIndex = 10015;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelX4.Location = new System.Drawing.Point(511, 0);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(115, 21);
            this.labelX4.TabIndex = 10019;
            this.labelX4.Text = "Closing Balance :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dbCl1
            // 
            this.dbCl1.AllowDrop = true;
            this.dbCl1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dbCl1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dbCl1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dbCl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.dbCl1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbCl1.ForeColor = System.Drawing.Color.Green;
            this.dbCl1.Increment = 1D;
            this.dbCl1.IsInputReadOnly = true;
            this.dbCl1.Location = new System.Drawing.Point(626, 0);
            this.dbCl1.Name = "dbCl1";
            this.dbCl1.Size = new System.Drawing.Size(100, 23);
            this.dbCl1.TabIndex = 10023;
            // 
            // dbCl2
            // 
            this.dbCl2.AllowDrop = true;
            this.dbCl2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dbCl2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dbCl2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dbCl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dbCl2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbCl2.ForeColor = System.Drawing.Color.Maroon;
            this.dbCl2.Increment = 1D;
            this.dbCl2.IsInputReadOnly = true;
            this.dbCl2.Location = new System.Drawing.Point(726, 0);
            this.dbCl2.Name = "dbCl2";
            this.dbCl2.Size = new System.Drawing.Size(100, 23);
            this.dbCl2.TabIndex = 10022;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(826, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(87, 21);
            this.panel3.TabIndex = 10024;
            // 
            // PtyLeger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 487);
            this.Controls.Add(this.PanelMiddile);
            this.Controls.Add(this.Panel_Top);
            this.Controls.Add(this.pnlClbal);
            this.Controls.Add(this.panelBtn);
            this.KeyPreview = true;
            this.Name = "PtyLeger";
            this.Text = "Party Ledger";
            this.Load += new System.EventHandler(this.PtyLeger_Load);
            this.Shown += new System.EventHandler(this.PtyLeger_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PtyLeger_KeyDown);
            this.Panel_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.PanelMiddile.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.PanelSearch.ResumeLayout(false);
            this.PanelPButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXFind)).EndInit();
            this.cmenuDelete.ResumeLayout(false);
            this.pnlOpbal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblOp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblOpDebit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblOpCredit)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblOp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_PtyLed)).EndInit();
            this.panelBtn.ResumeLayout(false);
            this.pnlClbal.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblDebTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblCrdTot)).EndInit();
            this.panelCl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbCl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbCl2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx Panel_Top;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbOrder;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.PanelEx PanelMiddile;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvXFind;
        private DevComponents.DotNetBar.PanelEx pnlOpbal;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DoubleInput dblOp1;
        private DevComponents.Editors.DoubleInput dblOp2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlRight;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.PanelEx PanelSearch;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvSearch;
        private DevComponents.DotNetBar.PanelEx PanelPButton;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private System.Windows.Forms.Panel panelBtnInside;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem groupWiseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem lineWiseToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_PtyLed;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGroups;
        private DevComponents.Editors.ComboItem cmbBoth;
        private DevComponents.Editors.ComboItem cmbCreditor;
        private DevComponents.Editors.ComboItem cmbDebitor;
        private DevComponents.Editors.ComboItem cmbRmvZeroBal;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkRmvZero;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolLineWithbal;
        private System.Windows.Forms.ToolStripMenuItem toolPartySms;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ContextMenuStrip cmenuDelete;
        private System.Windows.Forms.ToolStripMenuItem deleteCurrentTransactionToolStripMenuItem;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkDtlsLedger;
        private DevComponents.DotNetBar.ButtonX btnDtlClose;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmOpBal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmBal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmBalance;
        private System.Windows.Forms.ToolStripMenuItem deletePartyToolStripMenuItem;
        private DevComponents.Editors.DoubleInput dblOpDebit;
        private DevComponents.Editors.DoubleInput dblOpCredit;
        private DevComponents.DotNetBar.PanelEx panelBtn;
        private DevComponents.DotNetBar.LabelX lblMsg;
        public DevComponents.DotNetBar.ButtonX btnDtls;
        private DevComponents.DotNetBar.ButtonX btn_PrPreview;
        private System.Windows.Forms.Panel pnlClbal;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DoubleInput dblDebTot;
        private DevComponents.Editors.DoubleInput dblCrdTot;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.PanelEx panelCl;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DoubleInput dbCl1;
        private DevComponents.Editors.DoubleInput dbCl2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStripMenuItem allPartyActivateToolStripMenuItem;
    }
}
