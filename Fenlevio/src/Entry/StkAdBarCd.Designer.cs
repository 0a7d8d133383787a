namespace Fenlevio.Entry
{
    partial class StkAdBarCd
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StkAdBarCd));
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
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.PaneMiddle = new DevComponents.DotNetBar.PanelEx();
            this.PanelFind = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.DGV_Find = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dateTimeInput1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DGV_InvTrn = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSlno2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBarcode2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrdName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdPack2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrdCode2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnType2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSize2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMRP2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnReRate2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnQnty2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnClStk2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnDiscp2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnNB2 = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColumnMark2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSysno2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnId2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTaxid2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPSys2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSysprd2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBatchId2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPRate2 = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColumnStkRate2 = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.DGV_VPRD = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.cmbCategory = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnSync = new DevComponents.DotNetBar.ButtonX();
            this.Dt_InputC = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.DgvBarCD = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtBarCD = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btnAddToCat = new DevComponents.DotNetBar.ButtonX();
            this.btnSavePr = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel1 = new DevComponents.DotNetBar.ButtonX();
            this.PanelEnd = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.chkMultiBar = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtclstk = new DevComponents.Editors.IntegerInput();
            this.btnFind = new DevComponents.DotNetBar.ButtonX();
            this.btnBack = new DevComponents.DotNetBar.ButtonX();
            this.tabControlPanel4.SuspendLayout();
            this.PaneMiddle.SuspendLayout();
            this.PanelFind.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Find)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput1)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTrn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_VPRD)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBarCD)).BeginInit();
            this.PanelEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtclstk)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.PaneMiddle);
            this.tabControlPanel4.Controls.Add(this.panelEx2);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(837, 446);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            // 
            // PaneMiddle
            // 
            this.PaneMiddle.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.PaneMiddle.CanvasColor = System.Drawing.SystemColors.Control;
            this.PaneMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PaneMiddle.Controls.Add(this.PanelFind);
            this.PaneMiddle.Controls.Add(this.DGV_InvTrn);
            this.PaneMiddle.Controls.Add(this.DGV_VPRD);
            this.PaneMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PaneMiddle.Location = new System.Drawing.Point(1, 22);
            this.PaneMiddle.Name = "PaneMiddle";
            this.PaneMiddle.Size = new System.Drawing.Size(835, 423);
            this.PaneMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PaneMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PaneMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PaneMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PaneMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PaneMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PaneMiddle.Style.GradientAngle = 90;
            this.PaneMiddle.TabIndex = 1;
            // 
            // PanelFind
            // 
            this.PanelFind.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelFind.Controls.Add(this.panelEx4);
            this.PanelFind.Controls.Add(this.groupPanel1);
            this.PanelFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelFind.Location = new System.Drawing.Point(0, 0);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(835, 423);
            this.PanelFind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelFind.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelFind.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelFind.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelFind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelFind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelFind.Style.GradientAngle = 90;
            this.PanelFind.TabIndex = 210;
            this.PanelFind.Visible = false;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.DGV_Find);
            this.panelEx4.Controls.Add(this.dateTimeInput1);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 22);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(835, 401);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 5;
            // 
            // DGV_Find
            // 
            this.DGV_Find.AllowUserToAddRows = false;
            this.DGV_Find.AllowUserToDeleteRows = false;
            this.DGV_Find.AllowUserToOrderColumns = true;
            this.DGV_Find.AllowUserToResizeRows = false;
            this.DGV_Find.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Find.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_Find.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Find.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_Find.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Find.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Find.Location = new System.Drawing.Point(0, 0);
            this.DGV_Find.Name = "DGV_Find";
            this.DGV_Find.ReadOnly = true;
            this.DGV_Find.RowHeadersVisible = false;
            this.DGV_Find.RowHeadersWidth = 5;
            this.DGV_Find.Size = new System.Drawing.Size(835, 401);
            this.DGV_Find.TabIndex = 4;
            // 
            // dateTimeInput1
            // 
            this.dateTimeInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput1.ButtonDropDown.Visible = true;
            this.dateTimeInput1.CustomFormat = "dd/MM/yyyy";
            this.dateTimeInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimeInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput1.Location = new System.Drawing.Point(209, 27);
            this.dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.dateTimeInput1.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateTimeInput1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new System.Drawing.Size(105, 21);
            this.dateTimeInput1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput1.TabIndex = 213;
            this.dateTimeInput1.Visible = false;
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel1.Controls.Add(this.MskTDt);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.MskFDt);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txtFind);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(835, 22);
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
            // MskTDt
            // 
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
            this.MskTDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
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
            this.MskTDt.TabIndex = 10019;
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX11.Location = new System.Drawing.Point(140, 0);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(24, 16);
            this.labelX11.TabIndex = 10018;
            this.labelX11.Text = "To :";
            // 
            // MskFDt
            // 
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
            this.MskFDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskFDt.Location = new System.Drawing.Point(40, 0);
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
            this.MskFDt.Size = new System.Drawing.Size(100, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10017;
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(40, 16);
            this.labelX1.TabIndex = 10020;
            this.labelX1.Text = "From :";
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
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(686, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(143, 20);
            this.txtFind.TabIndex = 8;
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFind.WatermarkText = "Search";
            this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click);
            // 
            // DGV_InvTrn
            // 
            this.DGV_InvTrn.AllowDrop = true;
            this.DGV_InvTrn.AllowUserToAddRows = false;
            this.DGV_InvTrn.AllowUserToOrderColumns = true;
            this.DGV_InvTrn.AllowUserToResizeRows = false;
            this.DGV_InvTrn.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_InvTrn.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTrn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_InvTrn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_InvTrn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSlno2,
            this.ColumnBarcode2,
            this.ColumnPrdName2,
            this.ColPrdPack2,
            this.ColumnPrdCode2,
            this.ColumnType2,
            this.ColumnSize2,
            this.ColumnMRP2,
            this.ColumnReRate2,
            this.ColumnQnty2,
            this.ColumnClStk2,
            this.ColumnDiscp2,
            this.ColumnNB2,
            this.ColumnMark2,
            this.ColumnSysno2,
            this.ColumnId2,
            this.ColumnTaxid2,
            this.ColPSys2,
            this.ColumnSysprd2,
            this.ColumnBatchId2,
            this.ColumnPRate2,
            this.ColumnStkRate2});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_InvTrn.DefaultCellStyle = dataGridViewCellStyle4;
            this.DGV_InvTrn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_InvTrn.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_InvTrn.Location = new System.Drawing.Point(0, 0);
            this.DGV_InvTrn.Name = "DGV_InvTrn";
            this.DGV_InvTrn.RowHeadersVisible = false;
            this.DGV_InvTrn.Size = new System.Drawing.Size(835, 423);
            this.DGV_InvTrn.TabIndex = 106;
            this.DGV_InvTrn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_InvTrn_CellDoubleClick);
            this.DGV_InvTrn.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_InvTrn_CellEndEdit);
            // 
            // ColSlno2
            // 
            this.ColSlno2.FillWeight = 77.52687F;
            this.ColSlno2.HeaderText = "Slno";
            this.ColSlno2.Name = "ColSlno2";
            // 
            // ColumnBarcode2
            // 
            this.ColumnBarcode2.FillWeight = 82.92902F;
            this.ColumnBarcode2.HeaderText = "Barcode";
            this.ColumnBarcode2.Name = "ColumnBarcode2";
            this.ColumnBarcode2.ReadOnly = true;
            // 
            // ColumnPrdName2
            // 
            this.ColumnPrdName2.FillWeight = 166.1523F;
            this.ColumnPrdName2.HeaderText = "Product Name";
            this.ColumnPrdName2.Name = "ColumnPrdName2";
            this.ColumnPrdName2.ReadOnly = true;
            this.ColumnPrdName2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColPrdPack2
            // 
            this.ColPrdPack2.FillWeight = 49.75744F;
            this.ColPrdPack2.HeaderText = "Pack";
            this.ColPrdPack2.Name = "ColPrdPack2";
            this.ColPrdPack2.ReadOnly = true;
            this.ColPrdPack2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnPrdCode2
            // 
            this.ColumnPrdCode2.FillWeight = 97.19329F;
            this.ColumnPrdCode2.HeaderText = "Product.Code";
            this.ColumnPrdCode2.Name = "ColumnPrdCode2";
            this.ColumnPrdCode2.ReadOnly = true;
            this.ColumnPrdCode2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnPrdCode2.Visible = false;
            // 
            // ColumnType2
            // 
            this.ColumnType2.DataPropertyName = "type";
            this.ColumnType2.FillWeight = 66.34325F;
            this.ColumnType2.HeaderText = "Type";
            this.ColumnType2.Name = "ColumnType2";
            this.ColumnType2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnSize2
            // 
            this.ColumnSize2.FillWeight = 33.4598F;
            this.ColumnSize2.HeaderText = "Size";
            this.ColumnSize2.Name = "ColumnSize2";
            this.ColumnSize2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnMRP2
            // 
            this.ColumnMRP2.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnMRP2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMRP2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMRP2.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnMRP2.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnMRP2.FillWeight = 49.75744F;
            this.ColumnMRP2.HeaderText = "MRP";
            this.ColumnMRP2.Increment = 1D;
            this.ColumnMRP2.MaxValue = 1000000000D;
            this.ColumnMRP2.MinValue = 0D;
            this.ColumnMRP2.Name = "ColumnMRP2";
            this.ColumnMRP2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnMRP2.ShowUpDown = true;
            // 
            // ColumnReRate2
            // 
            this.ColumnReRate2.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnReRate2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnReRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnReRate2.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnReRate2.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColumnReRate2.FillWeight = 55F;
            this.ColumnReRate2.HeaderText = "Sales.Rate";
            this.ColumnReRate2.Increment = 1D;
            this.ColumnReRate2.MaxValue = 1000000000D;
            this.ColumnReRate2.MinValue = 0D;
            this.ColumnReRate2.Name = "ColumnReRate2";
            this.ColumnReRate2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnReRate2.ShowUpDown = true;
            // 
            // ColumnQnty2
            // 
            this.ColumnQnty2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnQnty2.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColumnQnty2.DisplayFormat = "########.00000";
            this.ColumnQnty2.FillWeight = 49.75744F;
            this.ColumnQnty2.HeaderText = "Qnty";
            this.ColumnQnty2.Increment = 1D;
            this.ColumnQnty2.MaxValue = 9999999D;
            this.ColumnQnty2.MinValue = -9999999D;
            this.ColumnQnty2.Name = "ColumnQnty2";
            this.ColumnQnty2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnQnty2.ShowUpDown = true;
            // 
            // ColumnClStk2
            // 
            this.ColumnClStk2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnClStk2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnClStk2.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColumnClStk2.DisplayFormat = "########.00000";
            this.ColumnClStk2.FillWeight = 82.92902F;
            this.ColumnClStk2.HeaderText = "ClStk";
            this.ColumnClStk2.Increment = 1D;
            this.ColumnClStk2.MaxValue = 10000000000000D;
            this.ColumnClStk2.MinValue = 0D;
            this.ColumnClStk2.Name = "ColumnClStk2";
            this.ColumnClStk2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnClStk2.ShowUpDown = true;
            // 
            // ColumnDiscp2
            // 
            this.ColumnDiscp2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscp2.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDiscp2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscp2.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscp2.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColumnDiscp2.FillWeight = 50F;
            this.ColumnDiscp2.HeaderText = "Disc%";
            this.ColumnDiscp2.Increment = 1D;
            this.ColumnDiscp2.MaxValue = 99.99D;
            this.ColumnDiscp2.MinValue = -99.99D;
            this.ColumnDiscp2.Name = "ColumnDiscp2";
            this.ColumnDiscp2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscp2.ShowUpDown = true;
            this.ColumnDiscp2.Visible = false;
            this.ColumnDiscp2.Width = 50;
            // 
            // ColumnNB2
            // 
            this.ColumnNB2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNB2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = "0";
            this.ColumnNB2.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColumnNB2.FillWeight = 42.78726F;
            this.ColumnNB2.HeaderText = "No.BarCd";
            this.ColumnNB2.Name = "ColumnNB2";
            this.ColumnNB2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnNB2.Visible = false;
            // 
            // ColumnMark2
            // 
            this.ColumnMark2.FillWeight = 42.78726F;
            this.ColumnMark2.HeaderText = "Mark";
            this.ColumnMark2.Name = "ColumnMark2";
            this.ColumnMark2.Visible = false;
            // 
            // ColumnSysno2
            // 
            this.ColumnSysno2.FillWeight = 5F;
            this.ColumnSysno2.HeaderText = "sysno";
            this.ColumnSysno2.Name = "ColumnSysno2";
            this.ColumnSysno2.ReadOnly = true;
            this.ColumnSysno2.Visible = false;
            // 
            // ColumnId2
            // 
            this.ColumnId2.FillWeight = 5F;
            this.ColumnId2.HeaderText = "id";
            this.ColumnId2.Name = "ColumnId2";
            this.ColumnId2.ReadOnly = true;
            this.ColumnId2.Visible = false;
            // 
            // ColumnTaxid2
            // 
            this.ColumnTaxid2.FillWeight = 5F;
            this.ColumnTaxid2.HeaderText = "TaxId";
            this.ColumnTaxid2.Name = "ColumnTaxid2";
            this.ColumnTaxid2.Visible = false;
            // 
            // ColPSys2
            // 
            this.ColPSys2.FillWeight = 5F;
            this.ColPSys2.HeaderText = "PSys";
            this.ColPSys2.Name = "ColPSys2";
            this.ColPSys2.Visible = false;
            // 
            // ColumnSysprd2
            // 
            this.ColumnSysprd2.FillWeight = 5F;
            this.ColumnSysprd2.HeaderText = "Sysprd";
            this.ColumnSysprd2.Name = "ColumnSysprd2";
            this.ColumnSysprd2.ReadOnly = true;
            this.ColumnSysprd2.Visible = false;
            // 
            // ColumnBatchId2
            // 
            this.ColumnBatchId2.FillWeight = 5F;
            this.ColumnBatchId2.HeaderText = "Batchid";
            this.ColumnBatchId2.Name = "ColumnBatchId2";
            this.ColumnBatchId2.ReadOnly = true;
            this.ColumnBatchId2.Visible = false;
            // 
            // ColumnPRate2
            // 
            this.ColumnPRate2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnPRate2.FillWeight = 5F;
            this.ColumnPRate2.HeaderText = "PRate";
            this.ColumnPRate2.Name = "ColumnPRate2";
            this.ColumnPRate2.Visible = false;
            // 
            // ColumnStkRate2
            // 
            this.ColumnStkRate2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStkRate2.FillWeight = 5F;
            this.ColumnStkRate2.HeaderText = "StkRate";
            this.ColumnStkRate2.Name = "ColumnStkRate2";
            this.ColumnStkRate2.Visible = false;
            // 
            // DGV_VPRD
            // 
            this.DGV_VPRD.AllowUserToAddRows = false;
            this.DGV_VPRD.AllowUserToDeleteRows = false;
            this.DGV_VPRD.AllowUserToResizeRows = false;
            this.DGV_VPRD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_VPRD.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_VPRD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_VPRD.DefaultCellStyle = dataGridViewCellStyle11;
            this.DGV_VPRD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_VPRD.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_VPRD.Location = new System.Drawing.Point(0, 0);
            this.DGV_VPRD.Name = "DGV_VPRD";
            this.DGV_VPRD.ReadOnly = true;
            this.DGV_VPRD.RowHeadersVisible = false;
            this.DGV_VPRD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_VPRD.Size = new System.Drawing.Size(835, 423);
            this.DGV_VPRD.TabIndex = 107;
            this.DGV_VPRD.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labelX29);
            this.panelEx2.Controls.Add(this.cmbCategory);
            this.panelEx2.Controls.Add(this.btnSync);
            this.panelEx2.Controls.Add(this.Dt_InputC);
            this.panelEx2.Controls.Add(this.DgvBarCD);
            this.panelEx2.Controls.Add(this.txtBarCD);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.btnAddToCat);
            this.panelEx2.Controls.Add(this.btnSavePr);
            this.panelEx2.Controls.Add(this.btnCancel1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(1, 1);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(835, 21);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // 
            // labelX29
            // 
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX29.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX29.Location = new System.Drawing.Point(375, 0);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(69, 21);
            this.labelX29.TabIndex = 219;
            this.labelX29.Text = "Category :";
            this.labelX29.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbCategory
            // 
            this.cmbCategory.DisplayMember = "Text";
            this.cmbCategory.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCategory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.ItemHeight = 14;
            this.cmbCategory.Location = new System.Drawing.Point(444, 0);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(103, 20);
            this.cmbCategory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbCategory.TabIndex = 218;
            this.cmbCategory.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbCategory.WatermarkText = "Category Name";
            // 
            // btnSync
            // 
            this.btnSync.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSync.CallBasePaintBackground = true;
            this.btnSync.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSync.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSync.Location = new System.Drawing.Point(251, 0);
            this.btnSync.Name = "btnSync";
            this.btnSync.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnSync.Size = new System.Drawing.Size(125, 21);
            this.btnSync.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSync.TabIndex = 217;
            this.btnSync.Text = "Sync Data";
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // Dt_InputC
            // 
            this.Dt_InputC.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Dt_InputC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Dt_InputC.ButtonDropDown.Visible = true;
            this.Dt_InputC.CustomFormat = "dd/MM/yyyy";
            this.Dt_InputC.Dock = System.Windows.Forms.DockStyle.Left;
            this.Dt_InputC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dt_InputC.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.Dt_InputC.Location = new System.Drawing.Point(231, 0);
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
            this.Dt_InputC.Size = new System.Drawing.Size(20, 21);
            this.Dt_InputC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Dt_InputC.TabIndex = 215;
            this.Dt_InputC.Visible = false;
            // 
            // DgvBarCD
            // 
            this.DgvBarCD.AllowUserToAddRows = false;
            this.DgvBarCD.AllowUserToResizeRows = false;
            this.DgvBarCD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvBarCD.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DgvBarCD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBarCD.DefaultCellStyle = dataGridViewCellStyle12;
            this.DgvBarCD.Dock = System.Windows.Forms.DockStyle.Left;
            this.DgvBarCD.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvBarCD.Location = new System.Drawing.Point(186, 0);
            this.DgvBarCD.Name = "DgvBarCD";
            this.DgvBarCD.Size = new System.Drawing.Size(45, 21);
            this.DgvBarCD.TabIndex = 90;
            this.DgvBarCD.Visible = false;
            this.DgvBarCD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvBarCD_KeyPress);
            // 
            // txtBarCD
            // 
            this.txtBarCD.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBarCD.Border.BorderBottomColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBarCD.Border.BorderBottomWidth = 2;
            this.txtBarCD.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBarCD.Border.BorderLeftColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBarCD.Border.BorderLeftWidth = 2;
            this.txtBarCD.Border.BorderRightWidth = 1;
            this.txtBarCD.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBarCD.Border.BorderTopColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtBarCD.Border.BorderTopWidth = 1;
            this.txtBarCD.Border.Class = "TextBoxBorder";
            this.txtBarCD.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarCD.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtBarCD.ButtonCustom2.Text = "X";
            this.txtBarCD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBarCD.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtBarCD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarCD.Location = new System.Drawing.Point(63, 0);
            this.txtBarCD.Name = "txtBarCD";
            this.txtBarCD.Size = new System.Drawing.Size(123, 23);
            this.txtBarCD.TabIndex = 9;
            this.txtBarCD.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarCD.TextChanged += new System.EventHandler(this.txtBarCD_TextChanged);
            this.txtBarCD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCD_KeyDown);
            this.txtBarCD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarCD_KeyPress);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelX6.Location = new System.Drawing.Point(0, 0);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(63, 21);
            this.labelX6.TabIndex = 88;
            this.labelX6.Text = "Bar Code : ";
            // 
            // btnAddToCat
            // 
            this.btnAddToCat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddToCat.CallBasePaintBackground = true;
            this.btnAddToCat.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnAddToCat.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddToCat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAddToCat.Location = new System.Drawing.Point(547, 0);
            this.btnAddToCat.Name = "btnAddToCat";
            this.btnAddToCat.Size = new System.Drawing.Size(119, 21);
            this.btnAddToCat.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnAddToCat.TabIndex = 220;
            this.btnAddToCat.Text = "Add To Category ";
            this.btnAddToCat.Click += new System.EventHandler(this.btnAddToCat_Click);
            this.btnAddToCat.DoubleClick += new System.EventHandler(this.btnAddToCat_DoubleClick);
            // 
            // btnSavePr
            // 
            this.btnSavePr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSavePr.CallBasePaintBackground = true;
            this.btnSavePr.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnSavePr.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSavePr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSavePr.Location = new System.Drawing.Point(666, 0);
            this.btnSavePr.Name = "btnSavePr";
            this.btnSavePr.Size = new System.Drawing.Size(94, 21);
            this.btnSavePr.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSavePr.TabIndex = 94;
            this.btnSavePr.Text = "&Add Stock ";
            this.btnSavePr.Click += new System.EventHandler(this.btnSavePr_Click);
            // 
            // btnCancel1
            // 
            this.btnCancel1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel1.AutoCheckOnClick = true;
            this.btnCancel1.CallBasePaintBackground = true;
            this.btnCancel1.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnCancel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancel1.Location = new System.Drawing.Point(760, 0);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.Size = new System.Drawing.Size(75, 21);
            this.btnCancel1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnCancel1.TabIndex = 95;
            this.btnCancel1.Text = "&Cancel";
            this.btnCancel1.Click += new System.EventHandler(this.btnCancel1_Click);
            // 
            // PanelEnd
            // 
            this.PanelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelEnd.Controls.Add(this.lblMsg);
            this.PanelEnd.Controls.Add(this.chkMultiBar);
            this.PanelEnd.Controls.Add(this.txtclstk);
            this.PanelEnd.Controls.Add(this.btnFind);
            this.PanelEnd.Controls.Add(this.btnBack);
            this.PanelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelEnd.Location = new System.Drawing.Point(0, 426);
            this.PanelEnd.Name = "PanelEnd";
            this.PanelEnd.Size = new System.Drawing.Size(837, 20);
            this.PanelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEnd.Style.GradientAngle = 90;
            this.PanelEnd.TabIndex = 5;
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Location = new System.Drawing.Point(150, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(603, 20);
            this.lblMsg.TabIndex = 10026;
            // 
            // chkMultiBar
            // 
            this.chkMultiBar.BackgroundStyle.Class = "";
            this.chkMultiBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMultiBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkMultiBar.Location = new System.Drawing.Point(753, 0);
            this.chkMultiBar.Name = "chkMultiBar";
            this.chkMultiBar.Size = new System.Drawing.Size(21, 20);
            this.chkMultiBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMultiBar.TabIndex = 10027;
            this.chkMultiBar.CheckedChanged += new System.EventHandler(this.chkMultiBar_CheckedChanged);
            // 
            // txtclstk
            // 
            this.txtclstk.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtclstk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtclstk.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtclstk.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtclstk.Location = new System.Drawing.Point(774, 0);
            this.txtclstk.Name = "txtclstk";
            this.txtclstk.Size = new System.Drawing.Size(63, 20);
            this.txtclstk.TabIndex = 10028;
            this.txtclstk.Visible = false;
            this.txtclstk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtclstk_KeyPress);
            // 
            // btnFind
            // 
            this.btnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFind.CallBasePaintBackground = true;
            this.btnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnFind.Location = new System.Drawing.Point(75, 0);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 20);
            this.btnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnFind.TabIndex = 10029;
            this.btnFind.Text = "&Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnBack
            // 
            this.btnBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBack.CallBasePaintBackground = true;
            this.btnBack.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnBack.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBack.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnBack.Location = new System.Drawing.Point(0, 0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 20);
            this.btnBack.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnBack.TabIndex = 10025;
            this.btnBack.Text = "&Back";
            this.btnBack.Visible = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // StkAdBarCd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 446);
            this.Controls.Add(this.PanelEnd);
            this.Controls.Add(this.tabControlPanel4);
            this.KeyPreview = true;
            this.Name = "StkAdBarCd";
            this.Text = "StkAdBarCd";
            this.Load += new System.EventHandler(this.StkAdBarCd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StkAdBarCd_KeyDown);
            this.tabControlPanel4.ResumeLayout(false);
            this.PaneMiddle.ResumeLayout(false);
            this.PanelFind.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Find)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput1)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTrn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_VPRD)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBarCD)).EndInit();
            this.PanelEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtclstk)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.PanelEx PaneMiddle;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_InvTrn;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnSavePr;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvBarCD;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarCD;
        private DevComponents.DotNetBar.ButtonX btnCancel1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput Dt_InputC;
        private DevComponents.DotNetBar.ButtonX btnSync;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_VPRD;
        private DevComponents.DotNetBar.PanelEx PanelEnd;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private DevComponents.DotNetBar.ButtonX btnBack;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMultiBar;
        private DevComponents.Editors.IntegerInput txtclstk;
        private DevComponents.DotNetBar.ButtonX btnFind;
        private DevComponents.DotNetBar.PanelEx PanelFind;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Find;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlno2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBarcode2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrdName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrdPack2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrdCode2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnType2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSize2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnMRP2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnReRate2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnQnty2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnClStk2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscp2;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnNB2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMark2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSysno2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnId2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTaxid2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPSys2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSysprd2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBatchId2;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnPRate2;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnStkRate2;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCategory;
        private DevComponents.DotNetBar.ButtonX btnAddToCat;
    }
}
