namespace Fenlevio.Entry
{
    partial class PurRtnAllParty
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.panelTopP2s.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTopP2s.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTopP2s.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTopP2s.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTopP2s.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTopP2s.Style.GradientAngle = 90;
            this.panelTopP2s.TabIndex = 215;
            this.txtSPartyName.Border.Class = "TextBoxBorder";
            this.txtSPartyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSPartyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSPartyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSPartyName.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtSPartyName.FocusHighlightEnabled = true;
            this.txtSPartyName.Location = new System.Drawing.Point(0, 0);
            this.txtSPartyName.MaxLength = 50;
            this.txtSPartyName.Name = "txtSPartyName";
            this.txtSPartyName.Size = new System.Drawing.Size(120, 20);
            this.txtSPartyName.TabIndex = 216;
            this.txtSPartyName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSPartyName.TextChanged += new System.EventHandler(this.txtSPartyName_TextChanged);
            this.txtSPartyName.Enter += new System.EventHandler(this.txtSPartyName_Enter);
            this.txtSPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSPartyName_KeyDown);
            this.txtSPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSPartyName_KeyPress);
            // 
            // cmbRateOn
            // 
            this.cmbRateOn.DisplayMember = "Text";
            this.cmbRateOn.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbRateOn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbRateOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRateOn.FormattingEnabled = true;
            this.cmbRateOn.ItemHeight = 14;
            this.cmbRateOn.Items.AddRange(new object[] {
            this.cmbItemRetRate,
            this.cmbItemMrp,
            this.cmbPRate,
            this.cmbTRate,
            this.cmbRate1,
            this.cmbRate2});
            this.cmbRateOn.Location = new System.Drawing.Point(120, 0);
            this.cmbRateOn.Name = "cmbRateOn";
            this.cmbRateOn.Size = new System.Drawing.Size(84, 20);
            this.cmbRateOn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbRateOn.TabIndex = 219;
            this.cmbRateOn.WatermarkText = "Rate On";
            this.cmbRateOn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRateOn_KeyPress);
            // 
            // cmbItemRetRate
            // 
            this.cmbItemRetRate.Text = "Retail Rate";
            // 
            // cmbItemMrp
            // 
            this.cmbItemMrp.Text = "MRP";
            // 
            // cmbPRate
            // 
            this.cmbPRate.Text = "Purchase Rate";
            // 
            // cmbTRate
            // 
            this.cmbTRate.Text = "Transfer Rate";
            // 
            // cmbRate1
            // 
            this.cmbRate1.Text = "Rate1";
            // 
            // cmbRate2
            // 
            this.cmbRate2.Text = "Rate2";
            // 
            // dblP2SDisc
            // 
            this.dblP2SDisc.AllowEmptyState = false;
            // 
            // 
            // 
            this.dblP2SDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblP2SDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dblP2SDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblP2SDisc.Dock = System.Windows.Forms.DockStyle.Right;
            this.dblP2SDisc.Increment = 1;
            this.dblP2SDisc.Location = new System.Drawing.Point(204, 0);
            this.dblP2SDisc.MaxValue = 99.99;
            this.dblP2SDisc.MinValue = -99.99;
            this.dblP2SDisc.Name = "dblP2SDisc";
            this.dblP2SDisc.ShowUpDown = true;
            this.dblP2SDisc.Size = new System.Drawing.Size(60, 20);
            this.dblP2SDisc.TabIndex = 217;
            this.dblP2SDisc.WatermarkText = "Discount";
            this.dblP2SDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblP2SDisc_KeyPress);
            // 
            // panelTax
            // 
            this.panelTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelTax.Controls.Add(this.panelEx8);
            this.panelTax.Controls.Add(this.panelEx11);
            this.panelTax.Controls.Add(this.panelSetTax);
            this.panelTax.Controls.Add(this.panelTaxGripTop);
            this.panelTax.Location = new System.Drawing.Point(21, 357);
            this.panelTax.Name = "panelTax";
            this.panelTax.Size = new System.Drawing.Size(252, 78);
            // 
            // 
            // 
            this.panelTax.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTax.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTax.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTax.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTax.Style.GradientAngle = 90;
            this.panelTax.TabIndex = 223;
            this.panelTax.Visible = false;
            this.panelTax.VisibleChanged += new System.EventHandler(this.panelTax_VisibleChanged);
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.BtnPtaxOk);
            this.panelEx8.Controls.Add(this.btnPtaxCancel);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx8.Location = new System.Drawing.Point(0, 59);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(252, 19);
            // 
            // 
            // 
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelEx8.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 10024;
            // 
            // BtnPtaxOk
            // 
            this.BtnPtaxOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnPtaxOk.CallBasePaintBackground = true;
            this.BtnPtaxOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnPtaxOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnPtaxOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnPtaxOk.Location = new System.Drawing.Point(144, 0);
            this.BtnPtaxOk.Name = "BtnPtaxOk";
            this.BtnPtaxOk.Size = new System.Drawing.Size(54, 19);
            this.BtnPtaxOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnPtaxOk.TabIndex = 10024;
            this.BtnPtaxOk.Text = "&Save";
            this.BtnPtaxOk.Click += new System.EventHandler(this.BtnPtaxOk_Click);
            // 
            // btnPtaxCancel
            // 
            this.btnPtaxCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPtaxCancel.CallBasePaintBackground = true;
            this.btnPtaxCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnPtaxCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPtaxCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPtaxCancel.Location = new System.Drawing.Point(198, 0);
            this.btnPtaxCancel.Name = "btnPtaxCancel";
            this.btnPtaxCancel.Size = new System.Drawing.Size(54, 19);
            this.btnPtaxCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPtaxCancel.TabIndex = 10025;
            this.btnPtaxCancel.Text = "&Cancel";
            this.btnPtaxCancel.Click += new System.EventHandler(this.btnPtaxCancel_Click);
            // 
            // panelEx11
            // 
            this.panelEx11.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx11.Controls.Add(this.panelSetFormula);
            this.panelEx11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx11.Location = new System.Drawing.Point(0, 40);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(252, 19);
            // 
            // 
            // 
            this.panelEx11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx11.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelEx11.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx11.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.TabIndex = 10025;
            // 
            // panelSetFormula
            // 
            this.panelSetFormula.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSetFormula.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSetFormula.Controls.Add(this.cmbGripSaleChoose);
            this.panelSetFormula.Controls.Add(this.txtGridSlrt);
            this.panelSetFormula.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSetFormula.Location = new System.Drawing.Point(0, 0);
            this.panelSetFormula.Name = "panelSetFormula";
            this.panelSetFormula.Size = new System.Drawing.Size(252, 20);
            // 
            // 
            // 
            this.panelSetFormula.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelSetFormula.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelSetFormula.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSetFormula.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSetFormula.Style.Font = new System.Drawing.Font("Arial", 9.75F);
            this.panelSetFormula.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSetFormula.Style.GradientAngle = 90;
            this.panelSetFormula.TabIndex = 10022;
            this.panelSetFormula.Text = "Formula";
            // 
            // cmbGripSaleChoose
            // 
            this.cmbGripSaleChoose.DisplayMember = "Text";
            this.cmbGripSaleChoose.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbGripSaleChoose.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGripSaleChoose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGripSaleChoose.FormattingEnabled = true;
            this.cmbGripSaleChoose.ItemHeight = 14;
            this.cmbGripSaleChoose.Items.AddRange(new object[] {
            this.CmbGripPur,
            this.cmbGripMrp});
            this.cmbGripSaleChoose.Location = new System.Drawing.Point(58, 0);
            this.cmbGripSaleChoose.Name = "cmbGripSaleChoose";
            this.cmbGripSaleChoose.Size = new System.Drawing.Size(134, 20);
            this.cmbGripSaleChoose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbGripSaleChoose.TabIndex = 68;
            // 
            // CmbGripPur
            // 
            this.CmbGripPur.Text = "PURCHASE";
            // 
            // cmbGripMrp
            // 
            this.cmbGripMrp.Text = "MRP";
            // 
            // txtGridSlrt
            // 
            // 
            // 
            // 
            this.txtGridSlrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtGridSlrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtGridSlrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtGridSlrt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtGridSlrt.Increment = 1;
            this.txtGridSlrt.Location = new System.Drawing.Point(192, 0);
            this.txtGridSlrt.MaxValue = 100;
            this.txtGridSlrt.MinValue = 0;
            this.txtGridSlrt.Name = "txtGridSlrt";
            this.txtGridSlrt.ShowUpDown = true;
            this.txtGridSlrt.Size = new System.Drawing.Size(60, 20);
            this.txtGridSlrt.TabIndex = 67;
            // 
            // panelSetTax
            // 
            this.panelSetTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSetTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSetTax.Controls.Add(this.cmbTax);
            this.panelSetTax.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSetTax.Location = new System.Drawing.Point(0, 21);
            this.panelSetTax.Name = "panelSetTax";
            this.panelSetTax.Size = new System.Drawing.Size(252, 19);
            // 
            // 
            // 
            this.panelSetTax.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSetTax.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelSetTax.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelSetTax.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSetTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSetTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSetTax.Style.GradientAngle = 90;
            this.panelSetTax.TabIndex = 10022;
            // 
            // cmbTax
            // 
            this.cmbTax.DisplayMember = "Text";
            this.cmbTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTax.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax.FormattingEnabled = true;
            this.cmbTax.ItemHeight = 14;
            this.cmbTax.Items.AddRange(new object[] {
            this.CmbGridPur,
            this.CmbGridMrp});
            this.cmbTax.Location = new System.Drawing.Point(0, 0);
            this.cmbTax.Name = "cmbTax";
            this.cmbTax.Size = new System.Drawing.Size(252, 20);
            this.cmbTax.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTax.TabIndex = 6;
            this.cmbTax.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbTax.WatermarkText = "Select Tax Group";
            this.cmbTax.Enter += new System.EventHandler(this.cmbTax_Enter);
            // 
            // CmbGridPur
            // 
            this.CmbGridPur.Text = "Purchase";
            // 
            // CmbGridMrp
            // 
            this.CmbGridMrp.Text = "M.R.P";
            // 
            // panelTaxGripTop
            // 
            this.panelTaxGripTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTaxGripTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTaxGripTop.Controls.Add(this.btnTaxGridClose);
            this.panelTaxGripTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTaxGripTop.Location = new System.Drawing.Point(0, 0);
            this.panelTaxGripTop.Name = "panelTaxGripTop";
            this.panelTaxGripTop.Size = new System.Drawing.Size(252, 21);
            // 
            // 
            // 
            this.panelTaxGripTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTaxGripTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelTaxGripTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTaxGripTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTaxGripTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTaxGripTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTaxGripTop.Style.GradientAngle = 90;
            this.panelTaxGripTop.TabIndex = 10021;
            this.panelTaxGripTop.Text = "Set tax and formula";
            this.panelTaxGripTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTaxGripTop_MouseDown);
            this.panelTaxGripTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTaxGripTop_MouseMove);
            this.panelTaxGripTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTaxGripTop_MouseUp);
            // 
            // btnTaxGridClose
            // 
            this.btnTaxGridClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTaxGridClose.CallBasePaintBackground = true;
            this.btnTaxGridClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnTaxGridClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTaxGridClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnTaxGridClose.Location = new System.Drawing.Point(234, 0);
            this.btnTaxGridClose.Name = "btnTaxGridClose";
            this.btnTaxGridClose.Size = new System.Drawing.Size(18, 21);
            this.btnTaxGridClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTaxGridClose.TabIndex = 10026;
            this.btnTaxGridClose.Text = "X";
            this.btnTaxGridClose.Click += new System.EventHandler(this.btnTaxGridClose_Click);
            // 
            // Panel_StockInfo
            // 
            this.Panel_StockInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_StockInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Panel_StockInfo.Controls.Add(this.PanelStkTop);
            this.Panel_StockInfo.Controls.Add(this.PanelStkButton);
            this.Panel_StockInfo.Controls.Add(this.panelPrdTop1);
            this.Panel_StockInfo.Location = new System.Drawing.Point(343, 129);
            this.Panel_StockInfo.Name = "Panel_StockInfo";
            this.Panel_StockInfo.Size = new System.Drawing.Size(444, 146);
            // 
            // 
            // 
            this.Panel_StockInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_StockInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Panel_StockInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Panel_StockInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_StockInfo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Panel_StockInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_StockInfo.Style.GradientAngle = 90;
            this.Panel_StockInfo.TabIndex = 225;
            this.Panel_StockInfo.Text = "panelEx1";
            this.Panel_StockInfo.Visible = false;
            this.Panel_StockInfo.VisibleChanged += new System.EventHandler(this.Panel_StockInfo_VisibleChanged);
            // 
            // PanelStkTop
            // 
            this.PanelStkTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStkTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkTop.Controls.Add(this.exPanFormula);
            this.PanelStkTop.Controls.Add(this.txtMfgName);
            this.PanelStkTop.Controls.Add(this.PanelManufacture);
            this.PanelStkTop.Controls.Add(this.labelX7);
            this.PanelStkTop.Controls.Add(this.labelX6);
            this.PanelStkTop.Controls.Add(this.labelX2);
            this.PanelStkTop.Controls.Add(this.numRate2);
            this.PanelStkTop.Controls.Add(this.numRate1);
            this.PanelStkTop.Controls.Add(this.numOpStk);
            this.PanelStkTop.Controls.Add(this.labelX21);
            this.PanelStkTop.Controls.Add(this.numTrRate);
            this.PanelStkTop.Controls.Add(this.numMrp);
            this.PanelStkTop.Controls.Add(this.numStkRate);
            this.PanelStkTop.Controls.Add(this.numSaleRate);
            this.PanelStkTop.Controls.Add(this.numPRate);
            this.PanelStkTop.Controls.Add(this.labelX5);
            this.PanelStkTop.Controls.Add(this.labelX17);
            this.PanelStkTop.Controls.Add(this.labelX16);
            this.PanelStkTop.Controls.Add(this.labelX15);
            this.PanelStkTop.Controls.Add(this.labelX14);
            this.PanelStkTop.Controls.Add(this.panel_Check);
            this.PanelStkTop.Controls.Add(this.txtUnit);
            this.PanelStkTop.Controls.Add(this.txtBox);
            this.PanelStkTop.Controls.Add(this.txtSRack);
            this.PanelStkTop.Controls.Add(this.txtRemark);
            this.PanelStkTop.Controls.Add(this.CmbGrpName);
            this.PanelStkTop.Controls.Add(this.txtUBarcode);
            this.PanelStkTop.Controls.Add(this.txtPrd);
            this.PanelStkTop.Controls.Add(this.txtPack);
            this.PanelStkTop.Controls.Add(this.numRate3);
            this.PanelStkTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelStkTop.Location = new System.Drawing.Point(0, 20);
            this.PanelStkTop.Name = "PanelStkTop";
            this.PanelStkTop.Size = new System.Drawing.Size(444, 105);
            // 
            // 
            // 
            this.PanelStkTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelStkTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkTop.Style.GradientAngle = 90;
            this.PanelStkTop.TabIndex = 208;
            // 
            // exPanFormula
            // 
            this.exPanFormula.CanvasColor = System.Drawing.SystemColors.Control;
            this.exPanFormula.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.exPanFormula.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.exPanFormula.ContextMenuStrip = this.CmFormulsSalePer;
            this.exPanFormula.Controls.Add(this.panel_RateOn);
            this.exPanFormula.Dock = System.Windows.Forms.DockStyle.Right;
            this.exPanFormula.Expanded = false;
            this.exPanFormula.ExpandedBounds = new System.Drawing.Rectangle(35, 0, 409, 221);
            this.exPanFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.exPanFormula.Location = new System.Drawing.Point(414, 0);
            this.exPanFormula.Name = "exPanFormula";
            this.exPanFormula.Size = new System.Drawing.Size(30, 105);
            // 
            // 
            // 
            this.exPanFormula.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormula.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPanFormula.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exPanFormula.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.exPanFormula.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.exPanFormula.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exPanFormula.Style.GradientAngle = 90;
            this.exPanFormula.TabIndex = 222;
            // 
            // 
            // 
            this.exPanFormula.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormula.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPanFormula.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.exPanFormula.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.exPanFormula.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exPanFormula.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.exPanFormula.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.exPanFormula.TitleStyle.GradientAngle = 90;
            this.exPanFormula.TitleText = "Formula";
            // 
            // CmFormulsSalePer
            // 
            this.CmFormulsSalePer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.CmFormulsSalePer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmFixSalePercnt});
            this.CmFormulsSalePer.Name = "contextMenuStrip1";
            this.CmFormulsSalePer.ShowImageMargin = false;
            this.CmFormulsSalePer.Size = new System.Drawing.Size(84, 26);
            // 
            // cmFixSalePercnt
            // 
            this.cmFixSalePercnt.Name = "cmFixSalePercnt";
            this.cmFixSalePercnt.Size = new System.Drawing.Size(83, 22);
            this.cmFixSalePercnt.Text = "Save";
            this.cmFixSalePercnt.Click += new System.EventHandler(this.cmFixSalePercnt_Click);
            // 
            // panel_RateOn
            // 
            this.panel_RateOn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_RateOn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_RateOn.Controls.Add(this.grpBox_Rate2);
            this.panel_RateOn.Controls.Add(this.grpBox_Rate1);
            this.panel_RateOn.Controls.Add(this.grpBox_TrRate);
            this.panel_RateOn.Controls.Add(this.grpBox_StkRate);
            this.panel_RateOn.Controls.Add(this.grpBox_SaleRate);
            this.panel_RateOn.Controls.Add(this.panel2);
            this.panel_RateOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_RateOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.panel_RateOn.Location = new System.Drawing.Point(0, 26);
            this.panel_RateOn.Name = "panel_RateOn";
            this.panel_RateOn.Size = new System.Drawing.Size(30, 195);
            // 
            // 
            // 
            this.panel_RateOn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_RateOn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panel_RateOn.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panel_RateOn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_RateOn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_RateOn.Style.GradientAngle = 90;
            this.panel_RateOn.TabIndex = 102;
            this.panel_RateOn.TabStop = true;
            this.panel_RateOn.Visible = false;
            // 
            // grpBox_Rate2
            // 
            this.grpBox_Rate2.Controls.Add(this.txtR2Rt);
            this.grpBox_Rate2.Controls.Add(this.cmbR2Rt);
            this.grpBox_Rate2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_Rate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBox_Rate2.Location = new System.Drawing.Point(0, 145);
            this.grpBox_Rate2.Name = "grpBox_Rate2";
            this.grpBox_Rate2.Size = new System.Drawing.Size(0, 36);
            this.grpBox_Rate2.TabIndex = 5;
            this.grpBox_Rate2.TabStop = false;
            this.grpBox_Rate2.Text = "Rate2";
            // 
            // txtR2Rt
            // 
            // 
            // 
            // 
            this.txtR2Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR2Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtR2Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR2Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtR2Rt.Increment = 1;
            this.txtR2Rt.Location = new System.Drawing.Point(73, 16);
            this.txtR2Rt.Name = "txtR2Rt";
            this.txtR2Rt.ShowUpDown = true;
            this.txtR2Rt.Size = new System.Drawing.Size(97, 20);
            this.txtR2Rt.TabIndex = 65;
            this.txtR2Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtR2Rt_KeyPress);
            // 
            // cmbR2Rt
            // 
            this.cmbR2Rt.DisplayMember = "Text";
            this.cmbR2Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbR2Rt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbR2Rt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbR2Rt.FormattingEnabled = true;
            this.cmbR2Rt.ItemHeight = 14;
            this.cmbR2Rt.Items.AddRange(new object[] {
            this.comboItem10,
            this.comboItem12,
            this.comboItem13});
            this.cmbR2Rt.Location = new System.Drawing.Point(3, 16);
            this.cmbR2Rt.Name = "cmbR2Rt";
            this.cmbR2Rt.Size = new System.Drawing.Size(70, 20);
            this.cmbR2Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbR2Rt.TabIndex = 1;
            this.cmbR2Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbR2Rt_KeyPress);
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "Purchase";
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "MRP";
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "Sale Rate";
            // 
            // grpBox_Rate1
            // 
            this.grpBox_Rate1.Controls.Add(this.txtR1Rt);
            this.grpBox_Rate1.Controls.Add(this.cmbR1Rt);
            this.grpBox_Rate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_Rate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBox_Rate1.Location = new System.Drawing.Point(0, 109);
            this.grpBox_Rate1.Name = "grpBox_Rate1";
            this.grpBox_Rate1.Size = new System.Drawing.Size(0, 36);
            this.grpBox_Rate1.TabIndex = 6;
            this.grpBox_Rate1.TabStop = false;
            this.grpBox_Rate1.Text = "Rate1";
            // 
            // txtR1Rt
            // 
            // 
            // 
            // 
            this.txtR1Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR1Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtR1Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR1Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtR1Rt.Increment = 1;
            this.txtR1Rt.Location = new System.Drawing.Point(73, 16);
            this.txtR1Rt.Name = "txtR1Rt";
            this.txtR1Rt.ShowUpDown = true;
            this.txtR1Rt.Size = new System.Drawing.Size(97, 20);
            this.txtR1Rt.TabIndex = 65;
            this.txtR1Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtR1Rt_KeyPress);
            // 
            // cmbR1Rt
            // 
            this.cmbR1Rt.DisplayMember = "Text";
            this.cmbR1Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbR1Rt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbR1Rt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbR1Rt.FormattingEnabled = true;
            this.cmbR1Rt.ItemHeight = 14;
            this.cmbR1Rt.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem11});
            this.cmbR1Rt.Location = new System.Drawing.Point(3, 16);
            this.cmbR1Rt.Name = "cmbR1Rt";
            this.cmbR1Rt.Size = new System.Drawing.Size(70, 20);
            this.cmbR1Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbR1Rt.TabIndex = 1;
            this.cmbR1Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbR1Rt_KeyPress);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Purchase";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "MRP";
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "Sale Rate";
            // 
            // grpBox_TrRate
            // 
            this.grpBox_TrRate.Controls.Add(this.txtTrnRt);
            this.grpBox_TrRate.Controls.Add(this.cmbTrRt);
            this.grpBox_TrRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_TrRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_TrRate.Location = new System.Drawing.Point(0, 73);
            this.grpBox_TrRate.Name = "grpBox_TrRate";
            this.grpBox_TrRate.Size = new System.Drawing.Size(0, 36);
            this.grpBox_TrRate.TabIndex = 4;
            this.grpBox_TrRate.TabStop = false;
            this.grpBox_TrRate.Text = "Tranfer Rate";
            // 
            // txtTrnRt
            // 
            // 
            // 
            // 
            this.txtTrnRt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTrnRt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtTrnRt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTrnRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTrnRt.Increment = 1;
            this.txtTrnRt.Location = new System.Drawing.Point(73, 16);
            this.txtTrnRt.Name = "txtTrnRt";
            this.txtTrnRt.ShowUpDown = true;
            this.txtTrnRt.Size = new System.Drawing.Size(97, 20);
            this.txtTrnRt.TabIndex = 65;
            this.txtTrnRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTrnRt_KeyPress);
            // 
            // cmbTrRt
            // 
            this.cmbTrRt.DisplayMember = "Text";
            this.cmbTrRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbTrRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTrRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrRt.FormattingEnabled = true;
            this.cmbTrRt.ItemHeight = 14;
            this.cmbTrRt.Items.AddRange(new object[] {
            this.comboItem14,
            this.comboItem15,
            this.comboItem16});
            this.cmbTrRt.Location = new System.Drawing.Point(3, 16);
            this.cmbTrRt.Name = "cmbTrRt";
            this.cmbTrRt.Size = new System.Drawing.Size(70, 20);
            this.cmbTrRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTrRt.TabIndex = 1;
            this.cmbTrRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTrRt_KeyPress);
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "Purchase";
            // 
            // comboItem15
            // 
            this.comboItem15.Text = "MRP";
            // 
            // comboItem16
            // 
            this.comboItem16.Text = "Sale Rate";
            // 
            // grpBox_StkRate
            // 
            this.grpBox_StkRate.Controls.Add(this.txtStkrt);
            this.grpBox_StkRate.Controls.Add(this.cmbStkRt);
            this.grpBox_StkRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_StkRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_StkRate.Location = new System.Drawing.Point(0, 36);
            this.grpBox_StkRate.Name = "grpBox_StkRate";
            this.grpBox_StkRate.Size = new System.Drawing.Size(0, 37);
            this.grpBox_StkRate.TabIndex = 2;
            this.grpBox_StkRate.TabStop = false;
            this.grpBox_StkRate.Text = "Stock Rate";
            // 
            // txtStkrt
            // 
            // 
            // 
            // 
            this.txtStkrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtStkrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtStkrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtStkrt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtStkrt.Increment = 1;
            this.txtStkrt.Location = new System.Drawing.Point(73, 16);
            this.txtStkrt.Name = "txtStkrt";
            this.txtStkrt.ShowUpDown = true;
            this.txtStkrt.Size = new System.Drawing.Size(97, 20);
            this.txtStkrt.TabIndex = 65;
            this.txtStkrt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStkrt_KeyPress);
            // 
            // cmbStkRt
            // 
            this.cmbStkRt.DisplayMember = "Text";
            this.cmbStkRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbStkRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStkRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStkRt.FormattingEnabled = true;
            this.cmbStkRt.ItemHeight = 14;
            this.cmbStkRt.Items.AddRange(new object[] {
            this.comboItem17,
            this.comboItem18,
            this.comboItem19});
            this.cmbStkRt.Location = new System.Drawing.Point(3, 16);
            this.cmbStkRt.Name = "cmbStkRt";
            this.cmbStkRt.Size = new System.Drawing.Size(70, 20);
            this.cmbStkRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbStkRt.TabIndex = 1;
            this.cmbStkRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbStkRt_KeyPress);
            // 
            // comboItem17
            // 
            this.comboItem17.Text = "Purchase";
            // 
            // comboItem18
            // 
            this.comboItem18.Text = "MRP";
            // 
            // comboItem19
            // 
            this.comboItem19.Text = "Sale Rate";
            // 
            // grpBox_SaleRate
            // 
            this.grpBox_SaleRate.Controls.Add(this.txtSlrt);
            this.grpBox_SaleRate.Controls.Add(this.cmbSRt);
            this.grpBox_SaleRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_SaleRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_SaleRate.Location = new System.Drawing.Point(0, 0);
            this.grpBox_SaleRate.Name = "grpBox_SaleRate";
            this.grpBox_SaleRate.Size = new System.Drawing.Size(0, 36);
            this.grpBox_SaleRate.TabIndex = 1;
            this.grpBox_SaleRate.TabStop = false;
            this.grpBox_SaleRate.Text = "Sale Rate";
            // 
            // txtSlrt
            // 
            // 
            // 
            // 
            this.txtSlrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtSlrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtSlrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtSlrt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSlrt.Increment = 1;
            this.txtSlrt.Location = new System.Drawing.Point(73, 16);
            this.txtSlrt.Name = "txtSlrt";
            this.txtSlrt.ShowUpDown = true;
            this.txtSlrt.Size = new System.Drawing.Size(97, 20);
            this.txtSlrt.TabIndex = 65;
            this.txtSlrt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSlrt_KeyPress);
            // 
            // cmbSRt
            // 
            this.cmbSRt.DisplayMember = "Text";
            this.cmbSRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbSRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSRt.FormattingEnabled = true;
            this.cmbSRt.ItemHeight = 14;
            this.cmbSRt.Items.AddRange(new object[] {
            this.citemPur,
            this.citemMRP});
            this.cmbSRt.Location = new System.Drawing.Point(3, 16);
            this.cmbSRt.Name = "cmbSRt";
            this.cmbSRt.Size = new System.Drawing.Size(70, 20);
            this.cmbSRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSRt.TabIndex = 0;
            this.cmbSRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSRt_KeyPress);
            // 
            // citemPur
            // 
            this.citemPur.Text = "Purchase";
            // 
            // citemMRP
            // 
            this.citemMRP.Text = "MRP";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grpBox_Purch);
            this.panel2.Controls.Add(this.grpBox_Mrp);
            this.panel2.Controls.Add(this.grpBox_Rate3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(-168, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(198, 195);
            this.panel2.TabIndex = 8;
            // 
            // grpBox_Purch
            // 
            this.grpBox_Purch.Controls.Add(this.txtPurch);
            this.grpBox_Purch.Controls.Add(this.cmbPRt);
            this.grpBox_Purch.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_Purch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_Purch.Location = new System.Drawing.Point(0, 72);
            this.grpBox_Purch.Name = "grpBox_Purch";
            this.grpBox_Purch.Size = new System.Drawing.Size(198, 36);
            this.grpBox_Purch.TabIndex = 9;
            this.grpBox_Purch.TabStop = false;
            this.grpBox_Purch.Text = "Purchase Rate";
            // 
            // txtPurch
            // 
            // 
            // 
            // 
            this.txtPurch.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPurch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtPurch.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPurch.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPurch.Increment = 1;
            this.txtPurch.Location = new System.Drawing.Point(73, 16);
            this.txtPurch.Name = "txtPurch";
            this.txtPurch.ShowUpDown = true;
            this.txtPurch.Size = new System.Drawing.Size(97, 20);
            this.txtPurch.TabIndex = 65;
            // 
            // cmbPRt
            // 
            this.cmbPRt.DisplayMember = "Text";
            this.cmbPRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbPRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPRt.FormattingEnabled = true;
            this.cmbPRt.ItemHeight = 14;
            this.cmbPRt.Items.AddRange(new object[] {
            this.comboItem27});
            this.cmbPRt.Location = new System.Drawing.Point(3, 16);
            this.cmbPRt.Name = "cmbPRt";
            this.cmbPRt.Size = new System.Drawing.Size(70, 20);
            this.cmbPRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbPRt.TabIndex = 0;
            // 
            // comboItem27
            // 
            this.comboItem27.Text = "MRP";
            // 
            // grpBox_Mrp
            // 
            this.grpBox_Mrp.Controls.Add(this.txtMrp);
            this.grpBox_Mrp.Controls.Add(this.cmbMRt);
            this.grpBox_Mrp.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_Mrp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_Mrp.Location = new System.Drawing.Point(0, 36);
            this.grpBox_Mrp.Name = "grpBox_Mrp";
            this.grpBox_Mrp.Size = new System.Drawing.Size(198, 36);
            this.grpBox_Mrp.TabIndex = 8;
            this.grpBox_Mrp.TabStop = false;
            this.grpBox_Mrp.Text = "MRP";
            // 
            // txtMrp
            // 
            // 
            // 
            // 
            this.txtMrp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtMrp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtMrp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtMrp.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtMrp.Increment = 1;
            this.txtMrp.Location = new System.Drawing.Point(73, 16);
            this.txtMrp.Name = "txtMrp";
            this.txtMrp.ShowUpDown = true;
            this.txtMrp.Size = new System.Drawing.Size(97, 20);
            this.txtMrp.TabIndex = 65;
            this.txtMrp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMrp_KeyPress);
            // 
            // cmbMRt
            // 
            this.cmbMRt.DisplayMember = "Text";
            this.cmbMRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbMRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMRt.FormattingEnabled = true;
            this.cmbMRt.ItemHeight = 14;
            this.cmbMRt.Items.AddRange(new object[] {
            this.comboFormlPur});
            this.cmbMRt.Location = new System.Drawing.Point(3, 16);
            this.cmbMRt.Name = "cmbMRt";
            this.cmbMRt.Size = new System.Drawing.Size(70, 20);
            this.cmbMRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbMRt.TabIndex = 0;
            this.cmbMRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMRt_KeyPress);
            // 
            // comboFormlPur
            // 
            this.comboFormlPur.Text = "Purchase";
            // 
            // grpBox_Rate3
            // 
            this.grpBox_Rate3.Controls.Add(this.txtR3Rt);
            this.grpBox_Rate3.Controls.Add(this.cmbR3Rt);
            this.grpBox_Rate3.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_Rate3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBox_Rate3.Location = new System.Drawing.Point(0, 0);
            this.grpBox_Rate3.Name = "grpBox_Rate3";
            this.grpBox_Rate3.Size = new System.Drawing.Size(198, 36);
            this.grpBox_Rate3.TabIndex = 7;
            this.grpBox_Rate3.TabStop = false;
            this.grpBox_Rate3.Text = "Rate3";
            // 
            // txtR3Rt
            // 
            // 
            // 
            // 
            this.txtR3Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR3Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtR3Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR3Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtR3Rt.Increment = 1;
            this.txtR3Rt.Location = new System.Drawing.Point(73, 16);
            this.txtR3Rt.Name = "txtR3Rt";
            this.txtR3Rt.ShowUpDown = true;
            this.txtR3Rt.Size = new System.Drawing.Size(97, 20);
            this.txtR3Rt.TabIndex = 65;
            // 
            // cmbR3Rt
            // 
            this.cmbR3Rt.DisplayMember = "Text";
            this.cmbR3Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbR3Rt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbR3Rt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbR3Rt.FormattingEnabled = true;
            this.cmbR3Rt.ItemHeight = 14;
            this.cmbR3Rt.Items.AddRange(new object[] {
            this.comboItem24,
            this.comboItem25,
            this.comboItem26});
            this.cmbR3Rt.Location = new System.Drawing.Point(3, 16);
            this.cmbR3Rt.Name = "cmbR3Rt";
            this.cmbR3Rt.Size = new System.Drawing.Size(70, 20);
            this.cmbR3Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbR3Rt.TabIndex = 1;
            // 
            // comboItem24
            // 
            this.comboItem24.Text = "Purchase";
            // 
            // comboItem25
            // 
            this.comboItem25.Text = "MRP";
            // 
            // comboItem26
            // 
            this.comboItem26.Text = "Sale Rate";
            // 
            // txtMfgName
            // 
            this.txtMfgName.Border.Class = "TextBoxBorder";
            this.txtMfgName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMfgName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMfgName.ContextMenuStrip = this.cmFixMfg;
            this.txtMfgName.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtMfgName.FocusHighlightEnabled = true;
        }
        #endregion
    }
}
