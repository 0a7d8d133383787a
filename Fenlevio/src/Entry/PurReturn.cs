/*
 * Lays out a tax grid, hidden debit-note list, totals box, collapsible transport fields and hidden
 * party panel.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {

        #region 07/04/2016

        /// <summary>
        /// Every control field must already be constructed, because this method only sets
        /// properties on them and attaches handlers.
        /// </summary>
        private void InitializeComponentPart4()
        {
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();

            // 
            // DGV_InvTax
            // 
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.DGV_InvTax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.DGV_InvTax.Columns.AddRange(new DataGridViewColumn[] {this.CTaxid,
            this.ColTaxType,
            this.ColPrdVal,
            this.ColTaxVal,
            this.ColMRP,
            this.ColDrNote,
            this.ColCrNote});
            this.DGV_InvTax.ContextMenuStrip = this.cm_InvTx;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.False;
            this.DGV_InvTax.DefaultCellStyle = dataGridViewCellStyle12;
            this.DGV_InvTax.Dock = DockStyle.Fill;
            this.DGV_InvTax.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_InvTax.Location = new System.Drawing.Point(0, 0);
            this.DGV_InvTax.Name = "DGV_InvTax";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
            this.DGV_InvTax.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.DGV_InvTax.RowHeadersVisible = false;
            this.DGV_InvTax.Size = new System.Drawing.Size(575, 111);
            this.DGV_InvTax.TabIndex = 31;
            // 
            // CTaxid
            // 
            this.CTaxid.FillWeight = 5F;
            this.CTaxid.HeaderText = "Taxid";
            this.CTaxid.Name = "CTaxid";
            this.CTaxid.Visible = false;
            // 
            // ColTaxType
            // 
            this.ColTaxType.FillWeight = 5.358969F;
            this.ColTaxType.HeaderText = "Tax Type";
            this.ColTaxType.Name = "ColTaxType";
            this.ColTaxType.ReadOnly = true;
            // 
            // ColPrdVal
            // 
            this.ColPrdVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColPrdVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColPrdVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColPrdVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColPrdVal.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColPrdVal.DisplayFormat = "#####,###.00";
            this.ColPrdVal.FillWeight = 5.763117F;
            this.ColPrdVal.HeaderText = "Prodcut Value";
            this.ColPrdVal.Increment = 1;
            this.ColPrdVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColPrdVal.MaxValue = 99999999;
            this.ColPrdVal.MinValue = -99999999;
            this.ColPrdVal.Name = "ColPrdVal";
            this.ColPrdVal.Resizable = DataGridViewTriState.True;
            this.ColPrdVal.ShowUpDown = true;
            // 
            // ColTaxVal
            // 
            this.ColTaxVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColTaxVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTaxVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTaxVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColTaxVal.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColTaxVal.DisplayFormat = "#####,###.00";
            this.ColTaxVal.FillWeight = 6.545174F;
            this.ColTaxVal.HeaderText = "Tax Value";
            this.ColTaxVal.Increment = 1;
            this.ColTaxVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColTaxVal.MaxValue = 99999999;
            this.ColTaxVal.MinValue = -99999999;
            this.ColTaxVal.Name = "ColTaxVal";
            this.ColTaxVal.Resizable = DataGridViewTriState.True;
            this.ColTaxVal.ShowUpDown = true;
            // 
            // ColMRP
            // 
            this.ColMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColMRP.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColMRP.DisplayFormat = "#####,###.00";
            this.ColMRP.FillWeight = 4.3676F;
            this.ColMRP.HeaderText = "MRP ";
            this.ColMRP.Increment = 1;
            this.ColMRP.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColMRP.MaxValue = 99999999;
            this.ColMRP.MinValue = -99999999;
            this.ColMRP.Name = "ColMRP";
            this.ColMRP.Resizable = DataGridViewTriState.True;
            // 
            // ColDrNote
            // 
            this.ColDrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDrNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDrNote.DisplayFormat = "#####,###.00";
            this.ColDrNote.FillWeight = 5.035917F;
            this.ColDrNote.HeaderText = "Dr Note";
            this.ColDrNote.Increment = 1;
            this.ColDrNote.MaxValue = 99999999;
            this.ColDrNote.MinValue = 0;
            this.ColDrNote.Name = "ColDrNote";
            this.ColDrNote.Resizable = DataGridViewTriState.True;
            // 
            // ColCrNote
            // 
            this.ColCrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCrNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColCrNote.DisplayFormat = "#####,###.00";
            this.ColCrNote.FillWeight = 5.848625F;
            this.ColCrNote.HeaderText = "Cr Note";
            this.ColCrNote.Increment = 1;
            this.ColCrNote.MaxValue = 99999999;
            this.ColCrNote.MinValue = 0;
            this.ColCrNote.Name = "ColCrNote";
            this.ColCrNote.Resizable = DataGridViewTriState.True;
            // 
            // cm_InvTx
            // 
            this.cm_InvTx.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateToolStripMenuItem});
            this.cm_InvTx.Name = "cm_InvTx";
            this.cm_InvTx.ShowImageMargin = false;
            this.cm_InvTx.Size = new System.Drawing.Size(94, 26);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.updateToolStripMenuItem.Text = "Refresh";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // PanelDrNote
            // 
            this.PanelDrNote.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelDrNote.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelDrNote.Controls.Add(this.DgvDrNote);
            this.PanelDrNote.Dock = DockStyle.Fill;
            this.PanelDrNote.Location = new System.Drawing.Point(0, 0);
            this.PanelDrNote.Name = "PanelDrNote";
            this.PanelDrNote.Size = new System.Drawing.Size(575, 111);
            this.PanelDrNote.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelDrNote.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelDrNote.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelDrNote.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelDrNote.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelDrNote.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelDrNote.Style.GradientAngle = 90;
            this.PanelDrNote.TabIndex = 212;
            this.PanelDrNote.Visible = false;
            // 
            // DgvDrNote
            // 
            this.DgvDrNote.AllowUserToAddRows = false;
            this.DgvDrNote.AllowUserToDeleteRows = false;
            this.DgvDrNote.AllowUserToOrderColumns = true;
            this.DgvDrNote.AllowUserToResizeRows = false;
            this.DgvDrNote.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvDrNote.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.True;
            this.DgvDrNote.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.DgvDrNote.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvDrNote.ColumnHeadersVisible = false;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.False;
            this.DgvDrNote.DefaultCellStyle = dataGridViewCellStyle18;
            this.DgvDrNote.Dock = DockStyle.Fill;
            this.DgvDrNote.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvDrNote.Location = new System.Drawing.Point(0, 0);
            this.DgvDrNote.Name = "DgvDrNote";
            this.DgvDrNote.ReadOnly = true;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.True;
            this.DgvDrNote.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.DgvDrNote.RowHeadersVisible = false;
            this.DgvDrNote.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvDrNote.Size = new System.Drawing.Size(575, 111);
            this.DgvDrNote.TabIndex = 206;
            this.DgvDrNote.CellDoubleClick += new DataGridViewCellEventHandler(this.DgvDrNote_CellDoubleClick);
            this.DgvDrNote.RowLeave += new DataGridViewCellEventHandler(this.DgvDrNote_RowLeave);
            this.DgvDrNote.KeyPress += new KeyPressEventHandler(this.DgvDrNote_KeyPress);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.txtCrNote);
            this.panelEx1.Controls.Add(this.txtDrNote);
            this.panelEx1.Controls.Add(this.txtDisc);
            this.panelEx1.Controls.Add(this.txtsubtotal);
            this.panelEx1.Controls.Add(this.txttot);
            this.panelEx1.Controls.Add(this.txtCrAmt);
            this.panelEx1.Controls.Add(this.txtDrAmt);
            this.panelEx1.Controls.Add(this.txtDiscp);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Dock = DockStyle.Right;
            this.panelEx1.Location = new System.Drawing.Point(795, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(282, 111);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // txtCrNote
            // 
            this.txtCrNote.Border.Class = "TextBoxBorder";
            this.txtCrNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCrNote.CharacterCasing = CharacterCasing.Upper;
            this.txtCrNote.Location = new System.Drawing.Point(3, 63);
            this.txtCrNote.Name = "txtCrNote";
            this.txtCrNote.Size = new System.Drawing.Size(38, 20);
            this.txtCrNote.TabIndex = 216;
            this.txtCrNote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtCrNote.WatermarkText = "Cr. Note";
            this.txtCrNote.TextChanged += new System.EventHandler(this.txtCrNote_TextChanged);
            this.txtCrNote.Enter += new System.EventHandler(this.txtCrNote_Enter);
            this.txtCrNote.KeyDown += new KeyEventHandler(this.txtCrNote_KeyDown);
            this.txtCrNote.KeyPress += new KeyPressEventHandler(this.txtCrNote_KeyPress);
            // 
            // txtDrNote
            // 
            this.txtDrNote.Border.Class = "TextBoxBorder";
            this.txtDrNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDrNote.CharacterCasing = CharacterCasing.Upper;
            this.txtDrNote.Location = new System.Drawing.Point(3, 6);
            this.txtDrNote.Name = "txtDrNote";
            this.txtDrNote.Size = new System.Drawing.Size(38, 20);
            this.txtDrNote.TabIndex = 215;
            this.txtDrNote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtDrNote.WatermarkText = "Dr. Note";
            this.txtDrNote.TextChanged += new System.EventHandler(this.txtDrNote_TextChanged);
            this.txtDrNote.Enter += new System.EventHandler(this.txtDrNote_Enter);
            this.txtDrNote.KeyDown += new KeyEventHandler(this.txtDrNote_KeyDown);
            this.txtDrNote.KeyPress += new KeyPressEventHandler(this.txtDrNote_KeyPress);
            // 
            // txtDisc
            // 
            this.txtDisc.BackColor = System.Drawing.Color.White;
            this.txtDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDisc.DisabledBackColor = System.Drawing.Color.White;
            this.txtDisc.Enabled = false;
            this.txtDisc.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtDisc.Increment = 1;
            this.txtDisc.Location = new System.Drawing.Point(165, 28);
            this.txtDisc.Name = "txtDisc";
            this.txtDisc.Size = new System.Drawing.Size(116, 20);
            this.txtDisc.TabIndex = 91;
            // 
            // txtsubtotal
            // 
            this.txtsubtotal.BackColor = System.Drawing.Color.White;
            this.txtsubtotal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtsubtotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsubtotal.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtsubtotal.DisabledBackColor = System.Drawing.Color.White;
            this.txtsubtotal.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtsubtotal.Enabled = false;
            this.txtsubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsubtotal.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtsubtotal.Increment = 1;
            this.txtsubtotal.Location = new System.Drawing.Point(165, 5);
            this.txtsubtotal.Name = "txtsubtotal";
            this.txtsubtotal.Size = new System.Drawing.Size(116, 20);
            this.txtsubtotal.TabIndex = 90;
            // 
            // txttot
            // 
            this.txttot.BackColor = System.Drawing.Color.White;
            this.txttot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txttot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txttot.DisabledForeColor = System.Drawing.Color.Blue;
            this.txttot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttot.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txttot.Increment = 1;
            this.txttot.Location = new System.Drawing.Point(165, 50);
            this.txttot.Name = "txttot";
            this.txttot.ShowUpDown = true;
            this.txttot.Size = new System.Drawing.Size(116, 20);
            this.txttot.TabIndex = 26;
            this.txttot.KeyPress += new KeyPressEventHandler(this.txttot_KeyPress);
            // 
            // txtCrAmt
            // 
            this.txtCrAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCrAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCrAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCrAmt.Increment = 1;
            this.txtCrAmt.Location = new System.Drawing.Point(4, 86);
            this.txtCrAmt.Name = "txtCrAmt";
            this.txtCrAmt.ShowUpDown = true;
            this.txtCrAmt.Size = new System.Drawing.Size(40, 20);
            this.txtCrAmt.TabIndex = 25;
            this.txtCrAmt.KeyPress += new KeyPressEventHandler(this.txtCrAmt_KeyPress);
            // 
            // txtDrAmt
            // 
            this.txtDrAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDrAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDrAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDrAmt.Increment = 1;
            this.txtDrAmt.Location = new System.Drawing.Point(5, 37);
            this.txtDrAmt.Name = "txtDrAmt";
            this.txtDrAmt.ShowUpDown = true;
            this.txtDrAmt.Size = new System.Drawing.Size(40, 20);
            this.txtDrAmt.TabIndex = 23;
            this.txtDrAmt.KeyPress += new KeyPressEventHandler(this.txtDrAmt_KeyPress);
            // 
            // txtDiscp
            // 
            this.txtDiscp.AccessibleName = "+";
            this.txtDiscp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDiscp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiscp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDiscp.Increment = 1;
            this.txtDiscp.Location = new System.Drawing.Point(98, 28);
            this.txtDiscp.MaxValue = 99.99;
            this.txtDiscp.MinValue = -99.99;
            this.txtDiscp.Name = "txtDiscp";
            this.txtDiscp.ShowUpDown = true;
            this.txtDiscp.Size = new System.Drawing.Size(65, 20);
            this.txtDiscp.TabIndex = 21;
            this.txtDiscp.ValueChanged += new System.EventHandler(this.txtDiscp_ValueChanged);
            this.txtDiscp.KeyPress += new KeyPressEventHandler(this.txtDiscp_KeyPress);
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX10.Location = new System.Drawing.Point(88, 49);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(73, 20);
            this.labelX10.TabIndex = 85;
            this.labelX10.Text = "TOTAL :";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX9.Location = new System.Drawing.Point(21, 26);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(73, 20);
            this.labelX9.TabIndex = 83;
            this.labelX9.Text = "Disc % :";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX8.Location = new System.Drawing.Point(89, 4);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(73, 20);
            this.labelX8.TabIndex = 82;
            this.labelX8.Text = "Sub Total :";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // PanelNoteLeft
            // 
            this.PanelNoteLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelNoteLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelNoteLeft.Controls.Add(this.txtNote);
            this.PanelNoteLeft.Controls.Add(this.expandTransport);
            this.PanelNoteLeft.Dock = DockStyle.Left;
            this.PanelNoteLeft.Location = new System.Drawing.Point(0, 0);
            this.PanelNoteLeft.Name = "PanelNoteLeft";
            this.PanelNoteLeft.Size = new System.Drawing.Size(220, 111);
            this.PanelNoteLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelNoteLeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelNoteLeft.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelNoteLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelNoteLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelNoteLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelNoteLeft.Style.GradientAngle = 90;
            this.PanelNoteLeft.TabIndex = 32;
            // 
            // txtNote
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNote.Dock = DockStyle.Fill;
            this.txtNote.Location = new System.Drawing.Point(0, 26);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(220, 85);
            this.txtNote.TabIndex = 22;
            this.txtNote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtNote.WatermarkText = "Note/Remarks";
            this.txtNote.KeyPress += new KeyPressEventHandler(this.txtNote_KeyPress);
            this.txtNote.Leave += new System.EventHandler(this.txtNote_Leave);
            // 
            // expandTransport
            // 
            this.expandTransport.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandTransport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandTransport.Controls.Add(this.panelEx3);
            this.expandTransport.Controls.Add(this.panelEx5);
            this.expandTransport.Controls.Add(this.panelEx6);
            this.expandTransport.Controls.Add(this.panelEx7);
            this.expandTransport.Dock = DockStyle.Top;
            this.expandTransport.Expanded = false;
            this.expandTransport.ExpandedBounds = new System.Drawing.Rectangle(0, 0, 220, 138);
            this.expandTransport.ExpandOnTitleClick = true;
            this.expandTransport.Location = new System.Drawing.Point(0, 0);
            this.expandTransport.Name = "expandTransport";
            this.expandTransport.Size = new System.Drawing.Size(220, 26);
            this.expandTransport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandTransport.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandTransport.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandTransport.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandTransport.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandTransport.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandTransport.Style.GradientAngle = 90;
            this.expandTransport.TabIndex = 5;
            this.expandTransport.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandTransport.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandTransport.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandTransport.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandTransport.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandTransport.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandTransport.TitleStyle.GradientAngle = 90;
            this.expandTransport.TitleText = "Transport";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.txtTypeOfGoods);
            this.panelEx3.Controls.Add(this.txtTransAmt);
            this.panelEx3.Controls.Add(this.labelX12);
            this.panelEx3.Dock = DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 92);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(220, 16);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 11;
            // 
            // txtTypeOfGoods
            // 
            this.txtTypeOfGoods.AllowDrop = true;
            this.txtTypeOfGoods.Border.Class = "TextBoxBorder";
            this.txtTypeOfGoods.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTypeOfGoods.Dock = DockStyle.Fill;
            this.txtTypeOfGoods.Location = new System.Drawing.Point(114, 0);
            this.txtTypeOfGoods.MaxLength = 30;
            this.txtTypeOfGoods.Name = "txtTypeOfGoods";
            this.txtTypeOfGoods.Size = new System.Drawing.Size(106, 20);
            this.txtTypeOfGoods.TabIndex = 1;
            this.txtTypeOfGoods.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtTypeOfGoods.WatermarkText = "Type Of Goods";
            // 
            // txtTransAmt
            // 
            this.txtTransAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTransAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTransAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTransAmt.Dock = DockStyle.Left;
            this.txtTransAmt.Increment = 0;
            this.txtTransAmt.Location = new System.Drawing.Point(64, 0);
            this.txtTransAmt.Name = "txtTransAmt";
            this.txtTransAmt.Size = new System.Drawing.Size(50, 20);
            this.txtTransAmt.TabIndex = 2;
            this.txtTransAmt.WatermarkText = "Transport Amount";
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Dock = DockStyle.Left;
            this.labelX12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX12.Location = new System.Drawing.Point(0, 0);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(64, 16);
            this.labelX12.TabIndex = 72;
            this.labelX12.Text = "Trans. Amt :";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx5.Controls.Add(this.cmbTransAc);
            this.panelEx5.Controls.Add(this.labelX11);
            this.panelEx5.Controls.Add(this.txtNoCase);
            this.panelEx5.Dock = DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 70);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(220, 22);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 10;
            // 
            // cmbTransAc
            // 
            this.cmbTransAc.DisplayMember = "Text";
            this.cmbTransAc.Dock = DockStyle.Fill;
            this.cmbTransAc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTransAc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransAc.FormattingEnabled = true;
            this.cmbTransAc.ItemHeight = 14;
            this.cmbTransAc.Location = new System.Drawing.Point(0, 0);
            this.cmbTransAc.Name = "cmbTransAc";
            this.cmbTransAc.Size = new System.Drawing.Size(115, 20);
            this.cmbTransAc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbTransAc.TabIndex = 0;
            this.cmbTransAc.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.cmbTransAc.WatermarkText = "Transport A/C";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Dock = DockStyle.Right;
            this.labelX11.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX11.Location = new System.Drawing.Point(115, 0);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(58, 22);
            this.labelX11.TabIndex = 71;
            this.labelX11.Text = "No. Case :";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtNoCase
            // 
            this.txtNoCase.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtNoCase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNoCase.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtNoCase.Dock = DockStyle.Right;
            this.txtNoCase.Increment = 0;
            this.txtNoCase.Location = new System.Drawing.Point(173, 0);
            this.txtNoCase.Name = "txtNoCase";
            this.txtNoCase.Size = new System.Drawing.Size(47, 20);
            this.txtNoCase.TabIndex = 1;
            this.txtNoCase.WatermarkText = "No. Case";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx6.Controls.Add(this.txtTrnsName);
            this.panelEx6.Controls.Add(this.txtLrDt);
            this.panelEx6.Dock = DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 48);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(220, 22);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 10;
            // 
            // txtTrnsName
            // 
            this.txtTrnsName.Border.Class = "TextBoxBorder";
            this.txtTrnsName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTrnsName.Dock = DockStyle.Fill;
            this.txtTrnsName.Location = new System.Drawing.Point(0, 0);
            this.txtTrnsName.MaxLength = 50;
            this.txtTrnsName.Name = "txtTrnsName";
            this.txtTrnsName.Size = new System.Drawing.Size(137, 20);
            this.txtTrnsName.TabIndex = 2;
            this.txtTrnsName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtTrnsName.WatermarkText = "Transport Name";
            // 
            // txtLrDt
            // 
            this.txtLrDt.AntiAlias = true;
            this.txtLrDt.AutoAdvance = true;
            this.txtLrDt.AutoOffFreeTextEntry = true;
            this.txtLrDt.AutoSelectDate = true;
            this.txtLrDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtLrDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLrDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtLrDt.ButtonDropDown.Visible = true;
            this.txtLrDt.CustomFormat = "dd/MM/yyyy";
            this.txtLrDt.Dock = DockStyle.Right;
            this.txtLrDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtLrDt.FocusHighlightEnabled = true;
            this.txtLrDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrDt.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            this.txtLrDt.Location = new System.Drawing.Point(137, 0);
            this.txtLrDt.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.txtLrDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtLrDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtLrDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLrDt.MonthCalendar.ClearButtonVisible = true;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLrDt.MonthCalendar.DisplayMonth = new DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtLrDt.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            this.txtLrDt.MonthCalendar.MarkedDates = new DateTime[0];
            this.txtLrDt.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLrDt.MonthCalendar.TodayButtonVisible = true;
            this.txtLrDt.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.txtLrDt.Name = "txtLrDt";
            this.txtLrDt.Size = new System.Drawing.Size(83, 21);
            this.txtLrDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtLrDt.TabIndex = 5;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx7.Controls.Add(this.txtWayBilNo);
            this.panelEx7.Controls.Add(this.txtLrNo);
            this.panelEx7.Dock = DockStyle.Top;
            this.panelEx7.Location = new System.Drawing.Point(0, 26);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(220, 22);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 9;
            // 
            // txtWayBilNo
            // 
            this.txtWayBilNo.Border.Class = "TextBoxBorder";
            this.txtWayBilNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWayBilNo.Dock = DockStyle.Fill;
            this.txtWayBilNo.Location = new System.Drawing.Point(0, 0);
            this.txtWayBilNo.MaxLength = 20;
            this.txtWayBilNo.Name = "txtWayBilNo";
            this.txtWayBilNo.Size = new System.Drawing.Size(137, 20);
            this.txtWayBilNo.TabIndex = 2;
            this.txtWayBilNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtWayBilNo.WatermarkText = "Way Bill No";
            // 
            // txtLrNo
            // 
            this.txtLrNo.Border.Class = "TextBoxBorder";
            this.txtLrNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLrNo.Dock = DockStyle.Right;
            this.txtLrNo.Location = new System.Drawing.Point(137, 0);
            this.txtLrNo.MaxLength = 20;
            this.txtLrNo.Name = "txtLrNo";
            this.txtLrNo.Size = new System.Drawing.Size(83, 20);
            this.txtLrNo.TabIndex = 1;
            this.txtLrNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtLrNo.WatermarkText = "LR No.";
            // 
            // PanelParty
            // 
            this.PanelParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelParty.Controls.Add(this.PanelPart);
            this.PanelParty.Controls.Add(this.DgvParty);
            this.PanelParty.Controls.Add(this.PanelPButton);
            this.PanelParty.Location = new System.Drawing.Point(3, 26);
            this.PanelParty.Name = "PanelParty";
            this.PanelParty.Size = new System.Drawing.Size(339, 181);
            this.PanelParty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelParty.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelParty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelParty.Style.GradientAngle = 90;
            this.PanelParty.TabIndex = 210;
            this.PanelParty.Text = "panelEx1";
            this.PanelParty.Visible = false;
            // 
            // PanelPart
            // 
            this.PanelPart.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPart.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelPart.Controls.Add(this.txtOtherLic);
            this.PanelPart.Controls.Add(this.txtSrin);
            this.PanelPart.Controls.Add(this.txtTin);
            this.PanelPart.Controls.Add(this.dblDisc);
            this.PanelPart.Controls.Add(this.txtPhNo);
            this.PanelPart.Controls.Add(this.txtTwnCty);
            this.PanelPart.Controls.Add(this.txtAddrr2);
            this.PanelPart.Controls.Add(this.txtAddrr1);
            this.PanelPart.Controls.Add(this.txtSuplName);
            this.PanelPart.Location = new System.Drawing.Point(3, 3);
            this.PanelPart.Name = "PanelPart";
            this.PanelPart.Size = new System.Drawing.Size(336, 156);
            this.PanelPart.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPart.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPart.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelPart.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPart.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPart.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPart.Style.GradientAngle = 90;
            this.PanelPart.TabIndex = 208;
            this.PanelPart.Visible = false;
            // 
            // txtOtherLic
            // 
            this.txtOtherLic.Border.Class = "TextBoxBorder";
            this.txtOtherLic.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOtherLic.CharacterCasing = CharacterCasing.Upper;
            this.txtOtherLic.Location = new System.Drawing.Point(10, 125);
            this.txtOtherLic.MaxLength = 20;
            this.txtOtherLic.Name = "txtOtherLic";
            this.txtOtherLic.Size = new System.Drawing.Size(150, 20);
            this.txtOtherLic.TabIndex = 8;
            this.txtOtherLic.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtOtherLic.WatermarkText = "Other Lic";
            this.txtOtherLic.KeyPress += new KeyPressEventHandler(this.txtOtherLic_KeyPress);
            // 
            // txtSrin
            // 
            this.txtSrin.Border.Class = "TextBoxBorder";
            this.txtSrin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrin.CharacterCasing = CharacterCasing.Upper;
        }

        #endregion
    }
}
