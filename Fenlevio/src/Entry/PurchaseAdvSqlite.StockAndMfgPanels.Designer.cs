namespace Fenlevio.Entry
{
    partial class PurchaseAdvSqlite
    {

        private void InitializeComponentPart7()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PanelChkLDgv.Size = new System.Drawing.Size(184, 83);
            this.PanelChkLDgv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelChkLDgv.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelChkLDgv.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelChkLDgv.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelChkLDgv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelChkLDgv.Style.GradientAngle = 90;
            this.PanelChkLDgv.TabIndex = 224;
            this.PanelChkLDgv.Text = "panelEx1";
            this.PanelChkLDgv.Visible = false;
            // 
            // chklPrdLis
            // 
            this.chklPrdLis.ContextMenuStrip = this.cmsGrdClm;
            this.chklPrdLis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklPrdLis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chklPrdLis.FormattingEnabled = true;
            this.chklPrdLis.Items.AddRange(new object[] {
            "Product Code",
            "Type",
            "MRP",
            "Stock Rate",
            "Transfer Rate",
            "Free",
            "Disc%",
            "Size",
            "Mark",
            "No.BarCd",
            "Rate1",
            "Rate2",
            "Rate3",
            "Bar.Disc%"});
            this.chklPrdLis.Location = new System.Drawing.Point(0, 23);
            this.chklPrdLis.Name = "chklPrdLis";
            this.chklPrdLis.Size = new System.Drawing.Size(184, 60);
            this.chklPrdLis.TabIndex = 83;
            this.chklPrdLis.Visible = false;
            // 
            // panelClmSet
            // 
            this.panelClmSet.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelClmSet.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelClmSet.Controls.Add(this.btnClmClose);
            this.panelClmSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelClmSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.panelClmSet.Location = new System.Drawing.Point(0, 0);
            this.panelClmSet.Name = "panelClmSet";
            this.panelClmSet.Size = new System.Drawing.Size(184, 23);
            this.panelClmSet.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClmSet.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelClmSet.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelClmSet.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelClmSet.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelClmSet.Style.GradientAngle = 90;
            this.panelClmSet.TabIndex = 84;
            this.panelClmSet.Text = "Columns Setting-5";
            this.panelClmSet.DoubleClick += new System.EventHandler(this.panelClmSet_DoubleClick);
            this.panelClmSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseDown);
            this.panelClmSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseMove);
            this.panelClmSet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseUp);
            // 
            // btnClmClose
            // 
            this.btnClmClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClmClose.CallBasePaintBackground = true;
            this.btnClmClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnClmClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClmClose.Location = new System.Drawing.Point(156, 0);
            this.btnClmClose.Name = "btnClmClose";
            this.btnClmClose.Size = new System.Drawing.Size(28, 23);
            this.btnClmClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnClmClose.TabIndex = 0;
            this.btnClmClose.Text = "X";
            this.btnClmClose.Click += new System.EventHandler(this.btnClmClose_Click);
            // 
            // Panel_StockInfo
            // 
            this.Panel_StockInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_StockInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.Panel_StockInfo.Controls.Add(this.PanelStkTop);
            this.Panel_StockInfo.Controls.Add(this.PanelStkButton);
            this.Panel_StockInfo.Controls.Add(this.panelPrdTop1);
            this.Panel_StockInfo.Location = new System.Drawing.Point(368, 114);
            this.Panel_StockInfo.Name = "Panel_StockInfo";
            this.Panel_StockInfo.Size = new System.Drawing.Size(415, 259);
            this.Panel_StockInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_StockInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Panel_StockInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Panel_StockInfo.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.Panel_StockInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_StockInfo.Style.CornerDiameter = 20;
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
            this.PanelStkTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.PanelStkTop.Controls.Add(this.txtPrd);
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
            this.PanelStkTop.Controls.Add(this.txtPack);
            this.PanelStkTop.Controls.Add(this.numRate3);
            this.PanelStkTop.Controls.Add(this.txtHsncode);
            this.PanelStkTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelStkTop.Location = new System.Drawing.Point(0, 20);
            this.PanelStkTop.Name = "PanelStkTop";
            this.PanelStkTop.Size = new System.Drawing.Size(415, 218);
            this.PanelStkTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelStkTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkTop.Style.GradientAngle = 90;
            this.PanelStkTop.TabIndex = 208;
            // 
            // txtPrd
            // 
            this.txtPrd.Border.Class = "TextBoxBorder";
            this.txtPrd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrd.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtPrd.FocusHighlightEnabled = true;
            this.txtPrd.Location = new System.Drawing.Point(4, 2);
            this.txtPrd.MaxLength = 50;
            this.txtPrd.Name = "txtPrd";
            this.txtPrd.Size = new System.Drawing.Size(248, 20);
            this.txtPrd.TabIndex = 233;
            this.txtPrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPrd.WatermarkText = "Product Name";
            this.txtPrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrd_KeyPress);
            // 
            // exPanFormula
            // 
            this.exPanFormula.CanvasColor = System.Drawing.SystemColors.Control;
            this.exPanFormula.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.BottomUp;
            this.exPanFormula.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.exPanFormula.ContextMenuStrip = this.CmFormulsSalePer;
            this.exPanFormula.Controls.Add(this.panel_RateOn);
            this.exPanFormula.Dock = System.Windows.Forms.DockStyle.Right;
            this.exPanFormula.Expanded = false;
            this.exPanFormula.ExpandedBounds = new System.Drawing.Rectangle(102, 0, 313, 218);
            this.exPanFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.exPanFormula.Location = new System.Drawing.Point(385, 0);
            this.exPanFormula.Name = "exPanFormula";
            this.exPanFormula.Size = new System.Drawing.Size(30, 218);
            this.exPanFormula.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormula.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPanFormula.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exPanFormula.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.exPanFormula.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.exPanFormula.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exPanFormula.Style.GradientAngle = 90;
            this.exPanFormula.TabIndex = 222;
            this.exPanFormula.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormula.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPanFormula.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.exPanFormula.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.Raised;
            this.exPanFormula.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exPanFormula.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.exPanFormula.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.exPanFormula.TitleStyle.GradientAngle = 90;
            this.exPanFormula.TitleText = "Formula";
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
            this.panel_RateOn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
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
            this.panel_RateOn.Size = new System.Drawing.Size(30, 192);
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
            this.grpBox_Rate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.grpBox_Rate2.Location = new System.Drawing.Point(0, 146);
            this.grpBox_Rate2.Name = "grpBox_Rate2";
            this.grpBox_Rate2.Size = new System.Drawing.Size(0, 36);
            this.grpBox_Rate2.TabIndex = 5;
            this.grpBox_Rate2.TabStop = false;
            this.grpBox_Rate2.Text = "Rate2";
            // 
            // txtR2Rt
            // 
            this.txtR2Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR2Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtR2Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR2Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtR2Rt.Increment = 1D;
            this.txtR2Rt.Location = new System.Drawing.Point(77, 16);
            this.txtR2Rt.Name = "txtR2Rt";
            this.txtR2Rt.ShowUpDown = true;
            this.txtR2Rt.Size = new System.Drawing.Size(66, 20);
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
            this.cmbR2Rt.Size = new System.Drawing.Size(74, 20);
            this.cmbR2Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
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
            this.grpBox_Rate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.grpBox_Rate1.Location = new System.Drawing.Point(0, 110);
            this.grpBox_Rate1.Name = "grpBox_Rate1";
            this.grpBox_Rate1.Size = new System.Drawing.Size(0, 36);
            this.grpBox_Rate1.TabIndex = 6;
            this.grpBox_Rate1.TabStop = false;
            this.grpBox_Rate1.Text = "Rate1";
            // 
            // txtR1Rt
            // 
            this.txtR1Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR1Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtR1Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR1Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtR1Rt.Increment = 1D;
            this.txtR1Rt.Location = new System.Drawing.Point(77, 16);
            this.txtR1Rt.Name = "txtR1Rt";
            this.txtR1Rt.ShowUpDown = true;
            this.txtR1Rt.Size = new System.Drawing.Size(63, 20);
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
            this.cmbR1Rt.Size = new System.Drawing.Size(74, 20);
            this.cmbR1Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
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
            this.grpBox_TrRate.Location = new System.Drawing.Point(0, 74);
            this.grpBox_TrRate.Name = "grpBox_TrRate";
            this.grpBox_TrRate.Size = new System.Drawing.Size(0, 36);
            this.grpBox_TrRate.TabIndex = 4;
            this.grpBox_TrRate.TabStop = false;
            this.grpBox_TrRate.Text = "Tranfer Rate";
            // 
            // txtTrnRt
            // 
            this.txtTrnRt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTrnRt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTrnRt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTrnRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTrnRt.Increment = 1D;
            this.txtTrnRt.Location = new System.Drawing.Point(77, 16);
            this.txtTrnRt.Name = "txtTrnRt";
            this.txtTrnRt.ShowUpDown = true;
            this.txtTrnRt.Size = new System.Drawing.Size(67, 20);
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
            this.cmbTrRt.Size = new System.Drawing.Size(74, 20);
            this.cmbTrRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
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
            this.grpBox_StkRate.Size = new System.Drawing.Size(0, 38);
            this.grpBox_StkRate.TabIndex = 2;
            this.grpBox_StkRate.TabStop = false;
            this.grpBox_StkRate.Text = "Stock Rate";
            // 
            // txtStkrt
            // 
            this.txtStkrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtStkrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStkrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtStkrt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtStkrt.Increment = 1D;
            this.txtStkrt.Location = new System.Drawing.Point(77, 16);
            this.txtStkrt.Name = "txtStkrt";
            this.txtStkrt.ShowUpDown = true;
            this.txtStkrt.Size = new System.Drawing.Size(62, 20);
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
            this.cmbStkRt.Size = new System.Drawing.Size(74, 20);
            this.cmbStkRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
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
            this.txtSlrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtSlrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSlrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtSlrt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSlrt.Increment = 1D;
            this.txtSlrt.Location = new System.Drawing.Point(77, 16);
            this.txtSlrt.Name = "txtSlrt";
            this.txtSlrt.ShowUpDown = true;
            this.txtSlrt.Size = new System.Drawing.Size(62, 20);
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
            this.cmbSRt.Size = new System.Drawing.Size(74, 20);
            this.cmbSRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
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
            this.panel2.Location = new System.Drawing.Point(-104, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(134, 192);
            this.panel2.TabIndex = 8;
            // 
            // grpBox_Purch
            // 
            this.grpBox_Purch.Controls.Add(this.txtPurch);
            this.grpBox_Purch.Controls.Add(this.cmbPRt);
            this.grpBox_Purch.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_Purch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_Purch.Location = new System.Drawing.Point(0, 77);
            this.grpBox_Purch.Name = "grpBox_Purch";
            this.grpBox_Purch.Size = new System.Drawing.Size(134, 36);
            this.grpBox_Purch.TabIndex = 9;
            this.grpBox_Purch.TabStop = false;
            this.grpBox_Purch.Text = "Purchase Rate";
            // 
            // txtPurch
            // 
            this.txtPurch.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPurch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPurch.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPurch.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPurch.Increment = 1D;
            this.txtPurch.Location = new System.Drawing.Point(69, 16);
            this.txtPurch.Name = "txtPurch";
            this.txtPurch.ShowUpDown = true;
            this.txtPurch.Size = new System.Drawing.Size(52, 20);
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
            this.cmbPRt.Size = new System.Drawing.Size(66, 20);
            this.cmbPRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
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
            this.grpBox_Mrp.Location = new System.Drawing.Point(0, 41);
            this.grpBox_Mrp.Name = "grpBox_Mrp";
            this.grpBox_Mrp.Size = new System.Drawing.Size(134, 36);
            this.grpBox_Mrp.TabIndex = 8;
            this.grpBox_Mrp.TabStop = false;
            this.grpBox_Mrp.Text = "MRP";
            // 
            // txtMrp
            // 
            this.txtMrp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtMrp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMrp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtMrp.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtMrp.Increment = 1D;
            this.txtMrp.Location = new System.Drawing.Point(69, 16);
            this.txtMrp.Name = "txtMrp";
            this.txtMrp.ShowUpDown = true;
            this.txtMrp.Size = new System.Drawing.Size(49, 20);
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
            this.cmbMRt.Size = new System.Drawing.Size(66, 20);
            this.cmbMRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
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
            this.grpBox_Rate3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.grpBox_Rate3.Location = new System.Drawing.Point(0, 0);
            this.grpBox_Rate3.Name = "grpBox_Rate3";
            this.grpBox_Rate3.Size = new System.Drawing.Size(134, 41);
            this.grpBox_Rate3.TabIndex = 7;
            this.grpBox_Rate3.TabStop = false;
            this.grpBox_Rate3.Text = "Rate3";
            // 
            // txtR3Rt
            // 
            this.txtR3Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR3Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtR3Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR3Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtR3Rt.Increment = 1D;
            this.txtR3Rt.Location = new System.Drawing.Point(69, 16);
            this.txtR3Rt.Name = "txtR3Rt";
            this.txtR3Rt.ShowUpDown = true;
            this.txtR3Rt.Size = new System.Drawing.Size(49, 20);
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
            this.cmbR3Rt.Size = new System.Drawing.Size(66, 20);
            this.cmbR3Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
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
            this.txtMfgName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtMfgName.FocusHighlightEnabled = true;
            this.txtMfgName.Location = new System.Drawing.Point(3, 24);
            this.txtMfgName.Name = "txtMfgName";
            this.txtMfgName.Size = new System.Drawing.Size(249, 20);
            this.txtMfgName.TabIndex = 230;
            this.txtMfgName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtMfgName.WatermarkText = "Manufacture Name";
            this.txtMfgName.TextChanged += new System.EventHandler(this.txtMfgName_TextChanged);
            this.txtMfgName.Enter += new System.EventHandler(this.txtMfgName_Enter);
            this.txtMfgName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMfgName_KeyDown);
            this.txtMfgName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMfgName_KeyPress);
            // 
            // PanelManufacture
            // 
            this.PanelManufacture.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.PanelManufacture.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelManufacture.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.PanelManufacture.Controls.Add(this.PanelMfg);
            this.PanelManufacture.Controls.Add(this.DgvMfg);
            this.PanelManufacture.Controls.Add(this.PanelMButton);
            this.PanelManufacture.Location = new System.Drawing.Point(4, 45);
            this.PanelManufacture.Name = "PanelManufacture";
            this.PanelManufacture.Size = new System.Drawing.Size(248, 62);
            this.PanelManufacture.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelManufacture.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelManufacture.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelManufacture.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelManufacture.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelManufacture.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelManufacture.Style.GradientAngle = 90;
            this.PanelManufacture.TabIndex = 229;
            this.PanelManufacture.Text = "panelEx1";
            this.PanelManufacture.Visible = false;
            this.PanelManufacture.VisibleChanged += new System.EventHandler(this.PanelManufacture_VisibleChanged);
            // 
            // PanelMfg
            // 
            this.PanelMfg.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelMfg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.PanelMfg.Controls.Add(this.txtMfgName1);
            this.PanelMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMfg.Location = new System.Drawing.Point(0, 0);
            this.PanelMfg.Name = "PanelMfg";
            this.PanelMfg.Size = new System.Drawing.Size(248, 41);
            this.PanelMfg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelMfg.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelMfg.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelMfg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelMfg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelMfg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelMfg.Style.GradientAngle = 90;
            this.PanelMfg.TabIndex = 208;
            this.PanelMfg.Visible = false;
            // 
            // txtMfgName1
            // 
            this.txtMfgName1.Border.Class = "TextBoxBorder";
            this.txtMfgName1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMfgName1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMfgName1.Location = new System.Drawing.Point(3, 3);
            this.txtMfgName1.Name = "txtMfgName1";
            this.txtMfgName1.Size = new System.Drawing.Size(245, 20);
            this.txtMfgName1.TabIndex = 33;
            this.txtMfgName1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtMfgName1.WatermarkText = "Enter Manufacture Name";
            this.txtMfgName1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMfgName1_KeyPress);
            // 
            // DgvMfg
            // 
            this.DgvMfg.AllowUserToAddRows = false;
            this.DgvMfg.AllowUserToDeleteRows = false;
            this.DgvMfg.AllowUserToOrderColumns = true;
            this.DgvMfg.AllowUserToResizeRows = false;
            this.DgvMfg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvMfg.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvMfg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvMfg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvMfg.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvMfg.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvMfg.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvMfg.Location = new System.Drawing.Point(0, 0);
            this.DgvMfg.Name = "DgvMfg";
            this.DgvMfg.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvMfg.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvMfg.RowHeadersVisible = false;
            this.DgvMfg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvMfg.Size = new System.Drawing.Size(248, 41);
            this.DgvMfg.TabIndex = 206;
            this.DgvMfg.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvMfg_CellDoubleClick);
            this.DgvMfg.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvMfg_RowLeave);
            this.DgvMfg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvMfg_KeyPress);
            // 
            // PanelMButton
            // 
            this.PanelMButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelMButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.PanelMButton.Controls.Add(this.btnNewMfg);
            this.PanelMButton.Controls.Add(this.btnEditMfg);
            this.PanelMButton.Controls.Add(this.btnMCancel);
            this.PanelMButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelMButton.Location = new System.Drawing.Point(0, 41);
            this.PanelMButton.Name = "PanelMButton";
            this.PanelMButton.Size = new System.Drawing.Size(248, 21);
            this.PanelMButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelMButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelMButton.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelMButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelMButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelMButton.Style.CornerDiameter = 20;
            this.PanelMButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelMButton.Style.GradientAngle = 90;
            this.PanelMButton.TabIndex = 207;
            // 
            // btnNewMfg
            // 
            this.btnNewMfg.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewMfg.CallBasePaintBackground = true;
            this.btnNewMfg.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnNewMfg.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNewMfg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNewMfg.Location = new System.Drawing.Point(33, 0);
            this.btnNewMfg.Name = "btnNewMfg";
            this.btnNewMfg.Size = new System.Drawing.Size(84, 21);
            this.btnNewMfg.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnNewMfg.TabIndex = 10;
            this.btnNewMfg.Text = "&New Mfg";
            this.btnNewMfg.Click += new System.EventHandler(this.btnNewMfg_Click);
            // 
            // btnEditMfg
            // 
            this.btnEditMfg.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditMfg.CallBasePaintBackground = true;
            this.btnEditMfg.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnEditMfg.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEditMfg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEditMfg.Location = new System.Drawing.Point(117, 0);
            this.btnEditMfg.Name = "btnEditMfg";
            this.btnEditMfg.Size = new System.Drawing.Size(75, 21);
            this.btnEditMfg.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnEditMfg.TabIndex = 1;
            this.btnEditMfg.Text = "&Edit";
            this.btnEditMfg.Click += new System.EventHandler(this.btnEditMfg_Click);
            // 
            // btnMCancel
            // 
            this.btnMCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMCancel.CallBasePaintBackground = true;
            this.btnMCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnMCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMCancel.Location = new System.Drawing.Point(192, 0);
            this.btnMCancel.Name = "btnMCancel";
            this.btnMCancel.Size = new System.Drawing.Size(56, 21);
            this.btnMCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnMCancel.TabIndex = 11;
            this.btnMCancel.Text = "&Cancel";
            this.btnMCancel.Click += new System.EventHandler(this.btnMCancel_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX7.Location = new System.Drawing.Point(206, 105);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(41, 19);
            this.labelX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        }
    }
}
