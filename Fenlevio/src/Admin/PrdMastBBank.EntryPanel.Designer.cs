using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace Fenlevio.Admin
{
	public partial class PrdMastBBank : Form
	{
        private void InitializeComponentPart2()
        {
            this.panelLT.Controls.Add(this.NumPdis);
            this.panelLT.Controls.Add(this.numWeight);
            this.panelLT.Controls.Add(this.numTrRate);
            this.panelLT.Controls.Add(this.numMrp);
            this.panelLT.Controls.Add(this.numStkRate);
            this.panelLT.Controls.Add(this.numSaleRate);
            this.panelLT.Controls.Add(this.numPRate);
            this.panelLT.Controls.Add(this.txtRemark);
            this.panelLT.Controls.Add(this.CmbGrpName);
            this.panelLT.Controls.Add(this.txtUBarcode);
            this.panelLT.Controls.Add(this.txtPrd);
            this.panelLT.Controls.Add(this.txtPack);
            this.panelLT.Controls.Add(this.panelBg);
            this.panelLT.Controls.Add(this.panel_Check);
            this.panelLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLT.Location = new System.Drawing.Point(0, 0);
            this.panelLT.Name = "panelLT";
            this.panelLT.Size = new System.Drawing.Size(1258, 494);
            this.panelLT.TabIndex = 8;
            // 
            // panelPhoto
            // 
            this.panelPhoto.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPhoto.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPhoto.ContextMenuStrip = this.cmenuPhoto;
            this.panelPhoto.Controls.Add(this.pictureBox1);
            this.panelPhoto.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelPhoto.Location = new System.Drawing.Point(1090, 0);
            this.panelPhoto.Name = "panelPhoto";
            this.panelPhoto.Size = new System.Drawing.Size(30, 473);
            // 
            // 
            // 
            this.panelPhoto.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPhoto.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPhoto.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPhoto.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPhoto.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPhoto.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPhoto.Style.GradientAngle = 90;
            this.panelPhoto.TabIndex = 79;
            this.panelPhoto.Visible = false;
            // 
            // cmenuPhoto
            // 
            this.cmenuPhoto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem});
            this.cmenuPhoto.Name = "cmenuPhoto";
            this.cmenuPhoto.ShowImageMargin = false;
            this.cmenuPhoto.Size = new System.Drawing.Size(78, 26);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(77, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 473);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // numRate1
            // 
            // 
            // 
            // 
            this.numRate1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numRate1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numRate1.Increment = 1;
            this.numRate1.Location = new System.Drawing.Point(663, 187);
            this.numRate1.Name = "numRate1";
            this.numRate1.ShowUpDown = true;
            this.numRate1.Size = new System.Drawing.Size(62, 20);
            this.numRate1.TabIndex = 77;
            this.numRate1.Visible = false;
            // 
            // numRate2
            // 
            // 
            // 
            // 
            this.numRate2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numRate2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numRate2.Increment = 1;
            this.numRate2.Location = new System.Drawing.Point(619, 187);
            this.numRate2.Name = "numRate2";
            this.numRate2.ShowUpDown = true;
            this.numRate2.Size = new System.Drawing.Size(38, 20);
            this.numRate2.TabIndex = 76;
            this.numRate2.Visible = false;
            // 
            // exPanFormula
            // 
            this.exPanFormula.CanvasColor = System.Drawing.SystemColors.Control;
            this.exPanFormula.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.exPanFormula.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.exPanFormula.Controls.Add(this.panel_RateOn);
            this.exPanFormula.Dock = System.Windows.Forms.DockStyle.Right;
            this.exPanFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exPanFormula.Location = new System.Drawing.Point(1120, 0);
            this.exPanFormula.Name = "exPanFormula";
            this.exPanFormula.Size = new System.Drawing.Size(138, 473);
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
            this.exPanFormula.TabIndex = 75;
            // 
            // 
            // 
            this.exPanFormula.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormula.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPanFormula.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exPanFormula.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.exPanFormula.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exPanFormula.TitleStyle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exPanFormula.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.exPanFormula.TitleStyle.GradientAngle = 90;
            this.exPanFormula.TitleStyleMouseDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.exPanFormula.TitleStyleMouseOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.exPanFormula.TitleText = "Formula";
            this.exPanFormula.Visible = false;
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
            this.panel_RateOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_RateOn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_RateOn.Location = new System.Drawing.Point(0, 26);
            this.panel_RateOn.Name = "panel_RateOn";
            this.panel_RateOn.Size = new System.Drawing.Size(138, 447);
            // 
            // 
            // 
            this.panel_RateOn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_RateOn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_RateOn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_RateOn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_RateOn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_RateOn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_RateOn.Style.GradientAngle = 90;
            this.panel_RateOn.TabIndex = 73;
            this.panel_RateOn.TabStop = true;
            this.panel_RateOn.Visible = false;
            // 
            // grpBox_Rate2
            // 
            this.grpBox_Rate2.Controls.Add(this.txtR2Rt);
            this.grpBox_Rate2.Controls.Add(this.cmbR2Rt);
            this.grpBox_Rate2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_Rate2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_Rate2.Location = new System.Drawing.Point(0, 156);
            this.grpBox_Rate2.Name = "grpBox_Rate2";
            this.grpBox_Rate2.Size = new System.Drawing.Size(138, 39);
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
            this.txtR2Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR2Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtR2Rt.Increment = 1D;
            this.txtR2Rt.Location = new System.Drawing.Point(73, 16);
            this.txtR2Rt.MinValue = 0D;
            this.txtR2Rt.Name = "txtR2Rt";
            this.txtR2Rt.ShowUpDown = true;
            this.txtR2Rt.Size = new System.Drawing.Size(57, 20);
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
            this.comboItem7,
            this.comboItem8,
            this.comboItem12});
            this.cmbR2Rt.Location = new System.Drawing.Point(3, 16);
            this.cmbR2Rt.Name = "cmbR2Rt";
            this.cmbR2Rt.Size = new System.Drawing.Size(70, 20);
            this.cmbR2Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbR2Rt.TabIndex = 1;
            this.cmbR2Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbR2Rt_KeyPress);
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "Purchase";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "MRP";
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "Sale Rate";
            // 
            // grpBox_Rate1
            // 
            this.grpBox_Rate1.Controls.Add(this.txtR1Rt);
            this.grpBox_Rate1.Controls.Add(this.cmbR1Rt);
            this.grpBox_Rate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_Rate1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_Rate1.Location = new System.Drawing.Point(0, 118);
            this.grpBox_Rate1.Name = "grpBox_Rate1";
            this.grpBox_Rate1.Size = new System.Drawing.Size(138, 38);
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
            this.txtR1Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR1Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtR1Rt.Increment = 1D;
            this.txtR1Rt.Location = new System.Drawing.Point(73, 16);
            this.txtR1Rt.MinValue = 0D;
            this.txtR1Rt.Name = "txtR1Rt";
            this.txtR1Rt.ShowUpDown = true;
            this.txtR1Rt.Size = new System.Drawing.Size(56, 20);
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
            this.comboItem5,
            this.comboItem6,
            this.comboItem11});
            this.cmbR1Rt.Location = new System.Drawing.Point(3, 16);
            this.cmbR1Rt.Name = "cmbR1Rt";
            this.cmbR1Rt.Size = new System.Drawing.Size(70, 20);
            this.cmbR1Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbR1Rt.TabIndex = 1;
            this.cmbR1Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbR1Rt_KeyPress);
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "Purchase";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "MRP";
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
            this.grpBox_TrRate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_TrRate.Location = new System.Drawing.Point(0, 82);
            this.grpBox_TrRate.Name = "grpBox_TrRate";
            this.grpBox_TrRate.Size = new System.Drawing.Size(138, 36);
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
            this.txtTrnRt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTrnRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTrnRt.Increment = 1D;
            this.txtTrnRt.Location = new System.Drawing.Point(73, 16);
            this.txtTrnRt.MinValue = 0D;
            this.txtTrnRt.Name = "txtTrnRt";
            this.txtTrnRt.ShowUpDown = true;
            this.txtTrnRt.Size = new System.Drawing.Size(56, 20);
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
            this.comboItem3,
            this.comboItem4,
            this.comboItem10});
            this.cmbTrRt.Location = new System.Drawing.Point(3, 16);
            this.cmbTrRt.Name = "cmbTrRt";
            this.cmbTrRt.Size = new System.Drawing.Size(70, 20);
            this.cmbTrRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTrRt.TabIndex = 1;
            this.cmbTrRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTrRt_KeyPress);
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Purchase";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "MRP";
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "Sale Rate";
            // 
            // grpBox_StkRate
            // 
            this.grpBox_StkRate.Controls.Add(this.txtStkrt);
            this.grpBox_StkRate.Controls.Add(this.cmbStkRt);
            this.grpBox_StkRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_StkRate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_StkRate.Location = new System.Drawing.Point(0, 43);
            this.grpBox_StkRate.Name = "grpBox_StkRate";
            this.grpBox_StkRate.Size = new System.Drawing.Size(138, 39);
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
            this.txtStkrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtStkrt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtStkrt.Increment = 1D;
            this.txtStkrt.Location = new System.Drawing.Point(73, 16);
            this.txtStkrt.MinValue = 0D;
            this.txtStkrt.Name = "txtStkrt";
            this.txtStkrt.ShowUpDown = true;
            this.txtStkrt.Size = new System.Drawing.Size(56, 20);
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
            this.comboItem1,
            this.comboItem2,
            this.comboItem9});
            this.cmbStkRt.Location = new System.Drawing.Point(3, 16);
            this.cmbStkRt.Name = "cmbStkRt";
            this.cmbStkRt.Size = new System.Drawing.Size(70, 20);
            this.cmbStkRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbStkRt.TabIndex = 1;
            this.cmbStkRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbStkRt_KeyPress);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Purchase";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "MRP";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "Sale Rate";
            // 
            // grpBox_SaleRate
            // 
            this.grpBox_SaleRate.Controls.Add(this.txtSlrt);
            this.grpBox_SaleRate.Controls.Add(this.cmbSRt);
            this.grpBox_SaleRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_SaleRate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBox_SaleRate.Location = new System.Drawing.Point(0, 0);
            this.grpBox_SaleRate.Name = "grpBox_SaleRate";
            this.grpBox_SaleRate.Size = new System.Drawing.Size(138, 43);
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
            this.txtSlrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtSlrt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSlrt.Increment = 1D;
            this.txtSlrt.Location = new System.Drawing.Point(73, 16);
            this.txtSlrt.MinValue = 0D;
            this.txtSlrt.Name = "txtSlrt";
            this.txtSlrt.ShowUpDown = true;
            this.txtSlrt.Size = new System.Drawing.Size(55, 20);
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
            // txtUnit
            // 
            // 
            // 
            // 
            this.txtUnit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUnit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtUnit.Location = new System.Drawing.Point(109, 136);
            this.txtUnit.MaxValue = 255;
            this.txtUnit.MinValue = 1;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ShowUpDown = true;
            this.txtUnit.Size = new System.Drawing.Size(94, 20);
            this.txtUnit.TabIndex = 7;
            this.txtUnit.Value = 1;
            this.txtUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnit_KeyPress);
            // 
            // txtBox
            // 
            // 
            // 
            // 
            this.txtBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtBox.Location = new System.Drawing.Point(810, 116);
            this.txtBox.MaxValue = 99999;
            this.txtBox.MinValue = 0;
            this.txtBox.Name = "txtBox";
            this.txtBox.ShowUpDown = true;
            this.txtBox.Size = new System.Drawing.Size(90, 20);
            this.txtBox.TabIndex = 8;
            this.txtBox.Visible = false;
            this.txtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // txtSRack
            // 
            // 
            // 
            // 
            this.txtSRack.Border.Class = "TextBoxBorder";
            this.txtSRack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSRack.CharacterCasing = CharacterCasing.Upper;
            this.txtSRack.Location = new System.Drawing.Point(995, 116);
            this.txtSRack.MaxLength = 20;
            this.txtSRack.Name = "txtSRack";
            this.txtSRack.Size = new System.Drawing.Size(90, 20);
            this.txtSRack.TabIndex = 9;
            this.txtSRack.Visible = false;
            this.txtSRack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRack_KeyPress);
            // 
            // numOpStk
            // 
            // 
            // 
            // 
            this.numOpStk.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numOpStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numOpStk.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numOpStk.Increment = 1;
            this.numOpStk.Location = new System.Drawing.Point(109, 180);
            this.numOpStk.LockUpdateChecked = false;
            this.numOpStk.Name = "numOpStk";
            this.numOpStk.ShowUpDown = true;
            this.numOpStk.Size = new System.Drawing.Size(94, 20);
            this.numOpStk.TabIndex = 18;
            this.numOpStk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numOpStk_KeyPress);
            // 
            // NumSdis
            // 
            // 
            // 
            // 
            this.NumSdis.BackgroundStyle.Class = "DateTimeInputBackground";
            this.NumSdis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NumSdis.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.NumSdis.Increment = 1;
            this.NumSdis.Location = new System.Drawing.Point(810, 187);
            this.NumSdis.LockUpdateChecked = false;
            this.NumSdis.Name = "NumSdis";
            this.NumSdis.ShowUpDown = true;
            this.NumSdis.Size = new System.Drawing.Size(66, 20);
            this.NumSdis.TabIndex = 17;
            this.NumSdis.Visible = false;
            this.NumSdis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumSdis_KeyPress_1);
            // 
            // NumPdis
            // 
            // 
            // 
            // 
            this.NumPdis.BackgroundStyle.Class = "DateTimeInputBackground";
            this.NumPdis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NumPdis.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.NumPdis.Increment = 1;
            this.NumPdis.Location = new System.Drawing.Point(730, 187);
            this.NumPdis.LockUpdateChecked = false;
            this.NumPdis.Name = "NumPdis";
            this.NumPdis.ShowUpDown = true;
            this.NumPdis.Size = new System.Drawing.Size(72, 20);
            this.NumPdis.TabIndex = 16;
            this.NumPdis.Visible = false;
            this.NumPdis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumPdis_KeyPress_1);
            // 
            // numWeight
            // 
            // 
            // 
            // 
            this.numWeight.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numWeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numWeight.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numWeight.Increment = 1;
            this.numWeight.Location = new System.Drawing.Point(109, 158);
            this.numWeight.LockUpdateChecked = false;
            this.numWeight.Name = "numWeight";
            this.numWeight.ShowUpDown = true;
            this.numWeight.Size = new System.Drawing.Size(94, 20);
            this.numWeight.TabIndex = 15;
            this.numWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numWeight_KeyPress_1);
            // 
            // numTrRate
            // 
            // 
            // 
            // 
            this.numTrRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numTrRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numTrRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numTrRate.Increment = 1;
            this.numTrRate.Location = new System.Drawing.Point(109, 71);
            this.numTrRate.Name = "numTrRate";
            this.numTrRate.ShowUpDown = true;
            this.numTrRate.Size = new System.Drawing.Size(94, 20);
            this.numTrRate.TabIndex = 14;
            this.numTrRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numTrRate_KeyPress_1);
            // 
            // numMrp
            // 
            // 
            // 
            // 
            this.numMrp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numMrp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numMrp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numMrp.Increment = 1;
            this.numMrp.Location = new System.Drawing.Point(109, 50);
            this.numMrp.Name = "numMrp";
            this.numMrp.ShowUpDown = true;
            this.numMrp.Size = new System.Drawing.Size(94, 20);
            this.numMrp.TabIndex = 13;
            this.numMrp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMrp_KeyPress_1);
            // 
            // numStkRate
            // 
            // 
            // 
            // 
            this.numStkRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numStkRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numStkRate.Increment = 1;
            this.numStkRate.Location = new System.Drawing.Point(109, 114);
            this.numStkRate.LockUpdateChecked = false;
            this.numStkRate.Name = "numStkRate";
            this.numStkRate.ShowUpDown = true;
            this.numStkRate.Size = new System.Drawing.Size(94, 20);
            this.numStkRate.TabIndex = 12;
            this.numStkRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numStkRate_KeyPress_1);
            // 
            // numSaleRate
            // 
            // 
            // 
            // 
            this.numSaleRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numSaleRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numSaleRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numSaleRate.Increment = 1;
            this.numSaleRate.Location = new System.Drawing.Point(109, 92);
            this.numSaleRate.Name = "numSaleRate";
            this.numSaleRate.ShowUpDown = true;
            this.numSaleRate.Size = new System.Drawing.Size(94, 20);
            this.numSaleRate.TabIndex = 11;
            this.numSaleRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numSaleRate_KeyPress_1);
            // 
            // numPRate
            // 
            // 
            // 
            // 
            this.numPRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numPRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numPRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numPRate.Increment = 1;
            this.numPRate.Location = new System.Drawing.Point(109, 29);
            this.numPRate.Name = "numPRate";
            this.numPRate.ShowUpDown = true;
            this.numPRate.Size = new System.Drawing.Size(94, 20);
            this.numPRate.TabIndex = 10;
            this.numPRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numPRate_KeyPress_1);
            // 
            // txtRemark
            // 
            // 
            // 
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.Location = new System.Drawing.Point(620, 77);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(468, 35);
            this.txtRemark.TabIndex = 6;
            this.txtRemark.Visible = false;
            this.txtRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemark_KeyPress);
            // 
            // CmbGrpName
            // 
            this.CmbGrpName.DisplayMember = "Text";
            this.CmbGrpName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbGrpName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbGrpName.FormattingEnabled = true;
            this.CmbGrpName.ItemHeight = 14;
            this.CmbGrpName.Location = new System.Drawing.Point(299, 52);
            this.CmbGrpName.Name = "CmbGrpName";
            this.CmbGrpName.Size = new System.Drawing.Size(103, 20);
            this.CmbGrpName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CmbGrpName.TabIndex = 4;
            this.CmbGrpName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.CmbGrpName.WatermarkText = "Group Name";
            this.CmbGrpName.Enter += new System.EventHandler(this.CmbGrpName_Enter);
            this.CmbGrpName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbGrpName_KeyPress);
            // 
            // txtUBarcode
            // 
            // 
            // 
            // 
            this.txtUBarcode.Border.Class = "TextBoxBorder";
            this.txtUBarcode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUBarcode.CharacterCasing = CharacterCasing.Upper;
            this.txtUBarcode.Location = new System.Drawing.Point(682, 55);
            this.txtUBarcode.MaxLength = 15;
            this.txtUBarcode.Name = "txtUBarcode";
            this.txtUBarcode.Size = new System.Drawing.Size(262, 20);
            this.txtUBarcode.TabIndex = 5;
            this.txtUBarcode.Visible = false;
            this.txtUBarcode.Enter += new System.EventHandler(this.txtUBarcode_Enter);
            this.txtUBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUBarcode_KeyPress);
            // 
            // txtPrd
            // 
            // 
            // 
            // 
            this.txtPrd.Border.Class = "TextBoxBorder";
            this.txtPrd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrd.CharacterCasing = CharacterCasing.Upper;
            this.txtPrd.Location = new System.Drawing.Point(111, 5);
            this.txtPrd.MaxLength = 50;
            this.txtPrd.Name = "txtPrd";
            this.txtPrd.Size = new System.Drawing.Size(293, 20);
            this.txtPrd.TabIndex = 1;
            this.txtPrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPrd.WatermarkText = "Product Name";
            this.txtPrd.Enter += new System.EventHandler(this.txtPrd_Enter);
            this.txtPrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrd_KeyPress);
            // 
            // txtPack
            // 
            // 
            // 
            // 
            this.txtPack.Border.Class = "TextBoxBorder";
            this.txtPack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPack.CharacterCasing = CharacterCasing.Upper;
            this.txtPack.Location = new System.Drawing.Point(299, 31);
            this.txtPack.MaxLength = 20;
            this.txtPack.Name = "txtPack";
            this.txtPack.Size = new System.Drawing.Size(103, 20);
            this.txtPack.TabIndex = 2;
            this.txtPack.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPack.WatermarkText = "Packing";
            this.txtPack.Enter += new System.EventHandler(this.txtPack_Enter);
            this.txtPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPack_KeyPress);
            // 
            // panelBg
            // 
            this.panelBg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBg.Controls.Add(this.txtHSNCode);
            this.panelBg.Controls.Add(this.labelX11);
            this.panelBg.Controls.Add(this.CmbMFName);
            this.panelBg.Controls.Add(this.labelX19);
            this.panelBg.Controls.Add(this.labelX2);
            this.panelBg.Controls.Add(this.labelX18);
            this.panelBg.Controls.Add(this.labelX17);
            this.panelBg.Controls.Add(this.labelX16);
            this.panelBg.Controls.Add(this.labelX15);
            this.panelBg.Controls.Add(this.labelX14);
            this.panelBg.Controls.Add(this.labelX10);
            this.panelBg.Controls.Add(this.labelX5);
            this.panelBg.Controls.Add(this.labelX4);
            this.panelBg.Controls.Add(this.labelX9);
            this.panelBg.Controls.Add(this.labelX13);
            this.panelBg.Controls.Add(this.labelX12);
            this.panelBg.Controls.Add(this.labelX3);
            this.panelBg.Controls.Add(this.labelX7);
            this.panelBg.Controls.Add(this.labelX6);
            this.panelBg.Controls.Add(this.labelX8);
            this.panelBg.Controls.Add(this.labelX1);
            this.panelBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBg.Location = new System.Drawing.Point(0, 0);
            this.panelBg.Name = "panelBg";
            this.panelBg.Size = new System.Drawing.Size(1258, 473);
            // 
            // 
            // 
            this.panelBg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBg.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBg.Style.GradientAngle = 90;
            this.panelBg.TabIndex = 78;
            // 
            // txtHSNCode
            // 
            // 
            // 
            // 
            this.txtHSNCode.Border.Class = "TextBoxBorder";
            this.txtHSNCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHSNCode.CharacterCasing = CharacterCasing.Upper;
            this.txtHSNCode.Location = new System.Drawing.Point(1029, 52);
            this.txtHSNCode.MaxLength = 10;
            this.txtHSNCode.Name = "txtHSNCode";
            this.txtHSNCode.Size = new System.Drawing.Size(103, 20);
            this.txtHSNCode.TabIndex = 24;
            this.txtHSNCode.Visible = false;
            this.txtHSNCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtHSNCode.WatermarkText = "HSN Code";
            this.txtHSNCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHSNCode_KeyPress);
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX11.Location = new System.Drawing.Point(951, 53);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(75, 17);
            this.labelX11.TabIndex = 23;
            this.labelX11.Text = "HSN Code :";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX11.Visible = false;
            // 
            // CmbMFName
            // 
            this.CmbMFName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbMFName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbMFName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbMFName.FormattingEnabled = true;
            this.CmbMFName.Location = new System.Drawing.Point(726, 29);
            this.CmbMFName.Name = "CmbMFName";
            this.CmbMFName.Size = new System.Drawing.Size(218, 21);
            this.CmbMFName.TabIndex = 22;
            this.CmbMFName.Visible = false;
            this.CmbMFName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbMFName_KeyPress);
            this.CmbMFName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbMFName_KeyUp);
            // 
            // labelX19
            // 
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX19.Location = new System.Drawing.Point(248, 52);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(48, 17);
            this.labelX19.TabIndex = 21;
            this.labelX19.Text = "Group :";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX2.Location = new System.Drawing.Point(256, 32);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(40, 15);
            this.labelX2.TabIndex = 20;
            this.labelX2.Text = "Pack :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX18
            // 
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX18.Location = new System.Drawing.Point(36, 181);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(67, 15);
            this.labelX18.TabIndex = 19;
            this.labelX18.Text = "Op Stock :";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX17.Location = new System.Drawing.Point(50, 158);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(53, 16);
            this.labelX17.TabIndex = 18;
            this.labelX17.Text = "Weight :";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX16
            // 
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX16.Location = new System.Drawing.Point(23, 113);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(80, 15);
            this.labelX16.TabIndex = 17;
            this.labelX16.Text = "Others :";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX15.Location = new System.Drawing.Point(1085, 71);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(41, 16);
            this.labelX15.TabIndex = 16;
            this.labelX15.Text = "Rack :";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX15.Visible = false;
            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX14.Location = new System.Drawing.Point(862, 141);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(82, 18);
            this.labelX14.TabIndex = 15;
            this.labelX14.Text = "Sale Disc % :";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX14.Visible = false;
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX10.Location = new System.Drawing.Point(9, 67);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(93, 16);
            this.labelX10.TabIndex = 14;
            this.labelX10.Text = "Co.Gov Price :";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX5.Location = new System.Drawing.Point(24, 87);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(79, 19);
            this.labelX5.TabIndex = 13;
            this.labelX5.Text = "Pvt Price :";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX4.Location = new System.Drawing.Point(910, 71);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(34, 17);
            this.labelX4.TabIndex = 12;
            this.labelX4.Text = "Box :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX4.Visible = false;
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX9.Location = new System.Drawing.Point(670, 139);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(77, 17);
            this.labelX9.TabIndex = 11;
        }
	}
}
