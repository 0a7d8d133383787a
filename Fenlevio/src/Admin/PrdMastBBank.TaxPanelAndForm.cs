/*
 * Sets the remaining properties and event handlers for the product, tax and status panels, then
 * resumes layout and ends initialization for the form's controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using System.Data.Common;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using Microsoft.Office.Interop.Excel;


namespace Fenlevio.Admin
{
    public partial class PrdMastBBank : Form
    {
        /// <summary>
        /// Keep the EndInit and ResumeLayout calls after all property settings; the Controls.Add
        /// order decides docking and stacking.
        /// </summary>
        private void InitializeComponentPart6()
        {
            // 
            // txtBoxGrid
            // 
            this.txtBoxGrid.Location = new System.Drawing.Point(148, 105);
            this.txtBoxGrid.MaxValue = 99999;
            this.txtBoxGrid.Name = "txtBoxGrid";
            this.txtBoxGrid.ShowUpDown = true;
            this.txtBoxGrid.Size = new System.Drawing.Size(57, 20);
            this.txtBoxGrid.TabIndex = 8;
            this.txtBoxGrid.WatermarkText = "B ox";
            this.txtBoxGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxGrid_KeyPress);
            // 
            // txtSRackGrid
            // 
            // 
            // 
            // 
            this.txtSRackGrid.Border.Class = "TextBoxBorder";
            this.txtSRackGrid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSRackGrid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSRackGrid.Location = new System.Drawing.Point(250, 105);
            this.txtSRackGrid.MaxLength = 20;
            this.txtSRackGrid.Name = "txtSRackGrid";
            this.txtSRackGrid.Size = new System.Drawing.Size(59, 20);
            this.txtSRackGrid.TabIndex = 9;
            this.txtSRackGrid.WatermarkText = "Rack";
            this.txtSRackGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRackGrid_KeyPress);
            // 
            // txtRemarkGrid
            // 
            // 
            // 
            // 
            this.txtRemarkGrid.Border.Class = "TextBoxBorder";
            this.txtRemarkGrid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemarkGrid.Location = new System.Drawing.Point(4, 69);
            this.txtRemarkGrid.Multiline = true;
            this.txtRemarkGrid.Name = "txtRemarkGrid";
            this.txtRemarkGrid.Size = new System.Drawing.Size(305, 35);
            this.txtRemarkGrid.TabIndex = 6;
            this.txtRemarkGrid.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonInyteractive;
            this.txtRemarkGrid.WatermarkText = "Remarks";
            this.txtRemarkGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemarkGrid_KeyPress);
            // 
            // CmbGrpNameGrid
            // 
            this.CmbGrpNameGrid.ContextMenuStrip = this.cMenuSave;
            this.CmbGrpNameGrid.DisplayMember = "Text";
            this.CmbGrpNameGrid.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbGrpNameGrid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbGrpNameGrid.FormattingEnabled = true;
            this.CmbGrpNameGrid.ItemHeight = 14;
            this.CmbGrpNameGrid.Location = new System.Drawing.Point(315, 26);
            this.CmbGrpNameGrid.Name = "CmbGrpNameGrid";
            this.CmbGrpNameGrid.Size = new System.Drawing.Size(120, 20);
            this.CmbGrpNameGrid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CmbGrpNameGrid.TabIndex = 4;
            this.CmbGrpNameGrid.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonInyteractive;
            this.CmbGrpNameGrid.WatermarkText = "Select Group";
            this.CmbGrpNameGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbGrpNameGrid_KeyPress);
            // 
            // cMenuSave
            // 
            this.cMenuSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cMenuSave.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5});
            this.cMenuSave.Name = "contextMenuStrip1";
            this.cMenuSave.ShowImageMargin = false;
            this.cMenuSave.Size = new System.Drawing.Size(84, 26);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem5.Text = "Save";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // txtUBarcodeGrid
            // 
            // 
            // 
            // 
            this.txtUBarcodeGrid.Border.Class = "TextBoxBorder";
            this.txtUBarcodeGrid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUBarcodeGrid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUBarcodeGrid.Location = new System.Drawing.Point(4, 47);
            this.txtUBarcodeGrid.MaxLength = 15;
            this.txtUBarcodeGrid.Name = "txtUBarcodeGrid";
            this.txtUBarcodeGrid.Size = new System.Drawing.Size(305, 20);
            this.txtUBarcodeGrid.TabIndex = 5;
            this.txtUBarcodeGrid.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonInyteractive;
            this.txtUBarcodeGrid.WatermarkText = "UAN Bar Code/Product Code";
            this.txtUBarcodeGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUBarcodeGrid_KeyPress);
            // 
            // txtPrdGrid
            // 
            // 
            // 
            // 
            this.txtPrdGrid.Border.Class = "TextBoxBorder";
            this.txtPrdGrid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrdGrid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrdGrid.Location = new System.Drawing.Point(4, 3);
            this.txtPrdGrid.MaxLength = 50;
            this.txtPrdGrid.Name = "txtPrdGrid";
            this.txtPrdGrid.Size = new System.Drawing.Size(305, 20);
            this.txtPrdGrid.TabIndex = 1;
            this.txtPrdGrid.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonInyteractive;
            this.txtPrdGrid.WatermarkText = "Product Name";
            this.txtPrdGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrdGrid_KeyPress);
            // 
            // txtPackGrid
            // 
            // 
            // 
            // 
            this.txtPackGrid.Border.Class = "TextBoxBorder";
            this.txtPackGrid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPackGrid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPackGrid.Location = new System.Drawing.Point(315, 4);
            this.txtPackGrid.MaxLength = 20;
            this.txtPackGrid.Name = "txtPackGrid";
            this.txtPackGrid.Size = new System.Drawing.Size(120, 20);
            this.txtPackGrid.TabIndex = 2;
            this.txtPackGrid.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonInyteractive;
            this.txtPackGrid.WatermarkText = "Packing";
            this.txtPackGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPackGrid_KeyPress);
            // 
            // PanelStkButton
            // 
            this.PanelStkButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStkButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkButton.Controls.Add(this.btnSavePrd);
            this.PanelStkButton.Controls.Add(this.btnExit);
            this.PanelStkButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkButton.Location = new System.Drawing.Point(0, 182);
            this.PanelStkButton.Name = "PanelStkButton";
            this.PanelStkButton.Size = new System.Drawing.Size(227, 21);
            this.PanelStkButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelStkButton.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkButton.Style.GradientAngle = 90;
            this.PanelStkButton.TabIndex = 207;
            // 
            // btnSavePrd
            // 
            this.btnSavePrd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSavePrd.CallBasePaintBackground = true;
            this.btnSavePrd.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSavePrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSavePrd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSavePrd.Location = new System.Drawing.Point(77, 0);
            this.btnSavePrd.Name = "btnSavePrd";
            this.btnSavePrd.Size = new System.Drawing.Size(75, 21);
            this.btnSavePrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnSavePrd.TabIndex = 10;
            this.btnSavePrd.Text = "&Save";
            this.btnSavePrd.Click += new System.EventHandler(this.btnSavePrd_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.CallBasePaintBackground = true;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(152, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 21);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "&Cancel";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelPrdTop1
            // 
            this.panelPrdTop1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrdTop1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrdTop1.Controls.Add(this.btnPrdClose);
            this.panelPrdTop1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPrdTop1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelPrdTop1.Location = new System.Drawing.Point(0, 0);
            this.panelPrdTop1.Name = "panelPrdTop1";
            this.panelPrdTop1.Size = new System.Drawing.Size(227, 20);
            this.panelPrdTop1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdTop1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelPrdTop1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelPrdTop1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrdTop1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrdTop1.Style.GradientAngle = 90;
            this.panelPrdTop1.TabIndex = 216;
            this.panelPrdTop1.Text = "Product Information";
            this.panelPrdTop1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop1_MouseDown);
            this.panelPrdTop1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop1_MouseMove);
            this.panelPrdTop1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop1_MouseUp);
            // 
            // btnPrdClose
            // 
            this.btnPrdClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrdClose.CallBasePaintBackground = true;
            this.btnPrdClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnPrdClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrdClose.Location = new System.Drawing.Point(209, 0);
            this.btnPrdClose.Name = "btnPrdClose";
            this.btnPrdClose.Size = new System.Drawing.Size(18, 20);
            this.btnPrdClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnPrdClose.TabIndex = 2;
            this.btnPrdClose.Text = "X";
            this.btnPrdClose.Click += new System.EventHandler(this.btnPrdClose_Click);
            // 
            // panelTax
            // 
            this.panelTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelTax.Controls.Add(this.panelEx9);
            this.panelTax.Controls.Add(this.panelEx11);
            this.panelTax.Controls.Add(this.panelSetTax);
            this.panelTax.Controls.Add(this.panelTaxGripTop);
            this.panelTax.Location = new System.Drawing.Point(833, 122);
            this.panelTax.Name = "panelTax";
            this.panelTax.Size = new System.Drawing.Size(252, 78);
            this.panelTax.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTax.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelTax.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTax.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTax.Style.GradientAngle = 90;
            this.panelTax.TabIndex = 227;
            this.panelTax.Visible = false;
            this.panelTax.VisibleChanged += new System.EventHandler(this.panelTax_VisibleChanged);
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Controls.Add(this.BtnPtaxOk);
            this.panelEx9.Controls.Add(this.btnPtaxCancel);
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx9.Location = new System.Drawing.Point(0, 59);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(252, 19);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelEx9.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 10024;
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
            this.panelSetFormula.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelSetFormula.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelSetFormula.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSetFormula.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSetFormula.Style.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txtGridSlrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtGridSlrt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtGridSlrt.Increment = 1D;
            this.txtGridSlrt.Location = new System.Drawing.Point(192, 0);
            this.txtGridSlrt.MaxValue = 100D;
            this.txtGridSlrt.MinValue = 0D;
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
            this.cmbTax.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonInyteractive;
            this.cmbTax.WatermarkText = "Select Tax Group";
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
            // panelStatus
            // 
            this.panelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStatus.Location = new System.Drawing.Point(0, 517);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(1258, 20);
            this.panelStatus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelStatus.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelStatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatus.Style.ForeColor.Color = System.Drawing.Color.Brown;
            this.panelStatus.Style.GradientAngle = 90;
            this.panelStatus.TabIndex = 228;
            // 
            // PrdMastBBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(1258, 537);
            this.Controls.Add(this.panelTax);
            this.Controls.Add(this.Panel_StockInfo);
            this.Controls.Add(this.panelPrint);
            this.Controls.Add(this.PanelCompany);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelB);
            this.Controls.Add(this.panelStatus);
            this.KeyPreview = true;
            this.Name = "PrdMastBBank";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "admin";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PrdMast_FormClosed);
            this.Load += new System.EventHandler(this.PrdMast_Load);
            this.Shown += new System.EventHandler(this.PrdMast_Shown);
            this.SizeChanged += new System.EventHandler(this.PrdMast_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrdMast_KeyDown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.PanelChkLDgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClmSetting)).EndInit();
            this.panelChkTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Prd)).EndInit();
            this.contxBatchClmSet.ResumeLayout(false);
            this.panelLT.ResumeLayout(false);
            this.panelPhoto.ResumeLayout(false);
            this.cmenuPhoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate2)).EndInit();
            this.exPanFormula.ResumeLayout(false);
            this.panel_RateOn.ResumeLayout(false);
            this.grpBox_Rate2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtR2Rt)).EndInit();
            this.grpBox_Rate1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtR1Rt)).EndInit();
            this.grpBox_TrRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTrnRt)).EndInit();
            this.grpBox_StkRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStkrt)).EndInit();
            this.grpBox_SaleRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSlrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOpStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSdis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumPdis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMrp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStkRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaleRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPRate)).EndInit();
            this.panelBg.ResumeLayout(false);
            this.panel_Check.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Prd1)).EndInit();
            this.cmPrdAnlys.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.PanelCompany.ResumeLayout(false);
            this.panelEx10.ResumeLayout(false);
            this.panelB.ResumeLayout(false);
            this.panelPrint.ResumeLayout(false);
            this.panelMiddle.ResumeLayout(false);
            this.panelRite.ResumeLayout(false);
            this.panelRiteRack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRiteRack)).EndInit();
            this.panelRiteMfg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRiteMfg)).EndInit();
            this.panelLeft.ResumeLayout(false);
            this.panelLeftRack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeftRack)).EndInit();
            this.panelLeftMfg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeftMfg)).EndInit();
            this.panelPrntBtn.ResumeLayout(false);
            this.Panel_StockInfo.ResumeLayout(false);
            this.PanelStkTop.ResumeLayout(false);
            this.exPanFormulaGrid.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtR2RtGrid)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtR1RtGrid)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTrnRtGrid)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStkrtGrid)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSlrtGrid)).EndInit();
            this.CmFormulsSalePer.ResumeLayout(false);
            this.cmFixMfg.ResumeLayout(false);
            this.PanelManufacture.ResumeLayout(false);
            this.PanelMfg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvMfg)).EndInit();
            this.PanelMButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRate2Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate1Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOpStkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrRateGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMrpGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStkRateGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaleRateGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPRateGrid)).EndInit();
            this.panelEx8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxGrid)).EndInit();
            this.cMenuSave.ResumeLayout(false);
            this.PanelStkButton.ResumeLayout(false);
            this.panelPrdTop1.ResumeLayout(false);
            this.panelTax.ResumeLayout(false);
            this.panelEx9.ResumeLayout(false);
            this.panelEx11.ResumeLayout(false);
            this.panelSetFormula.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtGridSlrt)).EndInit();
            this.panelSetTax.ResumeLayout(false);
            this.panelTaxGripTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
