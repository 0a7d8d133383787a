namespace Fenlevio.Admin
{
    partial class VatFormsExcel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VatFormsExcel));
            this.panelFill = new DevComponents.DotNetBar.PanelEx();
            this.panelBottom = new DevComponents.DotNetBar.PanelEx();
            this.btnPreview = new DevComponents.DotNetBar.ButtonX();
            this.btnGenExcelFile = new DevComponents.DotNetBar.ButtonX();
            this.paneltop = new DevComponents.DotNetBar.PanelEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panelFill.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.paneltop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFill
            // 
            this.panelFill.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFill.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFill.Controls.Add(this.panelBottom);
            this.panelFill.Controls.Add(this.paneltop);
            this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFill.Location = new System.Drawing.Point(0, 0);
            this.panelFill.Name = "panelFill";
            this.panelFill.Size = new System.Drawing.Size(326, 208);
            this.panelFill.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFill.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFill.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelFill.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFill.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFill.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFill.Style.GradientAngle = 90;
            this.panelFill.TabIndex = 0;
            // 
            // panelBottom
            // 
            this.panelBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBottom.Controls.Add(this.btnPreview);
            this.panelBottom.Controls.Add(this.btnGenExcelFile);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 183);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(326, 25);
            this.panelBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBottom.Style.GradientAngle = 90;
            this.panelBottom.TabIndex = 10026;
            this.panelBottom.Text = " ";
            // 
            // btnPreview
            // 
            this.btnPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreview.CallBasePaintBackground = true;
            this.btnPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnPreview.Location = new System.Drawing.Point(0, 0);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(97, 25);
            this.btnPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPreview.TabIndex = 1;
            this.btnPreview.Text = "Preview";
            // 
            // btnGenExcelFile
            // 
            this.btnGenExcelFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGenExcelFile.CallBasePaintBackground = true;
            this.btnGenExcelFile.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGenExcelFile.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGenExcelFile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnGenExcelFile.Location = new System.Drawing.Point(195, 0);
            this.btnGenExcelFile.Name = "btnGenExcelFile";
            this.btnGenExcelFile.Size = new System.Drawing.Size(131, 25);
            this.btnGenExcelFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGenExcelFile.TabIndex = 0;
            this.btnGenExcelFile.Text = "Generate Excel File";
            this.btnGenExcelFile.Click += new System.EventHandler(this.btnGenExcelFile_Click);
            // 
            // paneltop
            // 
            this.paneltop.CanvasColor = System.Drawing.SystemColors.Control;
            this.paneltop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.paneltop.Controls.Add(this.labelX7);
            this.paneltop.Controls.Add(this.MskTDt);
            this.paneltop.Controls.Add(this.labelX8);
            this.paneltop.Controls.Add(this.MskFDt);
            this.paneltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneltop.Location = new System.Drawing.Point(0, 0);
            this.paneltop.Name = "paneltop";
            this.paneltop.Size = new System.Drawing.Size(326, 28);
            this.paneltop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.paneltop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.paneltop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.paneltop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.paneltop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.paneltop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.paneltop.Style.GradientAngle = 90;
            this.paneltop.TabIndex = 10025;
            this.paneltop.Text = " ";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(27, 4);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 19);
            this.labelX7.TabIndex = 10028;
            this.labelX7.Text = "From :";
            // 
            // MskTDt
            // 
            this.MskTDt.AllowDrop = true;
            this.MskTDt.AntiAlias = true;
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.AutoOverwrite = false;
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
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskTDt.Location = new System.Drawing.Point(210, 4);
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
            this.MskTDt.Size = new System.Drawing.Size(110, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10027;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(185, 4);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(25, 19);
            this.labelX8.TabIndex = 10026;
            this.labelX8.Text = "To :";
            // 
            // MskFDt
            // 
            this.MskFDt.AllowDrop = true;
            this.MskFDt.AntiAlias = true;
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.AutoResolveFreeTextEntries = false;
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
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskFDt.Location = new System.Drawing.Point(69, 4);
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
            this.MskFDt.Size = new System.Drawing.Size(110, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10025;
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // VatFormsExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 208);
            this.Controls.Add(this.panelFill);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "VatFormsExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generate GST 3B File";
            this.Load += new System.EventHandler(this.VatFormsExcel_Load);
            this.panelFill.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.paneltop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelFill;
        private DevComponents.DotNetBar.PanelEx paneltop;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.PanelEx panelBottom;
        private DevComponents.DotNetBar.ButtonX btnGenExcelFile;
        private DevComponents.DotNetBar.ButtonX btnPreview;
    }
}
