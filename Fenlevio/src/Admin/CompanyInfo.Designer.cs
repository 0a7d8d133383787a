namespace Fenlevio.Admin
{
    partial class CompanyInfo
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
        /// Creates and lays out the company detail boxes and the Save and Back buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.PanelButton = new DevComponents.DotNetBar.PanelEx();
            this.lblStatus = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtAdd1 = new System.Windows.Forms.TextBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtAdd2 = new System.Windows.Forms.TextBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtTown = new System.Windows.Forms.TextBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtPin = new System.Windows.Forms.TextBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtState = new System.Windows.Forms.TextBox();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtDist = new System.Windows.Forms.TextBox();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtTelNo = new System.Windows.Forms.TextBox();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtTin = new System.Windows.Forms.TextBox();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtPan = new System.Windows.Forms.TextBox();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtLicNo = new System.Windows.Forms.TextBox();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtLicNo1 = new System.Windows.Forms.TextBox();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtId = new System.Windows.Forms.TextBox();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnBack = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.panelStatus.SuspendLayout();
            this.PanelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.txtId);
            this.panelEx1.Controls.Add(this.labelX16);
            this.panelEx1.Controls.Add(this.txtLicNo1);
            this.panelEx1.Controls.Add(this.labelX15);
            this.panelEx1.Controls.Add(this.txtLicNo);
            this.panelEx1.Controls.Add(this.labelX14);
            this.panelEx1.Controls.Add(this.txtPan);
            this.panelEx1.Controls.Add(this.labelX13);
            this.panelEx1.Controls.Add(this.txtTin);
            this.panelEx1.Controls.Add(this.labelX12);
            this.panelEx1.Controls.Add(this.txtFax);
            this.panelEx1.Controls.Add(this.labelX11);
            this.panelEx1.Controls.Add(this.txtMobile);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.txtTelNo);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.txtEmail);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.txtDist);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.txtState);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.txtPin);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.txtTown);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.txtAdd2);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.txtAdd1);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.txtCompany);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.PanelButton);
            this.panelEx1.Controls.Add(this.panelStatus);
            this.panelEx1.Controls.Add(this.lblTitle);
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(900, 420);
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
            this.lblTitle.Text = "<b><font size=\"+4\" color=\"#B02B2C\">Company Information</font></b>";
            // 
            // panelStatus
            // 
            this.panelStatus.Controls.Add(this.lblStatus);
            this.panelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Location = new System.Drawing.Point(0, 398);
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
            this.PanelButton.Controls.Add(this.btnSave);
            this.PanelButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButton.Location = new System.Drawing.Point(0, 362);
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
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX1.Location = new System.Drawing.Point(10, 52);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(110, 17);
            this.labelX1.Text = "Company :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCompany
            // 
            this.txtCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCompany.Location = new System.Drawing.Point(124, 50);
            this.txtCompany.MaxLength = 50;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(300, 22);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX2.Location = new System.Drawing.Point(10, 82);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(110, 17);
            this.labelX2.Text = "Address :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtAdd1
            // 
            this.txtAdd1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtAdd1.Location = new System.Drawing.Point(124, 80);
            this.txtAdd1.MaxLength = 50;
            this.txtAdd1.Name = "txtAdd1";
            this.txtAdd1.Size = new System.Drawing.Size(300, 22);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX3.Location = new System.Drawing.Point(10, 112);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(110, 17);
            this.labelX3.Text = "";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtAdd2
            // 
            this.txtAdd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtAdd2.Location = new System.Drawing.Point(124, 110);
            this.txtAdd2.MaxLength = 50;
            this.txtAdd2.Name = "txtAdd2";
            this.txtAdd2.Size = new System.Drawing.Size(300, 22);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX4.Location = new System.Drawing.Point(10, 142);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(110, 17);
            this.labelX4.Text = "Town :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtTown
            // 
            this.txtTown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtTown.Location = new System.Drawing.Point(124, 140);
            this.txtTown.MaxLength = 50;
            this.txtTown.Name = "txtTown";
            this.txtTown.Size = new System.Drawing.Size(200, 22);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX5.Location = new System.Drawing.Point(10, 172);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(110, 17);
            this.labelX5.Text = "Pin :";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPin
            // 
            this.txtPin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtPin.Location = new System.Drawing.Point(124, 170);
            this.txtPin.MaxLength = 50;
            this.txtPin.Name = "txtPin";
            this.txtPin.Size = new System.Drawing.Size(120, 22);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX6.Location = new System.Drawing.Point(10, 202);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(110, 17);
            this.labelX6.Text = "State :";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtState
            // 
            this.txtState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtState.Location = new System.Drawing.Point(124, 200);
            this.txtState.MaxLength = 50;
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(200, 22);
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX7.Location = new System.Drawing.Point(10, 232);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(110, 17);
            this.labelX7.Text = "District :";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDist
            // 
            this.txtDist.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtDist.Location = new System.Drawing.Point(124, 230);
            this.txtDist.MaxLength = 50;
            this.txtDist.Name = "txtDist";
            this.txtDist.Size = new System.Drawing.Size(200, 22);
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX8.Location = new System.Drawing.Point(10, 262);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(110, 17);
            this.labelX8.Text = "E-mail :";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtEmail.Location = new System.Drawing.Point(124, 260);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(250, 22);
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX9.Location = new System.Drawing.Point(450, 52);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(110, 17);
            this.labelX9.Text = "Phone :";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtTelNo
            // 
            this.txtTelNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtTelNo.Location = new System.Drawing.Point(564, 50);
            this.txtTelNo.MaxLength = 50;
            this.txtTelNo.Name = "txtTelNo";
            this.txtTelNo.Size = new System.Drawing.Size(150, 22);
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX10.Location = new System.Drawing.Point(450, 82);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(110, 17);
            this.labelX10.Text = "Mobile :";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtMobile
            // 
            this.txtMobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtMobile.Location = new System.Drawing.Point(564, 80);
            this.txtMobile.MaxLength = 50;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(150, 22);
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX11.Location = new System.Drawing.Point(450, 112);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(110, 17);
            this.labelX11.Text = "Fax :";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtFax
            // 
            this.txtFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtFax.Location = new System.Drawing.Point(564, 110);
            this.txtFax.MaxLength = 50;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(150, 22);
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX12.Location = new System.Drawing.Point(450, 142);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(110, 17);
            this.labelX12.Text = "GSTIN :";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtTin
            // 
            this.txtTin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtTin.Location = new System.Drawing.Point(564, 140);
            this.txtTin.MaxLength = 50;
            this.txtTin.Name = "txtTin";
            this.txtTin.Size = new System.Drawing.Size(200, 22);
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX13.Location = new System.Drawing.Point(450, 172);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(110, 17);
            this.labelX13.Text = "PAN :";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPan
            // 
            this.txtPan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtPan.Location = new System.Drawing.Point(564, 170);
            this.txtPan.MaxLength = 50;
            this.txtPan.Name = "txtPan";
            this.txtPan.Size = new System.Drawing.Size(150, 22);
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX14.Location = new System.Drawing.Point(450, 202);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(110, 17);
            this.labelX14.Text = "Licence No. :";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtLicNo
            // 
            this.txtLicNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtLicNo.Location = new System.Drawing.Point(564, 200);
            this.txtLicNo.MaxLength = 50;
            this.txtLicNo.Name = "txtLicNo";
            this.txtLicNo.Size = new System.Drawing.Size(200, 22);
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX15.Location = new System.Drawing.Point(450, 232);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(110, 17);
            this.labelX15.Text = "Licence No. 2 :";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtLicNo1
            // 
            this.txtLicNo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtLicNo1.Location = new System.Drawing.Point(564, 230);
            this.txtLicNo1.MaxLength = 50;
            this.txtLicNo1.Name = "txtLicNo1";
            this.txtLicNo1.Size = new System.Drawing.Size(200, 22);
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX16.Location = new System.Drawing.Point(450, 262);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(110, 17);
            this.labelX16.Text = "Portal Id :";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtId
            // 
            this.txtId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtId.Location = new System.Drawing.Point(564, 260);
            this.txtId.MaxLength = 50;
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(150, 22);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.Location = new System.Drawing.Point(0, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 36);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnBack
            // 
            this.btnBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBack.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBack.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnBack.Location = new System.Drawing.Point(100, 0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 36);
            this.btnBack.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "&Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // CompanyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 420);
            this.KeyPreview = true;
            this.Text = "Company Information";
            this.Controls.Add(this.panelEx1);
            this.Name = "CompanyInfo";
            this.Load += new System.EventHandler(this.CompanyInfo_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelStatus.ResumeLayout(false);
            this.PanelButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevComponents.DotNetBar.PanelEx panelStatus;
        private DevComponents.DotNetBar.PanelEx PanelButton;
        private DevComponents.DotNetBar.LabelX lblStatus;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.TextBox txtCompany;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.TextBox txtAdd1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.TextBox txtAdd2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.TextBox txtTown;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.TextBox txtPin;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.TextBox txtState;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.TextBox txtDist;
        private DevComponents.DotNetBar.LabelX labelX8;
        private System.Windows.Forms.TextBox txtEmail;
        private DevComponents.DotNetBar.LabelX labelX9;
        private System.Windows.Forms.TextBox txtTelNo;
        private DevComponents.DotNetBar.LabelX labelX10;
        private System.Windows.Forms.TextBox txtMobile;
        private DevComponents.DotNetBar.LabelX labelX11;
        private System.Windows.Forms.TextBox txtFax;
        private DevComponents.DotNetBar.LabelX labelX12;
        private System.Windows.Forms.TextBox txtTin;
        private DevComponents.DotNetBar.LabelX labelX13;
        private System.Windows.Forms.TextBox txtPan;
        private DevComponents.DotNetBar.LabelX labelX14;
        private System.Windows.Forms.TextBox txtLicNo;
        private DevComponents.DotNetBar.LabelX labelX15;
        private System.Windows.Forms.TextBox txtLicNo1;
        private DevComponents.DotNetBar.LabelX labelX16;
        private System.Windows.Forms.TextBox txtId;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnBack;
    }
}
