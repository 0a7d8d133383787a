using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SQLite;
using System.Web.Script.Serialization;
namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {
        private void InitializeComponentPart7()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            this.numSaleRate.Size = new System.Drawing.Size(74, 20);
            this.numSaleRate.TabIndex = 111;
            this.numSaleRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numSaleRate_KeyPress);
            // 
            // numPRate
            // 
            this.numPRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numPRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numPRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numPRate.Increment = 1D;
            this.numPRate.Location = new System.Drawing.Point(83, 165);
            this.numPRate.Name = "numPRate";
            this.numPRate.ShowUpDown = true;
            this.numPRate.Size = new System.Drawing.Size(68, 20);
            this.numPRate.TabIndex = 110;
            this.numPRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numPRate_KeyPress);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(150, 164);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(78, 20);
            this.labelX5.TabIndex = 109;
            this.labelX5.Text = "Sales Rate :";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX17.Location = new System.Drawing.Point(35, 188);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(44, 20);
            this.labelX17.TabIndex = 108;
            this.labelX17.Text = "MRP :";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX16.Location = new System.Drawing.Point(150, 185);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(78, 20);
            this.labelX16.TabIndex = 107;
            this.labelX16.Text = "Tran. Rate :";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX15.Location = new System.Drawing.Point(2, 210);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(77, 20);
            this.labelX15.TabIndex = 106;
            this.labelX15.Text = "Stock Rate :";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX14.Location = new System.Drawing.Point(11, 164);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(69, 20);
            this.labelX14.TabIndex = 105;
            this.labelX14.Text = "Pur Rate :";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel_Check
            // 
            this.panel_Check.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Check.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Check.Controls.Add(this.chkKeepStk);
            this.panel_Check.Controls.Add(this.chkTaxBDisc);
            this.panel_Check.Controls.Add(this.chkAlwDisc);
            this.panel_Check.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Check.Location = new System.Drawing.Point(0, 22);
            this.panel_Check.Name = "panel_Check";
            this.panel_Check.Size = new System.Drawing.Size(379, 23);
            this.panel_Check.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Check.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panel_Check.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panel_Check.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Check.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Check.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Check.Style.GradientAngle = 90;
            this.panel_Check.TabIndex = 103;
            // 
            // chkKeepStk
            // 
            // 
            // 
            // 
            this.chkKeepStk.BackgroundStyle.Class = "";
            this.chkKeepStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkKeepStk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkKeepStk.Location = new System.Drawing.Point(224, 0);
            this.chkKeepStk.Name = "chkKeepStk";
            this.chkKeepStk.Size = new System.Drawing.Size(155, 23);
            this.chkKeepStk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkKeepStk.TabIndex = 60;
            this.chkKeepStk.Text = "Keep Stock";
            // 
            // chkTaxBDisc
            // 
            // 
            // 
            // 
            this.chkTaxBDisc.BackgroundStyle.Class = "";
            this.chkTaxBDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTaxBDisc.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkTaxBDisc.Location = new System.Drawing.Point(100, 0);
            this.chkTaxBDisc.Name = "chkTaxBDisc";
            this.chkTaxBDisc.Size = new System.Drawing.Size(124, 23);
            this.chkTaxBDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkTaxBDisc.TabIndex = 59;
            this.chkTaxBDisc.Text = "Tax Before Discount";
            // 
            // chkAlwDisc
            // 
            // 
            // 
            // 
            this.chkAlwDisc.BackgroundStyle.Class = "";
            this.chkAlwDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAlwDisc.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkAlwDisc.Location = new System.Drawing.Point(0, 0);
            this.chkAlwDisc.Name = "chkAlwDisc";
            this.chkAlwDisc.Size = new System.Drawing.Size(100, 23);
            this.chkAlwDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAlwDisc.TabIndex = 58;
            this.chkAlwDisc.Text = "Allow Discount";
            // 
            // txtUnit
            // 
            this.txtUnit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUnit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtUnit.Location = new System.Drawing.Point(47, 139);
            // 
            // 
            // 
            this.txtUnit.MaxValue = 99999999;
            this.txtUnit.MinValue = 1;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ShowUpDown = true;
            this.txtUnit.Size = new System.Drawing.Size(57, 20);
            this.txtUnit.TabIndex = 7;
            this.txtUnit.Value = 1;
            this.txtUnit.WatermarkText = "Unit";
            this.txtUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnit_KeyPress);
            // 
            // txtBox
            // 
            this.txtBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtBox.Location = new System.Drawing.Point(148, 139);
            // 
            // 
            // 
            this.txtBox.MaxValue = 99999;
            this.txtBox.Name = "txtBox";
            this.txtBox.ShowUpDown = true;
            this.txtBox.Size = new System.Drawing.Size(57, 20);
            this.txtBox.TabIndex = 8;
            this.txtBox.WatermarkText = "B ox";
            this.txtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // txtSRack
            // 
            // 
            // 
            // 
            this.txtSRack.Border.Class = "TextBoxBorder";
            this.txtSRack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSRack.Location = new System.Drawing.Point(250, 139);
            this.txtSRack.MaxLength = 20;
            this.txtSRack.Name = "txtSRack";
            this.txtSRack.Size = new System.Drawing.Size(57, 20);
            this.txtSRack.TabIndex = 9;
            this.txtSRack.WatermarkText = "Rack";
            this.txtSRack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRack_KeyPress);
            // 
            // txtRemark
            // 
            // 
            // 
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.Location = new System.Drawing.Point(4, 99);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(305, 35);
            this.txtRemark.TabIndex = 6;
            this.txtRemark.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtRemark.WatermarkText = "Remarks";
            this.txtRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemark_KeyPress);
            // 
            // CmbGrpName
            // 
            this.CmbGrpName.DisplayMember = "Text";
            this.CmbGrpName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbGrpName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbGrpName.FormattingEnabled = true;
            this.CmbGrpName.ItemHeight = 14;
            this.CmbGrpName.Location = new System.Drawing.Point(315, 53);
            this.CmbGrpName.Name = "CmbGrpName";
            this.CmbGrpName.Size = new System.Drawing.Size(89, 20);
            this.CmbGrpName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CmbGrpName.TabIndex = 4;
            this.CmbGrpName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.CmbGrpName.WatermarkText = "Select Group";
            this.CmbGrpName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbGrpName_KeyPress);
            // 
            // CmbMFName
            // 
            this.CmbMFName.ContextMenuStrip = this.cmAddNewCom;
            this.CmbMFName.DisplayMember = "Text";
            this.CmbMFName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbMFName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbMFName.FormattingEnabled = true;
            this.CmbMFName.ItemHeight = 14;
            this.CmbMFName.Location = new System.Drawing.Point(4, 53);
            this.CmbMFName.Name = "CmbMFName";
            this.CmbMFName.Size = new System.Drawing.Size(305, 20);
            this.CmbMFName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CmbMFName.TabIndex = 3;
            this.CmbMFName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbMFName_KeyPress);
            // 
            // txtUBarcode
            // 
            // 
            // 
            // 
            this.txtUBarcode.Border.Class = "TextBoxBorder";
            this.txtUBarcode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUBarcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUBarcode.Location = new System.Drawing.Point(4, 75);
            this.txtUBarcode.MaxLength = 15;
            this.txtUBarcode.Name = "txtUBarcode";
            this.txtUBarcode.Size = new System.Drawing.Size(259, 20);
            this.txtUBarcode.TabIndex = 5;
            this.txtUBarcode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtUBarcode.WatermarkText = "UAN Bar Code/Product Code";
            this.txtUBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUBarcode_KeyPress);
            // 
            // txtPrd
            // 
            // 
            // 
            // 
            this.txtPrd.Border.Class = "TextBoxBorder";
            this.txtPrd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrd.Location = new System.Drawing.Point(4, 31);
            this.txtPrd.MaxLength = 50;
            this.txtPrd.Name = "txtPrd";
            this.txtPrd.Size = new System.Drawing.Size(305, 20);
            this.txtPrd.TabIndex = 1;
            this.txtPrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtPrd.WatermarkText = "Product Name";
            this.txtPrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrd_KeyPress);
            // 
            // txtPack
            // 
            // 
            // 
            // 
            this.txtPack.Border.Class = "TextBoxBorder";
            this.txtPack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPack.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPack.Location = new System.Drawing.Point(315, 30);
            this.txtPack.MaxLength = 20;
            this.txtPack.Name = "txtPack";
            this.txtPack.Size = new System.Drawing.Size(90, 20);
            this.txtPack.TabIndex = 2;
            this.txtPack.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtPack.WatermarkText = "Packing";
            this.txtPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPack_KeyPress);
            // 
            // panelPrdTop
            // 
            this.panelPrdTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrdTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrdTop.Controls.Add(this.btnPrdClose);
            this.panelPrdTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPrdTop.Location = new System.Drawing.Point(0, 0);
            this.panelPrdTop.Name = "panelPrdTop";
            this.panelPrdTop.Size = new System.Drawing.Size(379, 28);
            this.panelPrdTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelPrdTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelPrdTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrdTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrdTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrdTop.Style.GradientAngle = 90;
            this.panelPrdTop.TabIndex = 228;
            this.panelPrdTop.Text = "Products Information";
            this.panelPrdTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop_MouseDown);
            this.panelPrdTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop_MouseMove);
            this.panelPrdTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop_MouseUp);
            // 
            // btnPrdClose
            // 
            this.btnPrdClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrdClose.CallBasePaintBackground = true;
            // 
            // 
            // 
            this.btnPrdClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnPrdClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrdClose.Location = new System.Drawing.Point(349, 0);
            this.btnPrdClose.Name = "btnPrdClose";
            this.btnPrdClose.Size = new System.Drawing.Size(30, 28);
            this.btnPrdClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrdClose.TabIndex = 0;
            this.btnPrdClose.Text = "X";
            this.btnPrdClose.Click += new System.EventHandler(this.btnPrdClose_Click);
            // 
            // PanelStkButton
            // 
            this.PanelStkButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStkButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkButton.Controls.Add(this.btnSavePrd);
            this.PanelStkButton.Controls.Add(this.btnExit);
            this.PanelStkButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkButton.Location = new System.Drawing.Point(0, 45);
            this.PanelStkButton.Name = "PanelStkButton";
            this.PanelStkButton.Size = new System.Drawing.Size(379, 21);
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
            // 
            // 
            // 
            this.btnSavePrd.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSavePrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSavePrd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSavePrd.Location = new System.Drawing.Point(229, 0);
            this.btnSavePrd.Name = "btnSavePrd";
            this.btnSavePrd.Size = new System.Drawing.Size(75, 21);
            this.btnSavePrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSavePrd.TabIndex = 10;
            this.btnSavePrd.Text = "&Save";
            this.btnSavePrd.Click += new System.EventHandler(this.btnSavePrd_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.CallBasePaintBackground = true;
            // 
            // 
            // 
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(304, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 21);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "&Cancel";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // PanelFind
            // 
            this.PanelFind.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelFind.Controls.Add(this.panelEx4);
            this.PanelFind.Controls.Add(this.groupPanel1);
            this.PanelFind.Location = new System.Drawing.Point(161, 172);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(303, 55);
            this.PanelFind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelFind.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelFind.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelFind.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelFind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelFind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelFind.Style.GradientAngle = 90;
            this.PanelFind.TabIndex = 220;
            this.PanelFind.Visible = false;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.DGV_Invoice);
            this.panelEx4.Controls.Add(this.Dt_InputC);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 24);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(303, 31);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 5;
            // 
            // DGV_Invoice
            // 
            this.DGV_Invoice.AllowUserToAddRows = false;
            this.DGV_Invoice.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Invoice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.DGV_Invoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Invoice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColInvChk,
            this.ColDel});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Invoice.DefaultCellStyle = dataGridViewCellStyle17;
            this.DGV_Invoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Invoice.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_Invoice.Location = new System.Drawing.Point(0, 0);
            this.DGV_Invoice.Name = "DGV_Invoice";
            this.DGV_Invoice.ReadOnly = true;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Invoice.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.DGV_Invoice.RowHeadersWidth = 5;
            this.DGV_Invoice.Size = new System.Drawing.Size(303, 31);
            this.DGV_Invoice.TabIndex = 4;
            this.DGV_Invoice.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Invoice_CellDoubleClick);
            this.DGV_Invoice.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_Invoice_RowPostPaint);
            this.DGV_Invoice.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.DGV_Invoice_RowStateChanged);
            this.DGV_Invoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Invoice_KeyDown);
            // 
            // ColInvChk
            // 
            this.ColInvChk.FalseValue = "0";
            this.ColInvChk.HeaderText = "Select";
            this.ColInvChk.Name = "ColInvChk";
            this.ColInvChk.ReadOnly = true;
            this.ColInvChk.TrueValue = "1";
            this.ColInvChk.Width = 50;
            // 
            // ColDel
            // 
            this.ColDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDel.HeaderText = "Delete";
            this.ColDel.MinimumWidth = 50;
            this.ColDel.Name = "ColDel";
            this.ColDel.ReadOnly = true;
            this.ColDel.Width = 50;
            // 
            // Dt_InputC
            // 
            this.Dt_InputC.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Dt_InputC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Dt_InputC.ButtonDropDown.Visible = true;
            this.Dt_InputC.CustomFormat = "dd/MM/yyyy";
            this.Dt_InputC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dt_InputC.Format = default(DevComponents.Editors.eDateTimePickerFormat);
            this.Dt_InputC.Location = new System.Drawing.Point(209, 27);
            // 
            // 
            // 
            this.Dt_InputC.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.Dt_InputC.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Dt_InputC.MonthCalendar.BackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.Dt_InputC.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.Dt_InputC.MonthCalendar.MarkedDates = new DateTime[0];
            this.Dt_InputC.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.TodayButtonVisible = true;
            this.Dt_InputC.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.Dt_InputC.Name = "Dt_InputC";
            this.Dt_InputC.Size = new System.Drawing.Size(105, 21);
            this.Dt_InputC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Dt_InputC.TabIndex = 213;
            this.Dt_InputC.Visible = false;
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel1.Controls.Add(this.txtFind);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(303, 24);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 4;
            this.groupPanel1.DoubleClick += new System.EventHandler(this.groupPanel1_DoubleClick);
            // 
            // txtFind
            // 
            // 
            // 
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(57, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(240, 20);
            this.txtFind.TabIndex = 8;
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtFind.WatermarkText = "Search";
            this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click);
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            this.txtFind.DoubleClick += new System.EventHandler(this.txtFind_DoubleClick);
            this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfind_KeyDown);
            this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfind_KeyPress);
            // 
            // txtGodwn
            // 
            // 
            // 
            // 
            this.txtGodwn.Border.Class = "TextBoxBorder";
            this.txtGodwn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtGodwn.ButtonCustom.Text = "Save Exit";
            this.txtGodwn.ButtonCustom.Visible = true;
            // 
            // 
            // 
            this.txtGodwn.ButtonCustom2.Text = "Cancel";
            this.txtGodwn.ButtonCustom2.Visible = true;
            this.txtGodwn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGodwn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGodwn.Location = new System.Drawing.Point(160, 353);
            this.txtGodwn.Name = "txtGodwn";
            this.txtGodwn.Size = new System.Drawing.Size(222, 20);
            this.txtGodwn.TabIndex = 222;
            this.txtGodwn.Visible = false;
            this.txtGodwn.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtGodwn.WatermarkText = "Enter Godown";
            // 
            // panelStype
            // 
            this.panelStype.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStype.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStype.Controls.Add(this.DgvStype);
            this.panelStype.Location = new System.Drawing.Point(20, 254);
            this.panelStype.Name = "panelStype";
            this.panelStype.Size = new System.Drawing.Size(134, 77);
            this.panelStype.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelStype.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStype.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelStype.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panelStype.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelStype.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelStype.Style.GradientAngle = 90;
            this.panelStype.TabIndex = 229;
            this.panelStype.Visible = false;
            // 
            // DgvStype
            // 
            this.DgvStype.AllowUserToAddRows = false;
            this.DgvStype.AllowUserToDeleteRows = false;
            this.DgvStype.AllowUserToResizeColumns = false;
            this.DgvStype.AllowUserToResizeRows = false;
            this.DgvStype.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvStype.BackgroundColor = System.Drawing.SystemColors.Highlight;
            this.DgvStype.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvStype.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.DgvStype.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvStype.ColumnHeadersVisible = false;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvStype.DefaultCellStyle = dataGridViewCellStyle23;
            this.DgvStype.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvStype.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvStype.Location = new System.Drawing.Point(0, 0);
            this.DgvStype.MultiSelect = false;
            this.DgvStype.Name = "DgvStype";
            this.DgvStype.ReadOnly = true;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvStype.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.DgvStype.RowHeadersVisible = false;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DgvStype.RowsDefaultCellStyle = dataGridViewCellStyle25;
            this.DgvStype.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DgvStype.SelectAllSignVisible = false;
            this.DgvStype.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvStype.Size = new System.Drawing.Size(134, 77);
            this.DgvStype.TabIndex = 0;
            // 
            // PurReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 487);
            this.Controls.Add(this.panelStype);
            this.Controls.Add(this.txtGodwn);
            this.Controls.Add(this.PanelFind);
            this.Controls.Add(this.Panel_StockInfo);
            this.Controls.Add(this.PanelChkLDgv);
            this.Controls.Add(this.panelReturnPur);
            this.Controls.Add(this.PanelCompany);
            this.Controls.Add(this.PanelParty);
            this.Controls.Add(this.panelGrd);
            this.Controls.Add(this.panelNote);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBtn);
            this.KeyPreview = true;
            this.Name = "PurReturn";
            this.Text = "Purchase Return";
            this.Load += new System.EventHandler(this.PurReturn_Load);
            this.Shown += new System.EventHandler(this.PurReturn_Shown);
            this.VisibleChanged += new System.EventHandler(this.PurReturn_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PurReturn_KeyDown);
            this.panelTop.ResumeLayout(false);
            this.panelTR.ResumeLayout(false);
            this.panelSysno.ResumeLayout(false);
            this.panelTC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReceDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDt)).EndInit();
            this.panelTL.ResumeLayout(false);
            this.cmsGrdClm.ResumeLayout(false);
            this.cmUpdatePrd.ResumeLayout(false);
            this.panelGrd.ResumeLayout(false);
            this.PanelPrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Prd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBatch)).EndInit();
            this.panelTax.ResumeLayout(false);
            this.PanelSize.ResumeLayout(false);
            this.panelEx9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_SizeD)).EndInit();
            this.panelEx10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Purchase)).EndInit();
            this.cmStype.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.panelNote.ResumeLayout(false);
            this.panel_InTaxGrid.ResumeLayout(false);
            this.panelDetails.ResumeLayout(false);
            this.panelEx12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTax)).EndInit();
            this.cm_InvTx.ResumeLayout(false);
            this.PanelDrNote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvDrNote)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscp)).EndInit();
            this.PanelNoteLeft.ResumeLayout(false);
            this.expandTransport.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTransAmt)).EndInit();
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNoCase)).EndInit();
            this.panelEx6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLrDt)).EndInit();
            this.panelEx7.ResumeLayout(false);
            this.PanelParty.ResumeLayout(false);
            this.PanelPart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).EndInit();
            this.PanelPButton.ResumeLayout(false);
            this.cmAddNewCom.ResumeLayout(false);
            this.cmAddProduct.ResumeLayout(false);
            this.PanelCompany.ResumeLayout(false);
            this.panelReturnPur.ResumeLayout(false);
            this.panelClStBatch.ResumeLayout(false);
            this.panelEx13.ResumeLayout(false);
            this.PanelBatchInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvBatchinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_PurRet)).EndInit();
            this.PanelBarcdWPR.ResumeLayout(false);
            this.PanelChkLDgv.ResumeLayout(false);
            this.panelChkTop.ResumeLayout(false);
            this.Panel_StockInfo.ResumeLayout(false);
            this.PanelStkTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate1)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.numOpStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMrp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStkRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaleRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPRate)).EndInit();
            this.panel_Check.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox)).EndInit();
            this.panelPrdTop.ResumeLayout(false);
            this.PanelStkButton.ResumeLayout(false);
            this.PanelFind.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Invoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.panelStype.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvStype)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
