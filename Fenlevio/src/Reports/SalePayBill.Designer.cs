namespace Fenlevio.Reports
{
    partial class SalePayBill
    {
        private void InitializeComponent()
        {
            this.PanelFill = new DevComponents.DotNetBar.PanelEx();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.btnUpdVat = new DevComponents.DotNetBar.ButtonX();
            this.chkMerge = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbSelect = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CmbDtls = new DevComponents.Editors.ComboItem();
            this.CmbDtlsWithParty = new DevComponents.Editors.ComboItem();
            this.cmbMerge = new DevComponents.Editors.ComboItem();
            this.CmbDateWise = new DevComponents.Editors.ComboItem();
            this.cmbMonthWise = new DevComponents.Editors.ComboItem();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtFrmDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtToDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.PanelFill.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDt)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelFill
            // 
            this.PanelFill.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.PanelFill.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelFill.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelFill.Controls.Add(this.crystalReportViewer1);
            this.PanelFill.Controls.Add(this.panelTop);
            this.PanelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelFill.Location = new System.Drawing.Point(0, 0);
            this.PanelFill.Name = "PanelFill";
            this.PanelFill.Size = new System.Drawing.Size(804, 473);
            this.PanelFill.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelFill.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelFill.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelFill.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelFill.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelFill.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelFill.Style.GradientAngle = 90;
            this.PanelFill.TabIndex = 0;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 20);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(804, 453);
            this.crystalReportViewer1.TabIndex = 3;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.btnUpdVat);
            this.panelTop.Controls.Add(this.chkMerge);
            this.panelTop.Controls.Add(this.cmbSelect);
            this.panelTop.Controls.Add(this.labelX3);
            this.panelTop.Controls.Add(this.txtFrmDt);
            this.panelTop.Controls.Add(this.labelX1);
            this.panelTop.Controls.Add(this.txtToDt);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(804, 20);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 2;
            // 
            // btnUpdVat
            // 
            this.btnUpdVat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdVat.CallBasePaintBackground = true;
            this.btnUpdVat.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdVat.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUpdVat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnUpdVat.Location = new System.Drawing.Point(321, 0);
            this.btnUpdVat.Name = "btnUpdVat";
            this.btnUpdVat.Size = new System.Drawing.Size(75, 20);
            this.btnUpdVat.TabIndex = 10037;
            this.btnUpdVat.Text = "&Update";
            this.btnUpdVat.Click += new System.EventHandler(this.btnUpdVat_Click);
            // 
            // chkMerge
            // 
            this.chkMerge.BackgroundStyle.Class = "";
            this.chkMerge.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMerge.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkMerge.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMerge.Location = new System.Drawing.Point(194, 0);
            this.chkMerge.Name = "chkMerge";
            this.chkMerge.Size = new System.Drawing.Size(127, 20);
            this.chkMerge.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.chkMerge.TabIndex = 10036;
            this.chkMerge.Text = "Merge(Dr/Others)";
            this.chkMerge.Click += new System.EventHandler(this.chkMerge_Click);
            this.chkMerge.CheckedChanged += new System.EventHandler(this.chkMerge_CheckedChanged);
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
            this.CmbDtls,
            this.CmbDtlsWithParty,
            this.cmbMerge,
            this.CmbDateWise,
            this.cmbMonthWise});
            this.cmbSelect.Location = new System.Drawing.Point(0, 0);
            this.cmbSelect.Name = "cmbSelect";
            this.cmbSelect.Size = new System.Drawing.Size(194, 21);
            this.cmbSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSelect.TabIndex = 10035;
            this.cmbSelect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSelect_KeyPress);
            // 
            // CmbDtls
            // 
            this.CmbDtls.Text = "Details";
            // 
            // CmbDtlsWithParty
            // 
            this.CmbDtlsWithParty.Text = "Details With Party";
            // 
            // cmbMerge
            // 
            this.cmbMerge.Text = "Details With Merge (Name+Town)";
            // 
            // CmbDateWise
            // 
            this.CmbDateWise.Text = "Date Wise";
            // 
            // cmbMonthWise
            // 
            this.cmbMonthWise.Text = "Month Wise";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(470, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(74, 20);
            this.labelX3.TabIndex = 62;
            this.labelX3.Text = "From Date :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtFrmDt
            // 
            this.txtFrmDt.AllowDrop = true;
            this.txtFrmDt.AntiAlias = true;
            this.txtFrmDt.AutoAdvance = true;
            this.txtFrmDt.AutoOffFreeTextEntry = true;
            this.txtFrmDt.AutoSelectDate = true;
            this.txtFrmDt.BackColor = System.Drawing.Color.White;
            this.txtFrmDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtFrmDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDt.ButtonCustom2.Text = "Show";
            this.txtFrmDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtFrmDt.ButtonDropDown.Visible = true;
            this.txtFrmDt.CustomFormat = "dd/MM/yyyy";
            this.txtFrmDt.DisabledBackColor = System.Drawing.Color.White;
            this.txtFrmDt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFrmDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFrmDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtFrmDt.Location = new System.Drawing.Point(544, 0);
            this.txtFrmDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtFrmDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtFrmDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtFrmDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDt.MonthCalendar.ClearButtonVisible = true;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtFrmDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtFrmDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtFrmDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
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
            this.txtFrmDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFrmDt_KeyPress);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(621, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(28, 20);
            this.labelX1.TabIndex = 64;
            this.labelX1.Text = "To";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtToDt
            // 
            this.txtToDt.AllowDrop = true;
            this.txtToDt.AntiAlias = true;
            this.txtToDt.AutoAdvance = true;
            this.txtToDt.AutoOffFreeTextEntry = true;
            this.txtToDt.AutoSelectDate = true;
            this.txtToDt.BackColor = System.Drawing.Color.White;
            this.txtToDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtToDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDt.ButtonCustom2.Text = "Show Report";
            this.txtToDt.ButtonCustom2.Visible = true;
            this.txtToDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtToDt.ButtonDropDown.Visible = true;
            this.txtToDt.CustomFormat = "dd/MM/yyyy";
            this.txtToDt.DisabledBackColor = System.Drawing.Color.White;
            this.txtToDt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtToDt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.txtToDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtToDt.Location = new System.Drawing.Point(649, 0);
            this.txtToDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtToDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtToDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtToDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDt.MonthCalendar.ClearButtonVisible = true;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtToDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtToDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtToDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtToDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtToDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtToDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtToDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtToDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDt.MonthCalendar.TodayButtonVisible = true;
            this.txtToDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtToDt.Name = "txtToDt";
            this.txtToDt.Size = new System.Drawing.Size(155, 21);
            this.txtToDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtToDt.TabIndex = 61;
            this.txtToDt.ButtonCustom2Click += new System.EventHandler(this.txtToDt_ButtonCustom2Click);
            this.txtToDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtToDt_KeyPress);
            this.txtToDt.Click += new System.EventHandler(this.txtToDt_Click);
            // 
            // SalePayBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 473);
            this.Controls.Add(this.PanelFill);
            this.Name = "SalePayBill";
            this.Text = "SalePayBill";
            this.Load += new System.EventHandler(this.SalePayBill_Load);
            this.Shown += new System.EventHandler(this.SalePayBill_Shown);
            this.PanelFill.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDt)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx PanelFill;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtToDt;
        private DevComponents.DotNetBar.LabelX labelX1;
        public CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtFrmDt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSelect;
        private DevComponents.Editors.ComboItem CmbDtls;
        private DevComponents.Editors.ComboItem CmbDtlsWithParty;
        private DevComponents.Editors.ComboItem cmbMerge;
        private DevComponents.Editors.ComboItem CmbDateWise;
        private DevComponents.Editors.ComboItem cmbMonthWise;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMerge;
        private DevComponents.DotNetBar.ButtonX btnUpdVat;
    }
}
