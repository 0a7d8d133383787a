using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using Fenlevio;
namespace Fenlevio.Entry { 
    public partial class PurchaseRtn : Form
    {
        /// <summary>
        /// Builds tax, debit-note, transport and totals controls; debit-note and detail panels
        /// start hidden.
        /// </summary>
        private void InitializeComponentPart5()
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_InTaxGrid.TabIndex = 30;
            // 
            // DGV_InvTax
            // 
            this.DGV_InvTax.AllowUserToAddRows = false;
            this.DGV_InvTax.AllowUserToOrderColumns = true;
            this.DGV_InvTax.AllowUserToResizeRows = false;
            this.DGV_InvTax.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_InvTax.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_InvTax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_InvTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CTaxid,
            this.ColTaxType,
            this.ColPrdVal,
            this.ColTaxVal,
            this.ColMRP,
            this.ColTotQnt,
            this.ColDrNote,
            this.ColCrNote,
            this.ColCgst,
            this.ColSgst,
            this.ColIgst,
            this.ColCess});
            this.DGV_InvTax.ContextMenuStrip = this.cm_InvTx;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_InvTax.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_InvTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_InvTax.GridColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.DGV_InvTax.Location = new System.Drawing.Point(30, 0);
            this.DGV_InvTax.Name = "DGV_InvTax";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTax.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_InvTax.RowHeadersVisible = false;
            this.DGV_InvTax.Size = new System.Drawing.Size(716, 136);
            this.DGV_InvTax.TabIndex = 31;
            this.DGV_InvTax.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_InvTax_CellDoubleClick);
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
            this.ColTaxType.FillWeight = 80F;
            this.ColTaxType.HeaderText = "Tax.Type";
            this.ColTaxType.Name = "ColTaxType";
            // 
            // ColPrdVal
            // 
            this.ColPrdVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColPrdVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColPrdVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColPrdVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColPrdVal.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColPrdVal.DisplayFormat = "#####,###.00";
            this.ColPrdVal.FillWeight = 80F;
            this.ColPrdVal.HeaderText = "Prd.Value";
            this.ColPrdVal.Increment = 1;
            this.ColPrdVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColPrdVal.MaxValue = 99999999;
            this.ColPrdVal.MinValue = -99999999;
            this.ColPrdVal.Name = "ColPrdVal";
            this.ColPrdVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPrdVal.ShowUpDown = true;
            // 
            // ColTaxVal
            // 
            this.ColTaxVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColTaxVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTaxVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTaxVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColTaxVal.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColTaxVal.DisplayFormat = "#####,###.00";
            this.ColTaxVal.FillWeight = 80F;
            this.ColTaxVal.HeaderText = "Tax.Value";
            this.ColTaxVal.Increment = 1;
            this.ColTaxVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColTaxVal.MaxValue = 99999999;
            this.ColTaxVal.MinValue = -99999999;
            this.ColTaxVal.Name = "ColTaxVal";
            this.ColTaxVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTaxVal.ShowUpDown = true;
            this.ColTaxVal.Visible = false;
            // 
            // ColMRP
            // 
            this.ColMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColMRP.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColMRP.DisplayFormat = "#####,###.00";
            this.ColMRP.FillWeight = 50F;
            this.ColMRP.HeaderText = "MRP ";
            this.ColMRP.Increment = 1;
            this.ColMRP.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColMRP.MaxValue = 99999999;
            this.ColMRP.MinValue = -99999999;
            this.ColMRP.Name = "ColMRP";
            this.ColMRP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColMRP.Visible = false;
            // 
            // ColTotQnt
            // 
            this.ColTotQnt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColTotQnt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTotQnt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTotQnt.DisplayFormat = "#####,###.00";
            this.ColTotQnt.FillWeight = 6.246046F;
            this.ColTotQnt.HeaderText = "TotQnty";
            this.ColTotQnt.Increment = 1;
            this.ColTotQnt.MaxValue = 99999999;
            this.ColTotQnt.MinValue = -99999999;
            this.ColTotQnt.Name = "ColTotQnt";
            this.ColTotQnt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTotQnt.Visible = false;
            this.ColTotQnt.Width = 30;
            // 
            // ColDrNote
            // 
            this.ColDrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDrNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDrNote.DisplayFormat = "#####,###.00";
            this.ColDrNote.FillWeight = 4.748558F;
            this.ColDrNote.HeaderText = "Dr Note";
            this.ColDrNote.Increment = 1;
            this.ColDrNote.MaxValue = 99999999;
            this.ColDrNote.MinValue = 0;
            this.ColDrNote.Name = "ColDrNote";
            this.ColDrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDrNote.Visible = false;
            // 
            // ColCrNote
            // 
            this.ColCrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCrNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColCrNote.DisplayFormat = "#####,###.00";
            this.ColCrNote.FillWeight = 5.514891F;
            this.ColCrNote.HeaderText = "Cr Note";
            this.ColCrNote.Increment = 1;
            this.ColCrNote.MaxValue = 99999999;
            this.ColCrNote.MinValue = 0;
            this.ColCrNote.Name = "ColCrNote";
            this.ColCrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCrNote.Visible = false;
            // 
            // ColCgst
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCgst.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColCgst.FillWeight = 50F;
            this.ColCgst.HeaderText = "CGST";
            this.ColCgst.Name = "ColCgst";
            // 
            // ColSgst
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSgst.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColSgst.FillWeight = 50F;
            this.ColSgst.HeaderText = "SGST";
            this.ColSgst.Name = "ColSgst";
            // 
            // ColIgst
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColIgst.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColIgst.FillWeight = 50F;
            this.ColIgst.HeaderText = "IGST";
            this.ColIgst.Name = "ColIgst";
            // 
            // ColCess
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCess.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColCess.FillWeight = 50F;
            this.ColCess.HeaderText = "CESS";
            this.ColCess.Name = "ColCess";
            // 
            // PanelDrNote
            // 
            this.PanelDrNote.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelDrNote.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelDrNote.Controls.Add(this.DgvDrNote);
            this.PanelDrNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelDrNote.Location = new System.Drawing.Point(30, 0);
            this.PanelDrNote.Name = "PanelDrNote";
            this.PanelDrNote.Size = new System.Drawing.Size(716, 136);
            this.PanelDrNote.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelDrNote.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelDrNote.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelDrNote.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelDrNote.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelDrNote.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelDrNote.Style.GradientAngle = 90;
            this.PanelDrNote.TabIndex = 212;
            this.PanelDrNote.Text = "panelEx1";
            this.PanelDrNote.Visible = false;
            // 
            // DgvDrNote
            // 
            this.DgvDrNote.AllowUserToAddRows = false;
            this.DgvDrNote.AllowUserToDeleteRows = false;
            this.DgvDrNote.AllowUserToOrderColumns = true;
            this.DgvDrNote.AllowUserToResizeRows = false;
            this.DgvDrNote.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvDrNote.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvDrNote.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.DgvDrNote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvDrNote.ColumnHeadersVisible = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvDrNote.DefaultCellStyle = dataGridViewCellStyle12;
            this.DgvDrNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvDrNote.GridColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.DgvDrNote.Location = new System.Drawing.Point(0, 0);
            this.DgvDrNote.Name = "DgvDrNote";
            this.DgvDrNote.ReadOnly = true;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvDrNote.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.DgvDrNote.RowHeadersVisible = false;
            this.DgvDrNote.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvDrNote.Size = new System.Drawing.Size(716, 136);
            this.DgvDrNote.TabIndex = 206;
            this.DgvDrNote.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDrNote_CellDoubleClick);
            this.DgvDrNote.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDrNote_RowLeave);
            this.DgvDrNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvDrNote_KeyPress);
            // 
            // expandTransport
            // 
            this.expandTransport.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandTransport.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.expandTransport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandTransport.Controls.Add(this.txtNote);
            this.expandTransport.Controls.Add(this.panelEx2);
            this.expandTransport.Controls.Add(this.panelEx3);
            this.expandTransport.Controls.Add(this.panelEx5);
            this.expandTransport.Controls.Add(this.panelEx6);
            this.expandTransport.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandTransport.Expanded = false;
            this.expandTransport.ExpandedBounds = new System.Drawing.Rectangle(0, 0, 179, 136);
            this.expandTransport.ExpandOnTitleClick = true;
            this.expandTransport.Location = new System.Drawing.Point(0, 0);
            this.expandTransport.Name = "expandTransport";
            this.expandTransport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expandTransport.Size = new System.Drawing.Size(30, 136);
            this.expandTransport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandTransport.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandTransport.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandTransport.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandTransport.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandTransport.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandTransport.Style.GradientAngle = 90;
            this.expandTransport.TabIndex = 213;
            this.expandTransport.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandTransport.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandTransport.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandTransport.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandTransport.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandTransport.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandTransport.TitleStyle.GradientAngle = 90;
            this.expandTransport.TitleText = "Transport";
            // 
            // txtNote
            // 
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtNote.Location = new System.Drawing.Point(0, 116);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(30, 20);
            this.txtNote.TabIndex = 12;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.txtTypeOfGoods);
            this.panelEx2.Controls.Add(this.txtTransAmt);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 94);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(30, 22);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 11;
            // 
            // txtTypeOfGoods
            // 
            this.txtTypeOfGoods.AllowDrop = true;
            // 
            // 
            // 
            this.txtTypeOfGoods.Border.Class = "TextBoxBorder";
            this.txtTypeOfGoods.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTypeOfGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTypeOfGoods.Location = new System.Drawing.Point(114, 0);
            this.txtTypeOfGoods.MaxLength = 30;
            this.txtTypeOfGoods.Name = "txtTypeOfGoods";
            this.txtTypeOfGoods.Size = new System.Drawing.Size(0, 20);
            this.txtTypeOfGoods.TabIndex = 1;
            this.txtTypeOfGoods.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTypeOfGoods.WatermarkText = "Type Of Goods";
            // 
            // txtTransAmt
            // 
            // 
            // 
            // 
            this.txtTransAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTransAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtTransAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTransAmt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTransAmt.Increment = 0;
            this.txtTransAmt.Location = new System.Drawing.Point(64, 0);
            this.txtTransAmt.Name = "txtTransAmt";
            this.txtTransAmt.Size = new System.Drawing.Size(50, 20);
            this.txtTransAmt.TabIndex = 2;
            this.txtTransAmt.WatermarkText = "Transport Amount";
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX12.Location = new System.Drawing.Point(0, 0);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(64, 22);
            this.labelX12.TabIndex = 72;
            this.labelX12.Text = "Trans. Amt :";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.cmbTransAc);
            this.panelEx3.Controls.Add(this.labelX11);
            this.panelEx3.Controls.Add(this.txtNoCase);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 74);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(30, 20);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 10;
            // 
            // cmbTransAc
            // 
            this.cmbTransAc.DisplayMember = "Text";
            this.cmbTransAc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTransAc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTransAc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransAc.FormattingEnabled = true;
            this.cmbTransAc.ItemHeight = 14;
            this.cmbTransAc.Location = new System.Drawing.Point(0, 0);
            this.cmbTransAc.Name = "cmbTransAc";
            this.cmbTransAc.Size = new System.Drawing.Size(0, 20);
            this.cmbTransAc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbTransAc.TabIndex = 0;
            this.cmbTransAc.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbTransAc.WatermarkText = "Transport A/C";
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX11.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX11.Location = new System.Drawing.Point(-75, 0);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(58, 20);
            this.labelX11.TabIndex = 71;
            this.labelX11.Text = "No. Case :";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtNoCase
            // 
            // 
            // 
            // 
            this.txtNoCase.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtNoCase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtNoCase.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtNoCase.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtNoCase.Increment = 0;
            this.txtNoCase.Location = new System.Drawing.Point(-17, 0);
            this.txtNoCase.Name = "txtNoCase";
            this.txtNoCase.Size = new System.Drawing.Size(47, 20);
            this.txtNoCase.TabIndex = 1;
            this.txtNoCase.WatermarkText = "No. Case";
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx5.Controls.Add(this.txtTrnsName);
            this.panelEx5.Controls.Add(this.txtLrDt);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 50);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(30, 24);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 10;
            // 
            // txtTrnsName
            // 
            // 
            // 
            // 
            this.txtTrnsName.Border.Class = "TextBoxBorder";
            this.txtTrnsName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTrnsName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTrnsName.Location = new System.Drawing.Point(0, 0);
            this.txtTrnsName.MaxLength = 50;
            this.txtTrnsName.Name = "txtTrnsName";
            this.txtTrnsName.Size = new System.Drawing.Size(0, 20);
            this.txtTrnsName.TabIndex = 2;
            this.txtTrnsName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTrnsName.WatermarkText = "Transport Name";
            // 
            // txtLrDt
            // 
            // 
            // 
            // 
            this.txtLrDt.AntiAlias = true;
            this.txtLrDt.AutoAdvance = true;
            this.txtLrDt.AutoOffFreeTextEntry = true;
            this.txtLrDt.AutoSelectDate = true;
            this.txtLrDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtLrDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtLrDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtLrDt.ButtonDropDown.Visible = true;
            this.txtLrDt.CustomFormat = "dd/MM/yyyy";
            this.txtLrDt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtLrDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtLrDt.FocusHighlightEnabled = true;
            this.txtLrDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtLrDt.Location = new System.Drawing.Point(-53, 0);
            // 
            // 
            // 
            this.txtLrDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtLrDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtLrDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtLrDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLrDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtLrDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLrDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtLrDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtLrDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtLrDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtLrDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLrDt.MonthCalendar.TodayButtonVisible = true;
            this.txtLrDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtLrDt.Name = "txtLrDt";
            this.txtLrDt.Size = new System.Drawing.Size(83, 21);
            this.txtLrDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtLrDt.TabIndex = 5;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx6.Controls.Add(this.txtWayBilNo);
            this.panelEx6.Controls.Add(this.txtLrNo);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 26);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(30, 24);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 9;
            // 
            // txtWayBilNo
            // 
            // 
            // 
            // 
            this.txtWayBilNo.Border.Class = "TextBoxBorder";
            this.txtWayBilNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWayBilNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWayBilNo.Location = new System.Drawing.Point(0, 0);
            this.txtWayBilNo.MaxLength = 20;
            this.txtWayBilNo.Name = "txtWayBilNo";
            this.txtWayBilNo.Size = new System.Drawing.Size(0, 20);
            this.txtWayBilNo.TabIndex = 2;
            this.txtWayBilNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtWayBilNo.WatermarkText = "Way Bill No";
            // 
            // txtLrNo
            // 
            // 
            // 
            // 
            this.txtLrNo.Border.Class = "TextBoxBorder";
            this.txtLrNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLrNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtLrNo.Location = new System.Drawing.Point(-53, 0);
            this.txtLrNo.MaxLength = 20;
            this.txtLrNo.Name = "txtLrNo";
            this.txtLrNo.Size = new System.Drawing.Size(83, 20);
            this.txtLrNo.TabIndex = 1;
            this.txtLrNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtLrNo.WatermarkText = "LR No.";
            // 
            // panelDetails
            // 
            this.panelDetails.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDetails.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelDetails.Controls.Add(this.panelEx12);
            this.panelDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetails.Location = new System.Drawing.Point(0, 0);
            this.panelDetails.Name = "panelDetails";
            this.panelDetails.Size = new System.Drawing.Size(746, 136);
            this.panelDetails.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDetails.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDetails.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDetails.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDetails.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDetails.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDetails.Style.GradientAngle = 90;
            this.panelDetails.TabIndex = 211;
            this.panelDetails.Visible = false;
            // 
            // panelEx12
            // 
            this.panelEx12.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx12.Controls.Add(this.DGV_Detail);
            this.panelEx12.Controls.Add(this.dateTimeInput1);
            this.panelEx12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx12.Location = new System.Drawing.Point(0, 0);
            this.panelEx12.Name = "panelEx12";
            this.panelEx12.Size = new System.Drawing.Size(746, 136);
            this.panelEx12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx12.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx12.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx12.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx12.Style.GradientAngle = 90;
            this.panelEx12.TabIndex = 5;
            // 
            // DGV_Detail
            // 
            this.DGV_Detail.AllowUserToAddRows = false;
            this.DGV_Detail.AllowUserToDeleteRows = false;
            this.DGV_Detail.AllowUserToOrderColumns = true;
            this.DGV_Detail.AllowUserToResizeRows = false;
            this.DGV_Detail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), 0);
            this.DGV_Detail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.DGV_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.DefaultCellStyle = dataGridViewCellStyle15;
            this.DGV_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Detail.GridColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.DGV_Detail.Location = new System.Drawing.Point(0, 0);
            this.DGV_Detail.Name = "DGV_Detail";
            this.DGV_Detail.ReadOnly = true;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Detail.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.DGV_Detail.RowHeadersVisible = false;
            this.DGV_Detail.RowHeadersWidth = 5;
            this.DGV_Detail.Size = new System.Drawing.Size(746, 136);
            this.DGV_Detail.TabIndex = 4;
            this.DGV_Detail.VirtualMode = true;
            this.DGV_Detail.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_Detail_RowPostPaint);
            // 
            // dateTimeInput1
            // 
            // 
            // 
            // 
            this.dateTimeInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dateTimeInput1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput1.ButtonDropDown.Visible = true;
            this.dateTimeInput1.CustomFormat = "dd/MM/yyyy";
            this.dateTimeInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimeInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput1.Location = new System.Drawing.Point(209, 27);
            // 
            // 
            // 
            this.dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.dateTimeInput1.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateTimeInput1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new System.Drawing.Size(105, 21);
            this.dateTimeInput1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dateTimeInput1.TabIndex = 213;
            this.dateTimeInput1.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.txtReplmntVal);
            this.panelEx1.Controls.Add(this.labelX19);
            this.panelEx1.Controls.Add(this.txtDrNote);
            this.panelEx1.Controls.Add(this.txtAdjustment);
            this.panelEx1.Controls.Add(this.labelX18);
            this.panelEx1.Controls.Add(this.txtCrNote);
            this.panelEx1.Controls.Add(this.txtDisc);
            this.panelEx1.Controls.Add(this.txtsubtotal);
            this.panelEx1.Controls.Add(this.txttot);
            this.panelEx1.Controls.Add(this.txtCrAmt);
            this.panelEx1.Controls.Add(this.txtDrAmt);
            this.panelEx1.Controls.Add(this.txtDiscp);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx1.Location = new System.Drawing.Point(746, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(282, 136);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // txtReplmntVal
            // 
            this.txtReplmntVal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // 
            // 
            this.txtReplmntVal.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtReplmntVal.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtReplmntVal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtReplmntVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtReplmntVal.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtReplmntVal.DisabledBackColor = System.Drawing.Color.White;
            this.txtReplmntVal.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.txtReplmntVal.ForeColor = System.Drawing.Color.Blue;
            this.txtReplmntVal.Increment = 1;
            this.txtReplmntVal.Location = new System.Drawing.Point(165, 54);
            this.txtReplmntVal.Name = "txtReplmntVal";
            this.txtReplmntVal.Size = new System.Drawing.Size(116, 22);
            this.txtReplmntVal.TabIndex = 221;
            // 
            // labelX19
            // 
            this.labelX19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX19.Location = new System.Drawing.Point(76, 57);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(85, 15);
            this.labelX19.TabIndex = 220;
            this.labelX19.Text = "Replacement :";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDrNote
            // 
            // 
            // 
            // 
            this.txtDrNote.Border.Class = "TextBoxBorder";
            this.txtDrNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDrNote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDrNote.Location = new System.Drawing.Point(6, 73);
            this.txtDrNote.Name = "txtDrNote";
            this.txtDrNote.Size = new System.Drawing.Size(158, 20);
            this.txtDrNote.TabIndex = 219;
            this.txtDrNote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtDrNote.WatermarkText = "Dr. Note";
            this.txtDrNote.TextChanged += new System.EventHandler(this.txtDrNote_TextChanged);
            this.txtDrNote.Enter += new System.EventHandler(this.txtDrNote_Enter);
            this.txtDrNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDrNote_KeyDown);
            this.txtDrNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrNote_KeyPress);
            // 
            // txtAdjustment
            // 
            this.txtAdjustment.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtAdjustment.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtAdjustment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtAdjustment.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtAdjustment.DisabledBackColor = System.Drawing.Color.White;
            this.txtAdjustment.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), 0);
            this.txtAdjustment.Enabled = false;
            this.txtAdjustment.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
        }
    }
}
