namespace Fenlevio.Reports
{
    partial class SuplComp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SuplComp));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.btn_PrPreview = new DevComponents.DotNetBar.ButtonX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.Panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.comSelectOptions = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CmbPurch = new DevComponents.Editors.ComboItem();
            this.cmbSale = new DevComponents.Editors.ComboItem();
            this.panelPrint = new DevComponents.DotNetBar.PanelEx();
            this.panelRite = new DevComponents.DotNetBar.PanelEx();
            this.panelRiteTop = new DevComponents.DotNetBar.PanelEx();
            this.panelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.panelLeft = new DevComponents.DotNetBar.PanelEx();
            this.panelLeftRack = new DevComponents.DotNetBar.PanelEx();
            this.dgvLeftComp = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelectComp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.txtSrchComp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelLeffSupl = new DevComponents.DotNetBar.PanelEx();
            this.dgvLeftSupl = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelectSupl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelLftTop = new DevComponents.DotNetBar.PanelEx();
            this.txtSrchSupl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.Panel_Top.SuspendLayout();
            this.panelPrint.SuspendLayout();
            this.panelRite.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panelLeftRack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeftComp)).BeginInit();
            this.panelEx6.SuspendLayout();
            this.panelLeffSupl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeftSupl)).BeginInit();
            this.panelLftTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd.Controls.Add(this.btn_PrPreview);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 697);
            this.panelEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(1370, 40);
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
            this.btn_PrPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_PrPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_PrPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_PrPreview.Location = new System.Drawing.Point(1228, 0);
            this.btn_PrPreview.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_PrPreview.Name = "btn_PrPreview";
            this.btn_PrPreview.Size = new System.Drawing.Size(142, 40);
            this.btn_PrPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_PrPreview.TabIndex = 1;
            this.btn_PrPreview.Text = "&Preview";
            this.btn_PrPreview.Click += new System.EventHandler(this.btn_PrPreview_Click);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(244, 8);
            this.labelX8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(38, 29);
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
            this.MskTDt.Location = new System.Drawing.Point(282, 6);
            this.MskTDt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.MskTDt.Size = new System.Drawing.Size(165, 28);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10019;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(14, 8);
            this.labelX7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(63, 29);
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
            this.MskFDt.Location = new System.Drawing.Point(75, 6);
            this.MskFDt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.MskFDt.Size = new System.Drawing.Size(165, 28);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10017;
            // 
            // Panel_Top
            // 
            this.Panel_Top.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_Top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Panel_Top.Controls.Add(this.comSelectOptions);
            this.Panel_Top.Controls.Add(this.labelX7);
            this.Panel_Top.Controls.Add(this.MskFDt);
            this.Panel_Top.Controls.Add(this.labelX8);
            this.Panel_Top.Controls.Add(this.MskTDt);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(1370, 35);
            this.Panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_Top.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Panel_Top.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Panel_Top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_Top.Style.GradientAngle = 90;
            this.Panel_Top.TabIndex = 6;
            // 
            // comSelectOptions
            // 
            this.comSelectOptions.DisplayMember = "Text";
            this.comSelectOptions.Dock = System.Windows.Forms.DockStyle.Right;
            this.comSelectOptions.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comSelectOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comSelectOptions.FormattingEnabled = true;
            this.comSelectOptions.ItemHeight = 17;
            this.comSelectOptions.Items.AddRange(new object[] {
            this.CmbPurch,
            this.cmbSale});
            this.comSelectOptions.Location = new System.Drawing.Point(1168, 0);
            this.comSelectOptions.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comSelectOptions.Name = "comSelectOptions";
            this.comSelectOptions.Size = new System.Drawing.Size(202, 23);
            this.comSelectOptions.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comSelectOptions.TabIndex = 10037;
            this.comSelectOptions.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.comSelectOptions.WatermarkText = "Select";
            // 
            // CmbPurch
            // 
            this.CmbPurch.Text = "Purchase";
            // 
            // cmbSale
            // 
            this.cmbSale.Text = "Sales";
            // 
            // panelPrint
            // 
            this.panelPrint.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrint.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrint.Controls.Add(this.panelRite);
            this.panelPrint.Controls.Add(this.panelMiddle);
            this.panelPrint.Controls.Add(this.panelLeft);
            this.panelPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrint.Location = new System.Drawing.Point(0, 35);
            this.panelPrint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelPrint.Name = "panelPrint";
            this.panelPrint.Size = new System.Drawing.Size(1370, 662);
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
            this.panelRite.Controls.Add(this.panelRiteTop);
            this.panelRite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRite.Location = new System.Drawing.Point(662, 0);
            this.panelRite.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelRite.Name = "panelRite";
            this.panelRite.Size = new System.Drawing.Size(708, 662);
            this.panelRite.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRite.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRite.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRite.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRite.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRite.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRite.Style.GradientAngle = 90;
            this.panelRite.TabIndex = 2;
            // 
            // panelRiteTop
            // 
            this.panelRiteTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRiteTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRiteTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRiteTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelRiteTop.Location = new System.Drawing.Point(0, 0);
            this.panelRiteTop.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelRiteTop.Name = "panelRiteTop";
            this.panelRiteTop.Size = new System.Drawing.Size(708, 34);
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
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMiddle.Location = new System.Drawing.Point(626, 0);
            this.panelMiddle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(36, 662);
            this.panelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMiddle.Style.GradientAngle = 90;
            this.panelMiddle.TabIndex = 3;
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
            this.panelLeft.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(626, 662);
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
            this.panelLeftRack.Controls.Add(this.dgvLeftComp);
            this.panelLeftRack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeftRack.Location = new System.Drawing.Point(0, 438);
            this.panelLeftRack.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelLeftRack.Name = "panelLeftRack";
            this.panelLeftRack.Size = new System.Drawing.Size(626, 224);
            this.panelLeftRack.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLeftRack.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelLeftRack.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelLeftRack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelLeftRack.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLeftRack.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLeftRack.Style.GradientAngle = 90;
            this.panelLeftRack.TabIndex = 4;
            // 
            // dgvLeftComp
            // 
            this.dgvLeftComp.AllowUserToAddRows = false;
            this.dgvLeftComp.AllowUserToDeleteRows = false;
            this.dgvLeftComp.AllowUserToResizeColumns = false;
            this.dgvLeftComp.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeftComp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLeftComp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLeftComp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelectComp});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLeftComp.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLeftComp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLeftComp.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvLeftComp.Location = new System.Drawing.Point(0, 0);
            this.dgvLeftComp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dgvLeftComp.Name = "dgvLeftComp";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeftComp.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLeftComp.RowHeadersVisible = false;
            this.dgvLeftComp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvLeftComp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLeftComp.Size = new System.Drawing.Size(626, 224);
            this.dgvLeftComp.TabIndex = 2;
            this.dgvLeftComp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLeftComp_CellClick);
            // 
            // ColSelectComp
            // 
            this.ColSelectComp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelectComp.FalseValue = "0";
            this.ColSelectComp.FillWeight = 50F;
            this.ColSelectComp.HeaderText = "Select";
            this.ColSelectComp.MinimumWidth = 50;
            this.ColSelectComp.Name = "ColSelectComp";
            this.ColSelectComp.TrueValue = "1";
            this.ColSelectComp.Width = 50;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.txtSrchComp);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.panelEx6.Location = new System.Drawing.Point(0, 407);
            this.panelEx6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(626, 31);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 2;
            this.panelEx6.Text = "Company";
            // 
            // txtSrchComp
            // 
            this.txtSrchComp.Border.Class = "TextBoxBorder";
            this.txtSrchComp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrchComp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrchComp.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSrchComp.Location = new System.Drawing.Point(0, 0);
            this.txtSrchComp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSrchComp.Name = "txtSrchComp";
            this.txtSrchComp.Size = new System.Drawing.Size(273, 42);
            this.txtSrchComp.TabIndex = 10023;
            this.txtSrchComp.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSrchComp.WatermarkText = "Search Company";
            this.txtSrchComp.TextChanged += new System.EventHandler(this.txtSrchComp_TextChanged);
            // 
            // panelLeffSupl
            // 
            this.panelLeffSupl.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLeffSupl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLeffSupl.Controls.Add(this.dgvLeftSupl);
            this.panelLeffSupl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLeffSupl.Location = new System.Drawing.Point(0, 29);
            this.panelLeffSupl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelLeffSupl.Name = "panelLeffSupl";
            this.panelLeffSupl.Size = new System.Drawing.Size(626, 378);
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeftSupl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvLeftSupl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLeftSupl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelectSupl});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLeftSupl.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvLeftSupl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLeftSupl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvLeftSupl.Location = new System.Drawing.Point(0, 0);
            this.dgvLeftSupl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dgvLeftSupl.Name = "dgvLeftSupl";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeftSupl.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvLeftSupl.RowHeadersVisible = false;
            this.dgvLeftSupl.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvLeftSupl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLeftSupl.Size = new System.Drawing.Size(626, 378);
            this.dgvLeftSupl.TabIndex = 1;
            this.dgvLeftSupl.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLeftSupl_CellClick);
            // 
            // ColSelectSupl
            // 
            this.ColSelectSupl.FalseValue = "0";
            this.ColSelectSupl.FillWeight = 50F;
            this.ColSelectSupl.HeaderText = "Select";
            this.ColSelectSupl.MinimumWidth = 50;
            this.ColSelectSupl.Name = "ColSelectSupl";
            this.ColSelectSupl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelectSupl.TrueValue = "1";
            this.ColSelectSupl.Width = 50;
            // 
            // panelLftTop
            // 
            this.panelLftTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLftTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLftTop.Controls.Add(this.txtSrchSupl);
            this.panelLftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLftTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelLftTop.Location = new System.Drawing.Point(0, 0);
            this.panelLftTop.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelLftTop.Name = "panelLftTop";
            this.panelLftTop.Size = new System.Drawing.Size(626, 29);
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
            // txtSrchSupl
            // 
            this.txtSrchSupl.Border.Class = "TextBoxBorder";
            this.txtSrchSupl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrchSupl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrchSupl.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSrchSupl.Location = new System.Drawing.Point(0, 0);
            this.txtSrchSupl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSrchSupl.Name = "txtSrchSupl";
            this.txtSrchSupl.Size = new System.Drawing.Size(273, 42);
            this.txtSrchSupl.TabIndex = 10022;
            this.txtSrchSupl.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSrchSupl.WatermarkText = "Search Supplier";
            this.txtSrchSupl.TextChanged += new System.EventHandler(this.txtSrchSupl_TextChanged);
            // 
            // SuplComp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 737);
            this.Controls.Add(this.panelPrint);
            this.Controls.Add(this.Panel_Top);
            this.Controls.Add(this.panelEnd);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "SuplComp";
            this.Text = "Supplier products analysis";
            this.Load += new System.EventHandler(this.SuplProducts_Load);
            this.panelEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.Panel_Top.ResumeLayout(false);
            this.panelPrint.ResumeLayout(false);
            this.panelRite.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.panelLeftRack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeftComp)).EndInit();
            this.panelEx6.ResumeLayout(false);
            this.panelLeffSupl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeftSupl)).EndInit();
            this.panelLftTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEnd;
        private DevComponents.DotNetBar.ButtonX btn_PrPreview;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.PanelEx Panel_Top;
        private DevComponents.DotNetBar.PanelEx panelPrint;
        private DevComponents.DotNetBar.PanelEx panelMiddle;
        private DevComponents.DotNetBar.PanelEx panelLeft;
        private DevComponents.DotNetBar.PanelEx panelLeftRack;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvLeftComp;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelLeffSupl;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvLeftSupl;
        private DevComponents.DotNetBar.PanelEx panelLftTop;
        private DevComponents.DotNetBar.PanelEx panelRite;
        private DevComponents.DotNetBar.PanelEx panelRiteTop;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchSupl;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchComp;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelectSupl;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelectComp;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comSelectOptions;
        private DevComponents.Editors.ComboItem CmbPurch;
        private DevComponents.Editors.ComboItem cmbSale;
    }
}
