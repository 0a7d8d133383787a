namespace Fenlevio.Entry
{
    partial class pos
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
Btn5.Name = "Btn5";
this.Btn5.Size = new System.Drawing.Size(78, 19);
this.Btn5.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
this.Btn5.TabIndex = 6;
this.Btn5.Text = "5";
this.Btn5.Click += new System.EventHandler(this.Btn5_Click);
// 
// Btn10
// 
this.Btn10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.Btn10.CallBasePaintBackground = true;
this.Btn10.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
this.Btn10.Dock = System.Windows.Forms.DockStyle.Top;
this.Btn10.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
this.Btn10.ForeColor = System.Drawing.Color.Blue;
this.Btn10.Location = new System.Drawing.Point(0, 156);
this.Btn10.Name = "Btn10";
this.Btn10.Size = new System.Drawing.Size(78, 29);
this.Btn10.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
this.Btn10.TabIndex = 5;
this.Btn10.Text = "10";
this.Btn10.Click += new System.EventHandler(this.Btn10_Click);
// 
// Btn20
// 
this.Btn20.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.Btn20.CallBasePaintBackground = true;
this.Btn20.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
this.Btn20.Dock = System.Windows.Forms.DockStyle.Top;
this.Btn20.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
this.Btn20.ForeColor = System.Drawing.Color.Blue;
this.Btn20.Location = new System.Drawing.Point(0, 127);
this.Btn20.Name = "Btn20";
this.Btn20.Size = new System.Drawing.Size(78, 29);
this.Btn20.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
this.Btn20.TabIndex = 4;
this.Btn20.Text = "20";
this.Btn20.Click += new System.EventHandler(this.Btn20_Click);
// 
// Btn50
// 
this.Btn50.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.Btn50.CallBasePaintBackground = true;
this.Btn50.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
this.Btn50.Dock = System.Windows.Forms.DockStyle.Top;
this.Btn50.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
this.Btn50.ForeColor = System.Drawing.Color.Blue;
this.Btn50.Location = new System.Drawing.Point(0, 98);
this.Btn50.Name = "Btn50";
this.Btn50.Size = new System.Drawing.Size(78, 29);
this.Btn50.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
this.Btn50.TabIndex = 3;
this.Btn50.Text = "50";
this.Btn50.Click += new System.EventHandler(this.Btn50_Click);
// 
// Btn100
// 
this.Btn100.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.Btn100.CallBasePaintBackground = true;
this.Btn100.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
this.Btn100.Dock = System.Windows.Forms.DockStyle.Top;
this.Btn100.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
this.Btn100.ForeColor = System.Drawing.Color.Blue;
this.Btn100.Location = new System.Drawing.Point(0, 69);
this.Btn100.Name = "Btn100";
this.Btn100.Size = new System.Drawing.Size(78, 29);
this.Btn100.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
this.Btn100.TabIndex = 2;
this.Btn100.Text = "100";
this.Btn100.Click += new System.EventHandler(this.Btn100_Click);
// 
// Btn500
// 
this.Btn500.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.Btn500.CallBasePaintBackground = true;
this.Btn500.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
this.Btn500.Dock = System.Windows.Forms.DockStyle.Top;
this.Btn500.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
this.Btn500.ForeColor = System.Drawing.Color.Blue;
this.Btn500.Location = new System.Drawing.Point(0, 40);
this.Btn500.Name = "Btn500";
this.Btn500.Size = new System.Drawing.Size(78, 29);
this.Btn500.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
this.Btn500.TabIndex = 1;
this.Btn500.Text = "500";
this.Btn500.Click += new System.EventHandler(this.Btn500_Click);
// 
// Btn1000
// 
this.Btn1000.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.Btn1000.BackColor = System.Drawing.Color.Transparent;
this.Btn1000.CallBasePaintBackground = true;
this.Btn1000.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
this.Btn1000.Dock = System.Windows.Forms.DockStyle.Top;
this.Btn1000.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
this.Btn1000.ForeColor = System.Drawing.Color.Blue;
this.Btn1000.Location = new System.Drawing.Point(0, 0);
this.Btn1000.Name = "Btn1000";
this.Btn1000.Size = new System.Drawing.Size(78, 40);
this.Btn1000.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
this.Btn1000.TabIndex = 0;
this.Btn1000.Text = "1000";
this.Btn1000.Click += new System.EventHandler(this.Btn1000_Click);
// 
// panelMBT
// 
this.panelMBT.CanvasColor = System.Drawing.SystemColors.Control;
this.panelMBT.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.panelMBT.Dock = System.Windows.Forms.DockStyle.Top;
this.panelMBT.Font = new System.Drawing.Font("Arial", 18F);
this.panelMBT.Location = new System.Drawing.Point(0, 0);
this.panelMBT.Name = "panelMBT";
this.panelMBT.Size = new System.Drawing.Size(196, 49);
this.panelMBT.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panelMBT.Style.BackColor1.Color = System.Drawing.Color.FromArgb(192, 255, 255);
this.panelMBT.Style.BackColor2.Color = System.Drawing.Color.FromArgb(0, 192, 192);
this.panelMBT.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.panelMBT.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.panelMBT.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.panelMBT.Style.GradientAngle = 90;
this.panelMBT.TabIndex = 1;
this.panelMBT.Text = "Save &&  Print [F4]";
this.panelMBT.Click += new System.EventHandler(this.panelEx1_Click);
this.panelMBT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMBT_MouseDown);
// 
// panelMM
// 
this.panelMM.CanvasColor = System.Drawing.SystemColors.Control;
this.panelMM.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.panelMM.Controls.Add(this.panelMobNo);
this.panelMM.Controls.Add(this.panelMMT);
this.panelMM.Dock = System.Windows.Forms.DockStyle.Fill;
this.panelMM.Location = new System.Drawing.Point(0, 257);
this.panelMM.Name = "panelMM";
this.panelMM.Size = new System.Drawing.Size(196, 237);
this.panelMM.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panelMM.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.panelMM.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
this.panelMM.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.panelMM.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.panelMM.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.panelMM.Style.GradientAngle = 90;
this.panelMM.TabIndex = 4;
// 
// panelMobNo
// 
this.panelMobNo.CanvasColor = System.Drawing.SystemColors.Control;
this.panelMobNo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.panelMobNo.Controls.Add(this.txt_ContactNo);
this.panelMobNo.Dock = System.Windows.Forms.DockStyle.Top;
this.panelMobNo.Location = new System.Drawing.Point(0, 53);
this.panelMobNo.Name = "panelMobNo";

