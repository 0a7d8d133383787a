namespace Fenlevio.Admin
{
    partial class GSTR4Excel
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

        /// <summary>
        /// Creates and lays out the period boxes, the Generate button, the inward supplies grid and the Back button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.PanelButton = new DevComponents.DotNetBar.PanelEx();
            this.lblStatus = new DevComponents.DotNetBar.LabelX();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnGenExcelFile = new DevComponents.DotNetBar.ButtonX();
            this.DgvData = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnBack = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.panelStatus.SuspendLayout();
            this.PanelButton.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.DgvData);
            this.panelEx1.Controls.Add(this.panelTop);
            this.panelEx1.Controls.Add(this.PanelButton);
            this.panelEx1.Controls.Add(this.panelStatus);
            this.panelEx1.Controls.Add(this.lblTitle);
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(900, 500);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.BackgroundStyle.Class = "";
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(900, 36);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "<b><font size=\"+4\" color=\"#B02B2C\">GSTR 4</font></b>";
            // 
            // panelStatus
            // 
            this.panelStatus.Controls.Add(this.lblStatus);
            this.panelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Location = new System.Drawing.Point(0, 478);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(900, 22);
            this.panelStatus.Style.Alignment = System.Drawing.StringAlignment.Near;
            this.panelStatus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatus.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatus.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelStatus.Style.GradientAngle = 90;
            this.panelStatus.TabIndex = 51;
            // 
            // PanelButton
            // 
            this.PanelButton.Controls.Add(this.btnBack);
            this.PanelButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButton.Location = new System.Drawing.Point(0, 442);
            this.PanelButton.Name = "PanelButton";
            this.PanelButton.Size = new System.Drawing.Size(900, 36);
            this.PanelButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelButton.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelButton.Style.GradientAngle = 90;
            this.PanelButton.TabIndex = 50;
            // 
            // lblStatus
            // 
            this.lblStatus.BackgroundStyle.Class = "";
            this.lblStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnGenExcelFile);
            this.panelTop.Controls.Add(this.MskTDt);
            this.panelTop.Controls.Add(this.labelX2);
            this.panelTop.Controls.Add(this.MskFDt);
            this.panelTop.Controls.Add(this.labelX1);
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 36);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(900, 34);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX1.Location = new System.Drawing.Point(10, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(50, 17);
            this.labelX1.Text = "From :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX2.Location = new System.Drawing.Point(200, 8);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(50, 17);
            this.labelX2.Text = "To :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // MskFDt
            // 
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskFDt.Location = new System.Drawing.Point(64, 6);
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new System.Drawing.Size(110, 20);
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // MskTDt
            // 
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskTDt.Location = new System.Drawing.Point(254, 6);
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new System.Drawing.Size(110, 20);
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // btnGenExcelFile
            // 
            this.btnGenExcelFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGenExcelFile.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGenExcelFile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnGenExcelFile.Location = new System.Drawing.Point(400, 4);
            this.btnGenExcelFile.Name = "btnGenExcelFile";
            this.btnGenExcelFile.Size = new System.Drawing.Size(160, 26);
            this.btnGenExcelFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGenExcelFile.TabIndex = 5;
            this.btnGenExcelFile.Text = "&Generate Excel File";
            this.btnGenExcelFile.Click += new System.EventHandler(this.btnGenExcelFile_Click);
            // 
            // DgvData
            // 
            this.DgvData.AllowUserToAddRows = false;
            this.DgvData.AllowUserToDeleteRows = false;
            this.DgvData.BackgroundColor = System.Drawing.Color.White;
            this.DgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvData.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvData.Name = "DgvData";
            this.DgvData.ReadOnly = true;
            this.DgvData.RowHeadersWidth = 20;
            this.DgvData.TabIndex = 2;
            // 
            // btnBack
            // 
            this.btnBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBack.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBack.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnBack.Location = new System.Drawing.Point(0, 0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 36);
            this.btnBack.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "&Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // GSTR4Excel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.KeyPreview = true;
            this.Text = "GSTR 4";
            this.Controls.Add(this.panelEx1);
            this.Name = "GSTR4Excel";
            this.Load += new System.EventHandler(this.GSTR4Excel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgvData)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelStatus.ResumeLayout(false);
            this.PanelButton.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevComponents.DotNetBar.PanelEx panelStatus;
        private DevComponents.DotNetBar.PanelEx PanelButton;
        private DevComponents.DotNetBar.LabelX lblStatus;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.ButtonX btnGenExcelFile;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvData;
        private DevComponents.DotNetBar.ButtonX btnBack;
    }
}
