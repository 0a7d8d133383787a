using DevComponents.DotNetBar;
namespace Fenlevio.Entry
{
    partial class KOT
    {
        private void InitializeComponentPart5() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelRM.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRM.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRM.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRM.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRM.Style.GradientAngle = 90;
            this.panelRM.TabIndex = 4;
            // 
            // txtDiscAmt
            // 
            this.txtDiscAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiscAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDiscAmt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtDiscAmt.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.txtDiscAmt.Increment = 1D;
            this.txtDiscAmt.Location = new System.Drawing.Point(83, 0);
            this.txtDiscAmt.MinValue = 0D;
            this.txtDiscAmt.Name = "txtDiscAmt";
            this.txtDiscAmt.ShowUpDown = true;
            this.txtDiscAmt.Size = new System.Drawing.Size(112, 26);
            this.txtDiscAmt.TabIndex = 1;
            this.txtDiscAmt.WatermarkText = "Disc Amt";
            this.txtDiscAmt.ValueChanged += new System.EventHandler(this.txtDiscAmt_ValueChanged);
            this.txtDiscAmt.Enter += new System.EventHandler(this.txtDiscAmt_Enter);
            this.txtDiscAmt.MouseEnter += new System.EventHandler(this.txtDiscAmt_MouseEnter);
            // 
            // txtDiscP
            // 
            this.txtDiscP.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDiscP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiscP.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDiscP.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDiscP.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.txtDiscP.Increment = 1D;
            this.txtDiscP.Location = new System.Drawing.Point(0, 0);
            this.txtDiscP.MaxValue = 99.99D;
            this.txtDiscP.MinValue = 0D;
            this.txtDiscP.Name = "txtDiscP";
            this.txtDiscP.ShowUpDown = true;
            this.txtDiscP.Size = new System.Drawing.Size(84, 26);
            this.txtDiscP.TabIndex = 0;
            this.txtDiscP.WatermarkText = "Disc %";
            this.txtDiscP.ValueChanged += new System.EventHandler(this.txtDiscP_ValueChanged);
            this.txtDiscP.Enter += new System.EventHandler(this.txtDiscP_Enter);
            this.txtDiscP.MouseEnter += new System.EventHandler(this.txtDiscP_MouseEnter);
            // 
            // PanelRBtm
            // 
            this.PanelRBtm.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelRBtm.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelRBtm.Controls.Add(this.panelM);
            this.PanelRBtm.Controls.Add(this.txt_CardNo);
            this.PanelRBtm.Controls.Add(this.txt_ContactNo);
            this.PanelRBtm.Controls.Add(this.panelDueAmount);
            this.PanelRBtm.Controls.Add(this.panelMBL);
            this.PanelRBtm.Controls.Add(this.panelRBL);
            this.PanelRBtm.Controls.Add(this.panelRBR);
            this.PanelRBtm.Controls.Add(this.CalcExpPanel);
            this.PanelRBtm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelRBtm.Location = new System.Drawing.Point(0, 337);
            this.PanelRBtm.Name = "PanelRBtm";
            this.PanelRBtm.Size = new System.Drawing.Size(547, 248);
            this.PanelRBtm.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelRBtm.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelRBtm.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelRBtm.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelRBtm.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelRBtm.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelRBtm.Style.GradientAngle = 90;
            this.PanelRBtm.TabIndex = 1;
            // 
            // panelM
            // 
            this.panelM.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelM.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelM.Controls.Add(this.btnFind);
            this.panelM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelM.Location = new System.Drawing.Point(250, 352);
            this.panelM.Name = "panelM";
            this.panelM.Size = new System.Drawing.Size(138, 0);
            this.panelM.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelM.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelM.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelM.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelM.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelM.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelM.Style.GradientAngle = 90;
            this.panelM.TabIndex = 10040;
            // 
            // btnFind
            // 
            this.btnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFind.CallBasePaintBackground = true;
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.btnFind.Location = new System.Drawing.Point(0, -26);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(138, 26);
            this.btnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFind.TabIndex = 10040;
            this.btnFind.Text = "FIND";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txt_CardNo
            // 
            this.txt_CardNo.Border.Class = "TextBoxBorder";
            this.txt_CardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_CardNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_CardNo.Location = new System.Drawing.Point(250, 332);
            this.txt_CardNo.Name = "txt_CardNo";
            this.txt_CardNo.Size = new System.Drawing.Size(138, 20);
            this.txt_CardNo.TabIndex = 8;
            this.txt_CardNo.WatermarkText = "Card No";
            this.txt_CardNo.Enter += new System.EventHandler(this.txt_CardNo_Enter);
            // 
            // txt_ContactNo
            // 
            this.txt_ContactNo.Border.Class = "TextBoxBorder";
            this.txt_ContactNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_ContactNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_ContactNo.Location = new System.Drawing.Point(250, 312);
            this.txt_ContactNo.Name = "txt_ContactNo";
            this.txt_ContactNo.Size = new System.Drawing.Size(138, 20);
            this.txt_ContactNo.TabIndex = 7;
            this.txt_ContactNo.WatermarkText = "Contact No";
            this.txt_ContactNo.Enter += new System.EventHandler(this.txt_ContactNo_Enter);
            // 
            // panelDueAmount
            // 
            this.panelDueAmount.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDueAmount.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDueAmount.Controls.Add(this.labelX2);
            this.panelDueAmount.Controls.Add(this.lblDue);
            this.panelDueAmount.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDueAmount.Location = new System.Drawing.Point(250, 248);
            this.panelDueAmount.Name = "panelDueAmount";
            this.panelDueAmount.Size = new System.Drawing.Size(138, 64);
            this.panelDueAmount.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDueAmount.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDueAmount.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDueAmount.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDueAmount.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDueAmount.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDueAmount.Style.GradientAngle = 90;
            this.panelDueAmount.TabIndex = 5;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX2.Location = new System.Drawing.Point(0, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(138, 32);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "Due amount";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblDue
            // 
            this.lblDue.BackgroundStyle.Class = "";
            this.lblDue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDue.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblDue.Location = new System.Drawing.Point(0, 35);
            this.lblDue.Name = "lblDue";
            this.lblDue.Size = new System.Drawing.Size(138, 29);
            this.lblDue.TabIndex = 0;
            this.lblDue.Text = "0.00";
            this.lblDue.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelMBL
            // 
            this.panelMBL.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMBL.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMBL.Controls.Add(this.Btn5);
            this.panelMBL.Controls.Add(this.Btn10);
            this.panelMBL.Controls.Add(this.Btn20);
            this.panelMBL.Controls.Add(this.Btn50);
            this.panelMBL.Controls.Add(this.Btn100);
            this.panelMBL.Controls.Add(this.Btn500);
            this.panelMBL.Controls.Add(this.Btn1000);
            this.panelMBL.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMBL.Location = new System.Drawing.Point(143, 248);
            this.panelMBL.Name = "panelMBL";
            this.panelMBL.Size = new System.Drawing.Size(107, 0);
            this.panelMBL.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMBL.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMBL.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMBL.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMBL.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMBL.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMBL.Style.GradientAngle = 90;
            this.panelMBL.TabIndex = 3;
            this.panelMBL.Text = "panelEx2";
            // 
            // Btn5
            // 
            this.Btn5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn5.CallBasePaintBackground = true;
            this.Btn5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.Btn5.ForeColor = System.Drawing.Color.Blue;
            this.Btn5.Location = new System.Drawing.Point(0, 203);
            this.Btn5.Name = "Btn5";
            this.Btn5.Size = new System.Drawing.Size(107, 0);
            this.Btn5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn5.TabIndex = 6;
            this.Btn5.Text = "5";
            this.Btn5.Click += new System.EventHandler(this.Btn5_Click);
            // 
            // Btn10
            // 
            this.Btn10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn10.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn10.CallBasePaintBackground = true;
            this.Btn10.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btn10.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.Btn10.ForeColor = System.Drawing.Color.Blue;
            this.Btn10.Location = new System.Drawing.Point(0, 175);
            this.Btn10.Name = "Btn10";
            this.Btn10.Size = new System.Drawing.Size(107, 28);
            this.Btn10.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn10.TabIndex = 5;
            this.Btn10.Text = "10";
            this.Btn10.Click += new System.EventHandler(this.Btn10_Click);
            // 
            // Btn20
            // 
            this.Btn20.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn20.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn20.CallBasePaintBackground = true;
            this.Btn20.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btn20.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.Btn20.ForeColor = System.Drawing.Color.Blue;
            this.Btn20.Location = new System.Drawing.Point(0, 140);
            this.Btn20.Name = "Btn20";
            this.Btn20.Size = new System.Drawing.Size(107, 35);
            this.Btn20.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn20.TabIndex = 4;
            this.Btn20.Text = "20";
            this.Btn20.Click += new System.EventHandler(this.Btn20_Click);
            // 
            // Btn50
            // 
            this.Btn50.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn50.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn50.CallBasePaintBackground = true;
            this.Btn50.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btn50.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.Btn50.ForeColor = System.Drawing.Color.Blue;
            this.Btn50.Location = new System.Drawing.Point(0, 105);
            this.Btn50.Name = "Btn50";
            this.Btn50.Size = new System.Drawing.Size(107, 35);
            this.Btn50.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn50.TabIndex = 3;
            this.Btn50.Text = "50";
            this.Btn50.Click += new System.EventHandler(this.Btn50_Click);
            // 
            // Btn100
            // 
            this.Btn100.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn100.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn100.CallBasePaintBackground = true;
            this.Btn100.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btn100.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.Btn100.ForeColor = System.Drawing.Color.Blue;
            this.Btn100.Location = new System.Drawing.Point(0, 70);
            this.Btn100.Name = "Btn100";
            this.Btn100.Size = new System.Drawing.Size(107, 35);
            this.Btn100.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn100.TabIndex = 2;
            this.Btn100.Text = "100";
            this.Btn100.Click += new System.EventHandler(this.Btn100_Click);
            // 
            // Btn500
            // 
            this.Btn500.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn500.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn500.CallBasePaintBackground = true;
            this.Btn500.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btn500.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.Btn500.ForeColor = System.Drawing.Color.Blue;
            this.Btn500.Location = new System.Drawing.Point(0, 35);
            this.Btn500.Name = "Btn500";
            this.Btn500.Size = new System.Drawing.Size(107, 35);
            this.Btn500.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn500.TabIndex = 1;
            this.Btn500.Text = "500";
            this.Btn500.Click += new System.EventHandler(this.Btn500_Click);
            // 
            // Btn1000
            // 
            this.Btn1000.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn1000.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn1000.BackColor = System.Drawing.Color.Transparent;
            this.Btn1000.CallBasePaintBackground = true;
            this.Btn1000.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btn1000.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.Btn1000.ForeColor = System.Drawing.Color.Blue;
            this.Btn1000.Location = new System.Drawing.Point(0, 0);
            this.Btn1000.Name = "Btn1000";
            this.Btn1000.Size = new System.Drawing.Size(107, 35);
            this.Btn1000.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn1000.TabIndex = 0;
            this.Btn1000.Text = "1000";
            this.Btn1000.Click += new System.EventHandler(this.Btn1000_Click);
            // 
            // panelRBL
            // 
            this.panelRBL.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRBL.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRBL.Controls.Add(this.BtnEnter);
            this.panelRBL.Controls.Add(this.btnMinus);
            this.panelRBL.Controls.Add(this.btnPlus);
            this.panelRBL.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelRBL.Location = new System.Drawing.Point(0, 248);
            this.panelRBL.Name = "panelRBL";
            this.panelRBL.Size = new System.Drawing.Size(143, 0);
            this.panelRBL.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRBL.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRBL.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRBL.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRBL.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRBL.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRBL.Style.GradientAngle = 90;
            this.panelRBL.TabIndex = 0;
            // 
            // BtnEnter
            // 
            this.BtnEnter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnEnter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnEnter.CallBasePaintBackground = true;
            this.BtnEnter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BtnEnter.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtnEnter.Location = new System.Drawing.Point(0, -65);
            this.BtnEnter.Name = "BtnEnter";
            this.BtnEnter.Size = new System.Drawing.Size(143, 65);
            this.BtnEnter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnEnter.TabIndex = 3;
            this.BtnEnter.Text = "ENTER";
            this.BtnEnter.Click += new System.EventHandler(this.BtnEnter_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMinus.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMinus.CallBasePaintBackground = true;
            this.btnMinus.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMinus.Font = new System.Drawing.Font("Microsoft Sans Serif", 72F);
            this.btnMinus.Location = new System.Drawing.Point(0, 52);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(143, 50);
            this.btnMinus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMinus.TabIndex = 1;
            this.btnMinus.Text = "-";
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPlus.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPlus.CallBasePaintBackground = true;
            this.btnPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPlus.Font = new System.Drawing.Font("Microsoft Sans Serif", 72F);
            this.btnPlus.Location = new System.Drawing.Point(0, 0);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(143, 52);
            this.btnPlus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPlus.TabIndex = 2;
            this.btnPlus.Text = "+";
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // panelRBR
            // 
            this.panelRBR.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRBR.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRBR.Controls.Add(this.btnCashCard);
            this.panelRBR.Controls.Add(this.btn_ReturnItem);
            this.panelRBR.Controls.Add(this.btn_ChangeQnty);
            this.panelRBR.Controls.Add(this.btncustomer);
            this.panelRBR.Controls.Add(this.btn_ItemDisc);
            this.panelRBR.Controls.Add(this.btn_ChangeRate);
            this.panelRBR.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRBR.Location = new System.Drawing.Point(388, 248);
            this.panelRBR.Name = "panelRBR";
            this.panelRBR.Size = new System.Drawing.Size(159, 0);
            this.panelRBR.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRBR.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRBR.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRBR.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRBR.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRBR.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRBR.Style.GradientAngle = 90;
            this.panelRBR.TabIndex = 1;
            // 
            // btnCashCard
            // 
            this.btnCashCard.BackgroundStyle.Class = "";
            this.btnCashCard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnCashCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCashCard.Font = new System.Drawing.Font("Sylfaen", 18F, System.Drawing.FontStyle.Bold);
            this.btnCashCard.Location = new System.Drawing.Point(0, 0);
            this.btnCashCard.Name = "btnCashCard";
            this.btnCashCard.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnCashCard.OffText = "Card";
            this.btnCashCard.OffTextColor = System.Drawing.Color.DarkBlue;
            this.btnCashCard.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCashCard.OnText = "Cas&h";
            this.btnCashCard.OnTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnCashCard.Size = new System.Drawing.Size(159, 0);
            this.btnCashCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCashCard.SwitchBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnCashCard.SwitchBorderColor = System.Drawing.Color.Olive;
            this.btnCashCard.TabIndex = 4809;
            this.btnCashCard.Value = true;
            this.btnCashCard.Click += new System.EventHandler(this.btnCashCard_Click);
            // 
            // btn_ReturnItem
            // 
            this.btn_ReturnItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ReturnItem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ReturnItem.CallBasePaintBackground = true;
            this.btn_ReturnItem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btn_ReturnItem.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.btn_ReturnItem.Location = new System.Drawing.Point(0, -130);
            this.btn_ReturnItem.Name = "btn_ReturnItem";
            this.btn_ReturnItem.Size = new System.Drawing.Size(159, 26);
            this.btn_ReturnItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ReturnItem.TabIndex = 3;
            this.btn_ReturnItem.Text = "F5 Return Item";
            this.btn_ReturnItem.Click += new System.EventHandler(this.btn_ReturnItem_Click);
            // 
            // btn_ChangeQnty
            // 
            this.btn_ChangeQnty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ChangeQnty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ChangeQnty.CallBasePaintBackground = true;
            this.btn_ChangeQnty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btn_ChangeQnty.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.btn_ChangeQnty.Location = new System.Drawing.Point(0, -104);
            this.btn_ChangeQnty.Name = "btn_ChangeQnty";
            this.btn_ChangeQnty.Size = new System.Drawing.Size(159, 26);
            this.btn_ChangeQnty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ChangeQnty.TabIndex = 2;
            this.btn_ChangeQnty.Text = "F8 Change Qnty";
            this.btn_ChangeQnty.Click += new System.EventHandler(this.btn_ChangeQnty_Click);
            // 
            // btncustomer
            // 
            this.btncustomer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncustomer.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btncustomer.CallBasePaintBackground = true;
            this.btncustomer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btncustomer.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.btncustomer.Location = new System.Drawing.Point(0, -78);
            this.btncustomer.Name = "btncustomer";
            this.btncustomer.Size = new System.Drawing.Size(159, 26);
            this.btncustomer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btncustomer.TabIndex = 4;
            this.btncustomer.Text = " Customer";
            this.btncustomer.Click += new System.EventHandler(this.btncustomer_Click);
            // 
            // btn_ItemDisc
            // 
            this.btn_ItemDisc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ItemDisc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ItemDisc.CallBasePaintBackground = true;
            this.btn_ItemDisc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btn_ItemDisc.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.btn_ItemDisc.Location = new System.Drawing.Point(0, -52);
            this.btn_ItemDisc.Name = "btn_ItemDisc";
            this.btn_ItemDisc.Size = new System.Drawing.Size(159, 26);
            this.btn_ItemDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ItemDisc.TabIndex = 0;
            this.btn_ItemDisc.Text = "F2 Item Disc%";
            this.btn_ItemDisc.Click += new System.EventHandler(this.btn_ItemDisc_Click);
            // 
            // btn_ChangeRate
            // 
            this.btn_ChangeRate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ChangeRate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ChangeRate.CallBasePaintBackground = true;
            this.btn_ChangeRate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btn_ChangeRate.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.btn_ChangeRate.Location = new System.Drawing.Point(0, -26);
            this.btn_ChangeRate.Name = "btn_ChangeRate";
            this.btn_ChangeRate.Size = new System.Drawing.Size(159, 26);
            this.btn_ChangeRate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ChangeRate.TabIndex = 1;
            this.btn_ChangeRate.Text = "F9 Change Rate";
            this.btn_ChangeRate.Click += new System.EventHandler(this.btn_ChangeRate_Click);
            // 
            // CalcExpPanel
            // 
            this.CalcExpPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.CalcExpPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CalcExpPanel.Controls.Add(this.panelEx2);
            this.CalcExpPanel.Controls.Add(this.FindPanel);
            this.CalcExpPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CalcExpPanel.ExpandOnTitleClick = true;
            this.CalcExpPanel.Location = new System.Drawing.Point(0, 0);
            this.CalcExpPanel.Name = "CalcExpPanel";
            this.CalcExpPanel.Size = new System.Drawing.Size(547, 248);
            this.CalcExpPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.CalcExpPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.CalcExpPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.CalcExpPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.CalcExpPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.CalcExpPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.CalcExpPanel.Style.GradientAngle = 90;
            this.CalcExpPanel.TabIndex = 2;
            this.CalcExpPanel.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.CalcExpPanel.TitleStyle.BackColor1.Color = System.Drawing.Color.LightCoral;
            this.CalcExpPanel.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(128,255,128);
            this.CalcExpPanel.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.CalcExpPanel.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.CalcExpPanel.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.CalcExpPanel.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.CalcExpPanel.TitleStyle.GradientAngle = 90;
            this.CalcExpPanel.TitleText = "Order Calculation";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.DinningPanel);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 53);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(547, 195);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 2;
            this.panelEx2.Text = "panelEx2";
            // 
            // DinningPanel
            // 
            this.DinningPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.DinningPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.DinningPanel.Controls.Add(this.DgvDinning);
            this.DinningPanel.Controls.Add(this.dintablepnl);
            this.DinningPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.DinningPanel.Location = new System.Drawing.Point(0, 0);
            this.DinningPanel.Name = "DinningPanel";
            this.DinningPanel.Size = new System.Drawing.Size(547, 195);
            this.DinningPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.DinningPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.DinningPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.DinningPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.DinningPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.DinningPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.DinningPanel.Style.GradientAngle = 90;
            this.DinningPanel.TabIndex = 2;
            // 
            // DgvDinning
            // 
            this.DgvDinning.AllowUserToAddRows = false;
            this.DgvDinning.AllowUserToDeleteRows = false;
            this.DgvDinning.AllowUserToResizeColumns = false;
            this.DgvDinning.AllowUserToResizeRows = false;
            this.DgvDinning.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvDinning.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvDinning.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvDinning.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect,
            this.ColOrder,
            this.ColTable,
            this.ColWaiterSup,
            this.ColQuant,
            this.ColTamt,
            this.ColSysnoOrd,
            this.ColDiscPer,
            this.ColDiscAmt1,
            this.ColLocide});
            this.DgvDinning.ContextMenuStrip = this.cmfOrd;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvDinning.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvDinning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvDinning.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvDinning.Location = new System.Drawing.Point(0, 36);
            this.DgvDinning.Name = "DgvDinning";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvDinning.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvDinning.RowHeadersVisible = false;
            this.DgvDinning.Size = new System.Drawing.Size(547, 159);
            this.DgvDinning.TabIndex = 4804;
            this.DgvDinning.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDinning_CellClick);
            // 
            // ColSelect
            // 
            this.ColSelect.FalseValue = "0";
            this.ColSelect.HeaderText = "Select";
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelect.TrueValue = "1";
            this.ColSelect.Width = 70;
            // 
            // ColOrder
            // 
            this.ColOrder.HeaderText = "OrderNo";
            this.ColOrder.Name = "ColOrder";
            this.ColOrder.Width = 70;
            // 
            // ColTable
            // 
            this.ColTable.HeaderText = "TableNo";
            this.ColTable.Name = "ColTable";
            this.ColTable.Width = 80;
            // 
            // ColWaiterSup
            // 
            this.ColWaiterSup.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColWaiterSup.HeaderText = "Waiter/Supplier";
            this.ColWaiterSup.Name = "ColWaiterSup";
            // 
            // ColQuant
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColQuant.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColQuant.HeaderText = "Qnty";
            this.ColQuant.Name = "ColQuant";
            this.ColQuant.Width = 50;
            // 
            // ColTamt
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColTamt.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColTamt.HeaderText = "Amount";
            this.ColTamt.Name = "ColTamt";
            // 
            // ColSysnoOrd
            // 
            this.ColSysnoOrd.HeaderText = "SysnoOrd";
            this.ColSysnoOrd.Name = "ColSysnoOrd";
            this.ColSysnoOrd.Visible = false;
            // 
            // ColDiscPer
            // 
            this.ColDiscPer.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDiscPer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColDiscPer.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColDiscPer.DisplayFormat = "##.00";
            this.ColDiscPer.HeaderText = "DiscP";
            this.ColDiscPer.Increment = 0D;
            this.ColDiscPer.MaxValue = 99.99D;
            this.ColDiscPer.MinValue = -99.99D;
            this.ColDiscPer.Name = "ColDiscPer";
            this.ColDiscPer.Visible = false;
            // 
            // ColDiscAmt1
            // 
            this.ColDiscAmt1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDiscAmt1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColDiscAmt1.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColDiscAmt1.DisplayFormat = "#####,###.00";
            this.ColDiscAmt1.HeaderText = "DiscAmt";
            this.ColDiscAmt1.Increment = 0D;
            this.ColDiscAmt1.MaxValue = 9999999D;
            this.ColDiscAmt1.MinValue = -9999999D;
            this.ColDiscAmt1.Name = "ColDiscAmt1";
            this.ColDiscAmt1.Visible = false;
            // 
            // ColLocide
            // 
            this.ColLocide.FillWeight = 5F;
            this.ColLocide.HeaderText = "Locide";
            this.ColLocide.Name = "ColLocide";
            this.ColLocide.Visible = false;
            this.ColLocide.Width = 5;
            // 
            // cmfOrd
            // 
            this.cmfOrd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tscmUpdOrd});
            this.cmfOrd.Name = "cmUpdatePrd";
            this.cmfOrd.ShowImageMargin = false;
            this.cmfOrd.Size = new System.Drawing.Size(126, 26);
            // 
            // tscmUpdOrd
            // 
            this.tscmUpdOrd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tscmUpdOrd.Name = "tscmUpdOrd";
            this.tscmUpdOrd.Size = new System.Drawing.Size(125, 22);
            this.tscmUpdOrd.Text = "Update Order";
            this.tscmUpdOrd.Click += new System.EventHandler(this.tscmUpdOrd_Click);
            // 
            // dintablepnl
            // 
            this.dintablepnl.CanvasColor = System.Drawing.Color.Green;
            this.dintablepnl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dintablepnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.dintablepnl.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.dintablepnl.Location = new System.Drawing.Point(0, 0);
            this.dintablepnl.Name = "dintablepnl";
            this.dintablepnl.Size = new System.Drawing.Size(547, 36);
            this.dintablepnl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.dintablepnl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dintablepnl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dintablepnl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.dintablepnl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.dintablepnl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.dintablepnl.Style.GradientAngle = 90;
            this.dintablepnl.TabIndex = 1;
            this.dintablepnl.Text = "DINNING TABLE";
            // 
            // FindPanel
            // 
            this.FindPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.FindPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FindPanel.Controls.Add(this.txtTableNo);
            this.FindPanel.Controls.Add(this.cmbWaiter);
            this.FindPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FindPanel.Location = new System.Drawing.Point(0, 26);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(547, 27);
            this.FindPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.FindPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.FindPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.FindPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.FindPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.FindPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.FindPanel.Style.GradientAngle = 90;
            this.FindPanel.TabIndex = 1;
            // 
            // txtTableNo
            // 
            this.txtTableNo.BackColor = System.Drawing.Color.White;
            this.txtTableNo.Border.Class = "TextBoxBorder";
            this.txtTableNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTableNo.ButtonCustom.Text = "OK";
            this.txtTableNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTableNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTableNo.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTableNo.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.txtTableNo.ForeColor = System.Drawing.Color.Navy;
            this.txtTableNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtTableNo.Location = new System.Drawing.Point(0, 0);
            this.txtTableNo.MaxLength = 10;
            this.txtTableNo.Name = "txtTableNo";
            this.txtTableNo.Size = new System.Drawing.Size(140, 26);
            this.txtTableNo.TabIndex = 4805;
            this.txtTableNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTableNo.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtTableNo.WatermarkText = "TABLE NO.";
            this.txtTableNo.Leave += new System.EventHandler(this.txtTableNo_Leave);
            this.txtTableNo.Enter += new System.EventHandler(this.txtTableNo_Enter);
            this.txtTableNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTableNo_KeyPress);
            // 
            // cmbWaiter
            // 
            this.cmbWaiter.ContextMenuStrip = this.cmSaveTable;
            this.cmbWaiter.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbWaiter.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmbWaiter.DisplayMember = "Text";
            this.cmbWaiter.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbWaiter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbWaiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWaiter.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbWaiter.ForeColor = System.Drawing.Color.Purple;
            this.cmbWaiter.FormattingEnabled = true;
            this.cmbWaiter.ItemHeight = 20;
            this.cmbWaiter.Location = new System.Drawing.Point(391, 0);
            this.cmbWaiter.Name = "cmbWaiter";
            this.cmbWaiter.Size = new System.Drawing.Size(156, 26);
            this.cmbWaiter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbWaiter.TabIndex = 4804;
            this.cmbWaiter.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbWaiter.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.cmbWaiter.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.cmbWaiter.WatermarkText = "Waiter/Supplier";
            this.cmbWaiter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbWaiter_KeyPress);
        }
    }
}