this.panelMobNo.Size = new System.Drawing.Size(196, 39);
this.panelMobNo.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panelMobNo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.panelMobNo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
this.panelMobNo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.panelMobNo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.panelMobNo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.panelMobNo.Style.GradientAngle = 90;
this.panelMobNo.TabIndex = 214;
this.panelMobNo.Visible = false;
// 
// txt_ContactNo
// 
this.txt_ContactNo.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
this.txt_ContactNo.Border.Class = "TextBoxBorder";
this.txt_ContactNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.txt_ContactNo.ButtonCustom.Text = "OK";
this.txt_ContactNo.ButtonCustom.Visible = true;
this.txt_ContactNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
this.txt_ContactNo.Dock = System.Windows.Forms.DockStyle.Fill;
this.txt_ContactNo.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
this.txt_ContactNo.Font = new System.Drawing.Font("Impact", 18F);
this.txt_ContactNo.ForeColor = System.Drawing.Color.Blue;
this.txt_ContactNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
this.txt_ContactNo.Location = new System.Drawing.Point(0, 0);
this.txt_ContactNo.MaxLength = 10;
this.txt_ContactNo.Name = "txt_ContactNo";

this.txt_ContactNo.Size = new System.Drawing.Size(196, 37);
this.txt_ContactNo.TabIndex = 1;
this.txt_ContactNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
this.txt_ContactNo.WatermarkColor = System.Drawing.SystemColors.GradientActiveCaption;
this.txt_ContactNo.WatermarkText = "Contact No";
this.txt_ContactNo.ButtonCustomClick += new System.EventHandler(this.txt_ContactNo_ButtonCustomClick);
this.txt_ContactNo.TextChanged += new System.EventHandler(this.txt_ContactNo_TextChanged);
this.txt_ContactNo.Enter += new System.EventHandler(this.txt_ContactNo_Enter);
this.txt_ContactNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ContactNo_KeyPress);
this.txt_ContactNo.Leave += new System.EventHandler(this.txt_ContactNo_Leave);
// 
// panelMMT
// 
this.panelMMT.CanvasColor = System.Drawing.SystemColors.Control;
this.panelMMT.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.panelMMT.Controls.Add(this.lblDue);
this.panelMMT.Controls.Add(this.panelMMTL);
this.panelMMT.Dock = System.Windows.Forms.DockStyle.Top;
this.panelMMT.Location = new System.Drawing.Point(0, 0);
this.panelMMT.Name = "panelMMT";

