namespace Fenlevio.Admin
{
    partial class SalesMan
    {
        private DevComponents.DotNetBar.PanelEx PanelFind;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVSalesMan;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput Dt_InputC;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private DevComponents.DotNetBar.PanelEx panelStatus;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSalesMan;
        private DevComponents.DotNetBar.LabelX lblSalesMan;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSmanCode;
        private DevComponents.DotNetBar.LabelX lblMessage;
        private DevComponents.DotNetBar.LabelX lblSManParent;
        private DevComponents.Editors.DoubleInput txtCrLimit;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtSManParent;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panelB;
        private DevComponents.DotNetBar.ButtonX btnnEnd;
        private DevComponents.DotNetBar.ButtonX btnnNext;
        private DevComponents.DotNetBar.ButtonX btnnPrev;
        private DevComponents.DotNetBar.ButtonX btnnTop;
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX BtnSaveNew;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        private DevComponents.DotNetBar.ButtonX btnBack;
        public System.Windows.Forms.CheckBox chkDisActive;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.PanelFind = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.DGVSalesMan = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Dt_InputC = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.txtSalesMan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblSalesMan = new DevComponents.DotNetBar.LabelX();
            this.txtSmanCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMessage = new DevComponents.DotNetBar.LabelX();
            this.lblSManParent = new DevComponents.DotNetBar.LabelX();
            this.txtCrLimit = new DevComponents.Editors.DoubleInput();
            this.txtSManParent = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.chkDisActive = new System.Windows.Forms.CheckBox();
            this.panelB = new System.Windows.Forms.Panel();
            this.btnnEnd = new DevComponents.DotNetBar.ButtonX();
            this.btnnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnnPrev = new DevComponents.DotNetBar.ButtonX();
            this.btnnTop = new DevComponents.DotNetBar.ButtonX();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.BtnSaveNew = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.btnBack = new DevComponents.DotNetBar.ButtonX();
            this.PanelFind.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSalesMan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrLimit)).BeginInit();
            this.panel2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelB.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelFind
            // 
            this.PanelFind.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelFind.Controls.Add(this.panelEx4);
            this.PanelFind.Controls.Add(this.groupPanel1);
            this.PanelFind.Location = new System.Drawing.Point(22, 160);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(303, 99);
            this.PanelFind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelFind.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelFind.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelFind.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelFind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelFind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelFind.Style.GradientAngle = 90;
            this.PanelFind.TabIndex = 210;
            this.PanelFind.Visible = false;
            this.PanelFind.VisibleChanged += new System.EventHandler(this.PanelFind_VisibleChanged);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.DGVSalesMan);
            this.panelEx4.Controls.Add(this.Dt_InputC);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 24);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(303, 75);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 5;
            // 
            // DGVSalesMan
            // 
            this.DGVSalesMan.AllowUserToAddRows = false;
            this.DGVSalesMan.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVSalesMan.ColumnHeadersDefaultCellStyle = headerStyle;
            this.DGVSalesMan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVSalesMan.DefaultCellStyle = cellStyle;
            this.DGVSalesMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVSalesMan.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGVSalesMan.Location = new System.Drawing.Point(0, 0);
            this.DGVSalesMan.Name = "DGVSalesMan";
            this.DGVSalesMan.ReadOnly = true;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVSalesMan.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.DGVSalesMan.RowHeadersVisible = false;
            this.DGVSalesMan.RowHeadersWidth = 5;
            this.DGVSalesMan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVSalesMan.Size = new System.Drawing.Size(303, 75);
            this.DGVSalesMan.TabIndex = 4;
            this.DGVSalesMan.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSalesMan_CellDoubleClick);
            this.DGVSalesMan.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DGVSalesMan_PreviewKeyDown);
            // 
            // Dt_InputC
            // 
            this.Dt_InputC.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Dt_InputC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Dt_InputC.ButtonDropDown.Visible = true;
            this.Dt_InputC.CustomFormat = "dd/MM/yyyy";
            this.Dt_InputC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dt_InputC.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.Dt_InputC.Location = new System.Drawing.Point(209, 27);
            this.Dt_InputC.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Dt_InputC.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Dt_InputC.MonthCalendar.BackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.ClearButtonVisible = true;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.Dt_InputC.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.Dt_InputC.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Dt_InputC.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.TodayButtonVisible = true;
            this.Dt_InputC.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Dt_InputC.Name = "Dt_InputC";
            this.Dt_InputC.Size = new System.Drawing.Size(105, 21);
            this.Dt_InputC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Dt_InputC.TabIndex = 213;
            this.Dt_InputC.Visible = false;
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel1.Controls.Add(this.txtFind);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(303, 24);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 4;
            // 
            // txtFind
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtFind.FocusHighlightEnabled = true;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(57, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(240, 20);
            this.txtFind.TabIndex = 8;
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFind.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtFind.WatermarkText = "Type Here Search Text";
            this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click);
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFind_KeyDown);
            this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFind_KeyPress);
            // 
            // panelStatus
            // 
            this.panelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStatus.Location = new System.Drawing.Point(0, 456);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(743, 20);
            this.panelStatus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatus.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatus.Style.ForeColor.Color = System.Drawing.Color.DarkBlue;
            this.panelStatus.Style.GradientAngle = 90;
            this.panelStatus.TabIndex = 211;
            // 
            // txtSalesMan
            // 
            this.txtSalesMan.Border.Class = "TextBoxBorder";
            this.txtSalesMan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSalesMan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSalesMan.Location = new System.Drawing.Point(132, 51);
            this.txtSalesMan.MaxLength = 50;
            this.txtSalesMan.Name = "txtSalesMan";
            this.txtSalesMan.Size = new System.Drawing.Size(193, 20);
            this.txtSalesMan.TabIndex = 4;
            this.txtSalesMan.Enter += new System.EventHandler(this.txtSalesMan_Enter);
            this.txtSalesMan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSalesMan_KeyPress);
            // 
            // lblSalesMan
            // 
            this.lblSalesMan.BackgroundStyle.Class = "";
            this.lblSalesMan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSalesMan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblSalesMan.Location = new System.Drawing.Point(20, 52);
            this.lblSalesMan.Name = "lblSalesMan";
            this.lblSalesMan.Size = new System.Drawing.Size(106, 20);
            this.lblSalesMan.TabIndex = 19;
            this.lblSalesMan.Text = "Sales Man : ";
            this.lblSalesMan.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtSmanCode
            // 
            this.txtSmanCode.Border.Class = "TextBoxBorder";
            this.txtSmanCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSmanCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSmanCode.Location = new System.Drawing.Point(132, 74);
            this.txtSmanCode.Name = "txtSmanCode";
            this.txtSmanCode.Size = new System.Drawing.Size(193, 20);
            this.txtSmanCode.TabIndex = 6;
            this.txtSmanCode.Enter += new System.EventHandler(this.txtSmanCode_Enter);
            this.txtSmanCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMessage_KeyPress);
            // 
            // lblMessage
            // 
            this.lblMessage.BackgroundStyle.Class = "";
            this.lblMessage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMessage.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblMessage.Location = new System.Drawing.Point(20, 75);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(106, 20);
            this.lblMessage.TabIndex = 23;
            this.lblMessage.Text = "Code :";
            this.lblMessage.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSManParent
            // 
            this.lblSManParent.BackgroundStyle.Class = "";
            this.lblSManParent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSManParent.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblSManParent.Location = new System.Drawing.Point(16, 95);
            this.lblSManParent.Name = "lblSManParent";
            this.lblSManParent.Size = new System.Drawing.Size(110, 20);
            this.lblSManParent.TabIndex = 31;
            this.lblSManParent.Text = "Sales Man Parent :";
            this.lblSManParent.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCrLimit
            // 
            this.txtCrLimit.AllowEmptyState = false;
            this.txtCrLimit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCrLimit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCrLimit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCrLimit.Increment = 1D;
            this.txtCrLimit.Location = new System.Drawing.Point(223, 123);
            this.txtCrLimit.MaxValue = 999999999D;
            this.txtCrLimit.MinValue = 0D;
            this.txtCrLimit.Name = "txtCrLimit";
            this.txtCrLimit.ShowUpDown = true;
            this.txtCrLimit.Size = new System.Drawing.Size(102, 20);
            this.txtCrLimit.TabIndex = 32;
            this.txtCrLimit.WatermarkText = "Credit Limit";
            this.txtCrLimit.ValueChanged += new System.EventHandler(this.txtCrLimit_ValueChanged);
            this.txtCrLimit.Enter += new System.EventHandler(this.txtCrLimit_Enter);
            this.txtCrLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCrLimit_KeyPress);
            // 
            // txtSManParent
            // 
            this.txtSManParent.DisplayMember = "Text";
            this.txtSManParent.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtSManParent.FormattingEnabled = true;
            this.txtSManParent.ItemHeight = 14;
            this.txtSManParent.Location = new System.Drawing.Point(132, 98);
            this.txtSManParent.Name = "txtSManParent";
            this.txtSManParent.Size = new System.Drawing.Size(193, 20);
            this.txtSManParent.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtSManParent.TabIndex = 34;
            this.txtSManParent.Enter += new System.EventHandler(this.txtSManParent_Enter);
            this.txtSManParent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSManParent_KeyPress);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.reflectionLabel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(743, 45);
            this.panel2.TabIndex = 80;
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.reflectionLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.reflectionLabel1.Location = new System.Drawing.Point(0, 0);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(193, 45);
            this.reflectionLabel1.TabIndex = 94;
            this.reflectionLabel1.Text = "<b><font size=\"+6\">Salesman <font color=\"#B02B2C\">Details</font></font></b>";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.chkDisActive);
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Controls.Add(this.txtSManParent);
            this.panelEx1.Controls.Add(this.txtCrLimit);
            this.panelEx1.Controls.Add(this.lblSManParent);
            this.panelEx1.Controls.Add(this.lblMessage);
            this.panelEx1.Controls.Add(this.txtSmanCode);
            this.panelEx1.Controls.Add(this.lblSalesMan);
            this.panelEx1.Controls.Add(this.txtSalesMan);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(743, 433);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // chkDisActive
            // 
            this.chkDisActive.AutoSize = true;
            this.chkDisActive.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkDisActive.Location = new System.Drawing.Point(119, 123);
            this.chkDisActive.Name = "chkDisActive";
            this.chkDisActive.Size = new System.Drawing.Size(84, 20);
            this.chkDisActive.TabIndex = 97;
            this.chkDisActive.Text = "Disactive";
            this.chkDisActive.UseVisualStyleBackColor = true;
            this.chkDisActive.CheckedChanged += new System.EventHandler(this.chkDisActive_CheckedChanged);
            this.chkDisActive.Enter += new System.EventHandler(this.chkDisActive_Enter);
            this.chkDisActive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkDisActive_KeyPress);
            // 
            // panelB
            // 
            this.panelB.Controls.Add(this.btnnEnd);
            this.panelB.Controls.Add(this.btnnNext);
            this.panelB.Controls.Add(this.btnnPrev);
            this.panelB.Controls.Add(this.btnnTop);
            this.panelB.Controls.Add(this.BtnFind);
            this.panelB.Controls.Add(this.BtnSaveNew);
            this.panelB.Controls.Add(this.Btn_Cancel);
            this.panelB.Controls.Add(this.btnBack);
            this.panelB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelB.Location = new System.Drawing.Point(0, 433);
            this.panelB.Name = "panelB";
            this.panelB.Size = new System.Drawing.Size(743, 23);
            this.panelB.TabIndex = 212;
            // 
            // btnnEnd
            // 
            this.btnnEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnEnd.AllowDrop = true;
            this.btnnEnd.CallBasePaintBackground = true;
            this.btnnEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnEnd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnEnd.Location = new System.Drawing.Point(235, 0);
            this.btnnEnd.Name = "btnnEnd";
            this.btnnEnd.Size = new System.Drawing.Size(75, 23);
            this.btnnEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnEnd.TabIndex = 58;
            this.btnnEnd.Text = "&End";
            this.btnnEnd.Click += new System.EventHandler(this.btnnEnd_Click);
            // 
            // btnnNext
            // 
            this.btnnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnNext.AllowDrop = true;
            this.btnnNext.CallBasePaintBackground = true;
            this.btnnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnnNext.Location = new System.Drawing.Point(160, 0);
            this.btnnNext.Name = "btnnNext";
            this.btnnNext.Size = new System.Drawing.Size(75, 23);
            this.btnnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnNext.TabIndex = 60;
            this.btnnNext.Text = "&Next";
            this.btnnNext.Click += new System.EventHandler(this.btnnNext_Click);
            // 
            // btnnPrev
            // 
            this.btnnPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnPrev.CallBasePaintBackground = true;
            this.btnnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnPrev.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnPrev.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnPrev.Location = new System.Drawing.Point(80, 0);
            this.btnnPrev.Name = "btnnPrev";
            this.btnnPrev.Size = new System.Drawing.Size(80, 23);
            this.btnnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnPrev.TabIndex = 57;
            this.btnnPrev.Text = "&Previous";
            this.btnnPrev.Click += new System.EventHandler(this.btnnPrev_Click);
            // 
            // btnnTop
            // 
            this.btnnTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnTop.BackColor = System.Drawing.Color.Transparent;
            this.btnnTop.CallBasePaintBackground = true;
            this.btnnTop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnTop.Location = new System.Drawing.Point(0, 0);
            this.btnnTop.Name = "btnnTop";
            this.btnnTop.Size = new System.Drawing.Size(80, 23);
            this.btnnTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnTop.TabIndex = 59;
            this.btnnTop.Text = "&Top";
            this.btnnTop.Click += new System.EventHandler(this.btnnTop_Click);
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnFind.Location = new System.Drawing.Point(387, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(95, 23);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnFind.TabIndex = 11;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveNew.CallBasePaintBackground = true;
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new System.Drawing.Point(482, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new System.Drawing.Size(95, 23);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnSaveNew.TabIndex = 9;
            this.BtnSaveNew.Text = "&Save";
            this.BtnSaveNew.Click += new System.EventHandler(this.BtnSaveNew_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.CallBasePaintBackground = true;
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.Location = new System.Drawing.Point(577, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(83, 23);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn_Cancel.TabIndex = 10;
            this.Btn_Cancel.Text = "&Cancel";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // btnBack
            // 
            this.btnBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.CallBasePaintBackground = true;
            this.btnBack.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBack.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBack.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.ForeColor = System.Drawing.Color.Black;
            this.btnBack.Location = new System.Drawing.Point(660, 0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(83, 23);
            this.btnBack.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnBack.TabIndex = 13;
            this.btnBack.Text = "&Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // SalesMan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 476);
            this.Controls.Add(this.PanelFind);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelB);
            this.Controls.Add(this.panelStatus);
            this.KeyPreview = true;
            this.Name = "SalesMan";
            this.Text = "Sales Man Informantion";
            this.Load += new System.EventHandler(this.SalesMan_Load);
            this.Shown += new System.EventHandler(this.SalesMan_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SalesMan_KeyDown);
            this.PanelFind.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVSalesMan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCrLimit)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelB.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
