namespace Fenlevio.Inventory
{
    partial class PrdClosingStk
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrdClosingStk));
            this.PanelPrd = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.dgvprd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtSearch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPercent = new DevComponents.Editors.DoubleInput();
            this.cmbPrintType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.combPrdWise = new DevComponents.Editors.ComboItem();
            this.combBatchwise = new DevComponents.Editors.ComboItem();
            this.combCompwise = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.cmbAdjStkGrp = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkSort = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.cmbFilterType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbCompWise = new DevComponents.Editors.ComboItem();
            this.cmbGrpwise = new DevComponents.Editors.ComboItem();
            this.cmbTaxWise = new DevComponents.Editors.ComboItem();
            this.cmbRackWise = new DevComponents.Editors.ComboItem();
            this.cmbPrdWise = new DevComponents.Editors.ComboItem();
            this.cmbBatchPrdWise = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.btnBarcode = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnPrntPrd = new DevComponents.DotNetBar.ButtonX();
            this.btnUpdNegStk = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectPreview = new DevComponents.DotNetBar.ButtonX();
            this.btn_PrPreview = new DevComponents.DotNetBar.ButtonX();
            this.btnMultiClmPrint = new DevComponents.DotNetBar.ButtonX();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.PanelPrd.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvprd)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            this.panelEnd.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelPrd
            // 
            this.PanelPrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPrd.Controls.Add(this.panelEx4);
            this.PanelPrd.Controls.Add(this.groupPanel1);
            this.PanelPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelPrd.Location = new System.Drawing.Point(0, 0);
            this.PanelPrd.Name = "PanelPrd";
            this.PanelPrd.Size = new System.Drawing.Size(1028, 447);
            this.PanelPrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPrd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelPrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPrd.Style.GradientAngle = 90;
            this.PanelPrd.TabIndex = 3;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.dgvprd);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 22);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1028, 425);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 5;
            // 
            // dgvprd
            // 
            this.dgvprd.AllowUserToAddRows = false;
            this.dgvprd.AllowUserToDeleteRows = false;
            this.dgvprd.AllowUserToOrderColumns = true;
            this.dgvprd.AllowUserToResizeRows = false;
            this.dgvprd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvprd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvprd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvprd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvprd.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvprd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvprd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvprd.Location = new System.Drawing.Point(0, 0);
            this.dgvprd.Name = "dgvprd";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvprd.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvprd.RowHeadersVisible = false;
            this.dgvprd.RowHeadersWidth = 5;
            this.dgvprd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvprd.Size = new System.Drawing.Size(1028, 425);
            this.dgvprd.TabIndex = 4;
            this.dgvprd.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvprd_CellBeginEdit);
            this.dgvprd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvprd_CellClick);
            this.dgvprd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvprd_CellDoubleClick);
            this.dgvprd.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvprd_CellEndEdit);
            this.dgvprd.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvprd_CellFormatting);
            this.dgvprd.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvprd_EditingControlShowing);
            // 
            // ColSelect
            // 
            this.ColSelect.FalseValue = "0";
            this.ColSelect.HeaderText = "Select";
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelect.TrueValue = "1";
            this.ColSelect.Width = 40;
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel1.Controls.Add(this.txtSearch);
            this.groupPanel1.Controls.Add(this.txtPercent);
            this.groupPanel1.Controls.Add(this.cmbPrintType);
            this.groupPanel1.Controls.Add(this.cmbAdjStkGrp);
            this.groupPanel1.Controls.Add(this.chkSort);
            this.groupPanel1.Controls.Add(this.MskTDt);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.cmbFilterType);
            this.groupPanel1.Controls.Add(this.cmbBatchPrdWise);
            this.groupPanel1.Controls.Add(this.txtFind);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1028, 22);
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
            // txtSearch
            // 
            this.txtSearch.Border.Class = "TextBoxBorder";
            this.txtSearch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearch.ButtonCustom.Text = "Find";
            this.txtSearch.ButtonCustom.Visible = true;
            this.txtSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSearch.Location = new System.Drawing.Point(721, 0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(131, 20);
            this.txtSearch.TabIndex = 10028;
            this.txtSearch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSearch.WatermarkText = "Find Product";
            this.txtSearch.ButtonCustomClick += new System.EventHandler(this.txtSearch_ButtonCustomClick);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // txtPercent
            // 
            this.txtPercent.BackColor = System.Drawing.Color.White;
            this.txtPercent.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPercent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPercent.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPercent.DisabledBackColor = System.Drawing.Color.White;
            this.txtPercent.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPercent.Increment = 1D;
            this.txtPercent.Location = new System.Drawing.Point(548, 0);
            this.txtPercent.MaxValue = 500D;
            this.txtPercent.MinValue = -500D;
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.ShowUpDown = true;
            this.txtPercent.Size = new System.Drawing.Size(59, 20);
            this.txtPercent.TabIndex = 10027;
            this.txtPercent.Value = 100D;
            this.txtPercent.ValueChanged += new System.EventHandler(this.txtPercent_ValueChanged);
            // 
            // cmbPrintType
            // 
            this.cmbPrintType.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmbPrintType.DisplayMember = "Text";
            this.cmbPrintType.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbPrintType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPrintType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintType.FormattingEnabled = true;
            this.cmbPrintType.ItemHeight = 14;
            this.cmbPrintType.Items.AddRange(new object[] {
            this.combPrdWise,
            this.combBatchwise,
            this.combCompwise,
            this.comboItem1});
            this.cmbPrintType.Location = new System.Drawing.Point(454, 0);
            this.cmbPrintType.Name = "cmbPrintType";
            this.cmbPrintType.Size = new System.Drawing.Size(94, 20);
            this.cmbPrintType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbPrintType.TabIndex = 10026;
            this.cmbPrintType.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // combPrdWise
            // 
            this.combPrdWise.Text = "Product Wise";
            // 
            // combBatchwise
            // 
            this.combBatchwise.Text = "Batch Wise";
            // 
            // combCompwise
            // 
            this.combCompwise.Text = "Company Wise";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Supplier Wise";
            // 
            // cmbAdjStkGrp
            // 
            this.cmbAdjStkGrp.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmbAdjStkGrp.DisplayMember = "Text";
            this.cmbAdjStkGrp.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbAdjStkGrp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAdjStkGrp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdjStkGrp.FormattingEnabled = true;
            this.cmbAdjStkGrp.ItemHeight = 14;
            this.cmbAdjStkGrp.Location = new System.Drawing.Point(368, 0);
            this.cmbAdjStkGrp.Name = "cmbAdjStkGrp";
            this.cmbAdjStkGrp.Size = new System.Drawing.Size(86, 20);
            this.cmbAdjStkGrp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAdjStkGrp.TabIndex = 10024;
            this.cmbAdjStkGrp.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbAdjStkGrp.WatermarkText = "Group";
            this.cmbAdjStkGrp.SelectionChangeCommitted += new System.EventHandler(this.cmbAdjStkGrp_SelectionChangeCommitted);
            // 
            // chkSort
            // 
            this.chkSort.BackgroundStyle.Class = "";
            this.chkSort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSort.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkSort.Location = new System.Drawing.Point(326, 0);
            this.chkSort.Name = "chkSort";
            this.chkSort.Size = new System.Drawing.Size(42, 16);
            this.chkSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSort.TabIndex = 10025;
            this.chkSort.Text = "S&ort";
            this.chkSort.Click += new System.EventHandler(this.chkSort_Click);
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
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskTDt.Location = new System.Drawing.Point(226, 0);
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
            this.MskTDt.TabIndex = 10021;
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(200, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(26, 16);
            this.labelX8.TabIndex = 10020;
            this.labelX8.Text = " To :";
            // 
            // cmbFilterType
            // 
            this.cmbFilterType.DisplayMember = "Text";
            this.cmbFilterType.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbFilterType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilterType.FormattingEnabled = true;
            this.cmbFilterType.ItemHeight = 14;
            this.cmbFilterType.Items.AddRange(new object[] {
            this.cmbCompWise,
            this.cmbGrpwise,
            this.cmbTaxWise,
            this.cmbRackWise,
            this.cmbPrdWise});
            this.cmbFilterType.Location = new System.Drawing.Point(100, 0);
            this.cmbFilterType.Name = "cmbFilterType";
            this.cmbFilterType.Size = new System.Drawing.Size(100, 20);
            this.cmbFilterType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbFilterType.TabIndex = 6;
            this.cmbFilterType.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbFilterType.SelectedIndexChanged += new System.EventHandler(this.cmbFilterType_SelectedIndexChanged);
            // 
            // cmbCompWise
            // 
            this.cmbCompWise.Text = "Company Wise";
            // 
            // cmbGrpwise
            // 
            this.cmbGrpwise.Text = "Stock Group Wise";
            // 
            // cmbTaxWise
            // 
            this.cmbTaxWise.Text = "Tax Wise";
            // 
            // cmbRackWise
            // 
            this.cmbRackWise.Text = "Rack Wise";
            // 
            // cmbPrdWise
            // 
            this.cmbPrdWise.Text = "Product Wise";
            // 
            // cmbBatchPrdWise
            // 
            this.cmbBatchPrdWise.DisplayMember = "Text";
            this.cmbBatchPrdWise.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbBatchPrdWise.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBatchPrdWise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBatchPrdWise.FormattingEnabled = true;
            this.cmbBatchPrdWise.ItemHeight = 14;
            this.cmbBatchPrdWise.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem7});
            this.cmbBatchPrdWise.Location = new System.Drawing.Point(0, 0);
            this.cmbBatchPrdWise.Name = "cmbBatchPrdWise";
            this.cmbBatchPrdWise.Size = new System.Drawing.Size(100, 20);
            this.cmbBatchPrdWise.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBatchPrdWise.TabIndex = 10022;
            this.cmbBatchPrdWise.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbBatchPrdWise.SelectedIndexChanged += new System.EventHandler(this.cmbBatchPrdWise_SelectedIndexChanged);
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "Product Wise";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "Batch Wise";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Company Wise";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Tax Wise Stock";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Supplier Wise";
            // 
            // txtFind
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFind.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtFind.ButtonCustom.Image")));
            this.txtFind.ButtonCustom.Visible = true;
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(852, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(170, 22);
            this.txtFind.TabIndex = 2;
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFind.WatermarkText = "Search";
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd.Controls.Add(this.lblMsg);
            this.panelEnd.Controls.Add(this.btnBarcode);
            this.panelEnd.Controls.Add(this.btnSave);
            this.panelEnd.Controls.Add(this.btnPrntPrd);
            this.panelEnd.Controls.Add(this.btnUpdNegStk);
            this.panelEnd.Controls.Add(this.btnSelectPreview);
            this.panelEnd.Controls.Add(this.btn_PrPreview);
            this.panelEnd.Controls.Add(this.btnMultiClmPrint);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 447);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(1028, 24);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 6;
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(439, 24);
            this.lblMsg.TabIndex = 10027;
            this.lblMsg.DoubleClick += new System.EventHandler(this.lblMsg_DoubleClick);
            // 
            // btnBarcode
            // 
            this.btnBarcode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBarcode.CallBasePaintBackground = true;
            this.btnBarcode.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBarcode.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBarcode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnBarcode.Location = new System.Drawing.Point(439, 0);
            this.btnBarcode.Name = "btnBarcode";
            this.btnBarcode.Size = new System.Drawing.Size(75, 24);
            this.btnBarcode.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnBarcode.TabIndex = 0;
            this.btnBarcode.Text = "&Barcode";
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.CallBasePaintBackground = true;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.Location = new System.Drawing.Point(514, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 24);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSave.TabIndex = 10029;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrntPrd
            // 
            this.btnPrntPrd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrntPrd.CallBasePaintBackground = true;
            this.btnPrntPrd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrntPrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrntPrd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrntPrd.Location = new System.Drawing.Point(589, 0);
            this.btnPrntPrd.Name = "btnPrntPrd";
            this.btnPrntPrd.Size = new System.Drawing.Size(85, 24);
            this.btnPrntPrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrntPrd.TabIndex = 10028;
            this.btnPrntPrd.Text = "Print Label";
            this.btnPrntPrd.Click += new System.EventHandler(this.btnPrntPrd_Click);
            // 
            // btnUpdNegStk
            // 
            this.btnUpdNegStk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdNegStk.CallBasePaintBackground = true;
            this.btnUpdNegStk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdNegStk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnUpdNegStk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnUpdNegStk.Location = new System.Drawing.Point(674, 0);
            this.btnUpdNegStk.Name = "btnUpdNegStk";
            this.btnUpdNegStk.Size = new System.Drawing.Size(75, 24);
            this.btnUpdNegStk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnUpdNegStk.TabIndex = 10030;
            this.btnUpdNegStk.Text = "&Update";
            this.btnUpdNegStk.Click += new System.EventHandler(this.btnUpdNegStk_Click);
            // 
            // btnSelectPreview
            // 
            this.btnSelectPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectPreview.CallBasePaintBackground = true;
            this.btnSelectPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelectPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSelectPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSelectPreview.Location = new System.Drawing.Point(749, 0);
            this.btnSelectPreview.Name = "btnSelectPreview";
            this.btnSelectPreview.Size = new System.Drawing.Size(119, 24);
            this.btnSelectPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSelectPreview.TabIndex = 10031;
            this.btnSelectPreview.Text = "Selected Preview";
            this.btnSelectPreview.Click += new System.EventHandler(this.btnSelectPreview_Click);
            // 
            // btn_PrPreview
            // 
            this.btn_PrPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_PrPreview.CallBasePaintBackground = true;
            this.btn_PrPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_PrPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_PrPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_PrPreview.Location = new System.Drawing.Point(868, 0);
            this.btn_PrPreview.Name = "btn_PrPreview";
            this.btn_PrPreview.Size = new System.Drawing.Size(75, 24);
            this.btn_PrPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_PrPreview.TabIndex = 1;
            this.btn_PrPreview.Text = "P&review";
            this.btn_PrPreview.Click += new System.EventHandler(this.btn_PrPreview_Click);
            // 
            // btnMultiClmPrint
            // 
            this.btnMultiClmPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMultiClmPrint.CallBasePaintBackground = true;
            this.btnMultiClmPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMultiClmPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMultiClmPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMultiClmPrint.Location = new System.Drawing.Point(943, 0);
            this.btnMultiClmPrint.Name = "btnMultiClmPrint";
            this.btnMultiClmPrint.Size = new System.Drawing.Size(85, 24);
            this.btnMultiClmPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnMultiClmPrint.TabIndex = 10032;
            this.btnMultiClmPrint.Text = "Stock Print";
            this.btnMultiClmPrint.Click += new System.EventHandler(this.btnMultiClmPrint_Click);
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "Rack Wise";
            // 
            // PrdClosingStk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 471);
            this.Controls.Add(this.PanelPrd);
            this.Controls.Add(this.panelEnd);
            this.Name = "PrdClosingStk";
            this.Text = "Products Wise Closing Stock";
            this.Load += new System.EventHandler(this.PrdClosingStk_Load);
            this.Shown += new System.EventHandler(this.PrdClosingStk_Shown);
            this.PanelPrd.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvprd)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            this.panelEnd.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx PanelPrd;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvprd;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFilterType;
        private DevComponents.Editors.ComboItem cmbGrpwise;
        private DevComponents.Editors.ComboItem cmbCompWise;
        private DevComponents.Editors.ComboItem cmbRackWise;
        private DevComponents.DotNetBar.PanelEx panelEnd;
        private DevComponents.DotNetBar.ButtonX btn_PrPreview;
        private DevComponents.DotNetBar.LabelX lblMsg;
        public DevComponents.DotNetBar.ButtonX btnBarcode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBatchPrdWise;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem cmbTaxWise;
        private DevComponents.Editors.ComboItem cmbPrdWise;
        private DevComponents.DotNetBar.ButtonX btnPrntPrd;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAdjStkGrp;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSort;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPrintType;
        private DevComponents.Editors.ComboItem combPrdWise;
        private DevComponents.Editors.ComboItem combBatchwise;
        private DevComponents.Editors.ComboItem combCompwise;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.ButtonX btnUpdNegStk;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.DoubleInput txtPercent;
        private DevComponents.DotNetBar.ButtonX btnSelectPreview;
        private DevComponents.DotNetBar.ButtonX btnMultiClmPrint;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearch;
        private DevComponents.Editors.ComboItem comboItem7;
    }
}