this.panelMMT.Size = new System.Drawing.Size(196, 53);
this.panelMMT.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panelMMT.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.panelMMT.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 192, 255);
this.panelMMT.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.panelMMT.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.panelMMT.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.panelMMT.Style.GradientAngle = 90;
this.panelMMT.TabIndex = 1;
this.panelMMT.Text = "panelEx11";
// 
// lblDue
// 
this.lblDue.BackgroundStyle.Class = "";
this.lblDue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.lblDue.Dock = System.Windows.Forms.DockStyle.Fill;
this.lblDue.Font = new System.Drawing.Font("Impact", 21.75F);
this.lblDue.ForeColor = System.Drawing.Color.Black;
this.lblDue.Location = new System.Drawing.Point(56, 0);
this.lblDue.Name = "lblDue";

this.lblDue.Size = new System.Drawing.Size(140, 53);
this.lblDue.TabIndex = 1;
this.lblDue.Text = "0.00";
this.lblDue.TextAlignment = System.Drawing.StringAlignment.Center;
// 
// panelMMTL
// 
this.panelMMTL.CanvasColor = System.Drawing.SystemColors.Control;
this.panelMMTL.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.panelMMTL.Controls.Add(this.lblBalance);
this.panelMMTL.Controls.Add(this.lbl_Due);
this.panelMMTL.Dock = System.Windows.Forms.DockStyle.Left;
this.panelMMTL.Location = new System.Drawing.Point(0, 0);
this.panelMMTL.Name = "panelMMTL";

this.panelMMTL.Size = new System.Drawing.Size(56, 53);
this.panelMMTL.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panelMMTL.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.panelMMTL.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
this.panelMMTL.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.panelMMTL.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.panelMMTL.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.panelMMTL.Style.GradientAngle = 90;
this.panelMMTL.TabIndex = 0;
this.panelMMTL.Text = "panelEx12";
// 
// lblBalance
// 
this.lblBalance.BackgroundStyle.Class = "";
this.lblBalance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.lblBalance.Dock = System.Windows.Forms.DockStyle.Top;
this.lblBalance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.lblBalance.Location = new System.Drawing.Point(0, 0);
this.lblBalance.Name = "lblBalance";

this.lblBalance.Size = new System.Drawing.Size(56, 24);
this.lblBalance.TabIndex = 0;
this.lblBalance.Text = "Balance";
this.lblBalance.DoubleClick += new System.EventHandler(this.lblBalance_DoubleClick);
this.lblBalance.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblBalance_MouseUp);
// 
// lbl_Due
// 
this.lbl_Due.BackgroundStyle.Class = "";
this.lbl_Due.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.lbl_Due.CausesValidation = false;
this.lbl_Due.Dock = System.Windows.Forms.DockStyle.Bottom;
this.lbl_Due.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.lbl_Due.Location = new System.Drawing.Point(0, 23);
this.lbl_Due.Name = "lbl_Due";

