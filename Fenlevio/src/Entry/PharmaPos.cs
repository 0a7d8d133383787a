/*
 * Sets the layout, colours and event handlers for the stock-detail panels, batch grid,
 * column-settings popup and invoice grid columns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PanelStockDetl.Size = new System.Drawing.Size(363, 67);
            this.PanelStockDetl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStockDetl.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.PanelStockDetl.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStockDetl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.PanelStockDetl.Style.BorderWidth = 0;
            this.PanelStockDetl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.PanelStockDetl.Style.GradientAngle = 90;
            this.PanelStockDetl.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStockDetl.TabIndex = 209;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.lblMfg);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(76, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(225, 22);
            this.panel4.TabIndex = 212;
            this.lblMfg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblMfg.BackgroundStyle.Class = "";
            this.lblMfg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMfg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMfg.Location = new System.Drawing.Point(0, 0);
            this.lblMfg.Name = "lblMfg";
            this.lblMfg.Size = new System.Drawing.Size(221, 18);
            this.lblMfg.TabIndex = 0;
            this.lblMfg.TextAlignment = System.Drawing.StringAlignment.Center;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.lblStock);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(301, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(62, 22);
            this.panel5.TabIndex = 213;
            this.lblStock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblStock.BackgroundStyle.Class = "";
            this.lblStock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStock.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStock.Location = new System.Drawing.Point(0, 0);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(58, 18);
            this.lblStock.TabIndex = 0;
            this.lblStock.TextAlignment = System.Drawing.StringAlignment.Center;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.lblRack);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(76, 22);
            this.panel3.TabIndex = 211;
            this.lblRack.BackColor = System.Drawing.Color.LightCyan;
            this.lblRack.BackgroundStyle.Class = "";
            this.lblRack.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRack.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblRack.Location = new System.Drawing.Point(0, 0);
            this.lblRack.Name = "lblRack";
            this.lblRack.Size = new System.Drawing.Size(72, 18);
            this.lblRack.TabIndex = 0;
            this.lblRack.TextAlignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtl2.AllowDrop = true;
            this.PanelStkDtl2.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelStkDtl2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelStkDtl2.Controls.Add(this.panel6);
            this.PanelStkDtl2.Controls.Add(this.panel7);
            this.PanelStkDtl2.Controls.Add(this.panel8);
            this.PanelStkDtl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkDtl2.Location = new System.Drawing.Point(0, 22);
            this.PanelStkDtl2.Name = "PanelStkDtl2";
            this.PanelStkDtl2.Size = new System.Drawing.Size(363, 45);
            this.PanelStkDtl2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtl2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.PanelStkDtl2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkDtl2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.PanelStkDtl2.Style.BorderWidth = 0;
            this.PanelStkDtl2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.PanelStkDtl2.Style.GradientAngle = 90;
            this.PanelStkDtl2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtl2.TabIndex = 209;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.lblTaxP);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(219, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(82, 45);
            this.panel6.TabIndex = 218;
            this.lblTaxP.BackColor = System.Drawing.Color.PeachPuff;
            this.lblTaxP.BackgroundStyle.Class = "";
            this.lblTaxP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTaxP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTaxP.Location = new System.Drawing.Point(0, 0);
            this.lblTaxP.Name = "lblTaxP";
            this.lblTaxP.Size = new System.Drawing.Size(78, 41);
            this.lblTaxP.TabIndex = 1;
            this.lblTaxP.TextAlignment = System.Drawing.StringAlignment.Center;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.labelX13);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(301, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(62, 45);
            this.panel7.TabIndex = 219;
            this.labelX13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX13.Location = new System.Drawing.Point(0, 0);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(58, 41);
            this.labelX13.TabIndex = 1;
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.txtPrdRemrk);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(219, 45);
            this.panel8.TabIndex = 217;
            this.txtPrdRemrk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtPrdRemrk.Border.Class = "TextBoxBorder";
            this.txtPrdRemrk.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrdRemrk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrdRemrk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrdRemrk.Location = new System.Drawing.Point(0, 0);
            this.txtPrdRemrk.Multiline = true;
            this.txtPrdRemrk.Name = "txtPrdRemrk";
            this.txtPrdRemrk.ReadOnly = true;
            this.txtPrdRemrk.Size = new System.Drawing.Size(215, 41);
            this.txtPrdRemrk.TabIndex = 0;
            this.txtPrdRemrk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DgvBatch.AllowUserToAddRows = false;
            this.DgvBatch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.DgvBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBatch.DefaultCellStyle = dataGridViewCellStyle26;
            this.DgvBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvBatch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvBatch.Location = new System.Drawing.Point(0, 20);
            this.DgvBatch.Name = "DgvBatch";
            this.DgvBatch.ReadOnly = true;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.DgvBatch.RowHeadersVisible = false;
            this.DgvBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvBatch.Size = new System.Drawing.Size(363, 311);
            this.DgvBatch.TabIndex = 204;
            this.DgvBatch.Visible = false;
            this.DgvBatch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellClick);
            this.DgvBatch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellDoubleClick);
            // 
            // txtProduct
            // 
            this.txtProduct.Border.Class = "TextBoxBorder";
            this.txtProduct.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProduct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtProduct.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtProduct.FocusHighlightEnabled = true;
            this.txtProduct.Location = new System.Drawing.Point(0, 0);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Size = new System.Drawing.Size(363, 20);
            this.txtProduct.TabIndex = 0;
            this.txtProduct.WatermarkText = "ProductName";
            this.txtProduct.TextChanged += new System.EventHandler(this.txtProduct_TextChanged);
            this.txtProduct.Enter += new System.EventHandler(this.txtProduct_Enter);
            this.txtProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProduct_KeyDown);
            this.txtProduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduct_KeyPress);
            this.txtProduct.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtProduct_KeyUp);
            this.PanelChkLDgv.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelChkLDgv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelChkLDgv.Controls.Add(this.chklPrdLis);
            this.PanelChkLDgv.Controls.Add(this.panelClmnSet);
            this.PanelChkLDgv.Controls.Add(this.panelClmSetDown);
            this.PanelChkLDgv.Location = new System.Drawing.Point(11, 28);
            this.PanelChkLDgv.Name = "PanelChkLDgv";
            this.PanelChkLDgv.Size = new System.Drawing.Size(323, 96);
            this.PanelChkLDgv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelChkLDgv.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.PanelChkLDgv.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelChkLDgv.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.PanelChkLDgv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.PanelChkLDgv.Style.GradientAngle = 90;
            this.PanelChkLDgv.TabIndex = 203;
            this.PanelChkLDgv.Visible = false;
            this.PanelChkLDgv.VisibleChanged += new System.EventHandler(this.PanelChkLDgv_VisibleChanged);
            // 
            // chklPrdLis
            // 
            this.chklPrdLis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chklPrdLis.ContextMenuStrip = this.cmsGrdClm;
            this.chklPrdLis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklPrdLis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chklPrdLis.FormattingEnabled = true;
            this.chklPrdLis.Items.AddRange(new object[] {
            "Product Code",
            "Type",
            "Size",
            "MRP",
            "Rate",
            "Free",
            "Disc%",
            "S.Disc",
            "Disc.Amt",
            "Rack"});
            this.chklPrdLis.Location = new System.Drawing.Point(0, 22);
            this.chklPrdLis.Name = "chklPrdLis";
            this.chklPrdLis.Size = new System.Drawing.Size(323, 52);
            this.chklPrdLis.TabIndex = 82;
            // 
            // cmsGrdClm
            // 
            this.cmsGrdClm.DropShadowEnabled = false;
            this.cmsGrdClm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmsGrdClm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSMI_Save,
            this.cancelToolStripMenuItem});
            this.cmsGrdClm.Name = "cmsGrdClm";
            this.cmsGrdClm.ShowImageMargin = false;
            this.cmsGrdClm.Size = new System.Drawing.Size(89, 48);
            this.cmsGrdClm.Text = "GrdClm";
            // 
            // tSMI_Save
            // 
            this.tSMI_Save.Name = "tSMI_Save";
            this.tSMI_Save.Size = new System.Drawing.Size(88, 22);
            this.tSMI_Save.Text = "Save";
            this.tSMI_Save.Click += new System.EventHandler(this.tSMI_Save_Click);
            // 
            // cancelToolStripMenuItem
            // 
            this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            this.cancelToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            this.cancelToolStripMenuItem.Text = "Cancel";
            this.cancelToolStripMenuItem.Click += new System.EventHandler(this.cancelToolStripMenuItem_Click);
            // 
            // panelClmnSet
            // 
            this.panelClmnSet.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelClmnSet.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelClmnSet.Controls.Add(this.btnClmClose);
            this.panelClmnSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelClmnSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelClmnSet.Location = new System.Drawing.Point(0, 0);
            this.panelClmnSet.Name = "panelClmnSet";
            this.panelClmnSet.Size = new System.Drawing.Size(323, 22);
            this.panelClmnSet.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClmnSet.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelClmnSet.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelClmnSet.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelClmnSet.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelClmnSet.Style.GradientAngle = 90;
            this.panelClmnSet.TabIndex = 83;
            this.panelClmnSet.Text = "Columns Setting - 13";
            this.panelClmnSet.Click += new System.EventHandler(this.panelClmnSet_Click);
            this.panelClmnSet.DoubleClick += new System.EventHandler(this.panelClmnSet_DoubleClick);
            this.panelClmnSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelClmnSet_MouseDown);
            this.panelClmnSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelClmnSet_MouseMove);
            this.panelClmnSet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelClmnSet_MouseUp);
            // 
            // btnClmClose
            // 
            this.btnClmClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClmClose.CallBasePaintBackground = true;
            this.btnClmClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClmClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClmClose.Location = new System.Drawing.Point(304, 0);
            this.btnClmClose.Name = "btnClmClose";
            this.btnClmClose.Size = new System.Drawing.Size(19, 22);
            this.btnClmClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClmClose.TabIndex = 0;
            this.btnClmClose.Text = "X";
            this.btnClmClose.Click += new System.EventHandler(this.btnClmClose_Click);
            // 
            // panelClmSetDown
            // 
            this.panelClmSetDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelClmSetDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelClmSetDown.Controls.Add(this.nmRFont);
            this.panelClmSetDown.Controls.Add(this.label4);
            this.panelClmSetDown.Controls.Add(this.nmRWidth);
            this.panelClmSetDown.Controls.Add(this.label3);
            this.panelClmSetDown.Controls.Add(this.nmWidth);
            this.panelClmSetDown.Controls.Add(this.label2);
            this.panelClmSetDown.Controls.Add(this.btnClmSetSave);
            this.panelClmSetDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelClmSetDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelClmSetDown.Location = new System.Drawing.Point(0, 74);
            this.panelClmSetDown.Name = "panelClmSetDown";
            this.panelClmSetDown.Size = new System.Drawing.Size(323, 22);
            this.panelClmSetDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClmSetDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelClmSetDown.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelClmSetDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelClmSetDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelClmSetDown.Style.GradientAngle = 90;
            this.panelClmSetDown.TabIndex = 84;
            // 
            // nmRFont
            // 
            this.nmRFont.Dock = System.Windows.Forms.DockStyle.Left;
            this.nmRFont.Location = new System.Drawing.Point(239, 0);
            this.nmRFont.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.nmRFont.Minimum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.nmRFont.Name = "nmRFont";
            this.nmRFont.Size = new System.Drawing.Size(38, 23);
            this.nmRFont.TabIndex = 6;
            this.nmRFont.Value = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.nmRFont.ValueChanged += new System.EventHandler(this.nmRFont_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Location = new System.Drawing.Point(203, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "Font";
            // 
            // nmRWidth
            // 
            this.nmRWidth.Dock = System.Windows.Forms.DockStyle.Left;
            this.nmRWidth.Location = new System.Drawing.Point(165, 0);
            this.nmRWidth.Minimum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.nmRWidth.Name = "nmRWidth";
            this.nmRWidth.Size = new System.Drawing.Size(38, 23);
            this.nmRWidth.TabIndex = 4;
            this.nmRWidth.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Location = new System.Drawing.Point(89, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "RowHeight";
            // 
            // nmWidth
            // 
            this.nmWidth.Dock = System.Windows.Forms.DockStyle.Left;
            this.nmWidth.Location = new System.Drawing.Point(44, 0);
            this.nmWidth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nmWidth.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nmWidth.Name = "nmWidth";
            this.nmWidth.Size = new System.Drawing.Size(45, 23);
            this.nmWidth.TabIndex = 2;
            this.nmWidth.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Width";
            // 
            // btnClmSetSave
            // 
            this.btnClmSetSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClmSetSave.CallBasePaintBackground = true;
            this.btnClmSetSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClmSetSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClmSetSave.Location = new System.Drawing.Point(283, 0);
            this.btnClmSetSave.Name = "btnClmSetSave";
            this.btnClmSetSave.Size = new System.Drawing.Size(40, 22);
            this.btnClmSetSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClmSetSave.TabIndex = 0;
            this.btnClmSetSave.Text = "Save";
            this.btnClmSetSave.Click += new System.EventHandler(this.btnClmSetSave_Click);
            // 
            // DGVSaleInv
            // 
            this.DGVSaleInv.AllowUserToAddRows = false;
            this.DGVSaleInv.AllowUserToResizeRows = false;
            this.DGVSaleInv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVSaleInv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.DGVSaleInv.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGVSaleInv.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.Olive;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVSaleInv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.DGVSaleInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGVSaleInv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColChkRow,
            this.ColAlDis,
            this.ColTxOnQty,
            this.ColTxOnRt,
            this.ColTxAftDis,
            this.ColTxBfDis,
            this.Coltaxid,
            this.ColBatchid,
            this.ColPrdid,
            this.ColStype,
            this.ColSlno,
            this.ColPrdName,
            this.ColPacking,
            this.ColUnit,
            this.ColSRack,
            this.ColPrdCode,
            this.ColBox,
            this.ColType,
            this.ColHsn,
            this.ColExDt,
            this.ColSize,
            this.ColMRP,
            this.ColRate,
            this.ColCase,
            this.ColLoose,
            this.ColQnty,
            this.ColFree,
            this.ColDisc,
            this.ColDiscAmt,
            this.ColSDisc,
            this.ColSdamt,
            this.ColSplDisAmt,
            this.ColTax,
            this.ColNetAmt,
            this.ColTaxamt,
            this.ColAmount,
            this.ColTdAmt,
            this.ColSysno,
            this.ColSysrec,
            this.colSsysid,
            this.ColRateVar,
            this.ColActualRt,
            this.ColClStk,
            this.ColPrdClstk,
            this.ColOrdQty,
            this.ColTxRt,
            this.ColRQ,
            this.ColPrate,
            this.ColStkRate,
            this.ColTrnRate,
            this.ColRate1,
            this.ColRate2,
            this.ColQntyClone,
            this.ColBatchid1,
            this.ColRemarks,
            this.ColSlNo1,
            this.ColLocRec,
            this.ColLocSysprd,
            this.ColLocBatchid,
            this.ColStkgrpid,
            this.ColMargin});
            this.DGVSaleInv.ContextMenuStrip = this.cmStype;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle41.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVSaleInv.DefaultCellStyle = dataGridViewCellStyle41;
            this.DGVSaleInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVSaleInv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGVSaleInv.Location = new System.Drawing.Point(0, 0);
            this.DGVSaleInv.MultiSelect = false;
            this.DGVSaleInv.Name = "DGVSaleInv";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVSaleInv.RowHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.DGVSaleInv.RowHeadersVisible = false;
            this.DGVSaleInv.RowHeadersWidth = 100;
            this.DGVSaleInv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DGVSaleInv.Size = new System.Drawing.Size(1020, 331);
            this.DGVSaleInv.TabIndex = 204;
            this.DGVSaleInv.TabStop = false;
            this.DGVSaleInv.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGVSaleInv_CellBeginEdit);
            this.DGVSaleInv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleInv_CellClick);
            this.DGVSaleInv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleInv_CellContentClick);
            this.DGVSaleInv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleInv_CellDoubleClick);
            this.DGVSaleInv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleInv_CellEndEdit);
            this.DGVSaleInv.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleInv_CellEnter);
            this.DGVSaleInv.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleInv_CellLeave);
            this.DGVSaleInv.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DGVSaleInv_CellValidating);
            this.DGVSaleInv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleInv_CellValueChanged);
            this.DGVSaleInv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGVSaleInv_ColumnHeaderMouseClick);
            this.DGVSaleInv.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleInv_RowEnter);
            this.DGVSaleInv.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGVSaleInv_RowPostPaint);
            this.DGVSaleInv.SelectionChanged += new System.EventHandler(this.DGVSaleInv_SelectionChanged);
            this.DGVSaleInv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGVSaleInv_KeyDown);
            this.DGVSaleInv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGVSaleInv_KeyPress);
            this.DGVSaleInv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGVSaleInv_KeyUp);
            this.DGVSaleInv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGVSaleInv_MouseDown);
            // 
            // ColChkRow
            // 
            this.ColChkRow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColChkRow.FalseValue = "0";
            this.ColChkRow.HeaderText = "Chk";
            this.ColChkRow.MinimumWidth = 40;
            this.ColChkRow.Name = "ColChkRow";
            this.ColChkRow.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColChkRow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColChkRow.TrueValue = "1";
            this.ColChkRow.Visible = false;
            this.ColChkRow.Width = 40;
            // 
            // ColAlDis
            // 
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColAlDis.DefaultCellStyle = dataGridViewCellStyle29;
            this.ColAlDis.HeaderText = "aldis";
            this.ColAlDis.Name = "ColAlDis";
            this.ColAlDis.Visible = false;
            // 
            // ColTxOnQty
            // 
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColTxOnQty.DefaultCellStyle = dataGridViewCellStyle30;
            this.ColTxOnQty.HeaderText = "TaxonQty";
            this.ColTxOnQty.Name = "ColTxOnQty";
            this.ColTxOnQty.Visible = false;
            // 
            // ColTxOnRt
            // 
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColTxOnRt.DefaultCellStyle = dataGridViewCellStyle31;
            this.ColTxOnRt.HeaderText = "taxonRate";
            this.ColTxOnRt.Name = "ColTxOnRt";
            this.ColTxOnRt.Visible = false;
            // 
            // ColTxAftDis
            // 
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColTxAftDis.DefaultCellStyle = dataGridViewCellStyle32;
            this.ColTxAftDis.HeaderText = "TXAFTDIS";
            this.ColTxAftDis.Name = "ColTxAftDis";
            this.ColTxAftDis.Visible = false;
            // 
            // ColTxBfDis
            // 
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColTxBfDis.DefaultCellStyle = dataGridViewCellStyle33;
            this.ColTxBfDis.HeaderText = "txbfid";
            this.ColTxBfDis.Name = "ColTxBfDis";
            this.ColTxBfDis.Visible = false;
            // 
            // Coltaxid
            // 
            this.Coltaxid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.Coltaxid.DefaultCellStyle = dataGridViewCellStyle34;
            this.Coltaxid.HeaderText = "Taxid";
            this.Coltaxid.Name = "Coltaxid";
            this.Coltaxid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Coltaxid.Visible = false;
            // 
            // ColBatchid
            // 
            this.ColBatchid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColBatchid.DefaultCellStyle = dataGridViewCellStyle35;
            this.ColBatchid.HeaderText = "Batchid";
            this.ColBatchid.Name = "ColBatchid";
            this.ColBatchid.Visible = false;
            // 
            // ColPrdid
            // 
            this.ColPrdid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColPrdid.DefaultCellStyle = dataGridViewCellStyle36;
            this.ColPrdid.HeaderText = "Prdid";
            this.ColPrdid.Name = "ColPrdid";
            this.ColPrdid.Visible = false;
            // 
            // ColStype
            // 
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColStype.DefaultCellStyle = dataGridViewCellStyle37;
            this.ColStype.HeaderText = "stype";
            this.ColStype.Name = "ColStype";
            this.ColStype.Visible = false;
            // 
            // ColSlno
            // 
            this.ColSlno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColSlno.DefaultCellStyle = dataGridViewCellStyle38;
            this.ColSlno.FillWeight = 40F;
            this.ColSlno.HeaderText = "SL.";
            this.ColSlno.Name = "ColSlno";
            this.ColSlno.ReadOnly = true;
            this.ColSlno.Width = 40;
            // 
            // ColPrdName
            // 
            this.ColPrdName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColPrdName.DefaultCellStyle = dataGridViewCellStyle39;
            this.ColPrdName.HeaderText = "Product Name";
            this.ColPrdName.MinimumWidth = 100;
            this.ColPrdName.Name = "ColPrdName";
            this.ColPrdName.ReadOnly = true;
            // 
            // ColPacking
            // 
            this.ColPacking.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColPacking.DefaultCellStyle = dataGridViewCellStyle40;
            this.ColPacking.FillWeight = 60F;
            this.ColPacking.HeaderText = "Pack";
            this.ColPacking.Name = "ColPacking";
            this.ColPacking.ReadOnly = true;
            this.ColPacking.Width = 60;
            // 
            // ColUnit
            // 
            this.ColUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColUnit.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColUnit.DefaultCellStyle = dataGridViewCellStyle43;
            this.ColUnit.DisplayFormat = "########.00000";
            this.ColUnit.Enabled = false;
            this.ColUnit.FillWeight = 40F;
            this.ColUnit.HeaderText = "Unit";
            this.ColUnit.Increment = 0D;
            this.ColUnit.MaxValue = 99999D;
            this.ColUnit.MinimumWidth = 45;
            this.ColUnit.MinValue = 0D;
            this.ColUnit.Name = "ColUnit";
            this.ColUnit.ReadOnly = true;
            this.ColUnit.Visible = false;
            this.ColUnit.Width = 45;
            // 
            // ColSRack
            // 
            this.ColSRack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ColSRack.DefaultCellStyle = dataGridViewCellStyle44;
            this.ColSRack.FillWeight = 60F;
            this.ColSRack.HeaderText = "Rack";
            this.ColSRack.Name = "ColSRack";
            this.ColSRack.Visible = false;
            this.ColSRack.Width = 60;
            // 
            // ColPrdCode
            // 
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColPrdCode.DefaultCellStyle = dataGridViewCellStyle45;
            this.ColPrdCode.FillWeight = 72.41022F;
            this.ColPrdCode.HeaderText = "Product Code";
            this.ColPrdCode.MaxInputLength = 50;
            this.ColPrdCode.Name = "ColPrdCode";
            this.ColPrdCode.Visible = false;
            // 
            // ColBox
            // 
            this.ColBox.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColBox.DefaultCellStyle = dataGridViewCellStyle46;
            this.ColBox.DisplayFormat = "#####";
            this.ColBox.HeaderText = "Box";
            this.ColBox.Increment = 0D;
            this.ColBox.MaxValue = 99999D;
            this.ColBox.MinValue = 0D;
            this.ColBox.Name = "ColBox";
            this.ColBox.Visible = false;
            // 
            // ColType
            // 
            this.ColType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle47.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColType.DefaultCellStyle = dataGridViewCellStyle47;
            this.ColType.HeaderText = "Type";
            this.ColType.MaxInputLength = 50;
            this.ColType.Name = "ColType";
            // 
            // ColHsn
            // 
            this.ColHsn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColHsn.FillWeight = 80F;
            this.ColHsn.HeaderText = "HSN";
            this.ColHsn.MinimumWidth = 80;
            this.ColHsn.Name = "ColHsn";
            this.ColHsn.ReadOnly = true;
            this.ColHsn.Width = 80;
            // 
            // ColExDt
            // 
            this.ColExDt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColExDt.BackColor = System.Drawing.SystemColors.Window;
            this.ColExDt.BackgroundStyle.Class = "DataGridViewBorder";
            this.ColExDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColExDt.Culture = new System.Globalization.CultureInfo("en-US");
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle48.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColExDt.DefaultCellStyle = dataGridViewCellStyle48;
            this.ColExDt.FillWeight = 70F;
            this.ColExDt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ColExDt.HeaderText = "ExDt";
            this.ColExDt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ColExDt.Mask = "00/00";
            this.ColExDt.Name = "ColExDt";
            this.ColExDt.PasswordChar = '\0';
            this.ColExDt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColExDt.Text = "  /";
            this.ColExDt.Visible = false;
            this.ColExDt.Width = 70;
            // 
            // ColSize
            // 
            dataGridViewCellStyle49.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColSize.DefaultCellStyle = dataGridViewCellStyle49;
            this.ColSize.FillWeight = 30F;
            this.ColSize.HeaderText = "Size";
            this.ColSize.Name = "ColSize";
            this.ColSize.Visible = false;
            // 
            // ColMRP
            // 
            this.ColMRP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle50.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle50.Format = "N2";
            dataGridViewCellStyle50.NullValue = null;
            this.ColMRP.DefaultCellStyle = dataGridViewCellStyle50;
            this.ColMRP.DisplayFormat = "#####,###.00";
            this.ColMRP.FillWeight = 80F;
            this.ColMRP.HeaderText = "M.R.P";
            this.ColMRP.Increment = 0D;
            this.ColMRP.MaxValue = 99999999D;
            this.ColMRP.MinimumWidth = 80;
            this.ColMRP.MinValue = 0D;
            this.ColMRP.Name = "ColMRP";
            this.ColMRP.Width = 80;
            // 
            // ColRate
            // 
            this.ColRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle51.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle51.Format = "N2";
            dataGridViewCellStyle51.NullValue = null;
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle51;
            this.ColRate.DisplayFormat = "#####,###.00";
            this.ColRate.FillWeight = 80F;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.Increment = 0D;
            this.ColRate.MaxValue = 99999999D;
            this.ColRate.MinimumWidth = 80;
            this.ColRate.MinValue = 0D;
            this.ColRate.Name = "ColRate";
            this.ColRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRate.Width = 80;
            // 
            // ColCase
            // 
            this.ColCase.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColCase.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle52.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColCase.DefaultCellStyle = dataGridViewCellStyle52;
            this.ColCase.DisplayFormat = "#####";
            this.ColCase.HeaderText = "Case";
            this.ColCase.Increment = 0D;
            this.ColCase.MaxValue = 99999D;
            this.ColCase.MinimumWidth = 40;
            this.ColCase.MinValue = 0D;
            this.ColCase.Name = "ColCase";
            this.ColCase.Visible = false;
            this.ColCase.Width = 40;
            // 
            // ColLoose
            // 
            this.ColLoose.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColLoose.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColLoose.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColLoose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColLoose.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle53.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColLoose.DefaultCellStyle = dataGridViewCellStyle53;
            this.ColLoose.DisplayFormat = "######.000";
            this.ColLoose.HeaderText = "Strip";
            this.ColLoose.Increment = 0D;
            this.ColLoose.MaxValue = 99999D;
            this.ColLoose.MinimumWidth = 50;
            this.ColLoose.MinValue = 0D;
            this.ColLoose.Name = "ColLoose";
            this.ColLoose.ReadOnly = true;
            this.ColLoose.Width = 50;
            // 
            // ColQnty
            // 
            this.ColQnty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQnty.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQnty.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle54.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle54.Format = "N5";
            dataGridViewCellStyle54.NullValue = null;
            this.ColQnty.DefaultCellStyle = dataGridViewCellStyle54;
            this.ColQnty.DisplayFormat = "########.00000";
            this.ColQnty.FillWeight = 60F;
            this.ColQnty.HeaderText = "Qnty";
            this.ColQnty.Increment = 0D;
            this.ColQnty.MaxValue = 9999999D;
            this.ColQnty.MinimumWidth = 60;
            this.ColQnty.MinValue = 0D;
            this.ColQnty.Name = "ColQnty";
            this.ColQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColQnty.Width = 60;
            // 
            // ColFree
            // 
            this.ColFree.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        }
    }
}
