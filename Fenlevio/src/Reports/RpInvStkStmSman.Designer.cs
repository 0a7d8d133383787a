namespace Fenlevio.Reports
{
    partial class RpInvStkStmSman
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RpInvStkStmSman));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.txtmfgSearch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtSrchPrd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbOrder = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.PanelMiddile = new DevComponents.DotNetBar.PanelEx();
            this.DGV_StkInv = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clmCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmissue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmreceipt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmliq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGV_VPRD = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.PanelSelect = new DevComponents.DotNetBar.PanelEx();
            this.PanelTopSelect = new DevComponents.DotNetBar.PanelEx();
            this.txtFindSelect = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelPtyDown = new DevComponents.DotNetBar.PanelEx();
            this.btnPrvSelect = new DevComponents.DotNetBar.ButtonX();
            this.btnCloseSelect = new DevComponents.DotNetBar.ButtonX();
            this.DgvSelect = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelectP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.btnBatchWise = new DevComponents.DotNetBar.ButtonX();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.btnPrdDtls = new DevComponents.DotNetBar.ButtonX();
            this.btnPrdRefresh = new DevComponents.DotNetBar.ButtonX();
            this.btn_genrat = new DevComponents.DotNetBar.ButtonX();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.dgvSman = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColChkMfg = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panlogics = new DevComponents.DotNetBar.PanelEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.Panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.PanelMiddile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_StkInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_VPRD)).BeginInit();
            this.PanelSelect.SuspendLayout();
            this.PanelTopSelect.SuspendLayout();
            this.panelPtyDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSelect)).BeginInit();
            this.panelEnd.SuspendLayout();
            this.expandablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSman)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Top
            // 
            this.Panel_Top.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_Top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Panel_Top.Controls.Add(this.txtmfgSearch);
            this.Panel_Top.Controls.Add(this.labelX7);
            this.Panel_Top.Controls.Add(this.MskTDt);
            this.Panel_Top.Controls.Add(this.labelX8);
            this.Panel_Top.Controls.Add(this.MskFDt);
            this.Panel_Top.Controls.Add(this.txtSrchPrd);
            this.Panel_Top.Controls.Add(this.cmbOrder);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(1028, 20);
            this.Panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_Top.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Panel_Top.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Panel_Top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_Top.Style.GradientAngle = 90;
            this.Panel_Top.TabIndex = 0;
            // 
            // txtmfgSearch
            // 
            this.txtmfgSearch.Border.Class = "TextBoxBorder";
            this.txtmfgSearch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmfgSearch.ButtonCustom.Text = "Search";
            this.txtmfgSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtmfgSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtmfgSearch.Location = new System.Drawing.Point(0, 0);
            this.txtmfgSearch.Name = "txtmfgSearch";
            this.txtmfgSearch.Size = new System.Drawing.Size(146, 20);
            this.txtmfgSearch.TabIndex = 10027;
            this.txtmfgSearch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtmfgSearch.WatermarkText = "Salesman Name";
            this.txtmfgSearch.TextChanged += new System.EventHandler(this.txtmfgSearch_TextChanged);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(149, 3);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 19);
            this.labelX7.TabIndex = 10020;
            this.labelX7.Text = "From :";
            // 
            // MskTDt
            // 
            this.MskTDt.AllowDrop = true;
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
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskTDt.Location = new System.Drawing.Point(356, 3);
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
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
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(325, 3);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(25, 19);
            this.labelX8.TabIndex = 10018;
            this.labelX8.Text = "To :";
            // 
            // MskFDt
            // 
            this.MskFDt.AllowDrop = true;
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
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskFDt.Location = new System.Drawing.Point(200, 2);
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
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
            // txtSrchPrd
            // 
            this.txtSrchPrd.Border.Class = "TextBoxBorder";
            this.txtSrchPrd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrchPrd.ButtonCustom.Text = "Search";
            this.txtSrchPrd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrchPrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSrchPrd.Location = new System.Drawing.Point(882, 0);
            this.txtSrchPrd.Name = "txtSrchPrd";
            this.txtSrchPrd.Size = new System.Drawing.Size(146, 20);
            this.txtSrchPrd.TabIndex = 10028;
            this.txtSrchPrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSrchPrd.WatermarkText = "Search Product";
            this.txtSrchPrd.TextChanged += new System.EventHandler(this.txtSrchPrd_TextChanged);
            // 
            // cmbOrder
            // 
            this.cmbOrder.DisplayMember = "Text";
            this.cmbOrder.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrder.FormattingEnabled = true;
            this.cmbOrder.ItemHeight = 15;
            this.cmbOrder.Location = new System.Drawing.Point(964, 0);
            this.cmbOrder.Name = "cmbOrder";
            this.cmbOrder.Size = new System.Drawing.Size(122, 21);
            this.cmbOrder.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbOrder.TabIndex = 10024;
            this.cmbOrder.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbOrder.WatermarkText = "Order By";
            // 
            // PanelMiddile
            // 
            this.PanelMiddile.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelMiddile.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelMiddile.Controls.Add(this.DGV_StkInv);
            this.PanelMiddile.Controls.Add(this.DGV_VPRD);
            this.PanelMiddile.Controls.Add(this.PanelSelect);
            this.PanelMiddile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMiddile.Location = new System.Drawing.Point(223, 20);
            this.PanelMiddile.Name = "PanelMiddile";
            this.PanelMiddile.Size = new System.Drawing.Size(805, 451);
            this.PanelMiddile.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelMiddile.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelMiddile.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelMiddile.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelMiddile.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelMiddile.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelMiddile.Style.GradientAngle = 90;
            this.PanelMiddile.TabIndex = 1;
            // 
            // DGV_StkInv
            // 
            this.DGV_StkInv.AllowUserToAddRows = false;
            this.DGV_StkInv.AllowUserToDeleteRows = false;
            this.DGV_StkInv.AllowUserToResizeRows = false;
            this.DGV_StkInv.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_StkInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_StkInv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmCheck,
            this.clmissue,
            this.clmreceipt,
            this.clmliq});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_StkInv.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_StkInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_StkInv.GridColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.DGV_StkInv.Location = new System.Drawing.Point(0, 0);
            this.DGV_StkInv.Name = "DGV_StkInv";
            this.DGV_StkInv.RowHeadersVisible = false;
            this.DGV_StkInv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_StkInv.Size = new System.Drawing.Size(805, 451);
            this.DGV_StkInv.TabIndex = 0;
            this.DGV_StkInv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_StkInv_CellClick);
            this.DGV_StkInv.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_StkInv_RowPostPaint);
            // 
            // clmCheck
            // 
            this.clmCheck.FalseValue = "0";
            this.clmCheck.HeaderText = "Select";
            this.clmCheck.Name = "clmCheck";
            this.clmCheck.TrueValue = "1";
            this.clmCheck.Width = 50;
            // 
            // clmissue
            // 
            this.clmissue.HeaderText = "Issue";
            this.clmissue.Name = "clmissue";
            this.clmissue.ReadOnly = true;
            // 
            // clmreceipt
            // 
            this.clmreceipt.HeaderText = "Receipt";
            this.clmreceipt.Name = "clmreceipt";
            this.clmreceipt.ReadOnly = true;
            // 
            // clmliq
            // 
            this.clmliq.HeaderText = "Liq.Days";
            this.clmliq.Name = "clmliq";
            this.clmliq.ReadOnly = true;
            // 
            // DGV_VPRD
            // 
            this.DGV_VPRD.AllowUserToAddRows = false;
            this.DGV_VPRD.AllowUserToDeleteRows = false;
            this.DGV_VPRD.AllowUserToResizeRows = false;
            this.DGV_VPRD.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_VPRD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_VPRD.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_VPRD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_VPRD.GridColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.DGV_VPRD.Location = new System.Drawing.Point(0, 0);
            this.DGV_VPRD.Name = "DGV_VPRD";
            this.DGV_VPRD.ReadOnly = true;
            this.DGV_VPRD.RowHeadersVisible = false;
            this.DGV_VPRD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_VPRD.Size = new System.Drawing.Size(805, 451);
            this.DGV_VPRD.TabIndex = 1;
            this.DGV_VPRD.Visible = false;
            // 
            // PanelSelect
            // 
            this.PanelSelect.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelSelect.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelSelect.Controls.Add(this.PanelTopSelect);
            this.PanelSelect.Controls.Add(this.panelPtyDown);
            this.PanelSelect.Controls.Add(this.DgvSelect);
            this.PanelSelect.Location = new System.Drawing.Point(475, 85);
            this.PanelSelect.Name = "PanelSelect";
            this.PanelSelect.Size = new System.Drawing.Size(275, 272);
            this.PanelSelect.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelSelect.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelSelect.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelSelect.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelSelect.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelSelect.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelSelect.Style.GradientAngle = 90;
            this.PanelSelect.TabIndex = 217;
            this.PanelSelect.Visible = false;
            // 
            // PanelTopSelect
            // 
            this.PanelTopSelect.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelTopSelect.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelTopSelect.Controls.Add(this.txtFindSelect);
            this.PanelTopSelect.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTopSelect.Location = new System.Drawing.Point(0, 0);
            this.PanelTopSelect.Name = "PanelTopSelect";
            this.PanelTopSelect.Size = new System.Drawing.Size(275, 20);
            this.PanelTopSelect.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelTopSelect.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelTopSelect.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.PanelTopSelect.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelTopSelect.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelTopSelect.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelTopSelect.Style.GradientAngle = 90;
            this.PanelTopSelect.TabIndex = 218;
            this.PanelTopSelect.Text = "Select Company";
            this.PanelTopSelect.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTopSelect_MouseDown);
            this.PanelTopSelect.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelTopSelect_MouseMove);
            this.PanelTopSelect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelTopSelect_MouseUp);
            // 
            // txtFindSelect
            // 
            this.txtFindSelect.Border.Class = "TextBoxBorder";
            this.txtFindSelect.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFindSelect.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtFindSelect.ButtonCustom.Text = "Search";
            this.txtFindSelect.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFindSelect.ButtonCustom2.Text = "X";
            this.txtFindSelect.ButtonCustom2.Visible = true;
            this.txtFindSelect.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFindSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFindSelect.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtFindSelect.FocusHighlightEnabled = true;
            this.txtFindSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFindSelect.Location = new System.Drawing.Point(138, 0);
            this.txtFindSelect.Name = "txtFindSelect";
            this.txtFindSelect.Size = new System.Drawing.Size(137, 20);
            this.txtFindSelect.TabIndex = 10013;
            this.txtFindSelect.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtFindSelect.WatermarkText = "Search Text";
            this.txtFindSelect.ButtonCustom2Click += new System.EventHandler(this.txtFindSelect_ButtonCustom2Click);
            this.txtFindSelect.TextChanged += new System.EventHandler(this.txtFindSelect_TextChanged);
            // 
            // panelPtyDown
            // 
            this.panelPtyDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPtyDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPtyDown.Controls.Add(this.btnPrvSelect);
            this.panelPtyDown.Controls.Add(this.btnCloseSelect);
            this.panelPtyDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPtyDown.Location = new System.Drawing.Point(0, 250);
            this.panelPtyDown.Name = "panelPtyDown";
            this.panelPtyDown.Size = new System.Drawing.Size(275, 22);
            this.panelPtyDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPtyDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPtyDown.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelPtyDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPtyDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPtyDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPtyDown.Style.GradientAngle = 90;
            this.panelPtyDown.TabIndex = 220;
            // 
            // btnPrvSelect
            // 
            this.btnPrvSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrvSelect.CallBasePaintBackground = true;
            this.btnPrvSelect.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPrvSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrvSelect.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrvSelect.Location = new System.Drawing.Point(81, 0);
            this.btnPrvSelect.Name = "btnPrvSelect";
            this.btnPrvSelect.Size = new System.Drawing.Size(97, 22);
            this.btnPrvSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrvSelect.TabIndex = 220;
            this.btnPrvSelect.Text = "Pre&view";
            // 
            // btnCloseSelect
            // 
            this.btnCloseSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCloseSelect.CallBasePaintBackground = true;
            this.btnCloseSelect.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCloseSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCloseSelect.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCloseSelect.Location = new System.Drawing.Point(178, 0);
            this.btnCloseSelect.Name = "btnCloseSelect";
            this.btnCloseSelect.Size = new System.Drawing.Size(97, 22);
            this.btnCloseSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnCloseSelect.TabIndex = 221;
            this.btnCloseSelect.Text = "&Close";
            // 
            // DgvSelect
            // 
            this.DgvSelect.AllowUserToAddRows = false;
            this.DgvSelect.AllowUserToDeleteRows = false;
            this.DgvSelect.AllowUserToResizeRows = false;
            this.DgvSelect.BackgroundColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.DgvSelect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSelect.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSelect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelectP});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSelect.DefaultCellStyle = dataGridViewCellStyle4;
            this.DgvSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvSelect.GridColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.DgvSelect.Location = new System.Drawing.Point(0, 0);
            this.DgvSelect.MultiSelect = false;
            this.DgvSelect.Name = "DgvSelect";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSelect.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DgvSelect.RowHeadersVisible = false;
            this.DgvSelect.Size = new System.Drawing.Size(275, 272);
            this.DgvSelect.TabIndex = 217;
            this.DgvSelect.TabStop = false;
            this.DgvSelect.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvSelect_ColumnHeaderMouseClick);
            // 
            // ColSelectP
            // 
            this.ColSelectP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelectP.FalseValue = "0";
            this.ColSelectP.FillWeight = 50F;
            this.ColSelectP.HeaderText = "Select";
            this.ColSelectP.Name = "ColSelectP";
            this.ColSelectP.TrueValue = "1";
            this.ColSelectP.Width = 50;
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd.Controls.Add(this.btnBatchWise);
            this.panelEnd.Controls.Add(this.lblMsg);
            this.panelEnd.Controls.Add(this.btnPrdDtls);
            this.panelEnd.Controls.Add(this.btnPrdRefresh);
            this.panelEnd.Controls.Add(this.btn_genrat);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(223, 445);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(805, 26);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 2;
            // 
            // btnBatchWise
            // 
            this.btnBatchWise.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBatchWise.CallBasePaintBackground = true;
            this.btnBatchWise.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnBatchWise.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBatchWise.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnBatchWise.Location = new System.Drawing.Point(537, 0);
            this.btnBatchWise.Name = "btnBatchWise";
            this.btnBatchWise.Size = new System.Drawing.Size(134, 26);
            this.btnBatchWise.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnBatchWise.TabIndex = 10033;
            this.btnBatchWise.Text = "Preview";
            this.btnBatchWise.Click += new System.EventHandler(this.btnBatchWise_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMsg.Location = new System.Drawing.Point(76, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(249, 26);
            this.lblMsg.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.lblMsg.TabIndex = 10032;
            // 
            // btnPrdDtls
            // 
            this.btnPrdDtls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrdDtls.CallBasePaintBackground = true;
            this.btnPrdDtls.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnPrdDtls.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrdDtls.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrdDtls.Location = new System.Drawing.Point(671, 0);
            this.btnPrdDtls.Name = "btnPrdDtls";
            this.btnPrdDtls.Size = new System.Drawing.Size(67, 26);
            this.btnPrdDtls.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrdDtls.TabIndex = 10030;
            this.btnPrdDtls.Text = "Details";
            this.btnPrdDtls.Click += new System.EventHandler(this.btnPrdDtls_Click);
            // 
            // btnPrdRefresh
            // 
            this.btnPrdRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrdRefresh.CallBasePaintBackground = true;
            this.btnPrdRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnPrdRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrdRefresh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrdRefresh.Location = new System.Drawing.Point(738, 0);
            this.btnPrdRefresh.Name = "btnPrdRefresh";
            this.btnPrdRefresh.Size = new System.Drawing.Size(67, 26);
            this.btnPrdRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrdRefresh.TabIndex = 10028;
            this.btnPrdRefresh.Text = "Refresh";
            // 
            // btn_genrat
            // 
            this.btn_genrat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_genrat.CallBasePaintBackground = true;
            this.btn_genrat.Checked = true;
            this.btn_genrat.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_genrat.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_genrat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_genrat.Location = new System.Drawing.Point(0, 0);
            this.btn_genrat.Name = "btn_genrat";
            this.btn_genrat.Size = new System.Drawing.Size(76, 26);
            this.btn_genrat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_genrat.TabIndex = 10031;
            this.btn_genrat.Text = "Generate";
            this.btn_genrat.Click += new System.EventHandler(this.btn_genrat_Click);
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add(this.dgvSman);
            this.expandablePanel1.Controls.Add(this.panlogics);
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expandablePanel1.Location = new System.Drawing.Point(0, 20);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(223, 451);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 219;
            this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "Select Salesman Name";
            this.expandablePanel1.Click += new System.EventHandler(this.expandablePanel1_Click);
            this.expandablePanel1.DoubleClick += new System.EventHandler(this.expandablePanel1_DoubleClick);
            // 
            // dgvSman
            // 
            this.dgvSman.AllowUserToAddRows = false;
            this.dgvSman.AllowUserToDeleteRows = false;
            this.dgvSman.AllowUserToResizeColumns = false;
            this.dgvSman.AllowUserToResizeRows = false;
            this.dgvSman.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSman.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSman.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSman.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSman.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColChkMfg});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSman.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvSman.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSman.GridColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.dgvSman.Location = new System.Drawing.Point(0, 26);
            this.dgvSman.Name = "dgvSman";
            this.dgvSman.RowHeadersVisible = false;
            this.dgvSman.Size = new System.Drawing.Size(223, 425);
            this.dgvSman.TabIndex = 12;
            this.dgvSman.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMfgAll_CellClick);
            this.dgvSman.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMfgAll_ColumnHeaderMouseClick);
            // 
            // ColChkMfg
            // 
            this.ColChkMfg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColChkMfg.FalseValue = "0";
            this.ColChkMfg.HeaderText = "Select";
            this.ColChkMfg.Name = "ColChkMfg";
            this.ColChkMfg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColChkMfg.TrueValue = "1";
            this.ColChkMfg.Width = 50;
            // 
            // panlogics
            // 
            this.panlogics.CanvasColor = System.Drawing.SystemColors.Control;
            this.panlogics.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panlogics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panlogics.Location = new System.Drawing.Point(0, 26);
            this.panlogics.Name = "panlogics";
            this.panlogics.Size = new System.Drawing.Size(223, 425);
            this.panlogics.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panlogics.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panlogics.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panlogics.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panlogics.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panlogics.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panlogics.Style.GradientAngle = 90;
            this.panlogics.TabIndex = 9;
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Product Code";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Manufacture";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Product";
            // 
            // RpInvStkStmSman
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 471);
            this.Controls.Add(this.panelEnd);
            this.Controls.Add(this.PanelMiddile);
            this.Controls.Add(this.expandablePanel1);
            this.Controls.Add(this.Panel_Top);
            this.KeyPreview = true;
            this.Name = "RpInvStkStmSman";
            this.Text = "Salesman Stock";
            this.Load += new System.EventHandler(this.RpInvStkStm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RpInvStkStm_KeyDown);
            this.Panel_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.PanelMiddile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_StkInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_VPRD)).EndInit();
            this.PanelSelect.ResumeLayout(false);
            this.PanelTopSelect.ResumeLayout(false);
            this.panelPtyDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvSelect)).EndInit();
            this.panelEnd.ResumeLayout(false);
            this.expandablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSman)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx Panel_Top;
        private DevComponents.DotNetBar.PanelEx PanelMiddile;
        private DevComponents.DotNetBar.PanelEx panelEnd;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_VPRD;
        private DevComponents.DotNetBar.PanelEx PanelSelect;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvSelect;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelectP;
        private DevComponents.DotNetBar.PanelEx PanelTopSelect;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFindSelect;
        private DevComponents.DotNetBar.PanelEx panelPtyDown;
        private DevComponents.DotNetBar.ButtonX btnPrvSelect;
        private DevComponents.DotNetBar.ButtonX btnCloseSelect;
        private DevComponents.DotNetBar.ButtonX btnPrdRefresh;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        private DevComponents.DotNetBar.PanelEx panlogics;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_StkInv;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSman;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbOrder;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColChkMfg;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmissue;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmreceipt;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmliq;
        private DevComponents.DotNetBar.ButtonX btnPrdDtls;
        private DevComponents.DotNetBar.ButtonX btn_genrat;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmfgSearch;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchPrd;
        private DevComponents.DotNetBar.ButtonX btnBatchWise;
    }
}