this.lbl_Due.Size = new System.Drawing.Size(56, 30);
this.lbl_Due.TabIndex = 1;
this.lbl_Due.Text = "Due";
this.lbl_Due.DoubleClick += new System.EventHandler(this.lbl_Due_DoubleClick);
// 
// panelMT
// 
this.panelMT.CanvasColor = System.Drawing.SystemColors.Control;
this.panelMT.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.panelMT.Controls.Add(this.panelCardAmt);
this.panelMT.Controls.Add(this.panelCntrl);
this.panelMT.Controls.Add(this.GrdTot);
this.panelMT.Controls.Add(this.lblTotal);
this.panelMT.Controls.Add(this.txtTotAmt);
this.panelMT.Dock = System.Windows.Forms.DockStyle.Top;
this.panelMT.Location = new System.Drawing.Point(0, 0);
this.panelMT.Name = "panelMT";

this.panelMT.Size = new System.Drawing.Size(196, 257);
this.panelMT.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panelMT.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.panelMT.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
this.panelMT.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.panelMT.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.panelMT.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.panelMT.Style.GradientAngle = 90;
this.panelMT.TabIndex = 2;
this.panelMT.Text = "panelEx6";
// 
// panelCardAmt
// 
this.panelCardAmt.CanvasColor = System.Drawing.SystemColors.Control;
this.panelCardAmt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.panelCardAmt.Controls.Add(this.panelCardBillAmt);
this.panelCardAmt.Controls.Add(this.panelCardPrevAmt);
this.panelCardAmt.Dock = System.Windows.Forms.DockStyle.Bottom;
this.panelCardAmt.Location = new System.Drawing.Point(0, 151);
this.panelCardAmt.Name = "panelCardAmt";
this.panelCardAmt.Size = new System.Drawing.Size(196, 44);
this.panelCardAmt.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panelCardAmt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.panelCardAmt.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 192, 255);
this.panelCardAmt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.panelCardAmt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.panelCardAmt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.panelCardAmt.Style.GradientAngle = 90;
this.panelCardAmt.TabIndex = 225;
// 
// panelCardBillAmt
// 
this.panelCardBillAmt.CanvasColor = System.Drawing.SystemColors.Control;
this.panelCardBillAmt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.panelCardBillAmt.Dock = System.Windows.Forms.DockStyle.Fill;
this.panelCardBillAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
this.panelCardBillAmt.Location = new System.Drawing.Point(0, 21);
this.panelCardBillAmt.Name = "panelCardBillAmt";

this.panelCardBillAmt.Size = new System.Drawing.Size(196, 23);
this.panelCardBillAmt.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panelCardBillAmt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.panelCardBillAmt.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 192, 255);
this.panelCardBillAmt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.panelCardBillAmt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.panelCardBillAmt.Style.ForeColor.Color = System.Drawing.Color.FromArgb(192, 64, 0);
this.panelCardBillAmt.Style.GradientAngle = 90;
this.panelCardBillAmt.TabIndex = 227;
// 
// panelCardPrevAmt
// 
this.panelCardPrevAmt.CanvasColor = System.Drawing.SystemColors.Control;
this.panelCardPrevAmt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.panelCardPrevAmt.Dock = System.Windows.Forms.DockStyle.Top;
this.panelCardPrevAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
this.panelCardPrevAmt.Location = new System.Drawing.Point(0, 0);
this.panelCardPrevAmt.Name = "panelCardPrevAmt";

this.panelCardPrevAmt.Size = new System.Drawing.Size(196, 21);
this.panelCardPrevAmt.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panelCardPrevAmt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.panelCardPrevAmt.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 192, 255);
this.panelCardPrevAmt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.panelCardPrevAmt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.panelCardPrevAmt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.panelCardPrevAmt.Style.GradientAngle = 90;
this.panelCardPrevAmt.TabIndex = 226;
// 
// panelCntrl
// 
this.panelCntrl.CanvasColor = System.Drawing.SystemColors.Control;
this.panelCntrl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.panelCntrl.Controls.Add(this.panelCntBtm);
this.panelCntrl.Controls.Add(this.chkCrdt);
this.panelCntrl.Controls.Add(this.chkCsh2Crd);
this.panelCntrl.Controls.Add(this.chkMark);
this.panelCntrl.Controls.Add(this.ChkSlman);
this.panelCntrl.Controls.Add(this.chkPament);
this.panelCntrl.Controls.Add(this.chkContact);
this.panelCntrl.Controls.Add(this.chkScheme);
this.panelCntrl.Controls.Add(this.chkItemDisc);
this.panelCntrl.Controls.Add(this.chkChangeRate);
this.panelCntrl.Controls.Add(this.chkF6Disc);
this.panelCntrl.Dock = System.Windows.Forms.DockStyle.Fill;
this.panelCntrl.Location = new System.Drawing.Point(0, 0);
this.panelCntrl.Name = "panelCntrl";

