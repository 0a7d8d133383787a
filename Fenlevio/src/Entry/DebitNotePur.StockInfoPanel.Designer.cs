using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
		
		private void InitializeComponentPart7()
        {

			this.panelTaxGripTop.MouseUp += new MouseEventHandler(this.panelTaxGripTop_MouseUp);

            // btnTaxGridClose

            this.btnTaxGridClose.AccessibleRole = AccessibleRole.PushButton;

            this.btnTaxGridClose.CallBasePaintBackground = true;

            this.btnTaxGridClose.ColorTable = eButtonColor.OrangeWithBackground;

            this.btnTaxGridClose.Dock = DockStyle.Right;
            this.btnTaxGridClose.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.btnTaxGridClose.Location = new Point(234, 0);
            this.btnTaxGridClose.Name = "btnTaxGridClose";
            this.btnTaxGridClose.Size = new Size(18, 21);
            this.btnTaxGridClose.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnTaxGridClose.TabIndex = 10026;
            this.btnTaxGridClose.Text = "X";
            this.btnTaxGridClose.Click += new EventHandler(this.btnTaxGridClose_Click);

            // PanelChkLDgv

            this.PanelChkLDgv.CanvasColor = SystemColors.Control;

            this.PanelChkLDgv.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;

            this.PanelChkLDgv.Controls.Add(this.chklPrdLis);
            this.PanelChkLDgv.Controls.Add(this.panelClmSet);
            this.PanelChkLDgv.Controls.Add(this.panelEx7);
            this.PanelChkLDgv.Location = new Point(156, 114);
            this.PanelChkLDgv.Name = "PanelChkLDgv";
            this.PanelChkLDgv.Size = new Size(181, 96);
            this.PanelChkLDgv.Style.Alignment = StringAlignment.Center;

            this.PanelChkLDgv.Style.BackColor1.ColorSchemePart = eColorSchemePart.ItemPressedBackground;
            this.PanelChkLDgv.Style.BackColor2.Color = Color.White;
            this.PanelChkLDgv.Style.BorderColor.Color = Color.White;

            this.PanelChkLDgv.Style.CornerType = eCornerType.Rounded;
            this.PanelChkLDgv.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.PanelChkLDgv.Style.GradientAngle = 90;

            this.PanelChkLDgv.TabIndex = 224;
            this.PanelChkLDgv.Text = "panelEx1";
            this.PanelChkLDgv.Visible = false;

            // chklPrdLis

            this.chklPrdLis.BorderStyle = BorderStyle.None;
            this.chklPrdLis.ContextMenuStrip = this.cmsGrdClm;
            this.chklPrdLis.Dock = DockStyle.Fill;
            this.chklPrdLis.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chklPrdLis.FormattingEnabled = true;
            this.chklPrdLis.Items.AddRange(new object[]
            {
                "Unit",
                "Product Code",
                "Type",
                "MRP",
                "PRate",
                "Stock Rate",
                "Transfer Rate",
                "Free",
                "Sh.Q",
                "Sh.F",
                "Disc%",
                "Size",
                "Mark",
                "No.BarCd",
                "Rate1",
                "Rate2",
                "Rate3",
                "Bar.Disc%"
            });
            this.chklPrdLis.Location = new Point(0, 23);
            this.chklPrdLis.Name = "chklPrdLis";
            this.chklPrdLis.Size = new Size(181, 50);
            this.chklPrdLis.TabIndex = 83;
            this.chklPrdLis.Visible = false;

            // panelClmSet

            this.panelClmSet.CanvasColor = SystemColors.Control;

            this.panelClmSet.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;

            this.panelClmSet.Controls.Add(this.btnClmClose);
            this.panelClmSet.Dock = DockStyle.Top;
            this.panelClmSet.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.panelClmSet.Location = new Point(0, 0);
            this.panelClmSet.Name = "panelClmSet";
            this.panelClmSet.Size = new Size(181, 23);
            this.panelClmSet.Style.Alignment = StringAlignment.Center;

            this.panelClmSet.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelClmSet.Style.BorderColor.ColorSchemePart = eColorSchemePart.ItemBorder;
            this.panelClmSet.Style.ForeColor.ColorSchemePart = eColorSchemePart.ButtonItemText;
            this.panelClmSet.Style.GradientAngle = 90;

            this.panelClmSet.TabIndex = 84;
            this.panelClmSet.Text = "Columns Setting - 21";
            this.panelClmSet.Click += new EventHandler(this.panelClmSet_Click);
            this.panelClmSet.DoubleClick += new EventHandler(this.panelClmSet_DoubleClick);
            this.panelClmSet.MouseDown += new MouseEventHandler(this.panelClmSet_MouseDown);
            this.panelClmSet.MouseMove += new MouseEventHandler(this.panelClmSet_MouseMove);
            this.panelClmSet.MouseUp += new MouseEventHandler(this.panelClmSet_MouseUp);

            // btnClmClose

            this.btnClmClose.AccessibleRole = AccessibleRole.PushButton;

            this.btnClmClose.CallBasePaintBackground = true;

            this.btnClmClose.ColorTable = eButtonColor.OrangeWithBackground;

            this.btnClmClose.Dock = DockStyle.Right;
            this.btnClmClose.Location = new Point(153, 0);
            this.btnClmClose.Name = "btnClmClose";
            this.btnClmClose.Size = new Size(28, 23);
            this.btnClmClose.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnClmClose.TabIndex = 0;
            this.btnClmClose.Text = "X";
            this.btnClmClose.Click += new EventHandler(this.btnClmClose_Click);

            // panelEx7

            this.panelEx7.CanvasColor = SystemColors.Control;

            this.panelEx7.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;

            this.panelEx7.Controls.Add(this.nmWidth);
            this.panelEx7.Controls.Add(this.label2);
            this.panelEx7.Controls.Add(this.btnClmSetSave);
            this.panelEx7.Dock = DockStyle.Bottom;
            this.panelEx7.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.panelEx7.Location = new Point(0, 73);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new Size(181, 23);
            this.panelEx7.Style.Alignment = StringAlignment.Center;

            this.panelEx7.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BorderColor.ColorSchemePart = eColorSchemePart.ItemBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = eColorSchemePart.ButtonItemText;
            this.panelEx7.Style.GradientAngle = 90;

            this.panelEx7.TabIndex = 86;

            // nmWidth

            this.nmWidth.Dock = DockStyle.Left;
            this.nmWidth.Location = new Point(44, 0);

            this.nmWidth.Maximum = new decimal(new int[]
            {
                1000,
                0,
                0,
                0
            });

            this.nmWidth.Minimum = new decimal(new int[]
            {
                300,
                0,
                0,
                0
            });
            this.nmWidth.Name = "nmWidth";
            this.nmWidth.Size = new Size(48, 23);
            this.nmWidth.TabIndex = 4;

            this.nmWidth.Value = new decimal(new int[]
            {
                300,
                0,
                0,
                0
            });

            // label2

            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Left;
            this.label2.Location = new Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(44, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "Width";

            // btnClmSetSave

            this.btnClmSetSave.AccessibleRole = AccessibleRole.PushButton;

            this.btnClmSetSave.CallBasePaintBackground = true;

            this.btnClmSetSave.ColorTable = eButtonColor.OrangeWithBackground;

            this.btnClmSetSave.Dock = DockStyle.Right;
            this.btnClmSetSave.Location = new Point(129, 0);
            this.btnClmSetSave.Name = "btnClmSetSave";
            this.btnClmSetSave.Size = new Size(52, 23);
            this.btnClmSetSave.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnClmSetSave.TabIndex = 0;
            this.btnClmSetSave.Text = "Save";
            this.btnClmSetSave.Click += new EventHandler(this.btnClmSetSave_Click);

            // Panel_StockInfo

            this.Panel_StockInfo.CanvasColor = SystemColors.Control;

            this.Panel_StockInfo.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;

            this.Panel_StockInfo.Controls.Add(this.PanelStkTop);
            this.Panel_StockInfo.Controls.Add(this.PanelStkButton);
            this.Panel_StockInfo.Controls.Add(this.panelPrdTop1);
            this.Panel_StockInfo.Location = new Point(343, 129);
            this.Panel_StockInfo.Name = "Panel_StockInfo";
            this.Panel_StockInfo.Size = new Size(444, 146);
            this.Panel_StockInfo.Style.Alignment = StringAlignment.Center;

            this.Panel_StockInfo.Style.BackColor1.ColorSchemePart = eColorSchemePart.ItemPressedBackground;
            this.Panel_StockInfo.Style.BackColor2.ColorSchemePart = eColorSchemePart.ItemPressedBackground2;
            this.Panel_StockInfo.Style.BorderColor.ColorSchemePart = eColorSchemePart.ItemPressedBorder;

            this.Panel_StockInfo.Style.CornerType = eCornerType.Rounded;
            this.Panel_StockInfo.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.Panel_StockInfo.Style.GradientAngle = 90;

            this.Panel_StockInfo.TabIndex = 225;
            this.Panel_StockInfo.Text = "panelEx1";
            this.Panel_StockInfo.Visible = false;
            this.Panel_StockInfo.VisibleChanged += new EventHandler(this.Panel_StockInfo_VisibleChanged);

            // PanelStkTop

            this.PanelStkTop.CanvasColor = SystemColors.Control;

            this.PanelStkTop.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;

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
            this.PanelStkTop.Dock = DockStyle.Fill;
            this.PanelStkTop.Location = new Point(0, 20);
            this.PanelStkTop.Name = "PanelStkTop";
            this.PanelStkTop.Size = new Size(444, 105);
            this.PanelStkTop.Style.Alignment = StringAlignment.Center;

            this.PanelStkTop.Style.BackColor1.Color = Color.FromArgb(255, 192, 192);
            this.PanelStkTop.Style.BackColor2.Color = Color.White;
            this.PanelStkTop.Style.Border = eBorderType.SingleLine;
            this.PanelStkTop.Style.BorderColor.ColorSchemePart = eColorSchemePart.ItemPressedBorder;
            this.PanelStkTop.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.PanelStkTop.Style.GradientAngle = 90;

            this.PanelStkTop.TabIndex = 208;

            // exPanFormula

            this.exPanFormula.CanvasColor = SystemColors.Control;

            this.exPanFormula.CollapseDirection = eCollapseDirection.TopToBottom;

            this.exPanFormula.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;

            this.exPanFormula.ContextMenuStrip = this.CmFormulsSalePer;

            this.exPanFormula.Controls.Add(this.panel_RateOn);
            this.exPanFormula.Dock = DockStyle.Right;
            this.exPanFormula.Expanded = false;
            this.exPanFormula.ExpandedBounds = new Rectangle(35, 0, 409, 221);
            this.exPanFormula.Font = new Font("Microsoft Sans Serif", 8f);
            this.exPanFormula.Location = new Point(414, 0);
            this.exPanFormula.Name = "exPanFormula";
            this.exPanFormula.Size = new Size(30, 105);
            this.exPanFormula.Style.Alignment = StringAlignment.Center;

            this.exPanFormula.Style.BackColor1.ColorSchemePart = eColorSchemePart.ItemPressedBackground;
            this.exPanFormula.Style.BackColor2.ColorSchemePart = eColorSchemePart.ItemPressedBackground2;
            this.exPanFormula.Style.Border = eBorderType.SingleLine;
            this.exPanFormula.Style.BorderColor.ColorSchemePart = eColorSchemePart.ItemBorder;
            this.exPanFormula.Style.ForeColor.ColorSchemePart = eColorSchemePart.ButtonItemText;
            this.exPanFormula.Style.GradientAngle = 90;

            this.exPanFormula.TabIndex = 222;

            // exPanFormula.TitleStyle

            this.exPanFormula.TitleStyle.Alignment = StringAlignment.Center;
            this.exPanFormula.TitleStyle.BackColor1.ColorSchemePart = eColorSchemePart.ItemPressedBackground;
            this.exPanFormula.TitleStyle.BackColor2.Color = Color.FromArgb(101, 147, 207);
            this.exPanFormula.TitleStyle.Border = eBorderType.RaisedInner;
            this.exPanFormula.TitleStyle.BorderColor.ColorSchemePart = eColorSchemePart.ItemPressedBorder;
            this.exPanFormula.TitleStyle.Font = new Font("Microsoft Sans Serif", 10f);
            this.exPanFormula.TitleStyle.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.exPanFormula.TitleStyle.GradientAngle = 90;

            this.exPanFormula.TitleText = "Formula";

            // CmFormulsSalePer

            this.CmFormulsSalePer.Font = new Font("Arial", 9.75f, FontStyle.Bold);

            ToolStripItem[] tempToolStripItem15 = new ToolStripItem[] { this.cmFixSalePercnt };
            this.CmFormulsSalePer.Items.AddRange(tempToolStripItem15);

            this.CmFormulsSalePer.Name = "contextMenuStrip1";
            this.CmFormulsSalePer.ShowImageMargin = false;
            this.CmFormulsSalePer.Size = new Size(84, 26);
            // 
            // cmFixSalePercnt
            // 
            this.cmFixSalePercnt.Name = "cmFixSalePercnt";
            this.cmFixSalePercnt.Size = new Size(83, 22);
            this.cmFixSalePercnt.Text = "Save";
            this.cmFixSalePercnt.Click += new System.EventHandler(this.cmFixSalePercnt_Click);
            // 
            // panel_RateOn
            // 
            this.panel_RateOn.CanvasColor = SystemColors.Control;

            this.panel_RateOn.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;

            this.panel_RateOn.Controls.Add(this.grpBox_Rate2);
            this.panel_RateOn.Controls.Add(this.grpBox_Rate1);
            this.panel_RateOn.Controls.Add(this.grpBox_TrRate);
            this.panel_RateOn.Controls.Add(this.grpBox_StkRate);
            this.panel_RateOn.Controls.Add(this.grpBox_SaleRate);
            this.panel_RateOn.Controls.Add(this.panel2);
            this.panel_RateOn.Dock = DockStyle.Fill;
            this.panel_RateOn.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
            this.panel_RateOn.Location = new Point(0, 26);
            this.panel_RateOn.Name = "panel_RateOn";
            this.panel_RateOn.Size = new Size(30, 195);
            this.panel_RateOn.Style.Alignment = StringAlignment.Center;

            this.panel_RateOn.Style.BackColor1.Color = Color.FromArgb(255, 192, 192);
            this.panel_RateOn.Style.BackColor2.Color = Color.FromArgb(255, 192, 192);
            this.panel_RateOn.Style.BorderColor.ColorSchemePart = eColorSchemePart.ItemPressedBorder;
            this.panel_RateOn.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.panel_RateOn.Style.GradientAngle = 90;

            this.panel_RateOn.TabIndex = 102;
            this.panel_RateOn.TabStop = true;
            this.panel_RateOn.Visible = false;
            // 
            // grpBox_Rate2
            // 
            this.grpBox_Rate2.Controls.Add(this.txtR2Rt);
            this.grpBox_Rate2.Controls.Add(this.cmbR2Rt);
            this.grpBox_Rate2.Dock = DockStyle.Top;
            this.grpBox_Rate2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grpBox_Rate2.Location = new Point(0, 145);
            this.grpBox_Rate2.Name = "grpBox_Rate2";
            this.grpBox_Rate2.Size = new Size(0, 36);
            this.grpBox_Rate2.TabIndex = 5;
            this.grpBox_Rate2.TabStop = false;
            this.grpBox_Rate2.Text = "Rate2";
            // 
            // txtR2Rt.BackgroundStyle

            this.txtR2Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR2Rt.BackgroundStyle.CornerType = eCornerType.Square;

            // txtR2Rt.ButtonFreeText

            this.txtR2Rt.ButtonFreeText.Shortcut = eShortcut.F2;

            this.txtR2Rt.Dock = DockStyle.Left;
            this.txtR2Rt.Increment = 1d;
            this.txtR2Rt.Location = new Point(73, 16);
            this.txtR2Rt.Name = "txtR2Rt";

            this.txtR2Rt.ShowUpDown = true;
            this.txtR2Rt.Size = new Size(97, 20);
            this.txtR2Rt.TabIndex = 65;
            this.txtR2Rt.KeyPress += new KeyPressEventHandler(this.txtR2Rt_KeyPress);
            // 
            // cmbR2Rt
            // 
            this.cmbR2Rt.DisplayMember = "Text";
            this.cmbR2Rt.Dock = DockStyle.Left;
            this.cmbR2Rt.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbR2Rt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbR2Rt.FormattingEnabled = true;
            this.cmbR2Rt.ItemHeight = 14;
            this.cmbR2Rt.Items.AddRange(new object[]
            {
                this.comboItem10,
                this.comboItem12,
                this.comboItem13
            });
            this.cmbR2Rt.Location = new Point(3, 16);
            this.cmbR2Rt.Name = "cmbR2Rt";
            this.cmbR2Rt.Size = new Size(70, 20);
            this.cmbR2Rt.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbR2Rt.TabIndex = 1;

            this.cmbR2Rt.KeyPress += new KeyPressEventHandler(this.cmbR2Rt_KeyPress);

            // comboItem10

            this.comboItem10.Text = "Purchase";

            // comboItem12

            this.comboItem12.Text = "MRP";

            // comboItem13

            this.comboItem13.Text = "Sale Rate";

            // grpBox_Rate1

            this.grpBox_Rate1.Controls.Add(this.txtR1Rt);
            this.grpBox_Rate1.Controls.Add(this.cmbR1Rt);
            this.grpBox_Rate1.Dock = DockStyle.Top;
            this.grpBox_Rate1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grpBox_Rate1.Location = new Point(0, 109);
            this.grpBox_Rate1.Name = "grpBox_Rate1";
            this.grpBox_Rate1.Size = new Size(0, 36);
            this.grpBox_Rate1.TabIndex = 6;
            this.grpBox_Rate1.TabStop = false;
            this.grpBox_Rate1.Text = "Rate1";
            // 
            // txtR1Rt.BackgroundStyle
            // 
            this.txtR1Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR1Rt.BackgroundStyle.CornerType = eCornerType.Square;
            // 
            // txtR1Rt.ButtonFreeText

            this.txtR1Rt.ButtonFreeText.Shortcut = eShortcut.F2;

            this.txtR1Rt.Dock = DockStyle.Left;
            this.txtR1Rt.Increment = 1d;
            this.txtR1Rt.Location = new Point(73, 16);
            this.txtR1Rt.Name = "txtR1Rt";

            this.txtR1Rt.ShowUpDown = true;
            this.txtR1Rt.Size = new Size(97, 20);
            this.txtR1Rt.TabIndex = 65;
            this.txtR1Rt.KeyPress += new KeyPressEventHandler(this.txtR1Rt_KeyPress);
            // 
            // cmbR1Rt
            // 
            this.cmbR1Rt.DisplayMember = "Text";
            this.cmbR1Rt.Dock = DockStyle.Left;
            this.cmbR1Rt.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbR1Rt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbR1Rt.FormattingEnabled = true;
            this.cmbR1Rt.ItemHeight = 14;
            this.cmbR1Rt.Items.AddRange(new object[]
            {
                this.comboItem1,
                this.comboItem2,
                this.comboItem11
            });
            this.cmbR1Rt.Location = new Point(3, 16);
            this.cmbR1Rt.Name = "cmbR1Rt";
            this.cmbR1Rt.Size = new Size(70, 20);
            this.cmbR1Rt.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbR1Rt.TabIndex = 1;

            this.cmbR1Rt.KeyPress += new KeyPressEventHandler(this.cmbR1Rt_KeyPress);

            // comboItem1

            this.comboItem1.Text = "Purchase";

            // comboItem2

            this.comboItem2.Text = "MRP";

            // comboItem11

            this.comboItem11.Text = "Sale Rate";

            // grpBox_TrRate

            this.grpBox_TrRate.Controls.Add(this.txtTrnRt);
            this.grpBox_TrRate.Controls.Add(this.cmbTrRt);
            this.grpBox_TrRate.Dock = DockStyle.Top;
            this.grpBox_TrRate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            this.grpBox_TrRate.Location = new Point(0, 73);
            this.grpBox_TrRate.Name = "grpBox_TrRate";
            this.grpBox_TrRate.Size = new Size(0, 36);
            this.grpBox_TrRate.TabIndex = 4;
            this.grpBox_TrRate.TabStop = false;
            this.grpBox_TrRate.Text = "Tranfer Rate";
            // 
            // txtTrnRt.BackgroundStyle
            // 
            this.txtTrnRt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTrnRt.BackgroundStyle.CornerType = eCornerType.Square;
            // 
            // txtTrnRt.ButtonFreeText

            this.txtTrnRt.ButtonFreeText.Shortcut = eShortcut.F2;

            this.txtTrnRt.Dock = DockStyle.Left;
            this.txtTrnRt.Increment = 1d;
            this.txtTrnRt.Location = new Point(73, 16);
            this.txtTrnRt.Name = "txtTrnRt";

            this.txtTrnRt.ShowUpDown = true;
            this.txtTrnRt.Size = new Size(97, 20);
            this.txtTrnRt.TabIndex = 65;
            this.txtTrnRt.KeyPress += new KeyPressEventHandler(this.txtTrnRt_KeyPress);
            // 
            // cmbTrRt
            // 
            this.cmbTrRt.DisplayMember = "Text";
            this.cmbTrRt.Dock = DockStyle.Left;
            this.cmbTrRt.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTrRt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTrRt.FormattingEnabled = true;
            this.cmbTrRt.ItemHeight = 14;
            this.cmbTrRt.Items.AddRange(new object[]
            {
                this.comboItem14,
                this.comboItem15,
                this.comboItem16
            });
            this.cmbTrRt.Location = new Point(3, 16);
            this.cmbTrRt.Name = "cmbTrRt";
            this.cmbTrRt.Size = new Size(70, 20);
            this.cmbTrRt.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbTrRt.TabIndex = 1;

            this.cmbTrRt.KeyPress += new KeyPressEventHandler(this.cmbTrRt_KeyPress);

            // comboItem14

            this.comboItem14.Text = "Purchase";

            // comboItem15

            this.comboItem15.Text = "MRP";

            // comboItem16

            this.comboItem16.Text = "Sale Rate";

            // grpBox_StkRate

            this.grpBox_StkRate.Controls.Add(this.txtStkrt);
            this.grpBox_StkRate.Controls.Add(this.cmbStkRt);
            this.grpBox_StkRate.Dock = DockStyle.Top;
            this.grpBox_StkRate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            this.grpBox_StkRate.Location = new Point(0, 36);
            this.grpBox_StkRate.Name = "grpBox_StkRate";
            this.grpBox_StkRate.Size = new Size(0, 37);
            this.grpBox_StkRate.TabIndex = 2;
            this.grpBox_StkRate.TabStop = false;
            this.grpBox_StkRate.Text = "Stock Rate";
            // 
            // txtStkrt.BackgroundStyle
            // 
            this.txtStkrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtStkrt.BackgroundStyle.CornerType = eCornerType.Square;
            // 
            // txtStkrt.ButtonFreeText

            this.txtStkrt.ButtonFreeText.Shortcut = eShortcut.F2;

            this.txtStkrt.Dock = DockStyle.Left;
            this.txtStkrt.Increment = 1d;
            this.txtStkrt.Location = new Point(73, 16);
            this.txtStkrt.Name = "txtStkrt";

            this.txtStkrt.ShowUpDown = true;
            this.txtStkrt.Size = new Size(97, 20);
            this.txtStkrt.TabIndex = 65;
            this.txtStkrt.KeyPress += new KeyPressEventHandler(this.txtStkrt_KeyPress);
            // 
            // cmbStkRt
            // 
            this.cmbStkRt.DisplayMember = "Text";
            this.cmbStkRt.Dock = DockStyle.Left;
            this.cmbStkRt.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbStkRt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbStkRt.FormattingEnabled = true;
            this.cmbStkRt.ItemHeight = 14;
            this.cmbStkRt.Items.AddRange(new object[]
            {
                this.comboItem17,
                this.comboItem18,
                this.comboItem19
            });
            this.cmbStkRt.Location = new Point(3, 16);
            this.cmbStkRt.Name = "cmbStkRt";
            this.cmbStkRt.Size = new Size(70, 20);
            this.cmbStkRt.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbStkRt.TabIndex = 1;

            this.cmbStkRt.KeyPress += new KeyPressEventHandler(this.cmbStkRt_KeyPress);

            // comboItem17

            this.comboItem17.Text = "Purchase";

            // comboItem18

            this.comboItem18.Text = "MRP";

            // comboItem19

            this.comboItem19.Text = "Sale Rate";

            // grpBox_SaleRate

            this.grpBox_SaleRate.Controls.Add(this.txtSlrt);
            this.grpBox_SaleRate.Controls.Add(this.cmbSRt);
            this.grpBox_SaleRate.Dock = DockStyle.Top;
            this.grpBox_SaleRate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            this.grpBox_SaleRate.Location = new Point(0, 0);
            this.grpBox_SaleRate.Name = "grpBox_SaleRate";
            this.grpBox_SaleRate.Size = new Size(0, 36);
            this.grpBox_SaleRate.TabIndex = 1;
            this.grpBox_SaleRate.TabStop = false;
            this.grpBox_SaleRate.Text = "Sale Rate";
            // 
            // txtSlrt.BackgroundStyle
            // 
            this.txtSlrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtSlrt.BackgroundStyle.CornerType = eCornerType.Square;
            // 
            // txtSlrt.ButtonFreeText

            this.txtSlrt.ButtonFreeText.Shortcut = eShortcut.F2;

            this.txtSlrt.Dock = DockStyle.Left;
            this.txtSlrt.Increment = 1d;
            this.txtSlrt.Location = new Point(73, 16);
            this.txtSlrt.Name = "txtSlrt";

            this.txtSlrt.ShowUpDown = true;
            this.txtSlrt.Size = new Size(97, 20);
            this.txtSlrt.TabIndex = 65;
            this.txtSlrt.KeyPress += new KeyPressEventHandler(this.txtSlrt_KeyPress);
            // 
            // cmbSRt
            // 
            this.cmbSRt.DisplayMember = "Text";
            this.cmbSRt.Dock = DockStyle.Left;
            this.cmbSRt.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbSRt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSRt.FormattingEnabled = true;
            this.cmbSRt.ItemHeight = 14;
            this.cmbSRt.Items.AddRange(new object[]
            {
                this.citemPur,
                this.citemMRP
            });
            this.cmbSRt.Location = new Point(3, 16);
            this.cmbSRt.Name = "cmbSRt";
            this.cmbSRt.Size = new Size(70, 20);
            this.cmbSRt.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbSRt.TabIndex = 0;

            this.cmbSRt.KeyPress += new KeyPressEventHandler(this.cmbSRt_KeyPress);

            // citemPur

            this.citemPur.Text = "Purchase";

            // citemMRP

            this.citemMRP.Text = "MRP";

            // panel2

            this.panel2.Controls.Add(this.grpBox_Purch);
            this.panel2.Controls.Add(this.grpBox_Mrp);
            this.panel2.Controls.Add(this.grpBox_Rate3);
            this.panel2.Dock = DockStyle.Right;
            this.panel2.Location = new Point(-168, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(198, 195);
            this.panel2.TabIndex = 8;
            // 
            // grpBox_Purch
            // 
            this.grpBox_Purch.Controls.Add(this.txtPurch);
            this.grpBox_Purch.Controls.Add(this.cmbPRt);
            this.grpBox_Purch.Dock = DockStyle.Top;
            this.grpBox_Purch.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            this.grpBox_Purch.Location = new Point(0, 72);
            this.grpBox_Purch.Name = "grpBox_Purch";
            this.grpBox_Purch.Size = new Size(198, 36);
            this.grpBox_Purch.TabIndex = 9;
            this.grpBox_Purch.TabStop = false;
            this.grpBox_Purch.Text = "Purchase Rate";
            // 
            // txtPurch.BackgroundStyle
            // 
            this.txtPurch.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPurch.BackgroundStyle.CornerType = eCornerType.Square;
            // 
            // txtPurch.ButtonFreeText

            this.txtPurch.ButtonFreeText.Shortcut = eShortcut.F2;

            this.txtPurch.Dock = DockStyle.Left;
            this.txtPurch.Increment = 1d;
            this.txtPurch.Location = new Point(73, 16);
            this.txtPurch.Name = "txtPurch";

            this.txtPurch.ShowUpDown = true;
            this.txtPurch.Size = new Size(97, 20);
            this.txtPurch.TabIndex = 65;
            // 
            // cmbPRt
            // 
            this.cmbPRt.DisplayMember = "Text";
            this.cmbPRt.Dock = DockStyle.Left;
            this.cmbPRt.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPRt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPRt.FormattingEnabled = true;
            this.cmbPRt.ItemHeight = 14;
            this.cmbPRt.Items.AddRange(new object[] { this.comboItem27 });
            this.cmbPRt.Location = new Point(3, 16);
            this.cmbPRt.Name = "cmbPRt";
            this.cmbPRt.Size = new Size(70, 20);
            this.cmbPRt.Style = eDotNetBarStyle.StyleManagerControlled;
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
            this.grpBox_Mrp.Dock = DockStyle.Top;
            this.grpBox_Mrp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            this.grpBox_Mrp.Location = new Point(0, 36);
            this.grpBox_Mrp.Name = "grpBox_Mrp";
            this.grpBox_Mrp.Size = new Size(198, 36);
            this.grpBox_Mrp.TabIndex = 8;
            this.grpBox_Mrp.TabStop = false;
            this.grpBox_Mrp.Text = "MRP";
            // 
            // txtMrp.BackgroundStyle
            // 
            this.txtMrp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtMrp.BackgroundStyle.CornerType = eCornerType.Square;
            // 
            // txtMrp.ButtonFreeText

            this.txtMrp.ButtonFreeText.Shortcut = eShortcut.F2;

            this.txtMrp.Dock = DockStyle.Left;
            this.txtMrp.Increment = 1d;
            this.txtMrp.Location = new Point(73, 16);
            this.txtMrp.Name = "txtMrp";

            this.txtMrp.ShowUpDown = true;
            this.txtMrp.Size = new Size(97, 20);
            this.txtMrp.TabIndex = 65;
            this.txtMrp.KeyPress += new KeyPressEventHandler(this.txtMrp_KeyPress);
            // 
            // cmbMRt
            // 
            this.cmbMRt.DisplayMember = "Text";
            this.cmbMRt.Dock = DockStyle.Left;
            this.cmbMRt.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbMRt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMRt.FormattingEnabled = true;
            this.cmbMRt.ItemHeight = 14;
            this.cmbMRt.Items.AddRange(new object[] { this.comboFormlPur });
            this.cmbMRt.Location = new Point(3, 16);
            this.cmbMRt.Name = "cmbMRt";
            this.cmbMRt.Size = new Size(70, 20);
            this.cmbMRt.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbMRt.TabIndex = 0;

            this.cmbMRt.KeyPress += new KeyPressEventHandler(this.cmbMRt_KeyPress);

            // comboFormlPur

            this.comboFormlPur.Text = "Purchase";

            // grpBox_Rate3

            this.grpBox_Rate3.Controls.Add(this.txtR3Rt);
            this.grpBox_Rate3.Controls.Add(this.cmbR3Rt);
            this.grpBox_Rate3.Dock = DockStyle.Top;
            this.grpBox_Rate3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grpBox_Rate3.Location = new Point(0, 0);
            this.grpBox_Rate3.Name = "grpBox_Rate3";
            this.grpBox_Rate3.Size = new Size(198, 36);
            this.grpBox_Rate3.TabIndex = 7;
            this.grpBox_Rate3.TabStop = false;
            this.grpBox_Rate3.Text = "Rate3";
            // 
            // txtR3Rt.BackgroundStyle
            // 
            this.txtR3Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR3Rt.BackgroundStyle.CornerType = eCornerType.Square;
            // 
            // txtR3Rt.ButtonFreeText
            // 
            this.txtR3Rt.ButtonFreeText.Shortcut = eShortcut.F2;

            this.txtR3Rt.Dock = DockStyle.Left;
            this.txtR3Rt.Increment = 1d;
            this.txtR3Rt.Location = new Point(73, 16);
            this.txtR3Rt.Name = "txtR3Rt";
            this.txtR3Rt.ShowUpDown = true;
            this.txtR3Rt.Size = new Size(97, 20);
            this.txtR3Rt.TabIndex = 65;
            // 
            // cmbR3Rt
            // 
            this.cmbR3Rt.DisplayMember = "Text";
            this.cmbR3Rt.Dock = DockStyle.Left;
            this.cmbR3Rt.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbR3Rt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbR3Rt.FormattingEnabled = true;
            this.cmbR3Rt.ItemHeight = 14;
            this.cmbR3Rt.Items.AddRange(new object[]
            {
                this.comboItem24,
                this.comboItem25,
                this.comboItem26
            });
            this.cmbR3Rt.Location = new Point(3, 16);
            this.cmbR3Rt.Name = "cmbR3Rt";
            this.cmbR3Rt.Size = new Size(70, 20);
            this.cmbR3Rt.Style = eDotNetBarStyle.StyleManagerControlled;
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
            // txtMfgName.Border

            this.txtMfgName.Border.Class = "TextBoxBorder";
            this.txtMfgName.Border.CornerType = eCornerType.Square;

            this.txtMfgName.CharacterCasing = CharacterCasing.Upper;

            this.txtMfgName.ContextMenuStrip = this.cmFixMfg;

            this.txtMfgName.FocusHighlightColor = Color.FromArgb(255, 224, 192);

            this.txtMfgName.FocusHighlightEnabled = true;
            this.txtMfgName.Location = new Point(4, 24);
            this.txtMfgName.Name = "txtMfgName";
            this.txtMfgName.Size = new Size(205, 20);
            this.txtMfgName.TabIndex = 230;

            this.txtMfgName.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtMfgName.WatermarkText = "Manufacture Name";

            this.txtMfgName.TextChanged += new EventHandler(this.txtMfgName_TextChanged);
            this.txtMfgName.Enter += new EventHandler(this.txtMfgName_Enter);
            this.txtMfgName.KeyDown += new KeyEventHandler(this.txtMfgName_KeyDown);
            this.txtMfgName.KeyPress += new KeyPressEventHandler(this.txtMfgName_KeyPress);

            // PanelManufacture

            this.PanelManufacture.AccessibleRole = AccessibleRole.None;

            this.PanelManufacture.CanvasColor = SystemColors.Control;

            this.PanelManufacture.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;

            this.PanelManufacture.Controls.Add(this.PanelMfg);
            this.PanelManufacture.Controls.Add(this.DgvMfg);
            this.PanelManufacture.Controls.Add(this.PanelMButton);
            this.PanelManufacture.Location = new Point(4, 42);
            this.PanelManufacture.Name = "PanelManufacture";
            this.PanelManufacture.Size = new Size(312, 62);
            this.PanelManufacture.Style.Alignment = StringAlignment.Center;

            this.PanelManufacture.Style.BackColor1.ColorSchemePart = eColorSchemePart.ItemPressedBackground;
            this.PanelManufacture.Style.BackColor2.Color = Color.FromArgb(255, 255, 192);
            this.PanelManufacture.Style.Border = eBorderType.SingleLine;
            this.PanelManufacture.Style.BorderColor.ColorSchemePart = eColorSchemePart.ItemPressedBorder;
            this.PanelManufacture.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.PanelManufacture.Style.GradientAngle = 90;

            this.PanelManufacture.TabIndex = 229;
            this.PanelManufacture.Text = "panelEx1";
            this.PanelManufacture.Visible = false;
            this.PanelManufacture.VisibleChanged += new EventHandler(this.PanelManufacture_VisibleChanged);

            // PanelMfg

            this.PanelMfg.CanvasColor = SystemColors.Control;

            this.PanelMfg.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;

            this.PanelMfg.Controls.Add(this.txtMfgName1);
            this.PanelMfg.Dock = DockStyle.Fill;
            this.PanelMfg.Location = new Point(0, 0);
            this.PanelMfg.Name = "PanelMfg";
            this.PanelMfg.Size = new Size(312, 41);
            this.PanelMfg.Style.Alignment = StringAlignment.Center;

            this.PanelMfg.Style.BackColor1.Color = Color.FromArgb(255, 192, 192);
            this.PanelMfg.Style.BackColor2.Color = Color.White;
            this.PanelMfg.Style.Border = eBorderType.SingleLine;
            this.PanelMfg.Style.BorderColor.ColorSchemePart = eColorSchemePart.ItemPressedBorder;
            this.PanelMfg.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.PanelMfg.Style.GradientAngle = 90;

            this.PanelMfg.TabIndex = 208;
            this.PanelMfg.Visible = false;

            // txtMfgName1.Border

            this.txtMfgName1.Border.Class = "TextBoxBorder";
            this.txtMfgName1.Border.CornerType = eCornerType.Square;

            this.txtMfgName1.CharacterCasing = CharacterCasing.Upper;
            this.txtMfgName1.Location = new Point(3, 3);
            this.txtMfgName1.Name = "txtMfgName1";
            this.txtMfgName1.Size = new Size(307, 20);
            this.txtMfgName1.TabIndex = 33;

            this.txtMfgName1.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtMfgName1.WatermarkText = "Enter Manufacture Name";

            this.txtMfgName1.KeyPress += new KeyPressEventHandler(this.txtMfgName1_KeyPress);

            // DgvMfg

            this.DgvMfg.AllowUserToAddRows = false;

            this.DgvMfg.AllowUserToDeleteRows = false;

            this.DgvMfg.AllowUserToOrderColumns = true;

            this.DgvMfg.AllowUserToResizeRows = false;

            this.DgvMfg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvMfg.BackgroundColor = Color.FromArgb(255, 255, 192);
            this.DgvMfg.BorderStyle = BorderStyle.None;

            DataGridViewCellStyle _tempDataGridViewCellStyle25 = new DataGridViewCellStyle();
            _tempDataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _tempDataGridViewCellStyle25.BackColor = SystemColors.Control;
            _tempDataGridViewCellStyle25.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            _tempDataGridViewCellStyle25.ForeColor = SystemColors.WindowText;
            _tempDataGridViewCellStyle25.SelectionBackColor = SystemColors.Highlight;
            _tempDataGridViewCellStyle25.SelectionForeColor = SystemColors.HighlightText;
            _tempDataGridViewCellStyle25.WrapMode = DataGridViewTriState.True;
            this.DgvMfg.ColumnHeadersDefaultCellStyle = _tempDataGridViewCellStyle25;

            this.DgvMfg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvMfg.ColumnHeadersVisible = false;

            DataGridViewCellStyle _tempDataGridViewCellStyle26 = new DataGridViewCellStyle();
            _tempDataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _tempDataGridViewCellStyle26.BackColor = Color.FromArgb(255, 255, 192);
            _tempDataGridViewCellStyle26.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            _tempDataGridViewCellStyle26.ForeColor = SystemColors.ControlText;
            _tempDataGridViewCellStyle26.SelectionBackColor = SystemColors.Highlight;
            _tempDataGridViewCellStyle26.SelectionForeColor = SystemColors.ControlText;
            _tempDataGridViewCellStyle26.WrapMode = DataGridViewTriState.False;
            this.DgvMfg.DefaultCellStyle = _tempDataGridViewCellStyle26;
            this.DgvMfg.Dock = DockStyle.Fill;
            this.DgvMfg.GridColor = Color.FromArgb(208, 215, 229);
            this.DgvMfg.Location = new Point(0, 0);
            this.DgvMfg.Name = "DgvMfg";

            this.DgvMfg.ReadOnly = true;

            DataGridViewCellStyle _tempDataGridViewCellStyle27 = new DataGridViewCellStyle();
            _tempDataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _tempDataGridViewCellStyle27.BackColor = SystemColors.Control;
            _tempDataGridViewCellStyle27.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            _tempDataGridViewCellStyle27.ForeColor = SystemColors.WindowText;
            _tempDataGridViewCellStyle27.SelectionBackColor = SystemColors.Highlight;
            _tempDataGridViewCellStyle27.SelectionForeColor = SystemColors.HighlightText;
            _tempDataGridViewCellStyle27.WrapMode = DataGridViewTriState.True;
            this.DgvMfg.RowHeadersDefaultCellStyle = _tempDataGridViewCellStyle27;

            this.DgvMfg.RowHeadersVisible = false;
            this.DgvMfg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvMfg.Size = new Size(312, 41);
            this.DgvMfg.TabIndex = 206;

            this.DgvMfg.CellDoubleClick += new DataGridViewCellEventHandler(this.DgvMfg_CellDoubleClick);
            this.DgvMfg.RowLeave += new DataGridViewCellEventHandler(this.DgvMfg_RowLeave);
            this.DgvMfg.KeyPress += new KeyPressEventHandler(this.DgvMfg_KeyPress);

            // PanelMButton

            this.PanelMButton.CanvasColor = SystemColors.Control;

            this.PanelMButton.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;

            this.PanelMButton.Controls.Add(this.btnNewMfg);
            this.PanelMButton.Controls.Add(this.btnEditMfg);
            this.PanelMButton.Controls.Add(this.btnMCancel);
            this.PanelMButton.Dock = DockStyle.Bottom;
            this.PanelMButton.Location = new Point(0, 41);
            this.PanelMButton.Name = "PanelMButton";
            this.PanelMButton.Size = new Size(312, 21);
            this.PanelMButton.Style.Alignment = StringAlignment.Center;

            this.PanelMButton.Style.BackColor1.ColorSchemePart = eColorSchemePart.ItemPressedBackground;
        }
    }
}
