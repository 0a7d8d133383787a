/*
 * Sets the sale-entry form's designer properties, including the address text boxes, the
 * Credit/Cash/Card combo, and the grids and panels for products, batches, tax and remarks, and
 * wires their event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using DevComponents.Editors;
using System.Media;
using DevComponents.DotNetBar.SuperGrid;
using System.Security.Cryptography;
using DevComponents.AdvTree;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        /// <summary>
        /// PanelRemarks, PanelPrd and panelTax start hidden inside panelgrid, on top of DGVSaleInv.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtpan.KeyPress += new KeyPressEventHandler(this.txtpan_KeyPress);
            // 
            // txttown
            // 
            this.txttown.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txttown.Border.Class = "TextBoxBorder";
            this.txttown.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttown.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txttown.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txttown.FocusHighlightEnabled = true;
            this.txttown.Location = new System.Drawing.Point(97, 44);
            this.txttown.Name = "txttown";
            this.txttown.Size = new System.Drawing.Size(140, 20);
            this.txttown.TabIndex = 79;
            this.txttown.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txttown.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txttown.WatermarkText = "Town/City";
            this.txttown.KeyPress += new KeyPressEventHandler(this.txttown_KeyPress);
            // 
            // txtadd
            // 
            this.txtadd.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtadd.Border.Class = "TextBoxBorder";
            this.txtadd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtadd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtadd.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtadd.FocusHighlightEnabled = true;
            this.txtadd.Location = new System.Drawing.Point(97, 23);
            this.txtadd.Name = "txtadd";
            this.txtadd.Size = new System.Drawing.Size(300, 20);
            this.txtadd.TabIndex = 78;
            this.txtadd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtadd.WatermarkText = "Patient Name";
            this.txtadd.KeyPress += new KeyPressEventHandler(this.txtadd_KeyPress);
            // 
            // panelcr
            // 
            this.panelcr.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelcr.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;         
            this.contextMenuBar1.SetContextMenuEx(this.panelcr, this.cmSaleInv);
            this.panelcr.Controls.Add(this.cmbCatagory);
            this.panelcr.Controls.Add(this.cmbcrd);
            this.panelcr.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelcr.Location = new System.Drawing.Point(0, 0);
            this.panelcr.Name = "panelcr";
            this.panelcr.Size = new System.Drawing.Size(74, 87);
            // 
            // 
            // 
            this.panelcr.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelcr.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelcr.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelcr.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelcr.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelcr.Style.GradientAngle = 90;
            this.panelcr.TabIndex = 1;
            // 
            // cmbCatagory
            // 
            this.cmbCatagory.ContextMenuStrip = this.contxMnuStrpDefault1;
            // 
            // 
            // 
            this.cmbCatagory.DisabledBackColor = System.Drawing.Color.White;
            this.cmbCatagory.DisplayMember = "Text";
            this.cmbCatagory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCatagory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCatagory.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmbCatagory.FocusHighlightEnabled = true;
            this.cmbCatagory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbCatagory.FormattingEnabled = true;
            this.cmbCatagory.ItemHeight = 16;
            this.cmbCatagory.Location = new System.Drawing.Point(3, 69);
            this.cmbCatagory.Name = "cmbCatagory";
            this.cmbCatagory.Size = new System.Drawing.Size(70, 22);
            this.cmbCatagory.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbCatagory.TabIndex = 4;
            this.cmbCatagory.Visible = false;
            this.cmbCatagory.SelectedIndexChanged += new System.EventHandler(this.cmbCatagory_SelectedIndexChanged);
            this.cmbCatagory.Enter += new System.EventHandler(this.cmbCatagory_Enter);
            this.cmbCatagory.KeyPress += new KeyPressEventHandler(this.cmbCatagory_KeyPress);
            this.cmbCatagory.Leave += new System.EventHandler(this.cmbCatagory_Leave);
            // 
            // contxMnuStrpDefault1
            // 
            this.contxMnuStrpDefault1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.contxMnuStrpDefault1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem});
            this.contxMnuStrpDefault1.Name = "contxMnuStrpDefault1";
            this.contxMnuStrpDefault1.ShowImageMargin = false;
            this.contxMnuStrpDefault1.ShowItemToolTips = false;
            this.contxMnuStrpDefault1.Size = new System.Drawing.Size(78, 26);
            this.contxMnuStrpDefault1.Tag = "Save";
            this.contxMnuStrpDefault1.Click += new System.EventHandler(this.contxMnuStrpDefault1_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(77, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // cmbcrd
            // 
            this.cmbcrd.ContextMenuStrip = this.contxMnuStrpDefault1;
            // 
            // 
            // 
            this.cmbcrd.DisabledBackColor = System.Drawing.Color.White;
            this.cmbcrd.DisplayMember = "Text";
            this.cmbcrd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbcrd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcrd.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmbcrd.FocusHighlightEnabled = true;
            this.cmbcrd.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbcrd.FormattingEnabled = true;
            this.cmbcrd.ItemHeight = 16;
            this.cmbcrd.Items.AddRange(new object[] {
            this.comboItem9,
            this.comboItem10,
            this.comboItem23});
            this.cmbcrd.Location = new System.Drawing.Point(3, 1);
            this.cmbcrd.Name = "cmbcrd";
            this.cmbcrd.Size = new System.Drawing.Size(69, 22);
            this.cmbcrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbcrd.TabIndex = 1;
            this.cmbcrd.SelectedIndexChanged += new System.EventHandler(this.cmbcrd_SelectedIndexChanged);
            this.cmbcrd.KeyPress += new KeyPressEventHandler(this.cmbcrd_KeyPress);
            this.cmbcrd.Leave += new System.EventHandler(this.cmbcrd_Leave);
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "Credit";
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "Cash";
            // 
            // comboItem23
            // 
            this.comboItem23.Text = "Card";
            // 
            // panelgrid
            // 
            this.panelgrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelgrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelgrid.Controls.Add(this.PanelRemarks);
            this.panelgrid.Controls.Add(this.PanelPrd);
            this.panelgrid.Controls.Add(this.panelTax);
            this.panelgrid.Controls.Add(this.DGVSaleInv);
            this.panelgrid.Controls.Add(this.PanelStkDetail);
            this.panelgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelgrid.Location = new System.Drawing.Point(0, 87);
            this.panelgrid.Name = "panelgrid";
            this.panelgrid.Size = new System.Drawing.Size(906, 300);
            // 
            // 
            // 
            this.panelgrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelgrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelgrid.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelgrid.Style.Border = DevComponents.DotNetBar.eBorderType.DoubleLine;
            this.panelgrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelgrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelgrid.Style.GradientAngle = 90;
            this.panelgrid.TabIndex = 4;
            this.panelgrid.Text = "panelEx2";
            // 
            // PanelRemarks
            // 
            this.PanelRemarks.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelRemarks.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelRemarks.Controls.Add(this.contextMenuBar1);
            this.PanelRemarks.Controls.Add(this.txtRemks);
            this.PanelRemarks.Controls.Add(this.panelRemEnd);
            this.PanelRemarks.Location = new System.Drawing.Point(6, 58);
            this.PanelRemarks.Name = "PanelRemarks";
            this.PanelRemarks.Size = new System.Drawing.Size(168, 189);
            // 
            // 
            // 
            this.PanelRemarks.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelRemarks.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelRemarks.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelRemarks.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelRemarks.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelRemarks.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelRemarks.Style.GradientAngle = 90;
            this.PanelRemarks.TabIndex = 201;
            this.PanelRemarks.Visible = false;
            // 
            // contextMenuBar1
            // 
            // 
            // 
            // 
            this.contextMenuBar1.AntiAlias = true;
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cmSaleInv});
            this.contextMenuBar1.Location = new System.Drawing.Point(75, 84);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(75, 25);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.contextMenuBar1.TabIndex = 210;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // cmSaleInv
            // 
            this.cmSaleInv.AutoExpandOnClick = true;
            this.cmSaleInv.Name = "cmSaleInv";
            this.cmSaleInv.Text = "buttonItem1";
            // 
            // txtRemks
            // 
            // 
            // 
            // 
            this.txtRemks.Border.Class = "TextBoxBorder";
            this.txtRemks.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtRemks.Location = new System.Drawing.Point(0, 0);
            this.txtRemks.Multiline = true;
            this.txtRemks.Name = "txtRemks";
            this.txtRemks.Size = new System.Drawing.Size(168, 169);
            this.txtRemks.TabIndex = 204;
            this.txtRemks.KeyPress += new KeyPressEventHandler(this.txtRemks_KeyPress);
            // 
            // panelRemEnd
            // 
            this.panelRemEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRemEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelRemEnd.Controls.Add(this.btnCancelRemark);
            this.panelRemEnd.Controls.Add(this.btnOK);
            this.panelRemEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRemEnd.Location = new System.Drawing.Point(0, 169);
            this.panelRemEnd.Name = "panelRemEnd";
            this.panelRemEnd.Size = new System.Drawing.Size(168, 20);
            // 
            // 
            // 
            this.panelRemEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRemEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRemEnd.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelRemEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRemEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRemEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRemEnd.Style.GradientAngle = 90;
            this.panelRemEnd.TabIndex = 1;
            // 
            // btnCancelRemark
            // 
            this.btnCancelRemark.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelRemark.CallBasePaintBackground = true;
            this.btnCancelRemark.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancelRemark.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelRemark.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancelRemark.Location = new System.Drawing.Point(75, 0);
            this.btnCancelRemark.Name = "btnCancelRemark";
            this.btnCancelRemark.Size = new System.Drawing.Size(56, 20);
            this.btnCancelRemark.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCancelRemark.TabIndex = 2;
            this.btnCancelRemark.Text = "Cancel";
            this.btnCancelRemark.Click += new System.EventHandler(this.btnCancelRemark_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.CallBasePaintBackground = true;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOK.Location = new System.Drawing.Point(131, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(37, 20);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "O&K";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // PanelPrd
            // 
            this.PanelPrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelPrd.Controls.Add(this.DgvPrd);
            this.PanelPrd.Controls.Add(this.PanelStockDetl);
            this.PanelPrd.Controls.Add(this.DgvBatch);
            this.PanelPrd.Controls.Add(this.txtProduct);
            this.PanelPrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelPrd.Location = new System.Drawing.Point(582, 0);
            this.PanelPrd.Name = "PanelPrd";
            this.PanelPrd.Size = new System.Drawing.Size(324, 279);
            // 
            // 
            // 
            this.PanelPrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPrd.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelPrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPrd.Style.GradientAngle = 90;
            this.PanelPrd.TabIndex = 204;
            this.PanelPrd.Text = "panelEx1";
            this.PanelPrd.Visible = false;
            // 
            // DgvPrd
            // 
            this.DgvPrd.AllowUserToAddRows = false;
            this.DgvPrd.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.DgvPrd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DgvPrd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvPrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvPrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvPrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnQnty});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvPrd.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvPrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvPrd.Location = new System.Drawing.Point(0, 20);
            this.DgvPrd.Name = "DgvPrd";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvPrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvPrd.RowHeadersVisible = false;
            this.DgvPrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DgvPrd.Size = new System.Drawing.Size(324, 194);
            this.DgvPrd.TabIndex = 205;
            this.DgvPrd.Visible = false;
            this.DgvPrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvPrd_CellClick);
            this.DgvPrd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvPrd_CellDoubleClick);
            this.DgvPrd.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvPrd_CellValueChanged);
            // 
            // ColumnQnty
            // 
            this.ColumnQnty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColumnQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnQnty.FillWeight = 60F;
            this.ColumnQnty.HeaderText = "Qnty";
            this.ColumnQnty.Increment = 0D;
            this.ColumnQnty.MaxValue = 9999999D;
            this.ColumnQnty.MinValue = 0D;
            this.ColumnQnty.Name = "ColumnQnty";
            this.ColumnQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnQnty.Visible = false;
            this.ColumnQnty.Width = 60;
            // 
            // PanelStockDetl
            // 
            this.PanelStockDetl.AllowDrop = true;
            this.PanelStockDetl.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelStockDetl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelStockDetl.Controls.Add(this.panel4);
            this.PanelStockDetl.Controls.Add(this.panel5);
            this.PanelStockDetl.Controls.Add(this.panel3);
            this.PanelStockDetl.Controls.Add(this.PanelStkDtl2);
            this.PanelStockDetl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStockDetl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.PanelStockDetl.Location = new System.Drawing.Point(0, 214);
            this.PanelStockDetl.Name = "PanelStockDetl";
            this.PanelStockDetl.Size = new System.Drawing.Size(324, 65);
            // 
            // 
            // 
            this.PanelStockDetl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStockDetl.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.PanelStockDetl.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStockDetl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStockDetl.Style.BorderWidth = 0;
            this.PanelStockDetl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStockDetl.Style.GradientAngle = 90;
            // 
            // 
            // 
            this.PanelStockDetl.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStockDetl.TabIndex = 209;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.lblMfg);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(47, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(215, 20);
            this.panel4.TabIndex = 212;
            // 
            // lblMfg
            // 
            this.lblMfg.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            // 
            // 
            // 
            this.lblMfg.BackgroundStyle.Class = "";
            this.lblMfg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMfg.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblMfg.Location = new System.Drawing.Point(0, 0);
            this.lblMfg.Name = "lblMfg";
            this.lblMfg.Size = new System.Drawing.Size(211, 16);
            this.lblMfg.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.lblStock);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(262, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(62, 20);
            this.panel5.TabIndex = 213;
            // 
            // lblStock
            // 
            this.lblStock.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            // 
            // 
            // 
            this.lblStock.BackgroundStyle.Class = "";
            this.lblStock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStock.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblStock.Location = new System.Drawing.Point(0, 0);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(58, 16);
            this.lblStock.TabIndex = 0;
            this.lblStock.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.lblRack);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(47, 20);
            this.panel3.TabIndex = 211;
            // 
            // lblRack
            // 
            this.lblRack.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            // 
            // 
            // 
            this.lblRack.BackgroundStyle.Class = "";
            this.lblRack.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRack.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblRack.Location = new System.Drawing.Point(0, 0);
            this.lblRack.Name = "lblRack";
            this.lblRack.Size = new System.Drawing.Size(43, 16);
            this.lblRack.TabIndex = 0;
            this.lblRack.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // PanelStkDtl2
            // 
            this.PanelStkDtl2.AllowDrop = true;
            this.PanelStkDtl2.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelStkDtl2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelStkDtl2.Controls.Add(this.panel6);
            this.PanelStkDtl2.Controls.Add(this.panel7);
            this.PanelStkDtl2.Controls.Add(this.panel8);
            this.PanelStkDtl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkDtl2.Location = new System.Drawing.Point(0, 20);
            this.PanelStkDtl2.Name = "PanelStkDtl2";
            this.PanelStkDtl2.Size = new System.Drawing.Size(324, 45);
            // 
            // 
            // 
            this.PanelStkDtl2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtl2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.PanelStkDtl2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkDtl2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkDtl2.Style.BorderWidth = 0;
            this.PanelStkDtl2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkDtl2.Style.GradientAngle = 90;
            // 
            // 
            // 
            this.PanelStkDtl2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtl2.TabIndex = 209;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.lblTaxP);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(219, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(43, 45);
            this.panel6.TabIndex = 218;
            // 
            // lblTaxP
            // 
            this.lblTaxP.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            // 
            // 
            // 
            this.lblTaxP.BackgroundStyle.Class = "";
            this.lblTaxP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTaxP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTaxP.Location = new System.Drawing.Point(0, 0);
            this.lblTaxP.Name = "lblTaxP";
            this.lblTaxP.Size = new System.Drawing.Size(39, 41);
            this.lblTaxP.TabIndex = 1;
            this.lblTaxP.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.btnOkk);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(262, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(62, 45);
            this.panel7.TabIndex = 219;
            // 
            // btnOkk
            // 
            this.btnOkk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOkk.CallBasePaintBackground = true;
            this.btnOkk.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnOkk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOkk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOkk.Location = new System.Drawing.Point(0, 0);
            this.btnOkk.Name = "btnOkk";
            this.btnOkk.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnOkk.Size = new System.Drawing.Size(58, 41);
            this.btnOkk.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnOkk.TabIndex = 19;
            this.btnOkk.Text = "&OK";
            this.btnOkk.Click += new System.EventHandler(this.btnOkk_Click);
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.txtPrdRemrk);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(219, 45);
            this.panel8.TabIndex = 217;
            // 
            // txtPrdRemrk
            // 
            this.txtPrdRemrk.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            // 
            // 
            // 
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
            // 
            // DgvBatch
            // 
            this.DgvBatch.AllowUserToAddRows = false;
            this.DgvBatch.BackgroundColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DgvBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBatch.DefaultCellStyle = dataGridViewCellStyle5;
            this.DgvBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvBatch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvBatch.Location = new System.Drawing.Point(0, 20);
            this.DgvBatch.Name = "DgvBatch";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DgvBatch.RowHeadersVisible = false;
            this.DgvBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvBatch.Size = new System.Drawing.Size(324, 259);
            this.DgvBatch.TabIndex = 204;
            this.DgvBatch.Visible = false;
            this.DgvBatch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellClick);
            this.DgvBatch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellDoubleClick);
            // 
            // txtProduct
            // 
            // 
            // 
            // 
            this.txtProduct.Border.Class = "TextBoxBorder";
            this.txtProduct.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProduct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtProduct.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtProduct.FocusHighlightEnabled = true;
            this.txtProduct.Location = new System.Drawing.Point(0, 0);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Size = new System.Drawing.Size(324, 20);
            this.txtProduct.TabIndex = 0;
            this.txtProduct.WatermarkText = "ProductName";
            this.txtProduct.TextChanged += new System.EventHandler(this.txtProduct_TextChanged);
            this.txtProduct.Enter += new System.EventHandler(this.txtProduct_Enter);
            this.txtProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProduct_KeyDown);
            this.txtProduct.KeyPress += new KeyPressEventHandler(this.txtProduct_KeyPress);
            this.txtProduct.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtProduct_KeyUp);
            // 
            // panelTax
            // 
            this.panelTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelTax.Controls.Add(this.cmbTax);
            this.panelTax.Controls.Add(this.btnTaxOk);
            this.panelTax.Controls.Add(this.panelTaxEnd);
            this.panelTax.Location = new System.Drawing.Point(12, 31);
            this.panelTax.Name = "panelTax";
            this.panelTax.Size = new System.Drawing.Size(159, 20);
            // 
            // 
            // 
            this.panelTax.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTax.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTax.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTax.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTax.Style.GradientAngle = 90;
            this.panelTax.TabIndex = 203;
            this.panelTax.Visible = false;
            // 
            // cmbTax
            // 
            this.cmbTax.DisplayMember = "Text";
            this.cmbTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTax.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax.FormattingEnabled = true;
            this.cmbTax.ItemHeight = 14;
            this.cmbTax.Location = new System.Drawing.Point(0, 0);
            this.cmbTax.Name = "cmbTax";
            this.cmbTax.Size = new System.Drawing.Size(128, 20);
            this.cmbTax.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbTax.TabIndex = 5;
            this.cmbTax.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbTax.WatermarkText = "Select Tax Group";
            this.cmbTax.Enter += new System.EventHandler(this.cmbTax_Enter);
            // 
            // btnTaxOk
            // 
            this.btnTaxOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTaxOk.CallBasePaintBackground = true;
            this.btnTaxOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTaxOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTaxOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnTaxOk.Location = new System.Drawing.Point(128, 0);
            this.btnTaxOk.Name = "btnTaxOk";
            this.btnTaxOk.Size = new System.Drawing.Size(31, 6);
            this.btnTaxOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnTaxOk.TabIndex = 6;
            this.btnTaxOk.Text = "&OK";
            this.btnTaxOk.Click += new System.EventHandler(this.btnTaxOk_Click);
            // 
            // panelTaxEnd
            // 
            this.panelTaxEnd.AllowDrop = true;
            this.panelTaxEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTaxEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTaxEnd.Location = new System.Drawing.Point(0, 6);
            this.panelTaxEnd.Name = "panelTaxEnd";
            this.panelTaxEnd.Size = new System.Drawing.Size(159, 14);
            // 
            // 
            // 
            this.panelTaxEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTaxEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTaxEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTaxEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTaxEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelTaxEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTaxEnd.Style.GradientAngle = 90;
            this.panelTaxEnd.TabIndex = 204;
            this.panelTaxEnd.Visible = false;
            // 
            // DGVSaleInv
            // 
            this.DGVSaleInv.AllowUserToAddRows = false;
            this.DGVSaleInv.AllowUserToDeleteRows = false;
            this.DGVSaleInv.AllowUserToOrderColumns = true;
            this.DGVSaleInv.AllowUserToResizeRows = false;
            this.DGVSaleInv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVSaleInv.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGVSaleInv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVSaleInv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DGVSaleInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVSaleInv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.ColPrdCode,
            this.ColUnit,
            this.ColBox,
            this.ColType,
            this.ColSize,
            this.ColExDt,
            this.ColMRP,
            this.ColRate,
            this.ColCase,
            this.ColLoose,
            this.ColQnty,
            this.ColFree,
            this.ColDisc,
            this.ColSDisc,
            this.ColDiscAmt,
            this.ColTax,
            this.ColNetAmt,
            this.ColTaxamt,
            this.ColAmount,
            this.ColSdamt,
            this.ColTdAmt,
            this.ColSysno,
            this.ColSysrec,
            this.colSsysid,
            this.ColRateVar,
            this.ColActualRt,
            this.ColClStk,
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
            this.ColLocBatchid,
            this.ColLocSysprd});
            this.DGVSaleInv.ContextMenuStrip = this.cmStype;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVSaleInv.DefaultCellStyle = dataGridViewCellStyle8;
            this.DGVSaleInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVSaleInv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGVSaleInv.Location = new System.Drawing.Point(0, 0);
            this.DGVSaleInv.MultiSelect = false;
            this.DGVSaleInv.Name = "DGVSaleInv";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVSaleInv.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DGVSaleInv.RowHeadersVisible = false;
            this.DGVSaleInv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DGVSaleInv.Size = new System.Drawing.Size(906, 279);
            this.DGVSaleInv.TabIndex = 8;
            this.DGVSaleInv.TabStop = false;
            this.DGVSaleInv.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGVSaleInv_CellBeginEdit);
            this.DGVSaleInv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleInv_CellClick);
            this.DGVSaleInv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleInv_CellClick);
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
            this.DGVSaleInv.Enter += new System.EventHandler(this.DGVSaleInv_Enter);
            this.DGVSaleInv.KeyPress += new KeyPressEventHandler(this.DGVSaleInv_KeyPress);
            this.DGVSaleInv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGVSaleInv_KeyUp);
            this.DGVSaleInv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGVSaleInv_MouseDown);
            this.DGVSaleInv.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DGVSaleInv_MouseUp);
            // 
            // ColAlDis
            // 
            this.ColAlDis.HeaderText = "aldis";
            this.ColAlDis.Name = "ColAlDis";
            this.ColAlDis.Visible = false;
            // 
            // ColTxOnQty
            // 
            this.ColTxOnQty.HeaderText = "TaxonQty";
            this.ColTxOnQty.Name = "ColTxOnQty";
            this.ColTxOnQty.Visible = false;
            // 
            // ColTxOnRt
            // 
            this.ColTxOnRt.HeaderText = "taxonRate";
            this.ColTxOnRt.Name = "ColTxOnRt";
            this.ColTxOnRt.Visible = false;
            // 
            // ColTxAftDis
            // 
            this.ColTxAftDis.HeaderText = "TXAFTDIS";
            this.ColTxAftDis.Name = "ColTxAftDis";
            this.ColTxAftDis.Visible = false;
            // 
            // ColTxBfDis
            // 
            this.ColTxBfDis.HeaderText = "txbfid";
            this.ColTxBfDis.Name = "ColTxBfDis";
            this.ColTxBfDis.Visible = false;
            // 
            // Coltaxid
            // 
            this.Coltaxid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Coltaxid.HeaderText = "Taxid";
            this.Coltaxid.Name = "Coltaxid";
            this.Coltaxid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Coltaxid.Visible = false;
            // 
            // ColBatchid
            // 
            this.ColBatchid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColBatchid.HeaderText = "Batchid";
            this.ColBatchid.Name = "ColBatchid";
            this.ColBatchid.Visible = false;
            // 
            // ColPrdid
            // 
            this.ColPrdid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColPrdid.HeaderText = "Prdid";
            this.ColPrdid.Name = "ColPrdid";
            this.ColPrdid.Visible = false;
            // 
            // ColStype
            // 
            this.ColStype.HeaderText = "stype";
            this.ColStype.Name = "ColStype";
            this.ColStype.Visible = false;
            // 
            // ColSlno
            // 
            this.ColSlno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSlno.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColSlno.FillWeight = 22.28007F;
            this.ColSlno.HeaderText = "SL.No";
            this.ColSlno.Name = "ColSlno";
            this.ColSlno.ReadOnly = true;
            this.ColSlno.Width = 28;
            // 
            // ColPrdName
            // 
            this.ColPrdName.FillWeight = 124.2327F;
            this.ColPrdName.HeaderText = "Product Name";
            this.ColPrdName.Name = "ColPrdName";
            this.ColPrdName.ReadOnly = true;
            // 
            // ColPacking
            // 
            this.ColPacking.FillWeight = 60F;
            this.ColPacking.HeaderText = "Packing";
            this.ColPacking.Name = "ColPacking";
            this.ColPacking.ReadOnly = true;
            // 
            // ColPrdCode
            // 
            this.ColPrdCode.FillWeight = 72.41022F;
            this.ColPrdCode.HeaderText = "Product Code";
            this.ColPrdCode.MaxInputLength = 50;
            this.ColPrdCode.Name = "ColPrdCode";
            // 
            // ColUnit
            // 
            this.ColUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColUnit.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColUnit.DisplayFormat = "#####";
        }

    }
}