this.panelCntrl.Size = new System.Drawing.Size(196, 195);
this.panelCntrl.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panelCntrl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.panelCntrl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
this.panelCntrl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.panelCntrl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.panelCntrl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.panelCntrl.Style.GradientAngle = 90;
this.panelCntrl.TabIndex = 217;
this.panelCntrl.Visible = false;
// 
// panelCntBtm
// 
this.panelCntBtm.CanvasColor = System.Drawing.SystemColors.Control;
this.panelCntBtm.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.panelCntBtm.Controls.Add(this.btnCntrlSave);
this.panelCntBtm.Controls.Add(this.BtnCntrlCncl);
this.panelCntBtm.Dock = System.Windows.Forms.DockStyle.Top;
this.panelCntBtm.Location = new System.Drawing.Point(0, 133);
this.panelCntBtm.Name = "panelCntBtm";

this.panelCntBtm.Size = new System.Drawing.Size(196, 20);
this.panelCntBtm.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panelCntBtm.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.panelCntBtm.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
this.panelCntBtm.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.panelCntBtm.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.panelCntBtm.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.panelCntBtm.Style.GradientAngle = 90;
this.panelCntBtm.TabIndex = 217;
// 
// btnCntrlSave
// 
this.btnCntrlSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.btnCntrlSave.CallBasePaintBackground = true;
this.btnCntrlSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
this.btnCntrlSave.Dock = System.Windows.Forms.DockStyle.Right;
this.btnCntrlSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.btnCntrlSave.Location = new System.Drawing.Point(91, 0);
this.btnCntrlSave.Name = "btnCntrlSave";

this.btnCntrlSave.Size = new System.Drawing.Size(48, 20);
this.btnCntrlSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.btnCntrlSave.TabIndex = 0;
this.btnCntrlSave.Text = "Save";
this.btnCntrlSave.Click += new System.EventHandler(this.btnCntrlSave_Click);
// 
// BtnCntrlCncl
// 
this.BtnCntrlCncl.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.BtnCntrlCncl.CallBasePaintBackground = true;
this.BtnCntrlCncl.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
this.BtnCntrlCncl.Dock = System.Windows.Forms.DockStyle.Right;
this.BtnCntrlCncl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.BtnCntrlCncl.Location = new System.Drawing.Point(139, 0);
this.BtnCntrlCncl.Name = "BtnCntrlCncl";

this.BtnCntrlCncl.Size = new System.Drawing.Size(57, 20);
this.BtnCntrlCncl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.BtnCntrlCncl.TabIndex = 1;
this.BtnCntrlCncl.Text = "Cancel";
this.BtnCntrlCncl.Click += new System.EventHandler(this.BtnCntrlCncl_Click);
// 
// chkCrdt
// 
this.chkCrdt.BackgroundStyle.Class = "";
this.chkCrdt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.chkCrdt.Dock = System.Windows.Forms.DockStyle.Top;
this.chkCrdt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.chkCrdt.Location = new System.Drawing.Point(0, 121);
this.chkCrdt.Name = "chkCrdt";

