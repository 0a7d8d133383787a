using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
using System.Net.Mail;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        /// <summary>
        /// Run this last, because it ends every panel's layout suspension and every grid's and
        /// input's initialisation.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chkAlwDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAlwDisc.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkAlwDisc.Location = new System.Drawing.Point(0, 0);
            this.chkAlwDisc.Name = "chkAlwDisc";
            this.chkAlwDisc.Size = new System.Drawing.Size(63, 23);
            this.chkAlwDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkAlwDisc.TabIndex = 58;
            this.chkAlwDisc.Text = "Discount";
            // 
            // txtUnit
            // 
            this.txtUnit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUnit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtUnit.Location = new System.Drawing.Point(47, 105);
            this.txtUnit.MaxValue = 1000;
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
            this.txtBox.Location = new System.Drawing.Point(148, 105);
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
            this.txtSRack.Border.Class = "TextBoxBorder";
            this.txtSRack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSRack.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSRack.Location = new System.Drawing.Point(251, 105);
            this.txtSRack.MaxLength = 20;
            this.txtSRack.Name = "txtSRack";
            this.txtSRack.Size = new System.Drawing.Size(65, 20);
            this.txtSRack.TabIndex = 9;
            this.txtSRack.WatermarkText = "Rack";
            this.txtSRack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRack_KeyPress);
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.Location = new System.Drawing.Point(4, 69);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(312, 35);
            this.txtRemark.TabIndex = 6;
            this.txtRemark.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtRemark.WatermarkText = "Remarks";
            this.txtRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemark_KeyPress);
            // 
            // CmbGrpName
            // 
            this.CmbGrpName.ContextMenuStrip = this.cMenuSave;
            this.CmbGrpName.DisplayMember = "Text";
            this.CmbGrpName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbGrpName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbGrpName.FormattingEnabled = true;
            this.CmbGrpName.ItemHeight = 14;
            this.CmbGrpName.Location = new System.Drawing.Point(209, 24);
            this.CmbGrpName.Name = "CmbGrpName";
            this.CmbGrpName.Size = new System.Drawing.Size(107, 20);
            this.CmbGrpName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.CmbGrpName.TabIndex = 4;
            this.CmbGrpName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.CmbGrpName.WatermarkText = "Select Group";
            this.CmbGrpName.Enter += new System.EventHandler(this.CmbGrpName_Enter);
            this.CmbGrpName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbGrpName_KeyPress);
            // 
            // txtUBarcode
            // 
            this.txtUBarcode.Border.Class = "TextBoxBorder";
            this.txtUBarcode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUBarcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUBarcode.Location = new System.Drawing.Point(4, 47);
            this.txtUBarcode.MaxLength = 15;
            this.txtUBarcode.Name = "txtUBarcode";
            this.txtUBarcode.Size = new System.Drawing.Size(203, 20);
            this.txtUBarcode.TabIndex = 5;
            this.txtUBarcode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtUBarcode.WatermarkText = "UAN Bar Code/Product Code";
            this.txtUBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUBarcode_KeyPress);
            // 
            // txtPrd
            // 
            this.txtPrd.Border.Class = "TextBoxBorder";
            this.txtPrd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrd.Location = new System.Drawing.Point(4, 3);
            this.txtPrd.MaxLength = 50;
            this.txtPrd.Name = "txtPrd";
            this.txtPrd.Size = new System.Drawing.Size(205, 20);
            this.txtPrd.TabIndex = 1;
            this.txtPrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPrd.WatermarkText = "Product Name";
            this.txtPrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrd_KeyPress);
            // 
            // txtPack
            // 
            this.txtPack.Border.Class = "TextBoxBorder";
            this.txtPack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPack.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPack.Location = new System.Drawing.Point(209, 4);
            this.txtPack.MaxLength = 20;
            this.txtPack.Name = "txtPack";
            this.txtPack.Size = new System.Drawing.Size(107, 20);
            this.txtPack.TabIndex = 2;
            this.txtPack.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPack.WatermarkText = "Packing";
            this.txtPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPack_KeyPress);
            // 
            // numRate3
            // 
            this.numRate3.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numRate3.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numRate3.Increment = 1;
            this.numRate3.Location = new System.Drawing.Point(362, 118);
            this.numRate3.Name = "numRate3";
            this.numRate3.ShowUpDown = true;
            this.numRate3.Size = new System.Drawing.Size(17, 20);
            this.numRate3.TabIndex = 231;
            this.numRate3.Visible = false;
            // 
            // txtHSNCode
            // 
            this.txtHSNCode.Border.Class = "TextBoxBorder";
            this.txtHSNCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHSNCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHSNCode.Location = new System.Drawing.Point(209, 46);
            this.txtHSNCode.MaxLength = 10;
            this.txtHSNCode.Name = "txtHSNCode";
            this.txtHSNCode.Size = new System.Drawing.Size(106, 20);
            this.txtHSNCode.TabIndex = 232;
            this.txtHSNCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtHSNCode.WatermarkText = "HSN Code";
            this.txtHSNCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHSNCode_KeyPress);
            // 
            // PanelStkButton
            // 
            this.PanelStkButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStkButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelStkButton.Controls.Add(this.btnSavePrd);
            this.PanelStkButton.Controls.Add(this.btnExit);
            this.PanelStkButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkButton.Location = new System.Drawing.Point(0, 192);
            this.PanelStkButton.Name = "PanelStkButton";
            this.PanelStkButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.PanelStkButton.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkButton.Style.GradientAngle = 90;
            this.PanelStkButton.TabIndex = 207;
            this.PanelStkButton.Size = new System.Drawing.Size(366, 21);
            // 
            // btnSavePrd
            // 
            this.btnSavePrd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSavePrd.CallBasePaintBackground = true;
            this.btnSavePrd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSavePrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSavePrd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSavePrd.Location = new System.Drawing.Point(216, 0);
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
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(291, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 21);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "&Cancel";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelPrdTop1
            // 
            this.panelPrdTop1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrdTop1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelPrdTop1.Controls.Add(this.btnPrdClose);
            this.panelPrdTop1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPrdTop1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelPrdTop1.Location = new System.Drawing.Point(0, 0);
            this.panelPrdTop1.Name = "panelPrdTop1";
            this.panelPrdTop1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdTop1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPrdTop1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.panelPrdTop1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrdTop1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrdTop1.Style.GradientAngle = 90;
            this.panelPrdTop1.TabIndex = 216;
            this.panelPrdTop1.Text = "Product Information";
            this.panelPrdTop1.Size = new System.Drawing.Size(366, 20);
            this.panelPrdTop1.DoubleClick += new System.EventHandler(this.panelPrdTop1_DoubleClick);
            this.panelPrdTop1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop1_MouseDown);
            this.panelPrdTop1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop1_MouseMove);
            this.panelPrdTop1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop1_MouseUp);
            // 
            // btnPrdClose
            // 
            this.btnPrdClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrdClose.CallBasePaintBackground = true;
            this.btnPrdClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPrdClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrdClose.Location = new System.Drawing.Point(341, 0);
            this.btnPrdClose.Name = "btnPrdClose";
            this.btnPrdClose.Size = new System.Drawing.Size(25, 20);
            this.btnPrdClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrdClose.TabIndex = 2;
            this.btnPrdClose.Text = "X";
            this.btnPrdClose.Click += new System.EventHandler(this.btnPrdClose_Click);
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "'F' form";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "Without 'C' Form";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "Against 'C' form";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "Normal";
            // 
            // panelClStBatch
            // 
            this.panelClStBatch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelClStBatch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelClStBatch.Controls.Add(this.chkltBatch);
            this.panelClStBatch.Controls.Add(this.panelEx13);
            this.panelClStBatch.Location = new System.Drawing.Point(14, 138);
            this.panelClStBatch.Name = "panelClStBatch";
            this.panelClStBatch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClStBatch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelClStBatch.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelClStBatch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelClStBatch.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelClStBatch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelClStBatch.Style.GradientAngle = 90;
            this.panelClStBatch.TabIndex = 227;
            this.panelClStBatch.Size = new System.Drawing.Size(131, 61);
            this.panelClStBatch.Text = "panelClStBatch";
            this.panelClStBatch.Visible = false;
            // 
            // chkltBatch
            // 
            this.chkltBatch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chkltBatch.ContextMenuStrip = this.cMenuSave;
            this.chkltBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkltBatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkltBatch.FormattingEnabled = true;
            this.chkltBatch.Items.AddRange(new object[] {
            "Batch No",
            "Expry",
            "MRP",
            "Purchase Rate",
            "Sale Rate",
            "Transfer Rate",
            "Rate1",
            "Rate2",
            "Sch. Qty",
            "Sch. Free",
            "Clstk"});
            this.chkltBatch.Location = new System.Drawing.Point(0, 23);
            this.chkltBatch.Name = "chkltBatch";
            this.chkltBatch.Size = new System.Drawing.Size(131, 38);
            this.chkltBatch.TabIndex = 83;
            this.chkltBatch.Visible = false;
            // 
            // panelEx13
            // 
            this.panelEx13.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx13.Controls.Add(this.btnCls);
            this.panelEx13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx13.Location = new System.Drawing.Point(0, 0);
            this.panelEx13.Name = "panelEx13";
            this.panelEx13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx13.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx13.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx13.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx13.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx13.Style.GradientAngle = 90;
            this.panelEx13.TabIndex = 84;
            this.panelEx13.Size = new System.Drawing.Size(131, 23);
            this.panelEx13.Text = "Columns Setting";
            this.panelEx13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelEx13_MouseDown);
            this.panelEx13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelEx13_MouseMove);
            this.panelEx13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelEx13_MouseUp);
            // 
            // btnCls
            // 
            this.btnCls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCls.CallBasePaintBackground = true;
            this.btnCls.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCls.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCls.Location = new System.Drawing.Point(103, 0);
            this.btnCls.Name = "btnCls";
            this.btnCls.Size = new System.Drawing.Size(28, 23);
            this.btnCls.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnCls.TabIndex = 0;
            this.btnCls.Text = "X";
            this.btnCls.Click += new System.EventHandler(this.btnCls_Click);
            // 
            // panelStype
            // 
            this.panelStype.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStype.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelStype.Controls.Add(this.DgvStype);
            this.panelStype.Location = new System.Drawing.Point(35, 257);
            this.panelStype.Name = "panelStype";
            this.panelStype.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelStype.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStype.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelStype.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panelStype.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelStype.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelStype.Style.GradientAngle = 90;
            this.panelStype.TabIndex = 228;
            this.panelStype.Size = new System.Drawing.Size(134, 49);
            this.panelStype.Visible = false;
            // 
            // DgvStype
            // 
            this.DgvStype.AllowUserToAddRows = false;
            this.DgvStype.AllowUserToDeleteRows = false;
            this.DgvStype.AllowUserToResizeColumns = false;
            this.DgvStype.AllowUserToResizeRows = false;
            this.DgvStype.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvStype.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.DgvStype.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvStype.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.DgvStype.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvStype.ColumnHeadersVisible = false;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvStype.DefaultCellStyle = dataGridViewCellStyle17;
            this.DgvStype.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvStype.GridColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.DgvStype.Location = new System.Drawing.Point(0, 0);
            this.DgvStype.MultiSelect = false;
            this.DgvStype.Name = "DgvStype";
            this.DgvStype.ReadOnly = true;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvStype.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.DgvStype.RowHeadersVisible = false;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DgvStype.RowsDefaultCellStyle = dataGridViewCellStyle19;
            this.DgvStype.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DgvStype.SelectAllSignVisible = false;
            this.DgvStype.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvStype.Size = new System.Drawing.Size(134, 49);
            this.DgvStype.TabIndex = 0;
            this.DgvStype.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DgvStype_RowPostPaint);
            this.DgvStype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvStype_KeyDown);
            // 
            // panelCatgry
            // 
            this.panelCatgry.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCatgry.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelCatgry.Controls.Add(this.panelEx14);
            this.panelCatgry.Controls.Add(this.panelCmbCat);
            this.panelCatgry.Controls.Add(this.panelTopCat);
            this.panelCatgry.Location = new System.Drawing.Point(397, 186);
            this.panelCatgry.Name = "panelCatgry";
            this.panelCatgry.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCatgry.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCatgry.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCatgry.Style.CornerDiameter = 10;
            this.panelCatgry.Style.BorderWidth = 10;
            this.panelCatgry.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCatgry.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelCatgry.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCatgry.Style.GradientAngle = 90;
            this.panelCatgry.TabIndex = 230;
            this.panelCatgry.Size = new System.Drawing.Size(141, 63);
            this.panelCatgry.Visible = false;
            this.panelCatgry.VisibleChanged += new System.EventHandler(this.panelCatgry_VisibleChanged);
            // 
            // panelEx14
            // 
            this.panelEx14.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx14.Controls.Add(this.btnSaveCat);
            this.panelEx14.Controls.Add(this.btnCancelCat);
            this.panelEx14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx14.Location = new System.Drawing.Point(0, 40);
            this.panelEx14.Name = "panelEx14";
            this.panelEx14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelEx14.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx14.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx14.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx14.Style.GradientAngle = 90;
            this.panelEx14.TabIndex = 10024;
            this.panelEx14.Size = new System.Drawing.Size(141, 23);
            // 
            // btnSaveCat
            // 
            this.btnSaveCat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveCat.CallBasePaintBackground = true;
            this.btnSaveCat.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSaveCat.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSaveCat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSaveCat.Location = new System.Drawing.Point(33, 0);
            this.btnSaveCat.Name = "btnSaveCat";
            this.btnSaveCat.Size = new System.Drawing.Size(54, 23);
            this.btnSaveCat.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSaveCat.TabIndex = 10024;
            this.btnSaveCat.Text = "&Save";
            this.btnSaveCat.Click += new System.EventHandler(this.btnSaveCat_Click);
            // 
            // btnCancelCat
            // 
            this.btnCancelCat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelCat.CallBasePaintBackground = true;
            this.btnCancelCat.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCancelCat.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelCat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancelCat.Location = new System.Drawing.Point(87, 0);
            this.btnCancelCat.Name = "btnCancelCat";
            this.btnCancelCat.Size = new System.Drawing.Size(54, 23);
            this.btnCancelCat.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCancelCat.TabIndex = 10025;
            this.btnCancelCat.Text = "&Cancel";
            // 
            // panelCmbCat
            // 
            this.panelCmbCat.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCmbCat.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelCmbCat.Controls.Add(this.cmbCategoryFind);
            this.panelCmbCat.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCmbCat.Location = new System.Drawing.Point(0, 21);
            this.panelCmbCat.Name = "panelCmbCat";
            this.panelCmbCat.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCmbCat.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelCmbCat.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelCmbCat.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCmbCat.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCmbCat.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCmbCat.Style.GradientAngle = 90;
            this.panelCmbCat.TabIndex = 10022;
            this.panelCmbCat.Size = new System.Drawing.Size(141, 19);
            // 
            // cmbCategoryFind
            // 
            this.cmbCategoryFind.DisplayMember = "Text";
            this.cmbCategoryFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCategoryFind.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCategoryFind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategoryFind.FormattingEnabled = true;
            this.cmbCategoryFind.ItemHeight = 14;
            this.cmbCategoryFind.Location = new System.Drawing.Point(0, 0);
            this.cmbCategoryFind.Name = "cmbCategoryFind";
            this.cmbCategoryFind.Size = new System.Drawing.Size(141, 20);
            this.cmbCategoryFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbCategoryFind.TabIndex = 64;
            this.cmbCategoryFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbCategoryFind.WatermarkText = "Category Name";
            // 
            // panelTopCat
            // 
            this.panelTopCat.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTopCat.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTopCat.Controls.Add(this.btnCloseCategry);
            this.panelTopCat.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopCat.Location = new System.Drawing.Point(0, 0);
            this.panelTopCat.Name = "panelTopCat";
            this.panelTopCat.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTopCat.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelTopCat.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTopCat.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTopCat.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTopCat.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTopCat.Style.GradientAngle = 90;
            this.panelTopCat.TabIndex = 10021;
            this.panelTopCat.Text = "Set Category";
            this.panelTopCat.Size = new System.Drawing.Size(141, 21);
            this.panelTopCat.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTopCat_MouseDown);
            this.panelTopCat.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTopCat_MouseMove);
            this.panelTopCat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTopCat_MouseUp);
            // 
            // btnCloseCategry
            // 
            this.btnCloseCategry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCloseCategry.CallBasePaintBackground = true;
            this.btnCloseCategry.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCloseCategry.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCloseCategry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCloseCategry.Location = new System.Drawing.Point(123, 0);
            this.btnCloseCategry.Name = "btnCloseCategry";
            this.btnCloseCategry.Size = new System.Drawing.Size(18, 21);
            this.btnCloseCategry.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCloseCategry.TabIndex = 10026;
            this.btnCloseCategry.Text = "X";
            this.btnCloseCategry.Click += new System.EventHandler(this.btnCloseCategry_Click);
            // 
            // Purchase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 487);
            this.Controls.Add(this.panelCatgry);
            this.Controls.Add(this.panelStype);
            this.Controls.Add(this.panelClStBatch);
            this.Controls.Add(this.Panel_StockInfo);
            this.Controls.Add(this.PanelChkLDgv);
            this.Controls.Add(this.panelTax);
            this.Controls.Add(this.panelPur2Sale);
            this.Controls.Add(this.PanelParty);
            this.Controls.Add(this.PanelFind);
            this.Controls.Add(this.panelGrd);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelNote);
            this.Controls.Add(this.panelBtn);
            this.KeyPreview = true;
            this.Name = "Purchase";
            this.Text = "Purchase";
            this.Load += new System.EventHandler(this.Purchase_Load);
            this.Shown += new System.EventHandler(this.Purchase_Shown);
            this.VisibleChanged += new System.EventHandler(this.Purchase_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Purchase_KeyDown);
            this.Resize += new System.EventHandler(this.Purchase_Resize);
            this.panelTop.ResumeLayout(false);
            this.panelTR.ResumeLayout(false);
            this.panelTC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDt)).EndInit();
            this.panelTL.ResumeLayout(false);
            this.cmFixPartyName.ResumeLayout(false);
            this.cmsGrdClm.ResumeLayout(false);
            this.cmUpdatePrd.ResumeLayout(false);
            this.panelGrd.ResumeLayout(false);
            this.PanelGodown.ResumeLayout(false);
            this.panelSmanTop.ResumeLayout(false);
            this.PanelSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvGodown)).EndInit();
            this.PanelSMButton.ResumeLayout(false);
            this.PanelPrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvBatch)).EndInit();
            this.cmGodwn.ResumeLayout(false);
            this.PanelStockDetl.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.PanelStkDtl2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Prd)).EndInit();
            this.PanelSize.ResumeLayout(false);
            this.panelSizeRowAddbtn.ResumeLayout(false);
            this.panelEx9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_SizeD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Purchase)).EndInit();
            this.cmStype.ResumeLayout(false);
            this.panelChallan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChallanDtls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChallanInv)).EndInit();
            this.panelChalnDown.ResumeLayout(false);
            this.cm_InvTx.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.panelNote.ResumeLayout(false);
            this.panel_InTaxGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTax)).EndInit();
            this.PanelDrNote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvDrNote)).EndInit();
            this.ExpPanelHsn.ResumeLayout(false);
            this.panelHsnDtls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvHsnDtls)).EndInit();
            this.expandTransport.ResumeLayout(false);
            this.expandTransport.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTransAmt)).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNoCase)).EndInit();
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLrDt)).EndInit();
            this.panelEx6.ResumeLayout(false);
            this.panelDetails.ResumeLayout(false);
            this.panelEx12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPurAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscp)).EndInit();
            this.PanelFind.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvRateCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Invoice)).EndInit();
            this.cmPur2Sale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvRateChk)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.PanelParty.ResumeLayout(false);
            this.PanelPart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).EndInit();
            this.PanelPButton.ResumeLayout(false);
            this.cmFixMfg.ResumeLayout(false);
            this.cmAddProduct.ResumeLayout(false);
            this.cMenuSave.ResumeLayout(false);
            this.panelPur2Sale.ResumeLayout(false);
            this.PanelSParty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvSaleParty)).EndInit();
            this.PanelP2SButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCurDt)).EndInit();
            this.panelTopP2s.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblP2SDisc)).EndInit();
            this.panelTax.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            this.panelEx11.ResumeLayout(false);
            this.panelSetFormula.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtGridSlrt)).EndInit();
            this.panelSetTax.ResumeLayout(false);
            this.panelTaxGripTop.ResumeLayout(false);
            this.PanelChkLDgv.ResumeLayout(false);
            this.panelClmSet.ResumeLayout(false);
            this.panelClmSetSave.ResumeLayout(false);
            this.panelClmSetSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmWidth)).EndInit();
            this.panelModelNoSet.ResumeLayout(false);
            this.Panel_StockInfo.ResumeLayout(false);
            this.PanelStkTop.ResumeLayout(false);
            this.exPanFormula.ResumeLayout(false);
            this.CmFormulsSalePer.ResumeLayout(false);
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
            this.panel2.ResumeLayout(false);
            this.grpBox_Purch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPurch)).EndInit();
            this.grpBox_Mrp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMrp)).EndInit();
            this.grpBox_Rate3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtR3Rt)).EndInit();
            this.PanelManufacture.ResumeLayout(false);
            this.PanelMfg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvMfg)).EndInit();
            this.PanelMButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOpStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMrp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStkRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaleRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPRate)).EndInit();
            this.panel_Check.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate3)).EndInit();
            this.PanelStkButton.ResumeLayout(false);
            this.panelPrdTop1.ResumeLayout(false);
            this.panelClStBatch.ResumeLayout(false);
            this.panelEx13.ResumeLayout(false);
            this.panelStype.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvStype)).EndInit();
            this.panelCatgry.ResumeLayout(false);
            this.panelEx14.ResumeLayout(false);
            this.panelCmbCat.ResumeLayout(false);
            this.panelTopCat.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
