namespace Fenlevio.Reports
{
    partial class GenLeger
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenLeger));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkDtlsLedger = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbOrder = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.btnDtls = new DevComponents.DotNetBar.ButtonX();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnBack = new DevComponents.DotNetBar.ButtonX();
            this.btn_PrPreview = new DevComponents.DotNetBar.ButtonX();
            this.PanelMiddile = new DevComponents.DotNetBar.PanelEx();
            this.panelBg = new DevComponents.DotNetBar.PanelEx();
            this.DGV_PtyLed = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelect1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvXFind = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ClmBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSelectP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dblDebTot = new DevComponents.Editors.DoubleInput();
            this.dblCrdTot = new DevComponents.Editors.DoubleInput();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlClbal = new System.Windows.Forms.Panel();
            this.panelCl = new DevComponents.DotNetBar.PanelEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dbCl1 = new DevComponents.Editors.DoubleInput();
            this.dbCl2 = new DevComponents.Editors.DoubleInput();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlOpbal = new DevComponents.DotNetBar.PanelEx();
            this.lblName = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dblOp1 = new DevComponents.Editors.DoubleInput();
            this.dblOp2 = new DevComponents.Editors.DoubleInput();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Panel_Top.SuspendLayout();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.panelEnd.SuspendLayout();
            this.PanelMiddile.SuspendLayout();
            this.panelBg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_PtyLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXFind)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblDebTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblCrdTot)).BeginInit();
            this.pnlClbal.SuspendLayout();
            this.panelCl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbCl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbCl2)).BeginInit();
            this.pnlOpbal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblOp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblOp2)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Top
            // 
            this.Panel_Top.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_Top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Panel_Top.Controls.Add(this.panelSearch);
            this.Panel_Top.Controls.Add(this.chkDtlsLedger);
            this.Panel_Top.Controls.Add(this.cmbOrder);
            this.Panel_Top.Controls.Add(this.MskTDt);
            this.Panel_Top.Controls.Add(this.labelX8);
            this.Panel_Top.Controls.Add(this.MskFDt);
            this.Panel_Top.Controls.Add(this.labelX7);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(1001, 20);
            this.Panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_Top.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Panel_Top.Style.BackColor2.Color = System.Drawing.Color.White;
            this.Panel_Top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_Top.Style.GradientAngle = 90;
            this.Panel_Top.TabIndex = 3;
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.labelX12);
            this.panelSearch.Controls.Add(this.txtFind);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSearch.Location = new System.Drawing.Point(761, 0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(240, 20);
            this.panelSearch.TabIndex = 10032;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX12.Location = new System.Drawing.Point(5, 0);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(53, 20);
            this.labelX12.TabIndex = 10024;
            this.labelX12.Text = "&Search:";
            // 
            // txtFind
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFind.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF5;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.Location = new System.Drawing.Point(58, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(182, 20);
            this.txtFind.TabIndex = 10025;
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            // 
            // chkDtlsLedger
            // 
            this.chkDtlsLedger.BackgroundStyle.Class = "";
            this.chkDtlsLedger.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDtlsLedger.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkDtlsLedger.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkDtlsLedger.Location = new System.Drawing.Point(374, 0);
            this.chkDtlsLedger.Name = "chkDtlsLedger";
            this.chkDtlsLedger.Size = new System.Drawing.Size(65, 20);
            this.chkDtlsLedger.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkDtlsLedger.TabIndex = 10031;
            this.chkDtlsLedger.Text = "Details";
            this.chkDtlsLedger.Click += new System.EventHandler(this.chkDtlsLedger_Click);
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
            this.comboItem3});
            this.cmbOrder.Location = new System.Drawing.Point(272, 0);
            this.cmbOrder.Name = "cmbOrder";
            this.cmbOrder.Size = new System.Drawing.Size(102, 20);
            this.cmbOrder.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbOrder.TabIndex = 10021;
            this.cmbOrder.Visible = false;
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
            // MskTDt
            // 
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
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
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
            this.labelX8.Location = new System.Drawing.Point(142, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(30, 20);
            this.labelX8.TabIndex = 10018;
            this.labelX8.Text = " &To :";
            this.labelX8.Enter += new System.EventHandler(this.labelX8_Enter);
            // 
            // MskFDt
            // 
            this.MskFDt.AutoAdvance = true;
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
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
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
            this.labelX7.Size = new System.Drawing.Size(42, 20);
            this.labelX7.TabIndex = 10020;
            this.labelX7.Text = " From :";
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd.Controls.Add(this.btnDtls);
            this.panelEnd.Controls.Add(this.lblMsg);
            this.panelEnd.Controls.Add(this.btnNext);
            this.panelEnd.Controls.Add(this.btnBack);
            this.panelEnd.Controls.Add(this.btn_PrPreview);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 463);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(1001, 24);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 5;
            // 
            // btnDtls
            // 
            this.btnDtls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDtls.CallBasePaintBackground = true;
            this.btnDtls.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDtls.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDtls.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDtls.Location = new System.Drawing.Point(811, 0);
            this.btnDtls.Name = "btnDtls";
            this.btnDtls.Size = new System.Drawing.Size(95, 24);
            this.btnDtls.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnDtls.TabIndex = 10027;
            this.btnDtls.Text = "Details View";
            this.btnDtls.Click += new System.EventHandler(this.btnDtls_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(150, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(238, 24);
            this.lblMsg.TabIndex = 10026;
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.CallBasePaintBackground = true;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNext.Location = new System.Drawing.Point(75, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 24);
            this.btnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "Next";
            this.btnNext.Visible = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBack.CallBasePaintBackground = true;
            this.btnBack.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnBack.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBack.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnBack.Location = new System.Drawing.Point(0, 0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 24);
            this.btnBack.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnBack.TabIndex = 10025;
            this.btnBack.Text = "Back";
            this.btnBack.Visible = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btn_PrPreview
            // 
            this.btn_PrPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_PrPreview.CallBasePaintBackground = true;
            this.btn_PrPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_PrPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_PrPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_PrPreview.Location = new System.Drawing.Point(906, 0);
            this.btn_PrPreview.Name = "btn_PrPreview";
            this.btn_PrPreview.Size = new System.Drawing.Size(95, 24);
            this.btn_PrPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_PrPreview.TabIndex = 1;
            this.btn_PrPreview.Text = "Print P&review";
            this.btn_PrPreview.Click += new System.EventHandler(this.btn_PrPreview_Click);
            // 
            // PanelMiddile
            // 
            this.PanelMiddile.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelMiddile.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelMiddile.Controls.Add(this.panelBg);
            this.PanelMiddile.Controls.Add(this.pnlClbal);
            this.PanelMiddile.Controls.Add(this.pnlOpbal);
            this.PanelMiddile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMiddile.Location = new System.Drawing.Point(0, 20);
            this.PanelMiddile.Name = "PanelMiddile";
            this.PanelMiddile.Size = new System.Drawing.Size(1001, 443);
            this.PanelMiddile.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelMiddile.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelMiddile.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelMiddile.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelMiddile.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelMiddile.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelMiddile.Style.GradientAngle = 90;
            this.PanelMiddile.TabIndex = 4;
            // 
            // panelBg
            // 
            this.panelBg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBg.Controls.Add(this.DGV_PtyLed);
            this.panelBg.Controls.Add(this.dgvXFind);
            this.panelBg.Controls.Add(this.panelEx2);
            this.panelBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBg.Location = new System.Drawing.Point(0, 23);
            this.panelBg.Name = "panelBg";
            this.panelBg.Size = new System.Drawing.Size(1001, 398);
            this.panelBg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBg.Style.GradientAngle = 90;
            this.panelBg.TabIndex = 10018;
            // 
            // DGV_PtyLed
            // 
            this.DGV_PtyLed.AllowUserToAddRows = false;
            this.DGV_PtyLed.AllowUserToDeleteRows = false;
            this.DGV_PtyLed.AllowUserToResizeRows = false;
            this.DGV_PtyLed.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.DGV_PtyLed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_PtyLed.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_PtyLed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_PtyLed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_PtyLed.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_PtyLed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_PtyLed.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_PtyLed.Location = new System.Drawing.Point(0, 0);
            this.DGV_PtyLed.MultiSelect = false;
            this.DGV_PtyLed.Name = "DGV_PtyLed";
            this.DGV_PtyLed.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_PtyLed.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_PtyLed.RowHeadersVisible = false;
            this.DGV_PtyLed.Size = new System.Drawing.Size(1001, 377);
            this.DGV_PtyLed.TabIndex = 10021;
            this.DGV_PtyLed.TabStop = false;
            this.DGV_PtyLed.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_PtyLed_CellContentClick);
            this.DGV_PtyLed.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_PtyLed_CellDoubleClick);
            this.DGV_PtyLed.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_PtyLed_RowPostPaint);
            this.DGV_PtyLed.VisibleChanged += new System.EventHandler(this.DGV_PtyLed_VisibleChanged);
            this.DGV_PtyLed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_PtyLed_KeyDown);
            // 
            // ColSelect1
            // 
            this.ColSelect1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelect1.FalseValue = "0";
            this.ColSelect1.FillWeight = 50F;
            this.ColSelect1.HeaderText = "Select";
            this.ColSelect1.Name = "ColSelect1";
            this.ColSelect1.ReadOnly = true;
            this.ColSelect1.TrueValue = "1";
            this.ColSelect1.Width = 45;
            // 
            // dgvXFind
            // 
            this.dgvXFind.AllowUserToAddRows = false;
            this.dgvXFind.AllowUserToDeleteRows = false;
            this.dgvXFind.AllowUserToResizeRows = false;
            this.dgvXFind.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.dgvXFind.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvXFind.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvXFind.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvXFind.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmBalance,
            this.ColSelectP});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvXFind.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvXFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvXFind.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvXFind.Location = new System.Drawing.Point(0, 0);
            this.dgvXFind.MultiSelect = false;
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
            this.dgvXFind.Size = new System.Drawing.Size(1001, 377);
            this.dgvXFind.TabIndex = 10020;
            this.dgvXFind.TabStop = false;
            this.dgvXFind.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvXFind_CellContentDoubleClick);
            this.dgvXFind.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvXFind_CellDoubleClick);
            this.dgvXFind.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvXFind_ColumnHeaderMouseClick);
            this.dgvXFind.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvXFind_RowPostPaint);
            this.dgvXFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvXFind_KeyDown);
            // 
            // ClmBalance
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ClmBalance.DefaultCellStyle = dataGridViewCellStyle7;
            this.ClmBalance.HeaderText = "Balance";
            this.ClmBalance.Name = "ClmBalance";
            this.ClmBalance.ReadOnly = true;
            // 
            // ColSelectP
            // 
            this.ColSelectP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelectP.FalseValue = "0";
            this.ColSelectP.FillWeight = 50F;
            this.ColSelectP.HeaderText = "Select";
            this.ColSelectP.Name = "ColSelectP";
            this.ColSelectP.ReadOnly = true;
            this.ColSelectP.TrueValue = "1";
            this.ColSelectP.Width = 45;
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
            this.panelEx2.Location = new System.Drawing.Point(0, 377);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1001, 21);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 10022;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX1.Location = new System.Drawing.Point(584, 0);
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
            this.dblDebTot.Increment = 1D;
            this.dblDebTot.IsInputReadOnly = true;
            this.dblDebTot.Location = new System.Drawing.Point(699, 0);
            this.dblDebTot.Name = "dblDebTot";
            this.dblDebTot.Size = new System.Drawing.Size(101, 23);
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
            this.dblCrdTot.Increment = 1D;
            this.dblCrdTot.IsInputReadOnly = true;
            this.dblCrdTot.Location = new System.Drawing.Point(800, 0);
            this.dblCrdTot.Name = "dblCrdTot";
            this.dblCrdTot.Size = new System.Drawing.Size(101, 23);
            this.dblCrdTot.TabIndex = 10022;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(901, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(100, 21);
            this.panel4.TabIndex = 10024;
            // 
            // pnlClbal
            // 
            this.pnlClbal.Controls.Add(this.panelCl);
            this.pnlClbal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlClbal.Location = new System.Drawing.Point(0, 421);
            this.pnlClbal.Name = "pnlClbal";
            this.pnlClbal.Size = new System.Drawing.Size(1001, 22);
            this.pnlClbal.TabIndex = 10016;
            this.pnlClbal.Visible = false;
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
            this.panelCl.Location = new System.Drawing.Point(0, 1);
            this.panelCl.Name = "panelCl";
            this.panelCl.Size = new System.Drawing.Size(1001, 21);
            this.panelCl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCl.Style.BackColor2.Color = System.Drawing.Color.White;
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
            this.labelX4.Location = new System.Drawing.Point(646, 0);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(115, 21);
            this.labelX4.TabIndex = 10019;
            this.labelX4.Text = "Closing Balance :";
            // 
            // dbCl1
            // 
            this.dbCl1.AllowDrop = true;
            this.dbCl1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dbCl1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dbCl1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dbCl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.dbCl1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbCl1.ForeColor = System.Drawing.Color.Blue;
            this.dbCl1.Increment = 1D;
            this.dbCl1.IsInputReadOnly = true;
            this.dbCl1.Location = new System.Drawing.Point(761, 0);
            this.dbCl1.Name = "dbCl1";
            this.dbCl1.Size = new System.Drawing.Size(70, 23);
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
            this.dbCl2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dbCl2.Increment = 1D;
            this.dbCl2.IsInputReadOnly = true;
            this.dbCl2.Location = new System.Drawing.Point(831, 0);
            this.dbCl2.Name = "dbCl2";
            this.dbCl2.Size = new System.Drawing.Size(70, 23);
            this.dbCl2.TabIndex = 10022;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(901, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(100, 21);
            this.panel3.TabIndex = 10024;
            // 
            // pnlOpbal
            // 
            this.pnlOpbal.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlOpbal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlOpbal.Controls.Add(this.lblName);
            this.pnlOpbal.Controls.Add(this.labelX2);
            this.pnlOpbal.Controls.Add(this.dblOp1);
            this.pnlOpbal.Controls.Add(this.dblOp2);
            this.pnlOpbal.Controls.Add(this.panel1);
            this.pnlOpbal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOpbal.Location = new System.Drawing.Point(0, 0);
            this.pnlOpbal.Name = "pnlOpbal";
            this.pnlOpbal.Size = new System.Drawing.Size(1001, 23);
            this.pnlOpbal.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlOpbal.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlOpbal.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnlOpbal.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlOpbal.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlOpbal.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlOpbal.Style.GradientAngle = 90;
            this.pnlOpbal.TabIndex = 10017;
            this.pnlOpbal.Visible = false;
            // 
            // lblName
            // 
            this.lblName.BackgroundStyle.Class = "";
            this.lblName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(0, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(417, 23);
            this.lblName.TabIndex = 10027;
            this.lblName.Visible = false;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX2.Location = new System.Drawing.Point(646, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(115, 23);
            this.labelX2.TabIndex = 10019;
            this.labelX2.Text = "Opening Balance :";
            // 
            // dblOp1
            // 
            this.dblOp1.AllowDrop = true;
            this.dblOp1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblOp1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblOp1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblOp1.Dock = System.Windows.Forms.DockStyle.Right;
            this.dblOp1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dblOp1.ForeColor = System.Drawing.Color.Blue;
            this.dblOp1.Increment = 1D;
            this.dblOp1.IsInputReadOnly = true;
            this.dblOp1.Location = new System.Drawing.Point(761, 0);
            this.dblOp1.Name = "dblOp1";
            this.dblOp1.Size = new System.Drawing.Size(70, 23);
            this.dblOp1.TabIndex = 10023;
            // 
            // dblOp2
            // 
            this.dblOp2.AllowDrop = true;
            this.dblOp2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblOp2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblOp2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblOp2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dblOp2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dblOp2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dblOp2.Increment = 1D;
            this.dblOp2.IsInputReadOnly = true;
            this.dblOp2.Location = new System.Drawing.Point(831, 0);
            this.dblOp2.Name = "dblOp2";
            this.dblOp2.Size = new System.Drawing.Size(70, 23);
            this.dblOp2.TabIndex = 10025;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(901, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 23);
            this.panel1.TabIndex = 10026;
            // 
            // GenLeger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 487);
            this.Controls.Add(this.PanelMiddile);
            this.Controls.Add(this.Panel_Top);
            this.Controls.Add(this.panelEnd);
            this.KeyPreview = true;
            this.Name = "GenLeger";
            this.Text = "PtyLeger";
            this.Load += new System.EventHandler(this.PtyLeger_Load);
            this.Shown += new System.EventHandler(this.PtyLeger_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PtyLeger_KeyDown);
            this.Panel_Top.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelEnd.ResumeLayout(false);
            this.PanelMiddile.ResumeLayout(false);
            this.panelBg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_PtyLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXFind)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblDebTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblCrdTot)).EndInit();
            this.pnlClbal.ResumeLayout(false);
            this.panelCl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbCl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbCl2)).EndInit();
            this.pnlOpbal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblOp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblOp2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx Panel_Top;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbOrder;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.PanelEx panelEnd;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.ButtonX btn_PrPreview;
        private DevComponents.DotNetBar.PanelEx PanelMiddile;
        private System.Windows.Forms.Panel pnlClbal;
        private DevComponents.DotNetBar.PanelEx panelCl;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DoubleInput dbCl1;
        private DevComponents.Editors.DoubleInput dbCl2;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.PanelEx pnlOpbal;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DoubleInput dblOp1;
        private DevComponents.Editors.DoubleInput dblOp2;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX btnBack;
        private DevComponents.DotNetBar.LabelX lblName;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private DevComponents.DotNetBar.PanelEx panelBg;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvXFind;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_PtyLed;
        public DevComponents.DotNetBar.ButtonX btnDtls;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkDtlsLedger;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect1;
        private System.Windows.Forms.Panel panelSearch;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DoubleInput dblDebTot;
        private DevComponents.Editors.DoubleInput dblCrdTot;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmBalance;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelectP;
    }
}