this.chkCrdt.Size = new System.Drawing.Size(196, 12);
this.chkCrdt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.chkCrdt.TabIndex = 215;
this.chkCrdt.Text = "Credit";
this.chkCrdt.Click += new System.EventHandler(this.chkCrdt_Click);
// 
// chkCsh2Crd
// 
this.chkCsh2Crd.BackgroundStyle.Class = "";
this.chkCsh2Crd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.chkCsh2Crd.Dock = System.Windows.Forms.DockStyle.Top;
this.chkCsh2Crd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.chkCsh2Crd.Location = new System.Drawing.Point(0, 108);
this.chkCsh2Crd.Name = "chkCsh2Crd";

this.chkCsh2Crd.Size = new System.Drawing.Size(196, 13);
this.chkCsh2Crd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.chkCsh2Crd.TabIndex = 214;
this.chkCsh2Crd.Text = "Cash 2 Card";
this.chkCsh2Crd.Click += new System.EventHandler(this.chkCsh2Crd_Click);
// 
// chkMark
// 
this.chkMark.BackgroundStyle.Class = "";
this.chkMark.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.chkMark.Dock = System.Windows.Forms.DockStyle.Top;
this.chkMark.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.chkMark.Location = new System.Drawing.Point(0, 97);
this.chkMark.Name = "chkMark";

this.chkMark.Size = new System.Drawing.Size(196, 11);
this.chkMark.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.chkMark.TabIndex = 213;
this.chkMark.Text = "Mark";
this.chkMark.Click += new System.EventHandler(this.chkMark_Click);
// 
// ChkSlman
// 
this.ChkSlman.BackgroundStyle.Class = "";
this.ChkSlman.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.ChkSlman.Dock = System.Windows.Forms.DockStyle.Top;
this.ChkSlman.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.ChkSlman.Location = new System.Drawing.Point(0, 83);
this.ChkSlman.Name = "ChkSlman";

this.ChkSlman.Size = new System.Drawing.Size(196, 14);
this.ChkSlman.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.ChkSlman.TabIndex = 212;
this.ChkSlman.Text = "Sales Man";
this.ChkSlman.Click += new System.EventHandler(this.ChkSlman_Click);
// 
// chkPament
// 
this.chkPament.BackgroundStyle.Class = "";
this.chkPament.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.chkPament.Dock = System.Windows.Forms.DockStyle.Top;
this.chkPament.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.chkPament.Location = new System.Drawing.Point(0, 70);
this.chkPament.Name = "chkPament";

this.chkPament.Size = new System.Drawing.Size(196, 13);
this.chkPament.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.chkPament.TabIndex = 218;
this.chkPament.Text = "Payment";
this.chkPament.Click += new System.EventHandler(this.chkPament_Click);
// 
// chkContact
// 
this.chkContact.BackgroundStyle.Class = "";
this.chkContact.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.chkContact.Dock = System.Windows.Forms.DockStyle.Top;
this.chkContact.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.chkContact.Location = new System.Drawing.Point(0, 57);
this.chkContact.Name = "chkContact";

this.chkContact.Size = new System.Drawing.Size(196, 13);
this.chkContact.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.chkContact.TabIndex = 219;
this.chkContact.Text = "Contact No";
this.chkContact.Click += new System.EventHandler(this.chkContact_Click);
// 
// chkScheme
// 
this.chkScheme.BackgroundStyle.Class = "";
this.chkScheme.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.chkScheme.Dock = System.Windows.Forms.DockStyle.Top;
this.chkScheme.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.chkScheme.Location = new System.Drawing.Point(0, 44);
this.chkScheme.Name = "chkScheme";

this.chkScheme.Size = new System.Drawing.Size(196, 13);
this.chkScheme.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.chkScheme.TabIndex = 220;
this.chkScheme.Text = "Scheme";
this.chkScheme.Click += new System.EventHandler(this.chkScheme_Click);
// 
// chkItemDisc
// 
this.chkItemDisc.BackgroundStyle.Class = "";
this.chkItemDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.chkItemDisc.Dock = System.Windows.Forms.DockStyle.Top;
this.chkItemDisc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.chkItemDisc.Location = new System.Drawing.Point(0, 30);
this.chkItemDisc.Name = "chkItemDisc";

