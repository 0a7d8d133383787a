namespace Fenlevio.Reports
{
    partial class PendingOrder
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtFrmDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.PanelFill = new DevComponents.DotNetBar.PanelEx();
            this.DGV_PendOrds = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.txtToDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.PanelButton = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmDt)).BeginInit();
            this.PanelFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_PendOrds)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDt)).BeginInit();
            this.PanelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(436, 0);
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
            this.txtFrmDt.Location = new System.Drawing.Point(510, 0);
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
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(587, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(28, 20);
            this.labelX1.TabIndex = 64;
            this.labelX1.Text = "To";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // PanelFill
            // 
            this.PanelFill.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.PanelFill.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelFill.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelFill.Controls.Add(this.DGV_PendOrds);
            this.PanelFill.Controls.Add(this.panelTop);
            this.PanelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelFill.Location = new System.Drawing.Point(0, 0);
            this.PanelFill.Name = "PanelFill";
            this.PanelFill.Size = new System.Drawing.Size(770, 400);
            this.PanelFill.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelFill.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelFill.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelFill.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelFill.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelFill.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelFill.Style.GradientAngle = 90;
            this.PanelFill.TabIndex = 1;
            // 
            // DGV_PendOrds
            // 
            this.DGV_PendOrds.AllowUserToAddRows = false;
            this.DGV_PendOrds.AllowUserToDeleteRows = false;
            this.DGV_PendOrds.AllowUserToOrderColumns = true;
            this.DGV_PendOrds.AllowUserToResizeColumns = false;
            this.DGV_PendOrds.AllowUserToResizeRows = false;
            this.DGV_PendOrds.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_PendOrds.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_PendOrds.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_PendOrds.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_PendOrds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_PendOrds.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_PendOrds.Location = new System.Drawing.Point(0, 20);
            this.DGV_PendOrds.Name = "DGV_PendOrds";
            this.DGV_PendOrds.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_PendOrds.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_PendOrds.RowHeadersVisible = false;
            this.DGV_PendOrds.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_PendOrds.Size = new System.Drawing.Size(770, 380);
            this.DGV_PendOrds.TabIndex = 216;
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.labelX3);
            this.panelTop.Controls.Add(this.txtFrmDt);
            this.panelTop.Controls.Add(this.labelX1);
            this.panelTop.Controls.Add(this.txtToDt);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(770, 20);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 2;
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
            this.txtToDt.Location = new System.Drawing.Point(615, 0);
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
            // 
            // PanelButton
            // 
            this.PanelButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelButton.Controls.Add(this.lblMsg);
            this.PanelButton.Controls.Add(this.btnPrint);
            this.PanelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButton.Location = new System.Drawing.Point(0, 400);
            this.PanelButton.Name = "PanelButton";
            this.PanelButton.Size = new System.Drawing.Size(770, 20);
            this.PanelButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelButton.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelButton.Style.GradientAngle = 90;
            this.PanelButton.TabIndex = 198;
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(695, 20);
            this.lblMsg.TabIndex = 56;
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.AllowDrop = true;
            this.btnPrint.CallBasePaintBackground = true;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(695, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 20);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrint.TabIndex = 55;
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrint_MouseDown);
            // 
            // PendingOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 420);
            this.Controls.Add(this.PanelFill);
            this.Controls.Add(this.PanelButton);
            this.Name = "PendingOrder";
            this.Text = "PendingOrder";
            this.Load += new System.EventHandler(this.PendingOrder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmDt)).EndInit();
            this.PanelFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_PendOrds)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtToDt)).EndInit();
            this.PanelButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtFrmDt;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx PanelFill;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtToDt;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_PendOrds;
        private DevComponents.DotNetBar.PanelEx PanelButton;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private DevComponents.DotNetBar.ButtonX btnPrint;
    }
}
