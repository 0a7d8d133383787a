namespace Fenlevio.Entry
{
    partial class BankEntryGrid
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankEntryGrid));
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
            this.MskDate1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnUpld = new DevComponents.DotNetBar.ButtonX();
            this.dgvX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.CmbSelectX = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtSrchX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelFind = new System.Windows.Forms.Panel();
            this.panelTop2 = new System.Windows.Forms.Panel();
            this.txtRmk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtChkNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.LblSystemNo = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnFind = new DevComponents.DotNetBar.ButtonX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnsave = new DevComponents.DotNetBar.ButtonX();
            this.btncancel = new DevComponents.DotNetBar.ButtonX();
            this.panelbutn = new DevComponents.DotNetBar.PanelEx();
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            this.panelEntGrd = new System.Windows.Forms.Panel();
            this.DgvEntry = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColFnSysId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPtyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRmk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDebit = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCredit = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColDiscount = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColBnkCharg = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelFname = new DevComponents.DotNetBar.PanelEx();
            this.DgvFname = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelTot = new DevComponents.DotNetBar.PanelEx();
            this.txtDrTot = new DevComponents.Editors.DoubleInput();
            this.txtCrdTot = new DevComponents.Editors.DoubleInput();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.MskDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvX1)).BeginInit();
            this.ribbonBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.panelFind.SuspendLayout();
            this.panelTop2.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelbutn.SuspendLayout();
            this.panelEntGrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvEntry)).BeginInit();
            this.PanelFname.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFname)).BeginInit();
            this.panelTot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrdTot)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MskDate1
            // 
            this.MskDate1.AntiAlias = true;
            this.MskDate1.AutoAdvance = true;
            this.MskDate1.AutoOffFreeTextEntry = true;
            this.MskDate1.AutoSelectDate = true;
            this.MskDate1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskDate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskDate1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskDate1.ButtonDropDown.Visible = true;
            this.MskDate1.CustomFormat = "dd/MM/yyyy";
            this.MskDate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskDate1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskDate1.Location = new System.Drawing.Point(55, 58);
            this.MskDate1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskDate1.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskDate1.MonthCalendar.BackgroundStyle.Class = "";
            this.MskDate1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskDate1.MonthCalendar.ClearButtonVisible = true;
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
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskDate1.MonthCalendar.TodayButtonVisible = true;
            this.MskDate1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskDate1.Name = "MskDate1";
            this.MskDate1.Size = new System.Drawing.Size(92, 21);
            this.MskDate1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskDate1.TabIndex = 87;
            this.MskDate1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskDate1_KeyPress);
            // 
            // btnUpld
            // 
            this.btnUpld.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpld.BackColor = System.Drawing.Color.Transparent;
            this.btnUpld.CallBasePaintBackground = true;
            this.btnUpld.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnUpld.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUpld.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnUpld.ForeColor = System.Drawing.Color.DarkMagenta;
            this.btnUpld.Location = new System.Drawing.Point(0, 0);
            this.btnUpld.Name = "btnUpld";
            this.btnUpld.Size = new System.Drawing.Size(100, 24);
            this.btnUpld.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnUpld.TabIndex = 43;
            this.btnUpld.Text = "&Upload Data";
            this.btnUpld.Visible = false;
            this.btnUpld.Click += new System.EventHandler(this.btnUpld_Click);
            // 
            // dgvX1
            // 
            this.dgvX1.AllowUserToAddRows = false;
            this.dgvX1.AllowUserToResizeColumns = false;
            this.dgvX1.AllowUserToResizeRows = false;
            this.dgvX1.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dgvX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvX1.Location = new System.Drawing.Point(0, 23);
            this.dgvX1.MultiSelect = false;
            this.dgvX1.Name = "dgvX1";
            this.dgvX1.ReadOnly = true;
            this.dgvX1.RowHeadersVisible = false;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvX1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvX1.Size = new System.Drawing.Size(596, 33);
            this.dgvX1.TabIndex = 43;
            this.dgvX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvX1_CellDoubleClick);
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.BackgroundStyle.Class = "";
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Controls.Add(this.CmbSelectX);
            this.ribbonBar1.Controls.Add(this.labelX7);
            this.ribbonBar1.Controls.Add(this.MskTDt);
            this.ribbonBar1.Controls.Add(this.labelX8);
            this.ribbonBar1.Controls.Add(this.MskFDt);
            this.ribbonBar1.Controls.Add(this.txtSrchX);
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(596, 23);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar1.TabIndex = 10009;
            this.ribbonBar1.TitleStyle.Class = "";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.Class = "";
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // CmbSelectX
            // 
            this.CmbSelectX.DisplayMember = "Text";
            this.CmbSelectX.Dock = System.Windows.Forms.DockStyle.Right;
            this.CmbSelectX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbSelectX.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.CmbSelectX.FocusHighlightEnabled = true;
            this.CmbSelectX.FormattingEnabled = true;
            this.CmbSelectX.ItemHeight = 15;
            this.CmbSelectX.Location = new System.Drawing.Point(273, 0);
            this.CmbSelectX.Name = "CmbSelectX";
            this.CmbSelectX.Size = new System.Drawing.Size(142, 21);
            this.CmbSelectX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CmbSelectX.TabIndex = 10017;
            this.CmbSelectX.WatermarkText = "Choose Your Selection";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(9, 1);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 19);
            this.labelX7.TabIndex = 10016;
            this.labelX7.Text = "From :";
            // 
            // MskTDt
            // 
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskTDt.Location = new System.Drawing.Point(171, 1);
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
            this.MskTDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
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
            this.MskTDt.TabIndex = 10015;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(148, 1);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(25, 19);
            this.labelX8.TabIndex = 10014;
            this.labelX8.Text = "To :";
            // 
            // MskFDt
            // 
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskFDt.Location = new System.Drawing.Point(57, 1);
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
            this.MskFDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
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
            this.MskFDt.Size = new System.Drawing.Size(87, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10013;
            // 
            // txtSrchX
            // 
            this.txtSrchX.Border.Class = "TextBoxBorder";
            this.txtSrchX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrchX.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtSrchX.ButtonCustom.Image")));
            this.txtSrchX.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtSrchX.ButtonCustom.Visible = true;
            this.txtSrchX.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtSrchX.ButtonCustom2.Text = "X";
            this.txtSrchX.ButtonCustom2.Visible = true;
            this.txtSrchX.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSrchX.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtSrchX.FocusHighlightEnabled = true;
            this.txtSrchX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSrchX.Location = new System.Drawing.Point(415, 0);
            this.txtSrchX.Name = "txtSrchX";
            this.txtSrchX.Size = new System.Drawing.Size(181, 22);
            this.txtSrchX.TabIndex = 10012;
            this.txtSrchX.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSrchX.WatermarkText = "Type Here Search Text";
            this.txtSrchX.ButtonCustom2Click += new System.EventHandler(this.txtSrchX_ButtonCustom2Click);
            this.txtSrchX.TextChanged += new System.EventHandler(this.txtSrchX_TextChanged);
            // 
            // panelFind
            // 
            this.panelFind.Controls.Add(this.dgvX1);
            this.panelFind.Controls.Add(this.ribbonBar1);
            this.panelFind.Location = new System.Drawing.Point(15, 207);
            this.panelFind.Name = "panelFind";
            this.panelFind.Size = new System.Drawing.Size(596, 56);
            this.panelFind.TabIndex = 87;
            this.panelFind.Visible = false;
            // 
            // panelTop2
            // 
            this.panelTop2.Controls.Add(this.txtRmk);
            this.panelTop2.Controls.Add(this.txtChkNo);
            this.panelTop2.Controls.Add(this.cmbType);
            this.panelTop2.Controls.Add(this.MskDate1);
            this.panelTop2.Controls.Add(this.panelTop);
            this.panelTop2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop2.Location = new System.Drawing.Point(0, 0);
            this.panelTop2.Name = "panelTop2";
            this.panelTop2.Size = new System.Drawing.Size(952, 86);
            this.panelTop2.TabIndex = 95;
            // 
            // txtRmk
            // 
            this.txtRmk.Border.Class = "TextBoxBorder";
            this.txtRmk.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRmk.Location = new System.Drawing.Point(447, 57);
            this.txtRmk.Name = "txtRmk";
            this.txtRmk.Size = new System.Drawing.Size(147, 20);
            this.txtRmk.TabIndex = 93;
            this.txtRmk.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtRmk.WatermarkText = "Remarks";
            this.txtRmk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRmk_KeyPress);
            // 
            // txtChkNo
            // 
            this.txtChkNo.Border.Class = "TextBoxBorder";
            this.txtChkNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtChkNo.Location = new System.Drawing.Point(357, 57);
            this.txtChkNo.Name = "txtChkNo";
            this.txtChkNo.Size = new System.Drawing.Size(88, 20);
            this.txtChkNo.TabIndex = 92;
            this.txtChkNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtChkNo.WatermarkText = "Cheque/DD No ";
            this.txtChkNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChkNo_KeyPress);
            // 
            // cmbType
            // 
            this.cmbType.DisplayMember = "Text";
            this.cmbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ItemHeight = 14;
            this.cmbType.Location = new System.Drawing.Point(153, 57);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(204, 20);
            this.cmbType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbType.TabIndex = 91;
            this.cmbType.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbType.WatermarkText = "Bank Name";
            this.cmbType.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbType_KeyPress);
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.reflectionLabel1);
            this.panelTop.Controls.Add(this.labelX2);
            this.panelTop.Controls.Add(this.LblSystemNo);
            this.panelTop.Controls.Add(this.labelX1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(952, 86);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 94;
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.Location = new System.Drawing.Point(7, 5);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(175, 41);
            this.reflectionLabel1.TabIndex = 3;
            this.reflectionLabel1.Text = "<b><font size=\"+6\">Bank<font color=\"#B02B2C\"> Entry Grid </font></font></b>";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(12, 60);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(37, 18);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "Date :";
            // 
            // LblSystemNo
            // 
            this.LblSystemNo.BackgroundStyle.Class = "";
            this.LblSystemNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LblSystemNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSystemNo.Location = new System.Drawing.Point(682, 58);
            this.LblSystemNo.Name = "LblSystemNo";
            this.LblSystemNo.Size = new System.Drawing.Size(127, 18);
            this.LblSystemNo.TabIndex = 1;
            this.LblSystemNo.Text = "Display System No.";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(604, 59);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "System No.";
            // 
            // btnFind
            // 
            this.btnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFind.CallBasePaintBackground = true;
            this.btnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnFind.Location = new System.Drawing.Point(577, 0);
            this.btnFind.Name = "btnFind";
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnFind.Size = new System.Drawing.Size(75, 24);
            this.btnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnFind.TabIndex = 3;
            this.btnFind.Text = "&Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.btnFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFind_MouseDown);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.AllowDrop = true;
            this.btnDelete.CallBasePaintBackground = true;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Location = new System.Drawing.Point(652, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 24);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnDelete.TabIndex = 44;
            this.btnDelete.Text = "&Delete";
            // 
            // btnsave
            // 
            this.btnsave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsave.CallBasePaintBackground = true;
            this.btnsave.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnsave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnsave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnsave.Location = new System.Drawing.Point(727, 0);
            this.btnsave.Name = "btnsave";
            this.btnsave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnsave.Size = new System.Drawing.Size(75, 24);
            this.btnsave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnsave.TabIndex = 2;
            this.btnsave.Text = "&Save";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btncancel
            // 
            this.btncancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncancel.CallBasePaintBackground = true;
            this.btncancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btncancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btncancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btncancel.Location = new System.Drawing.Point(802, 0);
            this.btncancel.Name = "btncancel";
            this.btncancel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.btncancel.Size = new System.Drawing.Size(75, 24);
            this.btncancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btncancel.TabIndex = 1;
            this.btncancel.Text = "&Cancel";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // panelbutn
            // 
            this.panelbutn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelbutn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelbutn.Controls.Add(this.btnUpld);
            this.panelbutn.Controls.Add(this.btnFind);
            this.panelbutn.Controls.Add(this.btnDelete);
            this.panelbutn.Controls.Add(this.btnsave);
            this.panelbutn.Controls.Add(this.btncancel);
            this.panelbutn.Controls.Add(this.btn_Print);
            this.panelbutn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbutn.Location = new System.Drawing.Point(0, 488);
            this.panelbutn.Name = "panelbutn";
            this.panelbutn.Size = new System.Drawing.Size(952, 24);
            this.panelbutn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelbutn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelbutn.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelbutn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelbutn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelbutn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelbutn.Style.GradientAngle = 90;
            this.panelbutn.TabIndex = 88;
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(877, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btn_Print.Size = new System.Drawing.Size(75, 24);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_Print.TabIndex = 0;
            this.btn_Print.Text = "&Print";
            // 
            // panelEntGrd
            // 
            this.panelEntGrd.Controls.Add(this.DgvEntry);
            this.panelEntGrd.Controls.Add(this.PanelFname);
            this.panelEntGrd.Controls.Add(this.panelTot);
            this.panelEntGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEntGrd.Location = new System.Drawing.Point(0, 86);
            this.panelEntGrd.Name = "panelEntGrd";
            this.panelEntGrd.Size = new System.Drawing.Size(952, 402);
            this.panelEntGrd.TabIndex = 96;
            // 
            // DgvEntry
            // 
            this.DgvEntry.AllowUserToAddRows = false;
            this.DgvEntry.AllowUserToOrderColumns = true;
            this.DgvEntry.AllowUserToResizeRows = false;
            this.DgvEntry.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvEntry.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvEntry.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvEntry.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvEntry.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFnSysId,
            this.ColSlno,
            this.ColPtyName,
            this.ColAddr,
            this.ColVchNo,
            this.ColRmk,
            this.ColDebit,
            this.ColCredit,
            this.ColDiscount,
            this.ColBnkCharg,
            this.ColExtra,
            this.ColIde,
            this.ColSlid,
            this.ColSys});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvEntry.DefaultCellStyle = dataGridViewCellStyle4;
            this.DgvEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvEntry.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvEntry.Location = new System.Drawing.Point(0, 0);
            this.DgvEntry.Name = "DgvEntry";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvEntry.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DgvEntry.RowHeadersVisible = false;
            this.DgvEntry.Size = new System.Drawing.Size(727, 383);
            this.DgvEntry.TabIndex = 203;
            this.DgvEntry.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvEntry_CellEndEdit);
            this.DgvEntry.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvEntry_RowEnter);
            this.DgvEntry.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvEntry_KeyPress);
            // 
            // ColFnSysId
            // 
            this.ColFnSysId.FillWeight = 20F;
            this.ColFnSysId.HeaderText = "FnSysId";
            this.ColFnSysId.Name = "ColFnSysId";
            this.ColFnSysId.ReadOnly = true;
            this.ColFnSysId.Visible = false;
            // 
            // ColSlno
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSlno.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColSlno.FillWeight = 20.68385F;
            this.ColSlno.HeaderText = "SL.";
            this.ColSlno.Name = "ColSlno";
            this.ColSlno.ReadOnly = true;
            // 
            // ColPtyName
            // 
            this.ColPtyName.FillWeight = 125.7001F;
            this.ColPtyName.HeaderText = "Name";
            this.ColPtyName.Name = "ColPtyName";
            this.ColPtyName.ReadOnly = true;
            // 
            // ColAddr
            // 
            this.ColAddr.FillWeight = 50.24947F;
            this.ColAddr.HeaderText = "Address";
            this.ColAddr.Name = "ColAddr";
            this.ColAddr.ReadOnly = true;
            // 
            // ColVchNo
            // 
            this.ColVchNo.FillWeight = 35.25704F;
            this.ColVchNo.HeaderText = "Voucher No";
            this.ColVchNo.Name = "ColVchNo";
            // 
            // ColRmk
            // 
            this.ColRmk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColRmk.FillWeight = 50.24947F;
            this.ColRmk.HeaderText = "Remarks";
            this.ColRmk.Name = "ColRmk";
            // 
            // ColDebit
            // 
            this.ColDebit.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColDebit.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDebit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDebit.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColDebit.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColDebit.FillWeight = 35.38321F;
            this.ColDebit.HeaderText = "Withdraw";
            this.ColDebit.Increment = 1D;
            this.ColDebit.MaxValue = 1000000000D;
            this.ColDebit.MinValue = 0D;
            this.ColDebit.Name = "ColDebit";
            this.ColDebit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDebit.ShowUpDown = true;
            // 
            // ColCredit
            // 
            this.ColCredit.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColCredit.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCredit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColCredit.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCredit.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColCredit.FillWeight = 35.38321F;
            this.ColCredit.HeaderText = "Deposit";
            this.ColCredit.Increment = 1D;
            this.ColCredit.MaxValue = 1000000000D;
            this.ColCredit.MinValue = 0D;
            this.ColCredit.Name = "ColCredit";
            this.ColCredit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCredit.ShowUpDown = true;
            // 
            // ColDiscount
            // 
            this.ColDiscount.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDiscount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColDiscount.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColDiscount.FillWeight = 25.58706F;
            this.ColDiscount.HeaderText = "Disc";
            this.ColDiscount.Increment = 1D;
            this.ColDiscount.Name = "ColDiscount";
            // 
            // ColBnkCharg
            // 
            this.ColBnkCharg.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColBnkCharg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColBnkCharg.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColBnkCharg.FillWeight = 35.89949F;
            this.ColBnkCharg.HeaderText = "Bank Charges";
            this.ColBnkCharg.Increment = 1D;
            this.ColBnkCharg.Name = "ColBnkCharg";
            // 
            // ColExtra
            // 
            this.ColExtra.FillWeight = 5F;
            this.ColExtra.HeaderText = "extra";
            this.ColExtra.Name = "ColExtra";
            this.ColExtra.Visible = false;
            // 
            // ColIde
            // 
            this.ColIde.FillWeight = 5F;
            this.ColIde.HeaderText = "Ide";
            this.ColIde.Name = "ColIde";
            this.ColIde.Visible = false;
            // 
            // ColSlid
            // 
            this.ColSlid.FillWeight = 5F;
            this.ColSlid.HeaderText = "Slid";
            this.ColSlid.Name = "ColSlid";
            this.ColSlid.Visible = false;
            // 
            // ColSys
            // 
            this.ColSys.FillWeight = 5F;
            this.ColSys.HeaderText = "Sys";
            this.ColSys.Name = "ColSys";
            this.ColSys.Visible = false;
            // 
            // PanelFname
            // 
            this.PanelFname.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelFname.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelFname.Controls.Add(this.DgvFname);
            this.PanelFname.Controls.Add(this.textBoxX2);
            this.PanelFname.Controls.Add(this.txtFname);
            this.PanelFname.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelFname.Location = new System.Drawing.Point(727, 0);
            this.PanelFname.Name = "PanelFname";
            this.PanelFname.Size = new System.Drawing.Size(225, 383);
            this.PanelFname.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelFname.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelFname.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelFname.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelFname.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelFname.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelFname.Style.GradientAngle = 90;
            this.PanelFname.TabIndex = 202;
            this.PanelFname.Text = "panelEx1";
            this.PanelFname.Visible = false;
            // 
            // DgvFname
            // 
            this.DgvFname.AllowUserToAddRows = false;
            this.DgvFname.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvFname.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.DgvFname.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DgvFname.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvFname.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.DgvFname.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvFname.ColumnHeadersVisible = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvFname.DefaultCellStyle = dataGridViewCellStyle12;
            this.DgvFname.Dock = System.Windows.Forms.DockStyle.Left;
            this.DgvFname.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvFname.Location = new System.Drawing.Point(0, 20);
            this.DgvFname.Name = "DgvFname";
            this.DgvFname.ReadOnly = true;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvFname.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.DgvFname.RowHeadersVisible = false;
            this.DgvFname.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvFname.Size = new System.Drawing.Size(225, 363);
            this.DgvFname.TabIndex = 1;
            this.DgvFname.Visible = false;
            // 
            // textBoxX2
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxX2.Enabled = false;
            this.textBoxX2.Location = new System.Drawing.Point(71, 20);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(154, 20);
            this.textBoxX2.TabIndex = 2;
            // 
            // txtFname
            // 
            this.txtFname.Border.Class = "TextBoxBorder";
            this.txtFname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFname.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFname.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFname.Location = new System.Drawing.Point(0, 0);
            this.txtFname.Name = "txtFname";
            this.txtFname.Size = new System.Drawing.Size(225, 20);
            this.txtFname.TabIndex = 0;
            this.txtFname.WatermarkText = "Name";
            this.txtFname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFname_KeyDown);
            this.txtFname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFname_KeyPress);
            // 
            // panelTot
            // 
            this.panelTot.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTot.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTot.Controls.Add(this.txtDrTot);
            this.panelTot.Controls.Add(this.txtCrdTot);
            this.panelTot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTot.Location = new System.Drawing.Point(0, 383);
            this.panelTot.Name = "panelTot";
            this.panelTot.Size = new System.Drawing.Size(952, 19);
            this.panelTot.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTot.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTot.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTot.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTot.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTot.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTot.Style.GradientAngle = 90;
            this.panelTot.TabIndex = 1;
            // 
            // txtDrTot
            // 
            this.txtDrTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDrTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDrTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDrTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtDrTot.Increment = 1D;
            this.txtDrTot.IsInputReadOnly = true;
            this.txtDrTot.Location = new System.Drawing.Point(727, 0);
            this.txtDrTot.Name = "txtDrTot";
            this.txtDrTot.Size = new System.Drawing.Size(111, 20);
            this.txtDrTot.TabIndex = 1;
            this.txtDrTot.WatermarkText = "Total Debit Amount";
            // 
            // txtCrdTot
            // 
            this.txtCrdTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCrdTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCrdTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCrdTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCrdTot.Increment = 1D;
            this.txtCrdTot.IsInputReadOnly = true;
            this.txtCrdTot.Location = new System.Drawing.Point(838, 0);
            this.txtCrdTot.Name = "txtCrdTot";
            this.txtCrdTot.Size = new System.Drawing.Size(114, 20);
            this.txtCrdTot.TabIndex = 0;
            this.txtCrdTot.WatermarkText = "Total Credit Amount";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEntGrd);
            this.panelEx1.Controls.Add(this.panelTop2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(952, 488);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderWidth = 0;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.TabIndex = 86;
            // 
            // BankEntryGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(952, 512);
            this.Controls.Add(this.panelFind);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelbutn);
            this.KeyPreview = true;
            this.Name = "BankEntryGrid";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BankEntryGrid";
            this.Load += new System.EventHandler(this.BankEntryGrid_Load);
            this.Shown += new System.EventHandler(this.BankEntryGrid_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BankEntryGrid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.MskDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvX1)).EndInit();
            this.ribbonBar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelFind.ResumeLayout(false);
            this.panelTop2.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelbutn.ResumeLayout(false);
            this.panelEntGrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvEntry)).EndInit();
            this.PanelFname.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvFname)).EndInit();
            this.panelTot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDrTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrdTot)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskDate1;
        private DevComponents.DotNetBar.ButtonX btnUpld;
        public DevComponents.DotNetBar.Controls.DataGridViewX dgvX1;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbSelectX;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchX;
        private System.Windows.Forms.Panel panelFind;
        private System.Windows.Forms.Panel panelTop2;
        private DevComponents.DotNetBar.ButtonX btnFind;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private DevComponents.DotNetBar.ButtonX btnsave;
        private DevComponents.DotNetBar.ButtonX btncancel;
        private DevComponents.DotNetBar.PanelEx panelbutn;
        private DevComponents.DotNetBar.ButtonX btn_Print;
        private System.Windows.Forms.Panel panelEntGrd;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvEntry;
        private DevComponents.DotNetBar.PanelEx PanelFname;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvFname;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFname;
        private DevComponents.DotNetBar.PanelEx panelTot;
        private DevComponents.Editors.DoubleInput txtDrTot;
        private DevComponents.Editors.DoubleInput txtCrdTot;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbType;
        private DevComponents.DotNetBar.Controls.TextBoxX txtChkNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRmk;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFnSysId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPtyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColVchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRmk;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColDebit;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColCredit;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColDiscount;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColBnkCharg;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColExtra;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIde;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSys;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX LblSystemNo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
    }
}