this.chkItemDisc.Size = new System.Drawing.Size(196, 14);
this.chkItemDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.chkItemDisc.TabIndex = 221;
this.chkItemDisc.Text = "F2 Item Disc%";
this.chkItemDisc.Click += new System.EventHandler(this.chkItemDisc_Click);
// 
// chkChangeRate
// 
this.chkChangeRate.BackgroundStyle.Class = "";
this.chkChangeRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.chkChangeRate.Dock = System.Windows.Forms.DockStyle.Top;
this.chkChangeRate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.chkChangeRate.Location = new System.Drawing.Point(0, 17);
this.chkChangeRate.Name = "chkChangeRate";

this.chkChangeRate.Size = new System.Drawing.Size(196, 13);
this.chkChangeRate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.chkChangeRate.TabIndex = 222;
this.chkChangeRate.Text = "F9 Change Rate";
this.chkChangeRate.Click += new System.EventHandler(this.chkChangeRate_Click);
// 
// chkF6Disc
// 
this.chkF6Disc.BackgroundStyle.Class = "";
this.chkF6Disc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.chkF6Disc.Dock = System.Windows.Forms.DockStyle.Top;
this.chkF6Disc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.chkF6Disc.Location = new System.Drawing.Point(0, 0);
this.chkF6Disc.Name = "chkF6Disc";

this.chkF6Disc.Size = new System.Drawing.Size(196, 17);
this.chkF6Disc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.chkF6Disc.TabIndex = 223;
this.chkF6Disc.Text = "F6 Discount";
this.chkF6Disc.Click += new System.EventHandler(this.chkF6Disc_Click);
// 
// GrdTot
// 
this.GrdTot.AllowUserToAddRows = false;
this.GrdTot.AllowUserToDeleteRows = false;
this.GrdTot.AllowUserToResizeColumns = false;
this.GrdTot.AllowUserToResizeRows = false;
this.GrdTot.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
this.GrdTot.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
this.GrdTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.GrdTot.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
this.GrdTot.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
this.GrdTot.ColumnHeadersVisible = false;
this.GrdTot.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColDtl,
            this.ColAmt});
dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Window;
dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
this.GrdTot.DefaultCellStyle = dataGridViewCellStyle25;
this.GrdTot.Dock = System.Windows.Forms.DockStyle.Fill;
this.GrdTot.GridColor = System.Drawing.Color.FromArgb(170,170,170);
this.GrdTot.Location = new System.Drawing.Point(0, 0);
this.GrdTot.Name = "GrdTot";
this.GrdTot.ReadOnly = true;
dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.GrdTot.RowHeadersDefaultCellStyle = dataGridViewCellStyle26;
this.GrdTot.RowHeadersVisible = false;
this.GrdTot.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
this.GrdTot.RowTemplate.Height = 30;
this.GrdTot.ScrollBars = System.Windows.Forms.ScrollBars.None;
this.GrdTot.SelectAllSignVisible = false;
this.GrdTot.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
this.GrdTot.Size = new System.Drawing.Size(196, 195);
this.GrdTot.TabIndex = 5;
// 
// ColDtl
// 
dataGridViewCellStyle24.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
this.ColDtl.DefaultCellStyle = dataGridViewCellStyle24;
this.ColDtl.HeaderText = "Details";
this.ColDtl.Name = "ColDtl";
this.ColDtl.ReadOnly = true;
// 
// ColAmt
// 
dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
dataGridViewCellStyle27.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
dataGridViewCellStyle27.Format = "N2";
dataGridViewCellStyle27.NullValue = null;
this.ColAmt.DefaultCellStyle = dataGridViewCellStyle27;
this.ColAmt.HeaderText = "Amount";
this.ColAmt.Increment = 1D;
this.ColAmt.Name = "ColAmt";
this.ColAmt.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
this.ColAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
this.ColAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.ColAmt.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
this.ColAmt.ReadOnly = true;
this.ColAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
// 
// lblTotal
// 
this.lblTotal.BackColor = System.Drawing.Color.Transparent;
this.lblTotal.BackgroundStyle.Class = "";
this.lblTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.lblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
this.lblTotal.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
this.lblTotal.ForeColor = System.Drawing.Color.Black;
this.lblTotal.Location = new System.Drawing.Point(0, 195);
this.lblTotal.Name = "lblTotal";
this.lblTotal.Size = new System.Drawing.Size(196, 29);
this.lblTotal.TabIndex = 4;
this.lblTotal.Text = "Total";
this.lblTotal.TextAlignment = System.Drawing.StringAlignment.Center;
this.lblTotal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTotal_MouseDown);
// 
// txtTotAmt
// 
this.txtTotAmt.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
this.txtTotAmt.BackgroundStyle.Class = "";
this.txtTotAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.txtTotAmt.Dock = System.Windows.Forms.DockStyle.Bottom;
this.txtTotAmt.Font = new System.Drawing.Font("Impact", 24F);
this.txtTotAmt.Location = new System.Drawing.Point(0, 224);
this.txtTotAmt.Name = "txtTotAmt";

