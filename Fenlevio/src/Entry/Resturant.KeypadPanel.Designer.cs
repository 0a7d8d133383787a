using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class Resturant : System.Windows.Forms.Form
    {
        /// <summary>
        /// Docking follows reverse Controls.Add order, so reordering those calls rearranges the
        /// panels and buttons.
        /// </summary>
        private void InitializeComponentPart6()
        {
            tabControlPanel3.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            tabControlPanel3.Style.GradientAngle = 90;
            tabControlPanel3.TabIndex = 3;
            tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            tabControlPanel4.Name = "tabControlPanel4";
            tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel4.Size = new System.Drawing.Size(268, 71);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabItem4;
            tabItem4.AttachedControl = this.tabControlPanel4;
            tabItem4.Name = "tabItem4";
            tabItem4.Text = "&Sales Man";
            // 
            // expandablePanel1
            // 
            expandablePanel1.AutoScroll = true;
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add(this.panelRBM);
            this.expandablePanel1.Controls.Add(this.panelRBR);
            this.expandablePanel1.Controls.Add(this.panelRBL);
            this.expandablePanel1.Controls.Add(this.panelRT);
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandablePanel1.ExpandOnTitleClick = true;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(268, 540);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 1;
            this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "&Title Bar";
            // 
            // panelRBM
            // 
            panelRBM.CanvasColor = System.Drawing.SystemColors.Control;
            panelRBM.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelRBM.Dock = System.Windows.Forms.DockStyle.Fill;
            panelRBM.Location = new System.Drawing.Point(83, 268);
            panelRBM.Name = "panelRBM";
            panelRBM.Size = new System.Drawing.Size(63, 272);
            panelRBM.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelRBM.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelRBM.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelRBM.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelRBM.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelRBM.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelRBM.Style.GradientAngle = 90;
            panelRBM.TabIndex = 5;
            panelRBM.Text = " ";
            // 
            // panelRBR
            // 
            this.panelRBR.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRBR.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRBR.Controls.Add(this.btnItems);
            this.panelRBR.Controls.Add(this.btnScheme);
            this.panelRBR.Controls.Add(this.btnSalesMan);
            this.panelRBR.Controls.Add(this.btnItmDisc);
            this.panelRBR.Controls.Add(this.btnChangeRate);
            this.panelRBR.Controls.Add(this.btnchangeQty);
            this.panelRBR.Controls.Add(this.btnRtnItm);
            this.panelRBR.Controls.Add(this.btnDisc);
            this.panelRBR.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRBR.Location = new System.Drawing.Point(146, 268);
            this.panelRBR.Name = "panelRBR";
            this.panelRBR.Size = new System.Drawing.Size(122, 272);
            this.panelRBR.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRBR.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRBR.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRBR.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRBR.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRBR.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRBR.Style.GradientAngle = 90;
            this.panelRBR.TabIndex = 4;
            this.panelRBR.Text = " ";
            // 
            // btnItems
            // 
            btnItems.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnItems.BackColor = System.Drawing.Color.Red;
            btnItems.CallBasePaintBackground = true;
            btnItems.Checked = true;
            btnItems.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnItems.Cursor = System.Windows.Forms.Cursors.Arrow;
            btnItems.Dock = System.Windows.Forms.DockStyle.Top;
            btnItems.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnItems.ForeColor = System.Drawing.Color.Red;
            btnItems.Location = new System.Drawing.Point(0, 245);
            btnItems.Name = "btnItems";
            btnItems.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlShiftI);
            btnItems.Size = new System.Drawing.Size(122, 35);
            btnItems.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnItems.TabIndex = 9;
            btnItems.Text = "&Items";
            this.btnItems.Click += new System.EventHandler(this.btnItems_Click);
            // 
            // btnScheme
            // 
            btnScheme.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnScheme.BackColor = System.Drawing.Color.Red;
            btnScheme.CallBasePaintBackground = true;
            btnScheme.Checked = true;
            btnScheme.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnScheme.Cursor = System.Windows.Forms.Cursors.Arrow;
            btnScheme.Dock = System.Windows.Forms.DockStyle.Top;
            btnScheme.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnScheme.ForeColor = System.Drawing.Color.Red;
            btnScheme.Location = new System.Drawing.Point(0, 210);
            btnScheme.Name = "btnScheme";
            btnScheme.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlShiftS);
            btnScheme.Size = new System.Drawing.Size(122, 35);
            btnScheme.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnScheme.TabIndex = 7;
            btnScheme.Text = "Scheme";
            this.btnScheme.Click += new System.EventHandler(this.btnScheme_Click);
            // 
            // btnSalesMan
            // 
            btnSalesMan.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnSalesMan.CallBasePaintBackground = true;
            btnSalesMan.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnSalesMan.Dock = System.Windows.Forms.DockStyle.Top;
            btnSalesMan.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            btnSalesMan.Location = new System.Drawing.Point(0, 175);
            btnSalesMan.Name = "btnSalesMan";
            btnSalesMan.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            btnSalesMan.Size = new System.Drawing.Size(122, 35);
            btnSalesMan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnSalesMan.TabIndex = 8;
            btnSalesMan.Text = "F7 Sales Man";
            // 
            // btnItmDisc
            // 
            btnItmDisc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnItmDisc.CallBasePaintBackground = true;
            btnItmDisc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnItmDisc.Dock = System.Windows.Forms.DockStyle.Top;
            btnItmDisc.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            btnItmDisc.Location = new System.Drawing.Point(0, 140);
            btnItmDisc.Name = "btnItmDisc";
            btnItmDisc.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            btnItmDisc.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlD);
            btnItmDisc.Size = new System.Drawing.Size(122, 35);
            btnItmDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnItmDisc.TabIndex = 4;
            btnItmDisc.Text = "F2 Item Disc%";
            this.btnItmDisc.Click += new System.EventHandler(this.btnItmDisc_Click);
            // 
            // btnChangeRate
            // 
            btnChangeRate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnChangeRate.CallBasePaintBackground = true;
            btnChangeRate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnChangeRate.Dock = System.Windows.Forms.DockStyle.Top;
            btnChangeRate.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            btnChangeRate.Location = new System.Drawing.Point(0, 105);
            btnChangeRate.Name = "btnChangeRate";
            btnChangeRate.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F9);
            btnChangeRate.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlR);
            btnChangeRate.Size = new System.Drawing.Size(122, 35);
            btnChangeRate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnChangeRate.TabIndex = 3;
            btnChangeRate.Text = "F9 Change Rate";
            this.btnChangeRate.Click += new System.EventHandler(this.btnChangeRate_Click);
            // 
            // btnchangeQty
            // 
            btnchangeQty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnchangeQty.CallBasePaintBackground = true;
            btnchangeQty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnchangeQty.Dock = System.Windows.Forms.DockStyle.Top;
            btnchangeQty.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            btnchangeQty.Location = new System.Drawing.Point(0, 70);
            btnchangeQty.Name = "btnchangeQty";
            btnchangeQty.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            btnchangeQty.Size = new System.Drawing.Size(122, 35);
            btnchangeQty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnchangeQty.TabIndex = 5;
            btnchangeQty.Text = "F8 Change Qnty";
            this.btnchangeQty.Click += new System.EventHandler(this.btnchangeQty_Click);
            // 
            // btnRtnItm
            // 
            btnRtnItm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnRtnItm.CallBasePaintBackground = true;
            btnRtnItm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnRtnItm.Dock = System.Windows.Forms.DockStyle.Top;
            btnRtnItm.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            btnRtnItm.Location = new System.Drawing.Point(0, 35);
            btnRtnItm.Name = "btnRtnItm";
            btnRtnItm.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            btnRtnItm.Size = new System.Drawing.Size(122, 35);
            btnRtnItm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnRtnItm.TabIndex = 2;
            btnRtnItm.Text = "F5 Return Item";
            this.btnRtnItm.Click += new System.EventHandler(this.btnRtnItm_Click);
            // 
            // btnDisc
            // 
            btnDisc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnDisc.CallBasePaintBackground = true;
            btnDisc.Checked = true;
            btnDisc.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            btnDisc.Dock = System.Windows.Forms.DockStyle.Top;
            btnDisc.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            btnDisc.ForeColor = System.Drawing.Color.Navy;
            btnDisc.Location = new System.Drawing.Point(0, 0);
            btnDisc.Name = "btnDisc";
            btnDisc.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F6);
            btnDisc.Size = new System.Drawing.Size(122, 35);
            btnDisc.TabIndex = 1;
            btnDisc.Text = "F6 Discount";
            this.btnDisc.Click += new System.EventHandler(this.btnDisc_Click);
            // 
            // panelRBL
            // 
            this.panelRBL.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRBL.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRBL.Controls.Add(this.buttonEntr);
            this.panelRBL.Controls.Add(this.btnMinus);
            this.panelRBL.Controls.Add(this.buttonPls);
            this.panelRBL.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelRBL.Location = new System.Drawing.Point(0, 268);
            this.panelRBL.Name = "panelRBL";
            this.panelRBL.Size = new System.Drawing.Size(83, 272);
            this.panelRBL.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRBL.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRBL.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRBL.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRBL.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRBL.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRBL.Style.GradientAngle = 90;
            this.panelRBL.TabIndex = 3;
            this.panelRBL.Text = " ";
            // 
            // buttonEntr
            // 
            buttonEntr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonEntr.CallBasePaintBackground = true;
            buttonEntr.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonEntr.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonEntr.Font = new System.Drawing.Font("Impact", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonEntr.Location = new System.Drawing.Point(0, 130);
            buttonEntr.Name = "buttonEntr";
            buttonEntr.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10, 10, 0, 0);
            buttonEntr.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            buttonEntr.Size = new System.Drawing.Size(83, 142);
            buttonEntr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonEntr.TabIndex = 2;
            buttonEntr.Text = "Enter";
            buttonEntr.Click += new System.EventHandler(buttonEntr_Click);
            // 
            // btnMinus
            // 
            btnMinus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnMinus.CallBasePaintBackground = true;
            btnMinus.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnMinus.Dock = System.Windows.Forms.DockStyle.Top;
            btnMinus.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnMinus.Location = new System.Drawing.Point(0, 65);
            btnMinus.Name = "btnMinus";
            btnMinus.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(0, 0, 15, 15);
            btnMinus.Size = new System.Drawing.Size(83, 65);
            btnMinus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnMinus.TabIndex = 1;
            btnMinus.Text = "-";
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // buttonPls
            // 
            buttonPls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonPls.CallBasePaintBackground = true;
            buttonPls.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonPls.Dock = System.Windows.Forms.DockStyle.Top;
            buttonPls.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonPls.Location = new System.Drawing.Point(0, 0);
            buttonPls.Name = "buttonPls";
            buttonPls.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(15, 15, 0, 0);
            buttonPls.Size = new System.Drawing.Size(83, 65);
            buttonPls.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonPls.TabIndex = 3;
            buttonPls.Text = "+";
            buttonPls.Click += new System.EventHandler(buttonPls_Click);
            // 
            // panelRT
            // 
            this.panelRT.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRT.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRT.Controls.Add(this.panelDisc);
            this.panelRT.Controls.Add(this.btnPt);
            this.panelRT.Controls.Add(this.btn9);
            this.panelRT.Controls.Add(this.btn8);
            this.panelRT.Controls.Add(this.btn7);
            this.panelRT.Controls.Add(this.btnBckSpc);
            this.panelRT.Controls.Add(this.btn6);
            this.panelRT.Controls.Add(this.btnfiv);
            this.panelRT.Controls.Add(this.btn4);
            this.panelRT.Controls.Add(this.btn0);
            this.panelRT.Controls.Add(this.btn3);
            this.panelRT.Controls.Add(this.btn2);
            this.panelRT.Controls.Add(this.btn1);
            this.panelRT.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRT.Location = new System.Drawing.Point(0, 26);
            this.panelRT.Name = "panelRT";
            this.panelRT.Size = new System.Drawing.Size(268, 242);
            this.panelRT.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRT.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRT.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRT.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRT.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRT.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRT.Style.GradientAngle = 90;
            this.panelRT.TabIndex = 1;
            this.panelRT.Text = " ";
            // 
            // panelDisc
            // 
            this.panelDisc.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDisc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDisc.Controls.Add(this.txtDiscAmt);
            this.panelDisc.Controls.Add(this.txtDiscP);
            this.panelDisc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDisc.Location = new System.Drawing.Point(0, 206);
            this.panelDisc.Name = "panelDisc";
            this.panelDisc.Size = new System.Drawing.Size(268, 36);
            this.panelDisc.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDisc.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDisc.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDisc.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDisc.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDisc.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDisc.Style.GradientAngle = 90;
            this.panelDisc.TabIndex = 38;
            this.txtDiscAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiscAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDiscAmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDiscAmt.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscAmt.Increment = 1;
            this.txtDiscAmt.Location = new System.Drawing.Point(139, 0);
            this.txtDiscAmt.MinValue = 0;
            this.txtDiscAmt.Name = "txtDiscAmt";
            this.txtDiscAmt.ShowUpDown = true;
            this.txtDiscAmt.Size = new System.Drawing.Size(129, 35);
            this.txtDiscAmt.TabIndex = 27;
            this.txtDiscAmt.ValueChanged += new System.EventHandler(this.txtDiscAmt_ValueChanged);
            this.txtDiscAmt.Enter += new System.EventHandler(this.txtDiscAmt_Enter);
            this.txtDiscAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValueIP_KeyPress);
            this.txtDiscAmt.Leave += new System.EventHandler(this.txtDiscAmt_Leave);
            this.txtDiscAmt.MouseEnter += new System.EventHandler(ValueIP_MouseEnter);
            this.txtDiscP.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDiscP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiscP.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDiscP.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDiscP.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscP.Increment = 1;
            this.txtDiscP.Location = new System.Drawing.Point(0, 0);
            this.txtDiscP.MaxValue = 99.99;
            this.txtDiscP.MinValue = 0;
            this.txtDiscP.Name = "txtDiscP";
            this.txtDiscP.ShowUpDown = true;
            this.txtDiscP.Size = new System.Drawing.Size(139, 35);
            this.txtDiscP.TabIndex = 26;
            this.txtDiscP.ValueChanged += new System.EventHandler(this.txtDiscP_ValueChanged);
            this.txtDiscP.Enter += new System.EventHandler(this.txtDiscP_Enter);
            this.txtDiscP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(PercentIP_KeyPress);
            this.txtDiscP.Leave += new System.EventHandler(this.txtDiscP_Leave);
            this.txtDiscP.MouseEnter += new System.EventHandler(PercentIP_MouseEnter);
            // 
            // btnPt
            // 
            btnPt.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnPt.BackColor = System.Drawing.Color.Transparent;
            btnPt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnPt.CallBasePaintBackground = true;
            btnPt.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnPt.Font = new System.Drawing.Font("Webdings", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            btnPt.Location = new System.Drawing.Point(201, 145);
            btnPt.Name = "btnPt";
            btnPt.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            btnPt.Size = new System.Drawing.Size(60, 56);
            btnPt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnPt.TabIndex = 37;
            btnPt.Text = "n";
            // 
            // btn9
            // 
            btn9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn9.BackColor = System.Drawing.Color.Transparent;
            btn9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btn9.CallBasePaintBackground = true;
            btn9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn9.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn9.Location = new System.Drawing.Point(136, 145);
            btn9.Name = "btn9";
            btn9.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            btn9.Size = new System.Drawing.Size(60, 56);
            btn9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn9.TabIndex = 36;
            btn9.Text = "9";
            // 
            // btn8
            // 
            btn8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn8.BackColor = System.Drawing.Color.Transparent;
            btn8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btn8.CallBasePaintBackground = true;
            btn8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn8.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn8.Location = new System.Drawing.Point(71, 145);
            btn8.Name = "btn8";
            btn8.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            btn8.Size = new System.Drawing.Size(60, 56);
            btn8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn8.TabIndex = 35;
            btn8.Text = "8";
            // 
            // btn7
            // 
            btn7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn7.BackColor = System.Drawing.Color.Transparent;
            btn7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btn7.CallBasePaintBackground = true;
            btn7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn7.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn7.Location = new System.Drawing.Point(6, 145);
            btn7.Name = "btn7";
            btn7.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            btn7.Size = new System.Drawing.Size(60, 56);
            btn7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn7.TabIndex = 34;
            btn7.Text = "7";
            // 
            // btnBckSpc
            // 
            btnBckSpc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnBckSpc.BackColor = System.Drawing.Color.Transparent;
            btnBckSpc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnBckSpc.CallBasePaintBackground = true;
            btnBckSpc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnBckSpc.Font = new System.Drawing.Font("Wingdings", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            btnBckSpc.Location = new System.Drawing.Point(201, 78);
            btnBckSpc.Name = "btnBckSpc";
            btnBckSpc.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            btnBckSpc.Size = new System.Drawing.Size(60, 61);
            btnBckSpc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnBckSpc.TabIndex = 33;
            btnBckSpc.Text = "Û";
            // 
            // btn6
            // 
            btn6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn6.BackColor = System.Drawing.Color.Transparent;
            btn6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btn6.CallBasePaintBackground = true;
            btn6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn6.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn6.Location = new System.Drawing.Point(136, 78);
            btn6.Name = "btn6";
            btn6.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            btn6.Size = new System.Drawing.Size(60, 56);
            btn6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn6.TabIndex = 32;
            btn6.Text = "6";
            // 
            // btnfiv
            // 
            btnfiv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnfiv.BackColor = System.Drawing.Color.Transparent;
            btnfiv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnfiv.CallBasePaintBackground = true;
            btnfiv.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnfiv.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnfiv.Location = new System.Drawing.Point(71, 78);
            btnfiv.Name = "btnfiv";
            btnfiv.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            btnfiv.Size = new System.Drawing.Size(60, 56);
            btnfiv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnfiv.TabIndex = 30;
            btnfiv.Text = "5";
            // 
            // btn4
            // 
            btn4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn4.BackColor = System.Drawing.Color.Transparent;
            btn4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btn4.CallBasePaintBackground = true;
            btn4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn4.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn4.Location = new System.Drawing.Point(6, 78);
            btn4.Name = "btn4";
            btn4.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            btn4.Size = new System.Drawing.Size(60, 56);
            btn4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn4.TabIndex = 29;
            btn4.Text = "4";
            // 
            // btn0
            // 
            btn0.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn0.BackColor = System.Drawing.Color.Transparent;
            btn0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btn0.CallBasePaintBackground = true;
            btn0.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn0.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn0.Location = new System.Drawing.Point(201, 11);
            btn0.Name = "btn0";
            btn0.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            btn0.Size = new System.Drawing.Size(60, 56);
            btn0.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn0.TabIndex = 28;
            btn0.Text = "0";
            // 
            // btn3
            // 
            btn3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn3.BackColor = System.Drawing.Color.Transparent;
            btn3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btn3.CallBasePaintBackground = true;
            btn3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn3.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn3.Location = new System.Drawing.Point(136, 11);
            btn3.Name = "btn3";
            btn3.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            btn3.Size = new System.Drawing.Size(60, 56);
            btn3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn3.TabIndex = 27;
            btn3.Text = "3";
            // 
            // btn2
            // 
            btn2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn2.BackColor = System.Drawing.Color.Transparent;
            btn2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btn2.CallBasePaintBackground = true;
            btn2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn2.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn2.Location = new System.Drawing.Point(71, 11);
            btn2.Name = "btn2";
            btn2.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            btn2.Size = new System.Drawing.Size(60, 56);
            btn2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn2.TabIndex = 26;
            btn2.Text = "2";
            // 
            // btn1
            // 
            btn1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn1.BackColor = System.Drawing.Color.Transparent;
            btn1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btn1.CallBasePaintBackground = true;
            btn1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn1.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn1.Location = new System.Drawing.Point(6, 11);
            btn1.Name = "btn1";
            btn1.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            btn1.Size = new System.Drawing.Size(60, 56);
            btn1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn1.TabIndex = 31;
            btn1.Text = "1";
            // 
            // TotSale
            // 
            TotSale.Name = "TotSale";
            TotSale.Text = "Tota&l Sales";
            // 
            // tabItem3
            // 
            tabItem3.Name = "tabItem3";
            tabItem3.Text = "tabItem9";
            // 
            // panelCardNo
            // 
            panelCardNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            panelCardNo.CanvasColor = System.Drawing.SystemColors.Control;
            panelCardNo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelCardNo.Controls.Add(txtCardNo);
            panelCardNo.Location = new System.Drawing.Point(109, 358);
            panelCardNo.Name = "panelCardNo";
            panelCardNo.Size = new System.Drawing.Size(236, 32);
            panelCardNo.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelCardNo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelCardNo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelCardNo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelCardNo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelCardNo.Style.GradientAngle = 90;
            panelCardNo.TabIndex = 10017;
            panelCardNo.Visible = false;
            // 
            // txtCardNo
            // 
            txtCardNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            txtCardNo.Border.Class = "TextBoxBorder";
            txtCardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtCardNo.ButtonCustom.Text = "OK";
            txtCardNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtCardNo.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCardNo.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            txtCardNo.Font = new System.Drawing.Font("Arial", 15.75F);
            txtCardNo.ForeColor = System.Drawing.Color.Blue;
            txtCardNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            txtCardNo.Location = new System.Drawing.Point(0, 0);
            txtCardNo.MaxLength = 10;
            txtCardNo.Name = "txtCardNo";
            txtCardNo.Size = new System.Drawing.Size(236, 32);
            txtCardNo.TabIndex = 1;
            txtCardNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            txtCardNo.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            txtCardNo.WatermarkText = "Card No";
            this.txtCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardNo_KeyPress);
            // 
            // panelBarcodeDwn
            // 
            this.panelBarcodeDwn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBarcodeDwn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBarcodeDwn.Controls.Add(this.txtBarcdDwn);
            this.panelBarcodeDwn.Controls.Add(this.panelEx4);
            this.panelBarcodeDwn.Controls.Add(this.panelEx3);
            this.panelBarcodeDwn.Location = new System.Drawing.Point(120, 247);
            this.panelBarcodeDwn.Name = "panelBarcodeDwn";
            this.panelBarcodeDwn.Size = new System.Drawing.Size(168, 64);
            this.panelBarcodeDwn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBarcodeDwn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBarcodeDwn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBarcodeDwn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBarcodeDwn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBarcodeDwn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBarcodeDwn.Style.GradientAngle = 90;
            this.panelBarcodeDwn.TabIndex = 10018;
            this.panelBarcodeDwn.Visible = false;
            this.panelBarcodeDwn.VisibleChanged += new System.EventHandler(this.panelBarcodeDwn_VisibleChanged);
            // 
            // txtBarcdDwn
            // 
            this.txtBarcdDwn.Border.Class = "TextBoxBorder";
            this.txtBarcdDwn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarcdDwn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBarcdDwn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcdDwn.Location = new System.Drawing.Point(0, 21);
            this.txtBarcdDwn.Name = "txtBarcdDwn";
            this.txtBarcdDwn.Size = new System.Drawing.Size(168, 23);
            this.txtBarcdDwn.TabIndex = 3;
            this.txtBarcdDwn.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtBarcdDwn.WatermarkText = "Enter Barcode";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.btnDwn);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(0, 43);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(168, 21);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 2;
            // 
            // btnDwn
            // 
            this.btnDwn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDwn.CallBasePaintBackground = true;
            this.btnDwn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDwn.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDwn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDwn.Location = new System.Drawing.Point(106, 0);
            this.btnDwn.Name = "btnDwn";
            this.btnDwn.Size = new System.Drawing.Size(62, 21);
            this.btnDwn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDwn.TabIndex = 0;
            this.btnDwn.Text = "Download";
            this.btnDwn.Click += new System.EventHandler(this.btnDwn_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btnBarClose);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(168, 21);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 1;
            this.panelEx3.Text = "Barcode Download";
            this.panelEx3.VisibleChanged += new System.EventHandler(this.panelEx3_VisibleChanged);
            this.panelEx3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelEx3_MouseDown);
            this.panelEx3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelEx3_MouseMove);
            this.panelEx3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelEx3_MouseUp);
            // 
            // btnBarClose
            // 
            this.btnBarClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBarClose.CallBasePaintBackground = true;
            this.btnBarClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBarClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBarClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBarClose.Location = new System.Drawing.Point(154, 0);
            this.btnBarClose.Name = "btnBarClose";
            this.btnBarClose.Size = new System.Drawing.Size(14, 21);
            this.btnBarClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBarClose.TabIndex = 0;
            this.btnBarClose.Text = "X";
            this.btnBarClose.Click += new System.EventHandler(this.btnBarClose_Click);
            // 
            // panelBat
            // 
            panelBat.CanvasColor = System.Drawing.SystemColors.Control;
            panelBat.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelBat.Controls.Add(DGV_Batch);
            panelBat.Controls.Add(txtBatch);
            panelBat.Controls.Add(panelBatchTop);
            panelBat.Location = new System.Drawing.Point(51, 157);
            panelBat.Name = "panelBat";
            panelBat.Size = new System.Drawing.Size(472, 42);
            panelBat.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelBat.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelBat.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelBat.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelBat.Style.BorderWidth = 10;
            panelBat.Style.CornerDiameter = 15;
            panelBat.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelBat.Style.GradientAngle = 90;
            panelBat.TabIndex = 10019;
            panelBat.Visible = false;
            // 
            // DGV_Batch
            // 
            DGV_Batch.AllowUserToAddRows = false;
            DGV_Batch.AllowUserToDeleteRows = false;
            DGV_Batch.AllowUserToResizeColumns = false;
        }
    }
}
