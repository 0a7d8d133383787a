namespace Fenlevio.Reports
{
    partial class StkSummRept
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StkSummRept));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btn_PrPreview = new DevComponents.DotNetBar.ButtonX();
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.DGV_StkInv = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.PanelMiddile = new DevComponents.DotNetBar.PanelEx();
            this.Panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.panelEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_StkInv)).BeginInit();
            this.PanelMiddile.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Top
            // 
            this.Panel_Top.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_Top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Panel_Top.Controls.Add(this.txtFind);
            this.Panel_Top.Controls.Add(this.labelX12);
            this.Panel_Top.Controls.Add(this.labelX7);
            this.Panel_Top.Controls.Add(this.MskTDt);
            this.Panel_Top.Controls.Add(this.labelX8);
            this.Panel_Top.Controls.Add(this.MskFDt);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(745, 28);
            this.Panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_Top.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Panel_Top.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Panel_Top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_Top.Style.GradientAngle = 90;
            this.Panel_Top.TabIndex = 3;
            // 
            // txtFind
            // 
            // 
            // 
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFind.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtFind.ButtonCustom.Visible = true;
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.Location = new System.Drawing.Point(487, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(258, 20);
            this.txtFind.TabIndex = 10023;
            // 
            // labelX12
            // 
            this.labelX12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX12.Location = new System.Drawing.Point(437, 1);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(53, 17);
            this.labelX12.TabIndex = 10022;
            this.labelX12.Text = "Search:";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(6, 4);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 19);
            this.labelX7.TabIndex = 10020;
            this.labelX7.Text = "From :";
            // 
            // MskTDt
            // 
            // 
            // 
            // 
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
            this.MskTDt.Location = new System.Drawing.Point(179, 4);
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskTDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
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
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(154, 4);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(25, 19);
            this.labelX8.TabIndex = 10018;
            this.labelX8.Text = "To :";
            // 
            // MskFDt
            // 
            // 
            // 
            // 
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
            this.MskFDt.Location = new System.Drawing.Point(48, 4);
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskFDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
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
            // 
            // btn_PrPreview
            // 
            this.btn_PrPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_PrPreview.CallBasePaintBackground = true;
            this.btn_PrPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_PrPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_PrPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_PrPreview.Location = new System.Drawing.Point(575, 0);
            this.btn_PrPreview.Name = "btn_PrPreview";
            this.btn_PrPreview.Size = new System.Drawing.Size(95, 26);
            this.btn_PrPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_PrPreview.TabIndex = 1;
            this.btn_PrPreview.Text = "Print P&review";
            this.btn_PrPreview.Click += new System.EventHandler(this.btn_PrPreview_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(670, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 26);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_Print.TabIndex = 0;
            this.btn_Print.Text = "&Print";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd.Controls.Add(this.lblMsg);
            this.panelEnd.Controls.Add(this.btn_PrPreview);
            this.panelEnd.Controls.Add(this.btn_Print);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 323);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(745, 26);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 5;
            // 
            // lblMsg
            // 
            // 
            // 
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(575, 26);
            this.lblMsg.TabIndex = 10027;
            // 
            // DGV_StkInv
            // 
            this.DGV_StkInv.AllowUserToAddRows = false;
            this.DGV_StkInv.AllowUserToDeleteRows = false;
            this.DGV_StkInv.AllowUserToResizeRows = false;
            this.DGV_StkInv.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_StkInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_StkInv.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_StkInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_StkInv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_StkInv.Location = new System.Drawing.Point(0, 0);
            this.DGV_StkInv.Name = "DGV_StkInv";
            this.DGV_StkInv.RowHeadersVisible = false;
            this.DGV_StkInv.Size = new System.Drawing.Size(745, 349);
            this.DGV_StkInv.TabIndex = 0;
            // 
            // PanelMiddile
            // 
            this.PanelMiddile.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelMiddile.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelMiddile.Controls.Add(this.DGV_StkInv);
            this.PanelMiddile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMiddile.Location = new System.Drawing.Point(0, 0);
            this.PanelMiddile.Name = "PanelMiddile";
            this.PanelMiddile.Size = new System.Drawing.Size(745, 349);
            this.PanelMiddile.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelMiddile.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelMiddile.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelMiddile.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelMiddile.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelMiddile.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelMiddile.Style.GradientAngle = 90;
            this.PanelMiddile.TabIndex = 4;
            // 
            // StkSummRept
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 349);
            this.Controls.Add(this.PanelMiddile);
            this.Controls.Add(this.Panel_Top);
            this.Controls.Add(this.panelEnd);
            this.Name = "StkSummRept";
            this.Text = "Stock summary Report";
            this.Load += new System.EventHandler(this.StkSummRept_Load);
            this.Panel_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_StkInv)).EndInit();
            this.PanelMiddile.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx Panel_Top;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.ButtonX btn_PrPreview;
        private DevComponents.DotNetBar.ButtonX btn_Print;
        private DevComponents.DotNetBar.PanelEx panelEnd;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_StkInv;
        private DevComponents.DotNetBar.PanelEx PanelMiddile;
        private DevComponents.DotNetBar.LabelX lblMsg;
    }
}