this.txtTotAmt.Size = new System.Drawing.Size(196, 33);
this.txtTotAmt.TabIndex = 219;
this.txtTotAmt.Text = "0.00";
this.txtTotAmt.TextAlignment = System.Drawing.StringAlignment.Center;
this.txtTotAmt.TextChanged += new System.EventHandler(this.txtTotAmt_TextChanged);
// 
// panelR
// 
this.panelR.CanvasColor = System.Drawing.SystemColors.Control;
this.panelR.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.panelR.Controls.Add(this.tabControl1);
this.panelR.Controls.Add(this.expandablePanel1);
this.panelR.Dock = System.Windows.Forms.DockStyle.Right;
this.panelR.Location = new System.Drawing.Point(599, 0);
this.panelR.Name = "panelR";
this.panelR.Size = new System.Drawing.Size(321, 494);
this.panelR.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panelR.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.panelR.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
this.panelR.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.panelR.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.panelR.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.panelR.Style.GradientAngle = 90;
this.panelR.TabIndex = 2;
this.panelR.Text = "panelEx3";
// 
// tabControl1
// 
this.tabControl1.BackColor = System.Drawing.Color.Transparent;
this.tabControl1.CanReorderTabs = true;
this.tabControl1.Controls.Add(this.tabControlPanel1);
this.tabControl1.Controls.Add(this.tabControlPanel7);
this.tabControl1.Controls.Add(this.tabControlPanel5);
this.tabControl1.Controls.Add(this.tabControlPanel2);
this.tabControl1.Controls.Add(this.tabControlPanel6);
this.tabControl1.Controls.Add(this.tabControlPanel3);
this.tabControl1.Controls.Add(this.tabControlPanel4);
this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
this.tabControl1.Location = new System.Drawing.Point(0, 26);
this.tabControl1.Name = "tabControl1";
this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
this.tabControl1.SelectedTabIndex = 3;

this.tabControl1.Size = new System.Drawing.Size(321, 468);
this.tabControl1.TabIndex = 5;
this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
this.tabControl1.Tabs.Add(this.itemtab);
this.tabControl1.Tabs.Add(this.customertab);
this.tabControl1.Tabs.Add(this.Findtab);
this.tabControl1.Tabs.Add(this.Salsmantab);
this.tabControl1.Tabs.Add(this.Membertab);
this.tabControl1.Text = "tabControl1";
// 
// tabControlPanel1
// 
this.tabControlPanel1.Controls.Add(this.itemgrd);
this.tabControlPanel1.Controls.Add(this.Itemgrdpanel);
this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
this.tabControlPanel1.Name = "tabControlPanel1";

this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
this.tabControlPanel1.Size = new System.Drawing.Size(321, 442);
this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
this.tabControlPanel1.Style.GradientAngle = 90;
this.tabControlPanel1.TabIndex = 1;
this.tabControlPanel1.TabItem = this.itemtab;

this.itemgrd.AllowUserToAddRows = false;

this.itemgrd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;


this.itemgrd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
this.itemgrd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.itemgrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle36;
        }

        #endregion
    }
}
