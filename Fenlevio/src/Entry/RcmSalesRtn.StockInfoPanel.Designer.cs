#pragma warning disable CS0109

namespace Fenlevio.Entry
{
    partial class RcmSalesRtn
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        private void InitializeComponentPart7()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            PanelChkLDgv.Controls.Add(chklPrdLis);
            PanelChkLDgv.Controls.Add(panelClmSet);
            PanelChkLDgv.Location = new System.Drawing.Point(146, 117);
            PanelChkLDgv.Name = "PanelChkLDgv";
            PanelChkLDgv.Size = new System.Drawing.Size(164, 61);
            PanelChkLDgv.Style.Alignment = ((System.Drawing.StringAlignment)(System.Drawing.StringAlignment.Center));
            PanelChkLDgv.Style.BackColor1.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelBackground));
            PanelChkLDgv.Style.BackColor2.Color = System.Drawing.Color.White;
            PanelChkLDgv.Style.BorderColor.Color = System.Drawing.Color.White;
            PanelChkLDgv.Style.CornerType = ((DevComponents.DotNetBar.eCornerType)(DevComponents.DotNetBar.eCornerType.Rounded));
            PanelChkLDgv.Style.ForeColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelText));
            PanelChkLDgv.Style.GradientAngle = 90;
            PanelChkLDgv.TabIndex = 224;
            PanelChkLDgv.Text = "panelEx1";
            PanelChkLDgv.Visible = false;
            // 
            // chklPrdLis
            // 
            chklPrdLis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            chklPrdLis.ContextMenuStrip = cmsGrdClm;
            chklPrdLis.Dock = System.Windows.Forms.DockStyle.Fill;
            chklPrdLis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chklPrdLis.FormattingEnabled = true;
            chklPrdLis.Items.AddRange(new object[] { "Unit", "Product Code", "Type", "MRP", "PRate", "Stock Rate", "Transfer Rate", "Free", "Sh.Q", "Sh.F", "Disc%", "Size", "Mark", "No.BarCd", "Rate1", "Rate2", "Rate3", "Bar.Disc%" });
            chklPrdLis.Location = new System.Drawing.Point(0, 23);
            chklPrdLis.Name = "chklPrdLis";
            chklPrdLis.Size = new System.Drawing.Size(164, 38);
            chklPrdLis.TabIndex = 83;
            chklPrdLis.Visible = false;
            // 
            // panelClmSet
            // 
            panelClmSet.CanvasColor = System.Drawing.SystemColors.Control;
            panelClmSet.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            panelClmSet.Controls.Add(btnClmClose);
            panelClmSet.Dock = System.Windows.Forms.DockStyle.Top;
            panelClmSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            panelClmSet.Location = new System.Drawing.Point(0, 0);
            panelClmSet.Name = "panelClmSet";
            panelClmSet.Size = new System.Drawing.Size(164, 23);
            panelClmSet.Style.Alignment = ((System.Drawing.StringAlignment)(System.Drawing.StringAlignment.Center));
            panelClmSet.Style.BackColor1.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.BarBackground));
            panelClmSet.Style.BorderColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder));
            panelClmSet.Style.ForeColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.ItemText));
            panelClmSet.Style.GradientAngle = 90;
            panelClmSet.TabIndex = 84;
            panelClmSet.Text = "Columns Setting - 9";
            panelClmSet.Click += new System.EventHandler(panelClmSet_Click);
            panelClmSet.DoubleClick += new System.EventHandler(panelClmSet_DoubleClick);
            panelClmSet.MouseDown += new System.Windows.Forms.MouseEventHandler(panelClmSet_MouseDown);
            panelClmSet.MouseMove += new System.Windows.Forms.MouseEventHandler(panelClmSet_MouseMove);
            panelClmSet.MouseUp += new System.Windows.Forms.MouseEventHandler(panelClmSet_MouseUp);
            // 
            // btnClmClose
            // 
            btnClmClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnClmClose.CallBasePaintBackground = true;
            btnClmClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnClmClose.Dock = System.Windows.Forms.DockStyle.Right;
            btnClmClose.Location = new System.Drawing.Point(136, 0);
            btnClmClose.Name = "btnClmClose";
            btnClmClose.Size = new System.Drawing.Size(28, 23);
            btnClmClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            btnClmClose.TabIndex = 0;
            btnClmClose.Text = "X";
            btnClmClose.Click += new System.EventHandler(btnClmClose_Click);
            // 
            // Panel_StockInfo
            // 
            Panel_StockInfo.CanvasColor = System.Drawing.SystemColors.Control;
            Panel_StockInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            Panel_StockInfo.Controls.Add(PanelStkTop);
            Panel_StockInfo.Controls.Add(PanelStkButton);
            Panel_StockInfo.Controls.Add(panelPrdTop1);
            Panel_StockInfo.Location = new System.Drawing.Point(343, 129);
            Panel_StockInfo.Name = "Panel_StockInfo";
            Panel_StockInfo.Size = new System.Drawing.Size(444, 146);
            Panel_StockInfo.Style.Alignment = ((System.Drawing.StringAlignment)(System.Drawing.StringAlignment.Center));
            Panel_StockInfo.Style.BackColor1.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelBackground));
            Panel_StockInfo.Style.BackColor2.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelBackground2));
            Panel_StockInfo.Style.BorderColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelBorder));
            Panel_StockInfo.Style.CornerType = ((DevComponents.DotNetBar.eCornerType)(DevComponents.DotNetBar.eCornerType.Rounded));
            Panel_StockInfo.Style.ForeColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelText));
            Panel_StockInfo.Style.GradientAngle = 90;
            Panel_StockInfo.TabIndex = 225;
            Panel_StockInfo.Text = "panelEx1";
            Panel_StockInfo.Visible = false;
            Panel_StockInfo.VisibleChanged += new System.EventHandler(Panel_StockInfo_VisibleChanged);
            // 
            // PanelStkTop
            // 
            PanelStkTop.CanvasColor = System.Drawing.SystemColors.Control;
            PanelStkTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            PanelStkTop.Controls.Add(exPanFormula);
            PanelStkTop.Controls.Add(txtMfgName);
            PanelStkTop.Controls.Add(PanelManufacture);
            PanelStkTop.Controls.Add(labelX7);
            PanelStkTop.Controls.Add(labelX6);
            PanelStkTop.Controls.Add(labelX2);
            PanelStkTop.Controls.Add(numRate2);
            PanelStkTop.Controls.Add(numRate1);
            PanelStkTop.Controls.Add(numOpStk);
            PanelStkTop.Controls.Add(labelX21);
            PanelStkTop.Controls.Add(numTrRate);
            PanelStkTop.Controls.Add(numMrp);
            PanelStkTop.Controls.Add(numStkRate);
            PanelStkTop.Controls.Add(numSaleRate);
            PanelStkTop.Controls.Add(numPRate);
            PanelStkTop.Controls.Add(labelX5);
            PanelStkTop.Controls.Add(labelX17);
            PanelStkTop.Controls.Add(labelX16);
            PanelStkTop.Controls.Add(labelX15);
            PanelStkTop.Controls.Add(labelX14);
            PanelStkTop.Controls.Add(panel_Check);
            PanelStkTop.Controls.Add(txtUnit);
            PanelStkTop.Controls.Add(txtBox);
            PanelStkTop.Controls.Add(txtSRack);
            PanelStkTop.Controls.Add(txtRemark);
            PanelStkTop.Controls.Add(CmbGrpName);
            PanelStkTop.Controls.Add(txtUBarcode);
            PanelStkTop.Controls.Add(txtPrd);
            PanelStkTop.Controls.Add(txtPack);
            PanelStkTop.Controls.Add(numRate3);
            PanelStkTop.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelStkTop.Location = new System.Drawing.Point(0, 20);
            PanelStkTop.Name = "PanelStkTop";
            PanelStkTop.Size = new System.Drawing.Size(444, 105);
            PanelStkTop.Style.Alignment = ((System.Drawing.StringAlignment)(System.Drawing.StringAlignment.Center));
            PanelStkTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            PanelStkTop.Style.BackColor2.Color = System.Drawing.Color.White;
            PanelStkTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            PanelStkTop.Style.BorderColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelBorder));
            PanelStkTop.Style.ForeColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelText));
            PanelStkTop.Style.GradientAngle = 90;
            PanelStkTop.TabIndex = 208;
            // 
            // exPanFormula
            // 
            exPanFormula.CanvasColor = System.Drawing.SystemColors.Control;
            exPanFormula.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            exPanFormula.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            exPanFormula.ContextMenuStrip = CmFormulsSalePer;
            exPanFormula.Controls.Add(panel_RateOn);
            exPanFormula.Dock = System.Windows.Forms.DockStyle.Right;
            exPanFormula.Expanded = false;
            exPanFormula.ExpandedBounds = new System.Drawing.Rectangle(35, 0, 409, 221);
            exPanFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            exPanFormula.Location = new System.Drawing.Point(414, 0);
            exPanFormula.Name = "exPanFormula";
            exPanFormula.Size = new System.Drawing.Size(30, 105);
            exPanFormula.Style.Alignment = ((System.Drawing.StringAlignment)(System.Drawing.StringAlignment.Center));
            exPanFormula.Style.BackColor1.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelBackground));
            exPanFormula.Style.BackColor2.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelBackground2));
            exPanFormula.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            exPanFormula.Style.BorderColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder));
            exPanFormula.Style.ForeColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.ItemText));
            exPanFormula.Style.GradientAngle = 90;
            exPanFormula.TabIndex = 222;
            exPanFormula.TitleStyle.Alignment = ((System.Drawing.StringAlignment)(System.Drawing.StringAlignment.Center));
            exPanFormula.TitleStyle.BackColor1.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelBackground));
            exPanFormula.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            exPanFormula.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            exPanFormula.TitleStyle.BorderColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelBorder));
            exPanFormula.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            exPanFormula.TitleStyle.ForeColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelText));
            exPanFormula.TitleStyle.GradientAngle = 90;
            exPanFormula.TitleText = "Formula";
            // 
            // CmFormulsSalePer
            // 
            CmFormulsSalePer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            CmFormulsSalePer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { cmFixSalePercnt });
            CmFormulsSalePer.Name = "contextMenuStrip1";
            CmFormulsSalePer.ShowImageMargin = false;
            CmFormulsSalePer.Size = new System.Drawing.Size(84, 26);
            // 
            // cmFixSalePercnt
            // 
            cmFixSalePercnt.Name = "cmFixSalePercnt";
            cmFixSalePercnt.Size = new System.Drawing.Size(83, 22);
            cmFixSalePercnt.Text = "Save";
            cmFixSalePercnt.Click += new System.EventHandler(cmFixSalePercnt_Click);
            // 
            // panel_RateOn
            // 
            panel_RateOn.CanvasColor = System.Drawing.SystemColors.Control;
            panel_RateOn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            panel_RateOn.Controls.Add(grpBox_Rate2);
            panel_RateOn.Controls.Add(grpBox_Rate1);
            panel_RateOn.Controls.Add(grpBox_TrRate);
            panel_RateOn.Controls.Add(grpBox_StkRate);
            panel_RateOn.Controls.Add(grpBox_SaleRate);
            panel_RateOn.Controls.Add(panel2);
            panel_RateOn.Dock = System.Windows.Forms.DockStyle.Fill;
            panel_RateOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            panel_RateOn.Location = new System.Drawing.Point(0, 26);
            panel_RateOn.Name = "panel_RateOn";
            panel_RateOn.Size = new System.Drawing.Size(30, 195);
            panel_RateOn.Style.Alignment = ((System.Drawing.StringAlignment)(System.Drawing.StringAlignment.Center));
            panel_RateOn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            panel_RateOn.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            panel_RateOn.Style.BorderColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelBorder));
            panel_RateOn.Style.ForeColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelText));
            panel_RateOn.Style.GradientAngle = 90;
            panel_RateOn.TabIndex = 102;
            panel_RateOn.TabStop = true;
            panel_RateOn.Visible = false;
            // 
            // grpBox_Rate2
            // 
            grpBox_Rate2.Controls.Add(txtR2Rt);
            grpBox_Rate2.Controls.Add(cmbR2Rt);
            grpBox_Rate2.Dock = System.Windows.Forms.DockStyle.Top;
            grpBox_Rate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpBox_Rate2.Location = new System.Drawing.Point(0, 145);
            grpBox_Rate2.Name = "grpBox_Rate2";
            grpBox_Rate2.Size = new System.Drawing.Size(0, 36);
            grpBox_Rate2.TabIndex = 5;
            grpBox_Rate2.TabStop = false;
            grpBox_Rate2.Text = "Rate2";
            // 
            // txtR2Rt
            // 
            // 
            // 
            // 
            txtR2Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            txtR2Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtR2Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            txtR2Rt.Dock = System.Windows.Forms.DockStyle.Left;
            txtR2Rt.Increment = 1D;
            txtR2Rt.Location = new System.Drawing.Point(73, 16);
            txtR2Rt.Name = "txtR2Rt";
            txtR2Rt.ShowUpDown = true;
            txtR2Rt.Size = new System.Drawing.Size(97, 20);
            txtR2Rt.TabIndex = 65;
            txtR2Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtR2Rt_KeyPress);
            // 
            // cmbR2Rt
            // 
            cmbR2Rt.DisplayMember = "Text";
            cmbR2Rt.Dock = System.Windows.Forms.DockStyle.Left;
            cmbR2Rt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbR2Rt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbR2Rt.FormattingEnabled = true;
            cmbR2Rt.ItemHeight = 14;
            cmbR2Rt.Items.AddRange(new object[] { comboItem10, comboItem12, comboItem13 });
            cmbR2Rt.Location = new System.Drawing.Point(3, 16);
            cmbR2Rt.Name = "cmbR2Rt";
            cmbR2Rt.Size = new System.Drawing.Size(70, 20);
            cmbR2Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            cmbR2Rt.TabIndex = 1;
            cmbR2Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbR2Rt_KeyPress);
            // 
            // comboItem10
            // 
            comboItem10.Text = "Purchase";
            // 
            // comboItem12
            // 
            comboItem12.Text = "MRP";
            // 
            // comboItem13
            // 
            comboItem13.Text = "Sale Rate";
            // 
            // grpBox_Rate1
            // 
            grpBox_Rate1.Controls.Add(txtR1Rt);
            grpBox_Rate1.Controls.Add(cmbR1Rt);
            grpBox_Rate1.Dock = System.Windows.Forms.DockStyle.Top;
            grpBox_Rate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpBox_Rate1.Location = new System.Drawing.Point(0, 109);
            grpBox_Rate1.Name = "grpBox_Rate1";
            grpBox_Rate1.Size = new System.Drawing.Size(0, 36);
            grpBox_Rate1.TabIndex = 6;
            grpBox_Rate1.TabStop = false;
            grpBox_Rate1.Text = "Rate1";
            // 
            // txtR1Rt
            // 
            // 
            // 
            // 
            txtR1Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            txtR1Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtR1Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            txtR1Rt.Dock = System.Windows.Forms.DockStyle.Left;
            txtR1Rt.Increment = 1D;
            txtR1Rt.Location = new System.Drawing.Point(73, 16);
            txtR1Rt.Name = "txtR1Rt";
            txtR1Rt.ShowUpDown = true;
            txtR1Rt.Size = new System.Drawing.Size(97, 20);
            txtR1Rt.TabIndex = 65;
            txtR1Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtR1Rt_KeyPress);
            // 
            // cmbR1Rt
            // 
            cmbR1Rt.DisplayMember = "Text";
            cmbR1Rt.Dock = System.Windows.Forms.DockStyle.Left;
            cmbR1Rt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbR1Rt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbR1Rt.FormattingEnabled = true;
            cmbR1Rt.ItemHeight = 14;
            cmbR1Rt.Items.AddRange(new object[] { comboItem1, comboItem2, comboItem11 });
            cmbR1Rt.Location = new System.Drawing.Point(3, 16);
            cmbR1Rt.Name = "cmbR1Rt";
            cmbR1Rt.Size = new System.Drawing.Size(70, 20);
            cmbR1Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            cmbR1Rt.TabIndex = 1;
            cmbR1Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbR1Rt_KeyPress);
            // 
            // comboItem1
            // 
            comboItem1.Text = "Purchase";
            // 
            // comboItem2
            // 
            comboItem2.Text = "MRP";
            // 
            // comboItem11
            // 
            comboItem11.Text = "Sale Rate";
            // 
            // grpBox_TrRate
            // 
            grpBox_TrRate.Controls.Add(txtTrnRt);
            grpBox_TrRate.Controls.Add(cmbTrRt);
            grpBox_TrRate.Dock = System.Windows.Forms.DockStyle.Top;
            grpBox_TrRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            grpBox_TrRate.Location = new System.Drawing.Point(0, 73);
            grpBox_TrRate.Name = "grpBox_TrRate";
            grpBox_TrRate.Size = new System.Drawing.Size(0, 36);
            grpBox_TrRate.TabIndex = 4;
            grpBox_TrRate.TabStop = false;
            grpBox_TrRate.Text = "Tranfer Rate";
            // 
            // txtTrnRt
            // 
            // 
            // 
            // 
            txtTrnRt.BackgroundStyle.Class = "DateTimeInputBackground";
            txtTrnRt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtTrnRt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            txtTrnRt.Dock = System.Windows.Forms.DockStyle.Left;
            txtTrnRt.Increment = 1D;
            txtTrnRt.Location = new System.Drawing.Point(73, 16);
            txtTrnRt.Name = "txtTrnRt";
            txtTrnRt.ShowUpDown = true;
            txtTrnRt.Size = new System.Drawing.Size(97, 20);
            txtTrnRt.TabIndex = 65;
            txtTrnRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtTrnRt_KeyPress);
            // 
            // cmbTrRt
            // 
            cmbTrRt.DisplayMember = "Text";
            cmbTrRt.Dock = System.Windows.Forms.DockStyle.Left;
            cmbTrRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbTrRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTrRt.FormattingEnabled = true;
            cmbTrRt.ItemHeight = 14;
            cmbTrRt.Items.AddRange(new object[] { comboItem14, comboItem15, comboItem16 });
            cmbTrRt.Location = new System.Drawing.Point(3, 16);
            cmbTrRt.Name = "cmbTrRt";
            cmbTrRt.Size = new System.Drawing.Size(70, 20);
            cmbTrRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            cmbTrRt.TabIndex = 1;
            cmbTrRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbTrRt_KeyPress);
            // 
            // comboItem14
            // 
            comboItem14.Text = "Purchase";
            // 
            // comboItem15
            // 
            comboItem15.Text = "MRP";
            // 
            // comboItem16
            // 
            comboItem16.Text = "Sale Rate";
            // 
            // grpBox_StkRate
            // 
            grpBox_StkRate.Controls.Add(txtStkrt);
            grpBox_StkRate.Controls.Add(cmbStkRt);
            grpBox_StkRate.Dock = System.Windows.Forms.DockStyle.Top;
            grpBox_StkRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            grpBox_StkRate.Location = new System.Drawing.Point(0, 36);
            grpBox_StkRate.Name = "grpBox_StkRate";
            grpBox_StkRate.Size = new System.Drawing.Size(0, 37);
            grpBox_StkRate.TabIndex = 2;
            grpBox_StkRate.TabStop = false;
            grpBox_StkRate.Text = "Stock Rate";
            // 
            // txtStkrt
            // 
            // 
            // 
            // 
            txtStkrt.BackgroundStyle.Class = "DateTimeInputBackground";
            txtStkrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtStkrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            txtStkrt.Dock = System.Windows.Forms.DockStyle.Left;
            txtStkrt.Increment = 1D;
            txtStkrt.Location = new System.Drawing.Point(73, 16);
            txtStkrt.Name = "txtStkrt";
            txtStkrt.ShowUpDown = true;
            txtStkrt.Size = new System.Drawing.Size(97, 20);
            txtStkrt.TabIndex = 65;
            txtStkrt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtStkrt_KeyPress);
            // 
            // cmbStkRt
            // 
            cmbStkRt.DisplayMember = "Text";
            cmbStkRt.Dock = System.Windows.Forms.DockStyle.Left;
            cmbStkRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbStkRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbStkRt.FormattingEnabled = true;
            cmbStkRt.ItemHeight = 14;
            cmbStkRt.Items.AddRange(new object[] { comboItem17, comboItem18, comboItem19 });
            cmbStkRt.Location = new System.Drawing.Point(3, 16);
            cmbStkRt.Name = "cmbStkRt";
            cmbStkRt.Size = new System.Drawing.Size(70, 20);
            cmbStkRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            cmbStkRt.TabIndex = 1;
            cmbStkRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbStkRt_KeyPress);
            // 
            // comboItem17
            // 
            comboItem17.Text = "Purchase";
            // 
            // comboItem18
            // 
            comboItem18.Text = "MRP";
            // 
            // comboItem19
            // 
            comboItem19.Text = "Sale Rate";
            // 
            // grpBox_SaleRate
            // 
            grpBox_SaleRate.Controls.Add(txtSlrt);
            grpBox_SaleRate.Controls.Add(cmbSRt);
            grpBox_SaleRate.Dock = System.Windows.Forms.DockStyle.Top;
            grpBox_SaleRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            grpBox_SaleRate.Location = new System.Drawing.Point(0, 0);
            grpBox_SaleRate.Name = "grpBox_SaleRate";
            grpBox_SaleRate.Size = new System.Drawing.Size(0, 36);
            grpBox_SaleRate.TabIndex = 1;
            grpBox_SaleRate.TabStop = false;
            grpBox_SaleRate.Text = "Sale Rate";
            // 
            // txtSlrt
            // 
            // 
            // 
            // 
            txtSlrt.BackgroundStyle.Class = "DateTimeInputBackground";
            txtSlrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtSlrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            txtSlrt.Dock = System.Windows.Forms.DockStyle.Left;
            txtSlrt.Increment = 1D;
            txtSlrt.Location = new System.Drawing.Point(73, 16);
            txtSlrt.Name = "txtSlrt";
            txtSlrt.ShowUpDown = true;
            txtSlrt.Size = new System.Drawing.Size(97, 20);
            txtSlrt.TabIndex = 65;
            txtSlrt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtSlrt_KeyPress);
            // 
            // cmbSRt
            // 
            cmbSRt.DisplayMember = "Text";
            cmbSRt.Dock = System.Windows.Forms.DockStyle.Left;
            cmbSRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbSRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSRt.FormattingEnabled = true;
            cmbSRt.ItemHeight = 14;
            cmbSRt.Items.AddRange(new object[] { citemPur, citemMRP });
            cmbSRt.Location = new System.Drawing.Point(3, 16);
            cmbSRt.Name = "cmbSRt";
            cmbSRt.Size = new System.Drawing.Size(70, 20);
            cmbSRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            cmbSRt.TabIndex = 0;
            cmbSRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbSRt_KeyPress);
            // 
            // citemPur
            // 
            citemPur.Text = "Purchase";
            // 
            // citemMRP
            // 
            citemMRP.Text = "MRP";
            // 
            // panel2
            // 
            panel2.Controls.Add(grpBox_Purch);
            panel2.Controls.Add(grpBox_Mrp);
            panel2.Controls.Add(grpBox_Rate3);
            panel2.Dock = System.Windows.Forms.DockStyle.Right;
            panel2.Location = new System.Drawing.Point(-168, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(198, 195);
            panel2.TabIndex = 8;
            // 
            // grpBox_Purch
            // 
            grpBox_Purch.Controls.Add(txtPurch);
            grpBox_Purch.Controls.Add(cmbPRt);
            grpBox_Purch.Dock = System.Windows.Forms.DockStyle.Top;
            grpBox_Purch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            grpBox_Purch.Location = new System.Drawing.Point(0, 72);
            grpBox_Purch.Name = "grpBox_Purch";
            grpBox_Purch.Size = new System.Drawing.Size(198, 36);
            grpBox_Purch.TabIndex = 9;
            grpBox_Purch.TabStop = false;
            grpBox_Purch.Text = "Purchase Rate";
            // 
            // txtPurch
            // 
            // 
            // 
            // 
            txtPurch.BackgroundStyle.Class = "DateTimeInputBackground";
            txtPurch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtPurch.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            txtPurch.Dock = System.Windows.Forms.DockStyle.Left;
            txtPurch.Increment = 1D;
            txtPurch.Location = new System.Drawing.Point(73, 16);
            txtPurch.Name = "txtPurch";
            txtPurch.ShowUpDown = true;
            txtPurch.Size = new System.Drawing.Size(97, 20);
            txtPurch.TabIndex = 65;
            // 
            // cmbPRt
            // 
            cmbPRt.DisplayMember = "Text";
            cmbPRt.Dock = System.Windows.Forms.DockStyle.Left;
            cmbPRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbPRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPRt.FormattingEnabled = true;
            cmbPRt.ItemHeight = 14;
            cmbPRt.Items.AddRange(new object[] { comboItem27 });
            cmbPRt.Location = new System.Drawing.Point(3, 16);
            cmbPRt.Name = "cmbPRt";
            cmbPRt.Size = new System.Drawing.Size(70, 20);
            cmbPRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            cmbPRt.TabIndex = 0;
            // 
            // comboItem27
            // 
            comboItem27.Text = "MRP";
            // 
            // grpBox_Mrp
            // 
            grpBox_Mrp.Controls.Add(txtMrp);
            grpBox_Mrp.Controls.Add(cmbMRt);
            grpBox_Mrp.Dock = System.Windows.Forms.DockStyle.Top;
            grpBox_Mrp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            grpBox_Mrp.Location = new System.Drawing.Point(0, 36);
            grpBox_Mrp.Name = "grpBox_Mrp";
            grpBox_Mrp.Size = new System.Drawing.Size(198, 36);
            grpBox_Mrp.TabIndex = 8;
            grpBox_Mrp.TabStop = false;
            grpBox_Mrp.Text = "MRP";
            // 
            // txtMrp
            // 
            // 
            // 
            // 
            txtMrp.BackgroundStyle.Class = "DateTimeInputBackground";
            txtMrp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtMrp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            txtMrp.Dock = System.Windows.Forms.DockStyle.Left;
            txtMrp.Increment = 1D;
            txtMrp.Location = new System.Drawing.Point(73, 16);
            txtMrp.Name = "txtMrp";
            txtMrp.ShowUpDown = true;
            txtMrp.Size = new System.Drawing.Size(97, 20);
            txtMrp.TabIndex = 65;
            txtMrp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtMrp_KeyPress);
            // 
            // cmbMRt
            // 
            cmbMRt.DisplayMember = "Text";
            cmbMRt.Dock = System.Windows.Forms.DockStyle.Left;
            cmbMRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbMRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbMRt.FormattingEnabled = true;
            cmbMRt.ItemHeight = 14;
            cmbMRt.Items.AddRange(new object[] { comboFormlPur });
            cmbMRt.Location = new System.Drawing.Point(3, 16);
            cmbMRt.Name = "cmbMRt";
            cmbMRt.Size = new System.Drawing.Size(70, 20);
            cmbMRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            cmbMRt.TabIndex = 0;
            cmbMRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbMRt_KeyPress);
            // 
            // comboFormlPur
            // 
            comboFormlPur.Text = "Purchase";
            // 
            // grpBox_Rate3
            // 
            grpBox_Rate3.Controls.Add(txtR3Rt);
            grpBox_Rate3.Controls.Add(cmbR3Rt);
            grpBox_Rate3.Dock = System.Windows.Forms.DockStyle.Top;
            grpBox_Rate3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpBox_Rate3.Location = new System.Drawing.Point(0, 0);
            grpBox_Rate3.Name = "grpBox_Rate3";
            grpBox_Rate3.Size = new System.Drawing.Size(198, 36);
            grpBox_Rate3.TabIndex = 7;
            grpBox_Rate3.TabStop = false;
            grpBox_Rate3.Text = "Rate3";
            // 
            // txtR3Rt
            // 
            // 
            // 
            // 
            txtR3Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            txtR3Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtR3Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            txtR3Rt.Dock = System.Windows.Forms.DockStyle.Left;
            txtR3Rt.Increment = 1D;
            txtR3Rt.Location = new System.Drawing.Point(73, 16);
            txtR3Rt.Name = "txtR3Rt";
            txtR3Rt.ShowUpDown = true;
            txtR3Rt.Size = new System.Drawing.Size(97, 20);
            txtR3Rt.TabIndex = 65;
            // 
            // cmbR3Rt
            // 
            cmbR3Rt.DisplayMember = "Text";
            cmbR3Rt.Dock = System.Windows.Forms.DockStyle.Left;
            cmbR3Rt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbR3Rt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbR3Rt.FormattingEnabled = true;
            cmbR3Rt.ItemHeight = 14;
            cmbR3Rt.Items.AddRange(new object[] { comboItem24, comboItem25, comboItem26 });
            cmbR3Rt.Location = new System.Drawing.Point(3, 16);
            cmbR3Rt.Name = "cmbR3Rt";
            cmbR3Rt.Size = new System.Drawing.Size(70, 20);
            cmbR3Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            cmbR3Rt.TabIndex = 1;
            // 
            // comboItem24
            // 
            comboItem24.Text = "Purchase";
            // 
            // comboItem25
            // 
            comboItem25.Text = "MRP";
            // 
            // comboItem26
            // 
            comboItem26.Text = "Sale Rate";
            // 
            // txtMfgName
            // 
            // 
            // 
            // 
            txtMfgName.Border.Class = "TextBoxBorder";
            txtMfgName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtMfgName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMfgName.ContextMenuStrip = cmFixMfg;
            txtMfgName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            txtMfgName.FocusHighlightEnabled = true;
            txtMfgName.Location = new System.Drawing.Point(4, 24);
            txtMfgName.Name = "txtMfgName";
            txtMfgName.Size = new System.Drawing.Size(205, 20);
            txtMfgName.TabIndex = 230;
            txtMfgName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            txtMfgName.WatermarkText = "Manufacture Name";
            txtMfgName.TextChanged += new System.EventHandler(txtMfgName_TextChanged);
            txtMfgName.Enter += new System.EventHandler(txtMfgName_Enter);
            txtMfgName.KeyDown += new System.Windows.Forms.KeyEventHandler(txtMfgName_KeyDown);
            txtMfgName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtMfgName_KeyPress);
            // 
            // PanelManufacture
            // 
            PanelManufacture.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            PanelManufacture.CanvasColor = System.Drawing.SystemColors.Control;
            PanelManufacture.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            PanelManufacture.Controls.Add(PanelMfg);
            PanelManufacture.Controls.Add(DgvMfg);
            PanelManufacture.Controls.Add(PanelMButton);
            PanelManufacture.Location = new System.Drawing.Point(4, 42);
            PanelManufacture.Name = "PanelManufacture";
            PanelManufacture.Size = new System.Drawing.Size(312, 62);
            PanelManufacture.Style.Alignment = ((System.Drawing.StringAlignment)(System.Drawing.StringAlignment.Center));
            PanelManufacture.Style.BackColor1.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelBackground));
            PanelManufacture.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            PanelManufacture.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            PanelManufacture.Style.BorderColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelBorder));
            PanelManufacture.Style.ForeColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelText));
            PanelManufacture.Style.GradientAngle = 90;
            PanelManufacture.TabIndex = 229;
            PanelManufacture.Text = "panelEx1";
            PanelManufacture.Visible = false;
            PanelManufacture.VisibleChanged += new System.EventHandler(PanelManufacture_VisibleChanged);
            // 
            // PanelMfg
            // 
            PanelMfg.CanvasColor = System.Drawing.SystemColors.Control;
            PanelMfg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            PanelMfg.Controls.Add(txtMfgName1);
            PanelMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelMfg.Location = new System.Drawing.Point(0, 0);
            PanelMfg.Name = "PanelMfg";
            PanelMfg.Size = new System.Drawing.Size(312, 41);
            PanelMfg.Style.Alignment = ((System.Drawing.StringAlignment)(System.Drawing.StringAlignment.Center));
            PanelMfg.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            PanelMfg.Style.BackColor2.Color = System.Drawing.Color.White;
            PanelMfg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            PanelMfg.Style.BorderColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelBorder));
            PanelMfg.Style.ForeColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelText));
            PanelMfg.Style.GradientAngle = 90;
            PanelMfg.TabIndex = 208;
            PanelMfg.Visible = false;
            // 
            // txtMfgName1
            // 
            // 
            // 
            // 
            txtMfgName1.Border.Class = "TextBoxBorder";
            txtMfgName1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtMfgName1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMfgName1.Location = new System.Drawing.Point(3, 3);
            txtMfgName1.Name = "txtMfgName1";
            txtMfgName1.Size = new System.Drawing.Size(307, 20);
            txtMfgName1.TabIndex = 33;
            txtMfgName1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            txtMfgName1.WatermarkText = "Enter Manufacture Name";
            txtMfgName1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtMfgName1_KeyPress);
            // 
            // DgvMfg
            // 
            DgvMfg.AllowUserToAddRows = false;
            DgvMfg.AllowUserToDeleteRows = false;
            DgvMfg.AllowUserToOrderColumns = true;
            DgvMfg.AllowUserToResizeRows = false;
            DgvMfg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            DgvMfg.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            DgvMfg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DgvMfg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            DgvMfg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgvMfg.ColumnHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DgvMfg.DefaultCellStyle = dataGridViewCellStyle5;
            DgvMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            DgvMfg.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            DgvMfg.Location = new System.Drawing.Point(0, 0);
            DgvMfg.Name = "DgvMfg";
            DgvMfg.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DgvMfg.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            DgvMfg.RowHeadersVisible = false;
            DgvMfg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DgvMfg.Size = new System.Drawing.Size(312, 41);
            DgvMfg.TabIndex = 206;
            DgvMfg.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(DgvMfg_CellDoubleClick);
            DgvMfg.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(DgvMfg_RowLeave);
            DgvMfg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(DgvMfg_KeyPress);
            // 
            // PanelMButton
            // 
            PanelMButton.CanvasColor = System.Drawing.SystemColors.Control;
            PanelMButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            PanelMButton.Controls.Add(btnNewMfg);
            PanelMButton.Controls.Add(btnEditMfg);
            PanelMButton.Controls.Add(btnMCancel);
            PanelMButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelMButton.Location = new System.Drawing.Point(0, 41);
            PanelMButton.Name = "PanelMButton";
            PanelMButton.Size = new System.Drawing.Size(312, 21);
            PanelMButton.Style.Alignment = ((System.Drawing.StringAlignment)(System.Drawing.StringAlignment.Center));
            PanelMButton.Style.BackColor1.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelBackground));
            PanelMButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            PanelMButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            PanelMButton.Style.BorderColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelBorder));
            PanelMButton.Style.ForeColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(DevComponents.DotNetBar.eColorSchemePart.PanelText));
            PanelMButton.Style.GradientAngle = 90;
            PanelMButton.TabIndex = 207;
            // 
            // btnNewMfg
            // 
            btnNewMfg.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnNewMfg.CallBasePaintBackground = true;
            btnNewMfg.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnNewMfg.Dock = System.Windows.Forms.DockStyle.Right;
            btnNewMfg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            btnNewMfg.Location = new System.Drawing.Point(97, 0);
            btnNewMfg.Name = "btnNewMfg";
            btnNewMfg.Size = new System.Drawing.Size(84, 21);
            btnNewMfg.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            btnNewMfg.TabIndex = 10;
            btnNewMfg.Text = "&New Mfg";
            btnNewMfg.Click += new System.EventHandler(btnNewMfg_Click);
            // 
            // btnEditMfg
            // 
            btnEditMfg.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnEditMfg.CallBasePaintBackground = true;
            btnEditMfg.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnEditMfg.Dock = System.Windows.Forms.DockStyle.Right;
            btnEditMfg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            btnEditMfg.Location = new System.Drawing.Point(181, 0);
            btnEditMfg.Name = "btnEditMfg";
            btnEditMfg.Size = new System.Drawing.Size(75, 21);
            btnEditMfg.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            btnEditMfg.TabIndex = 1;
            btnEditMfg.Text = "&Edit";
            btnEditMfg.Click += new System.EventHandler(btnEditMfg_Click);
            // 
            // btnMCancel
            // 
            btnMCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnMCancel.CallBasePaintBackground = true;
            btnMCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnMCancel.Dock = System.Windows.Forms.DockStyle.Right;
            btnMCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            btnMCancel.Location = new System.Drawing.Point(256, 0);
            btnMCancel.Name = "btnMCancel";
            btnMCancel.Size = new System.Drawing.Size(56, 21);
            btnMCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            btnMCancel.TabIndex = 11;
            btnMCancel.Text = "&Cancel";
            btnMCancel.Click += new System.EventHandler(btnMCancel_Click);
            // 
            // labelX7
            // 
            // 
            // 
            // 
            labelX7.BackgroundStyle.Class = "";
            labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelX7.Location = new System.Drawing.Point(206, 105);
            labelX7.Name = "labelX7";
            labelX7.Size = new System.Drawing.Size(41, 19);
            labelX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            labelX7.TabIndex = 227;
            labelX7.Text = "Rack :";
            labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            labelX6.BackgroundStyle.Class = "";
            labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        }
    }
}
