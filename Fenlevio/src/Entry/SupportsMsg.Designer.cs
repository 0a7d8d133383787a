namespace Fenlevio.Entry
{
    partial class SupportsMsg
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
            this.components = new System.ComponentModel.Container();
            this.panelMsg = new DevComponents.DotNetBar.PanelEx();
            this.panelMsgCont = new DevComponents.DotNetBar.PanelEx();
            this.txtAllMsg = new System.Windows.Forms.RichTextBox();
            this.txtSuptMsg = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelBtn = new DevComponents.DotNetBar.PanelEx();
            this.panelTransfer = new DevComponents.DotNetBar.PanelEx();
            this.CmbEmp = new System.Windows.Forms.ComboBox();
            this.btnMsg = new DevComponents.DotNetBar.ButtonX();
            this.btnSuptMsgClose = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelUnzip = new DevComponents.DotNetBar.PanelEx();
            this.txtErrorImage = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnAttachFile = new DevComponents.DotNetBar.ButtonX();
            this.panelMsg.SuspendLayout();
            this.panelMsgCont.SuspendLayout();
            this.panelBtn.SuspendLayout();
            this.panelTransfer.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelUnzip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMsg
            // 
            this.panelMsg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMsg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMsg.Controls.Add(this.panelMsgCont);
            this.panelMsg.Controls.Add(this.panelBtn);
            this.panelMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMsg.Location = new System.Drawing.Point(0, 0);
            this.panelMsg.Name = "panelMsg";
            this.panelMsg.Size = new System.Drawing.Size(532, 474);
            this.panelMsg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMsg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMsg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMsg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMsg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMsg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMsg.Style.GradientAngle = 90;
            this.panelMsg.TabIndex = 0;
            // 
            // panelMsgCont
            // 
            this.panelMsgCont.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMsgCont.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMsgCont.Controls.Add(this.txtAllMsg);
            this.panelMsgCont.Controls.Add(this.txtSuptMsg);
            this.panelMsgCont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMsgCont.Location = new System.Drawing.Point(0, 0);
            this.panelMsgCont.Name = "panelMsgCont";
            this.panelMsgCont.Size = new System.Drawing.Size(532, 454);
            this.panelMsgCont.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMsgCont.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMsgCont.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMsgCont.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMsgCont.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMsgCont.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMsgCont.Style.GradientAngle = 90;
            this.panelMsgCont.TabIndex = 0;
            // 
            // txtAllMsg
            // 
            this.txtAllMsg.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txtAllMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAllMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAllMsg.Location = new System.Drawing.Point(0, 0);
            this.txtAllMsg.Name = "txtAllMsg";
            this.txtAllMsg.ReadOnly = true;
            this.txtAllMsg.Size = new System.Drawing.Size(532, 398);
            this.txtAllMsg.TabIndex = 2;
            this.txtAllMsg.Text = "";
            // 
            // txtSuptMsg
            // 
            this.txtSuptMsg.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtSuptMsg.Border.Class = "TextBoxBorder";
            this.txtSuptMsg.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtSuptMsg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtSuptMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSuptMsg.Location = new System.Drawing.Point(0, 398);
            this.txtSuptMsg.MaxLength = 200;
            this.txtSuptMsg.Multiline = true;
            this.txtSuptMsg.Name = "txtSuptMsg";
            this.txtSuptMsg.Size = new System.Drawing.Size(532, 56);
            this.txtSuptMsg.TabIndex = 0;
            this.txtSuptMsg.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSuptMsg.WatermarkColor = System.Drawing.SystemColors.ControlDark;
            this.txtSuptMsg.WatermarkText = "Type message with contact no";
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.ActiveBorder;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.panelTransfer);
            this.panelBtn.Controls.Add(this.btnMsg);
            this.panelBtn.Controls.Add(this.btnSuptMsgClose);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelBtn.Location = new System.Drawing.Point(0, 454);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(532, 20);
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Maroon;
            this.panelBtn.TabIndex = 1;
            // 
            // panelTransfer
            // 
            this.panelTransfer.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTransfer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTransfer.Controls.Add(this.CmbEmp);
            this.panelTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTransfer.Location = new System.Drawing.Point(0, 0);
            this.panelTransfer.Name = "panelTransfer";
            this.panelTransfer.Size = new System.Drawing.Size(416, 20);
            this.panelTransfer.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTransfer.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTransfer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTransfer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTransfer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTransfer.Style.GradientAngle = 90;
            this.panelTransfer.TabIndex = 10030;
            this.panelTransfer.Text = "Transfer to :";
            // 
            // CmbEmp
            // 
            this.CmbEmp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbEmp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbEmp.Dock = System.Windows.Forms.DockStyle.Right;
            this.CmbEmp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbEmp.FormattingEnabled = true;
            this.CmbEmp.Location = new System.Drawing.Point(261, 0);
            this.CmbEmp.Name = "CmbEmp";
            this.CmbEmp.Size = new System.Drawing.Size(155, 24);
            this.CmbEmp.TabIndex = 24;
            // 
            // btnMsg
            // 
            this.btnMsg.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMsg.CallBasePaintBackground = true;
            this.btnMsg.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMsg.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMsg.Location = new System.Drawing.Point(416, 0);
            this.btnMsg.Name = "btnMsg";
            this.btnMsg.Size = new System.Drawing.Size(58, 20);
            this.btnMsg.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMsg.TabIndex = 1;
            this.btnMsg.Text = "&Send";
            this.btnMsg.Click += new System.EventHandler(this.btnMsg_Click);
            // 
            // btnSuptMsgClose
            // 
            this.btnSuptMsgClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSuptMsgClose.CallBasePaintBackground = true;
            this.btnSuptMsgClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSuptMsgClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSuptMsgClose.Location = new System.Drawing.Point(474, 0);
            this.btnSuptMsgClose.Name = "btnSuptMsgClose";
            this.btnSuptMsgClose.Size = new System.Drawing.Size(58, 20);
            this.btnSuptMsgClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSuptMsgClose.TabIndex = 2;
            this.btnSuptMsgClose.Text = "&Close";
            this.btnSuptMsgClose.Click += new System.EventHandler(this.btnSuptMsgClose_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.ActiveBorder;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelUnzip);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1.Location = new System.Drawing.Point(0, 474);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(532, 25);
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Maroon;
            this.panelEx1.TabIndex = 5;
            // 
            // panelUnzip
            // 
            this.panelUnzip.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelUnzip.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelUnzip.Controls.Add(this.txtErrorImage);
            this.panelUnzip.Controls.Add(this.btnAttachFile);
            this.panelUnzip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnzip.Location = new System.Drawing.Point(0, 1);
            this.panelUnzip.Name = "panelUnzip";
            this.panelUnzip.Size = new System.Drawing.Size(532, 24);
            this.panelUnzip.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelUnzip.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelUnzip.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelUnzip.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelUnzip.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelUnzip.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelUnzip.Style.GradientAngle = 90;
            this.panelUnzip.TabIndex = 10029;
            // 
            // txtErrorImage
            // 
            this.txtErrorImage.Border.Class = "TextBoxBorder";
            this.txtErrorImage.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtErrorImage.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtErrorImage.ButtonCustom.Text = ".Browes.";
            this.txtErrorImage.ButtonCustom.Visible = true;
            this.txtErrorImage.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtErrorImage.ButtonCustom2.Text = "X";
            this.txtErrorImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtErrorImage.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtErrorImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtErrorImage.Location = new System.Drawing.Point(0, 0);
            this.txtErrorImage.Name = "txtErrorImage";
            this.txtErrorImage.ReadOnly = true;
            this.txtErrorImage.Size = new System.Drawing.Size(478, 23);
            this.txtErrorImage.TabIndex = 10015;
            this.txtErrorImage.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtErrorImage.WatermarkText = "Attach Error Image";
            this.txtErrorImage.ButtonCustomClick += new System.EventHandler(this.txtErrorImage_ButtonCustomClick);
            // 
            // btnAttachFile
            // 
            this.btnAttachFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAttachFile.CallBasePaintBackground = true;
            this.btnAttachFile.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAttachFile.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAttachFile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAttachFile.Location = new System.Drawing.Point(478, 0);
            this.btnAttachFile.Name = "btnAttachFile";
            this.btnAttachFile.Size = new System.Drawing.Size(54, 24);
            this.btnAttachFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnAttachFile.TabIndex = 14;
            this.btnAttachFile.Text = "Attach";
            this.btnAttachFile.Click += new System.EventHandler(this.btnAttachFile_Click);
            // 
            // SupportsMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 499);
            this.Controls.Add(this.panelMsg);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SupportsMsg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Supports Message";
            this.Load += new System.EventHandler(this.SupportsMsg_Load);
            this.panelMsg.ResumeLayout(false);
            this.panelMsgCont.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.panelTransfer.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelUnzip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelMsg;
        private DevComponents.DotNetBar.PanelEx panelMsgCont;
        private DevComponents.DotNetBar.PanelEx panelBtn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSuptMsg;
        private DevComponents.DotNetBar.ButtonX btnMsg;
        private DevComponents.DotNetBar.ButtonX btnSuptMsgClose;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.RichTextBox txtAllMsg;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelUnzip;
        private DevComponents.DotNetBar.Controls.TextBoxX txtErrorImage;
        private DevComponents.DotNetBar.ButtonX btnAttachFile;
        private DevComponents.DotNetBar.PanelEx panelTransfer;
        private System.Windows.Forms.ComboBox CmbEmp;
    }
}
