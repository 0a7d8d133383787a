/*
 * Sets the layout, styles and event handlers for the hidden tax grid, the remarks popup, the
 * product search panel and the sale-invoice grid's columns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        private void InitializeComponentPart3()
        {
            DGV_InvTax.Columns.AddRange(new DataGridViewColumn[7]
    {
      (DataGridViewColumn) this.CTaxid,
      (DataGridViewColumn) this.ColTaxType,
      (DataGridViewColumn) this.ColPrdVal,
      (DataGridViewColumn) this.ColTaxVal,
      (DataGridViewColumn) this.ColMRP1,
      (DataGridViewColumn) this.ColDrNote,
      (DataGridViewColumn) this.ColCrNote
    });
            DataGridViewCellStyle gridViewCellStyle1 = new DataGridViewCellStyle();
            gridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle1.BackColor = SystemColors.Window;
            gridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle1.ForeColor = SystemColors.ControlText;
            gridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            gridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.DGV_InvTax.DefaultCellStyle = gridViewCellStyle1;
            this.DGV_InvTax.Dock = DockStyle.Bottom;
            this.DGV_InvTax.GridColor = Color.FromArgb(208, 215, 229);
            this.DGV_InvTax.Location = new Point(0, 225);
            this.DGV_InvTax.Name = "DGV_InvTax";
            DataGridViewCellStyle gridViewCellStyle2 = new DataGridViewCellStyle();
            gridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle2.BackColor = SystemColors.Control;
            gridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle2.ForeColor = SystemColors.WindowText;
            gridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.DGV_InvTax.RowHeadersDefaultCellStyle = gridViewCellStyle2;
            this.DGV_InvTax.RowHeadersVisible = false;
            this.DGV_InvTax.Size = new Size(456, 48);
            this.DGV_InvTax.TabIndex = 215;
            this.DGV_InvTax.Visible = false;
            this.CTaxid.FillWeight = 5f;
            this.CTaxid.HeaderText = "Taxid";
            this.CTaxid.Name = "CTaxid";
            this.CTaxid.Visible = false;
            this.ColTaxType.FillWeight = 5.358969f;
            this.ColTaxType.HeaderText = "Tax Type";
            this.ColTaxType.Name = "ColTaxType";
            this.ColTaxType.ReadOnly = true;
            this.ColPrdVal.BackgroundStyle.BackColor = SystemColors.Window;
            this.ColPrdVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColPrdVal.BackgroundStyle.CornerType = eCornerType.Square;
            this.ColPrdVal.BackgroundStyle.TextColor = SystemColors.ControlText;
            this.ColPrdVal.DisplayFormat = "#####,###.00";
            this.ColPrdVal.FillWeight = 5.763117f;
            this.ColPrdVal.HeaderText = "Prodcut Value";
            this.ColPrdVal.Increment = 1.0;
            this.ColPrdVal.InputHorizontalAlignment = eHorizontalAlignment.Left;
            this.ColPrdVal.MaxValue = 99999999.0;
            this.ColPrdVal.MinValue = -99999999.0;
            this.ColPrdVal.Name = "ColPrdVal";
            this.ColPrdVal.Resizable = DataGridViewTriState.True;
            this.ColPrdVal.ShowUpDown = true;
            this.ColTaxVal.BackgroundStyle.BackColor = SystemColors.Window;
            this.ColTaxVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTaxVal.BackgroundStyle.CornerType = eCornerType.Square;
            this.ColTaxVal.BackgroundStyle.TextColor = SystemColors.ControlText;
            this.ColTaxVal.DisplayFormat = "#####,###.00";
            this.ColTaxVal.FillWeight = 6.545174f;
            this.ColTaxVal.HeaderText = "Tax Value";
            this.ColTaxVal.Increment = 1.0;
            this.ColTaxVal.InputHorizontalAlignment = eHorizontalAlignment.Left;
            this.ColTaxVal.MaxValue = 99999999.0;
            this.ColTaxVal.MinValue = -99999999.0;
            this.ColTaxVal.Name = "ColTaxVal";
            this.ColTaxVal.Resizable = DataGridViewTriState.True;
            this.ColTaxVal.ShowUpDown = true;
            this.ColMRP1.BackgroundStyle.BackColor = SystemColors.Window;
            this.ColMRP1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP1.BackgroundStyle.CornerType = eCornerType.Square;
            this.ColMRP1.BackgroundStyle.TextColor = SystemColors.ControlText;
            this.ColMRP1.DisplayFormat = "#####,###.00";
            this.ColMRP1.FillWeight = 4.3676f;
            this.ColMRP1.HeaderText = "MRP ";
            this.ColMRP1.Increment = 1.0;
            this.ColMRP1.InputHorizontalAlignment = eHorizontalAlignment.Left;
            this.ColMRP1.MaxValue = 99999999.0;
            this.ColMRP1.MinValue = -99999999.0;
            this.ColMRP1.Name = "ColMRP1";
            this.ColMRP1.Resizable = DataGridViewTriState.True;
            this.ColMRP1.ShowUpDown = true;
            this.ColDrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDrNote.BackgroundStyle.CornerType = eCornerType.Square;
            this.ColDrNote.DisplayFormat = "#####,###.00";
            this.ColDrNote.FillWeight = 5.035917f;
            this.ColDrNote.HeaderText = "Dr Note";
            this.ColDrNote.Increment = 1.0;
            this.ColDrNote.MaxValue = 99999999.0;
            this.ColDrNote.MinValue = 0.0;
            this.ColDrNote.Name = "ColDrNote";
            this.ColDrNote.Resizable = DataGridViewTriState.True;
            this.ColCrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCrNote.BackgroundStyle.CornerType = eCornerType.Square;
            this.ColCrNote.DisplayFormat = "#####,###.00";
            this.ColCrNote.FillWeight = 5.848625f;
            this.ColCrNote.HeaderText = "Cr Note";
            this.ColCrNote.Increment = 1.0;
            this.ColCrNote.MaxValue = 99999999.0;
            this.ColCrNote.MinValue = 0.0;
            this.ColCrNote.Name = "ColCrNote";
            this.ColCrNote.Resizable = DataGridViewTriState.True;
            this.PanelRemarks.CanvasColor = SystemColors.Control;
            this.PanelRemarks.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.PanelRemarks.Controls.Add((Control)this.contextMenuBar1);
            this.PanelRemarks.Controls.Add((Control)this.txtRemks);
            this.PanelRemarks.Controls.Add((Control)this.panelRemEnd);
            this.PanelRemarks.Location = new Point(91, 74);
            this.PanelRemarks.Name = "PanelRemarks";
            this.PanelRemarks.Size = new Size(172, 58);
            this.PanelRemarks.Style.Alignment = StringAlignment.Center;
            this.PanelRemarks.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.PanelRemarks.Style.BackColor2.Color = Color.White;
            this.PanelRemarks.Style.Border = eBorderType.SingleLine;
            this.PanelRemarks.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.PanelRemarks.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.PanelRemarks.Style.GradientAngle = 90;
            this.PanelRemarks.TabIndex = 201;
            this.PanelRemarks.Visible = false;
            this.contextMenuBar1.AntiAlias = true;
            this.contextMenuBar1.Items.AddRange(new BaseItem[1]
            {
        (BaseItem) this.cmSaleInv
            });
            this.contextMenuBar1.Location = new Point(75, 84);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new Size(75, 25);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.contextMenuBar1.TabIndex = 210;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            this.cmSaleInv.AutoExpandOnClick = true;
            this.cmSaleInv.Name = "cmSaleInv";
            this.cmSaleInv.SubItems.AddRange(new BaseItem[2]
            {
        (BaseItem) this.chkStype,
        (BaseItem) this.chkTaxType
            });
            this.cmSaleInv.Text = "buttonItem1";
            this.chkStype.Name = "chkStype";
            this.chkStype.Text = "<b>Sale Type Enable</b>";
            this.chkStype.CheckedChanged += new CheckBoxChangeEventHandler(this.chkStype_CheckedChanged);
            this.chkTaxType.AccessibleRole = AccessibleRole.None;
            this.chkTaxType.Name = "chkTaxType";
            this.chkTaxType.Text = "<b>Tax Type Enable</b>";
            this.chkTaxType.CheckedChanged += new CheckBoxChangeEventHandler(this.chkTaxType_CheckedChanged);
            this.txtRemks.Border.Class = "TextBoxBorder";
            this.txtRemks.Border.CornerType = eCornerType.Square;
            this.txtRemks.Dock = DockStyle.Fill;
            this.txtRemks.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtRemks.Location = new Point(0, 0);
            this.txtRemks.Multiline = true;
            this.txtRemks.Name = "txtRemks";
            this.txtRemks.Size = new Size(172, 38);
            this.txtRemks.TabIndex = 204;
            this.txtRemks.KeyPress += new KeyPressEventHandler(this.txtRemks_KeyPress);
            this.panelRemEnd.CanvasColor = SystemColors.Control;
            this.panelRemEnd.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelRemEnd.Controls.Add((Control)this.btnCancelRemark);
            this.panelRemEnd.Controls.Add((Control)this.btnOK);
            this.panelRemEnd.Dock = DockStyle.Bottom;
            this.panelRemEnd.Location = new Point(0, 38);
            this.panelRemEnd.Name = "panelRemEnd";
            this.panelRemEnd.Size = new Size(172, 20);
            this.panelRemEnd.Style.Alignment = StringAlignment.Center;
            this.panelRemEnd.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelRemEnd.Style.BackColor2.Color = Color.White;
            this.panelRemEnd.Style.Border = eBorderType.SingleLine;
            this.panelRemEnd.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelRemEnd.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelRemEnd.Style.GradientAngle = 90;
            this.panelRemEnd.TabIndex = 1;
            this.btnCancelRemark.AccessibleRole = AccessibleRole.PushButton;
            this.btnCancelRemark.CallBasePaintBackground = true;
            this.btnCancelRemark.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnCancelRemark.Dock = DockStyle.Right;
            this.btnCancelRemark.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.btnCancelRemark.Location = new Point(79, 0);
            this.btnCancelRemark.Name = "btnCancelRemark";
            this.btnCancelRemark.Size = new Size(56, 20);
            this.btnCancelRemark.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelRemark.TabIndex = 2;
            this.btnCancelRemark.Text = "Cancel";
            this.btnCancelRemark.Click += new EventHandler(this.btnCancelRemark_Click);
            this.btnOK.AccessibleRole = AccessibleRole.PushButton;
            this.btnOK.CallBasePaintBackground = true;
            this.btnOK.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnOK.Dock = DockStyle.Right;
            this.btnOK.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.btnOK.Location = new Point(135, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(37, 20);
            this.btnOK.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "O&K";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.PanelPrd.CanvasColor = SystemColors.Control;
            this.PanelPrd.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.PanelPrd.Controls.Add((Control)this.DgvPrd);
            this.PanelPrd.Controls.Add((Control)this.PanelStockDetl);
            this.PanelPrd.Controls.Add((Control)this.txtProduct);
            this.PanelPrd.Dock = DockStyle.Right;
            this.PanelPrd.Location = new Point(456, 0);
            this.PanelPrd.Name = "PanelPrd";
            this.PanelPrd.Size = new Size(457, 273);
            this.PanelPrd.Style.Alignment = StringAlignment.Center;
            this.PanelPrd.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.PanelPrd.Style.BackColor2.Color = Color.White;
            this.PanelPrd.Style.Border = eBorderType.SingleLine;
            this.PanelPrd.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.PanelPrd.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.PanelPrd.Style.GradientAngle = 90;
            this.PanelPrd.TabIndex = 204;
            this.PanelPrd.Text = "panelEx1";
            this.PanelPrd.Visible = false;
            this.DgvPrd.AllowUserToAddRows = false;
            this.DgvPrd.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.DgvPrd.BackgroundColor = SystemColors.GradientInactiveCaption;
            this.DgvPrd.BorderStyle = BorderStyle.Fixed3D;
            DataGridViewCellStyle gridViewCellStyle3 = new DataGridViewCellStyle();
            gridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle3.BackColor = SystemColors.Control;
            gridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle3.ForeColor = SystemColors.WindowText;
            gridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.DgvPrd.ColumnHeadersDefaultCellStyle = gridViewCellStyle3;
            this.DgvPrd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DataGridViewCellStyle gridViewCellStyle4 = new DataGridViewCellStyle();
            gridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle4.BackColor = SystemColors.Window;
            gridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle4.ForeColor = SystemColors.ControlText;
            gridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle4.SelectionForeColor = SystemColors.ControlText;
            gridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.DgvPrd.DefaultCellStyle = gridViewCellStyle4;
            this.DgvPrd.Dock = DockStyle.Fill;
            this.DgvPrd.GridColor = Color.FromArgb(208, 215, 229);
            this.DgvPrd.Location = new Point(0, 20);
            this.DgvPrd.Name = "DgvPrd";
            this.DgvPrd.ReadOnly = true;
            DataGridViewCellStyle gridViewCellStyle5 = new DataGridViewCellStyle();
            gridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle5.BackColor = SystemColors.Control;
            gridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle5.ForeColor = SystemColors.WindowText;
            gridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.DgvPrd.RowHeadersDefaultCellStyle = gridViewCellStyle5;
            this.DgvPrd.RowHeadersVisible = false;
            this.DgvPrd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvPrd.Size = new Size(457, 188);
            this.DgvPrd.TabIndex = 205;
            this.DgvPrd.Visible = false;
            this.DgvPrd.CellClick += new DataGridViewCellEventHandler(this.DgvPrd_CellClick);
            this.DgvPrd.CellDoubleClick += new DataGridViewCellEventHandler(this.DgvPrd_CellDoubleClick);
            this.PanelStockDetl.AllowDrop = true;
            this.PanelStockDetl.CanvasColor = Color.Transparent;
            this.PanelStockDetl.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.PanelStockDetl.Controls.Add((Control)this.panel4);
            this.PanelStockDetl.Controls.Add((Control)this.panel5);
            this.PanelStockDetl.Controls.Add((Control)this.panel3);
            this.PanelStockDetl.Controls.Add((Control)this.PanelStkDtl2);
            this.PanelStockDetl.Dock = DockStyle.Bottom;
            this.PanelStockDetl.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.PanelStockDetl.Location = new Point(0, 208);
            this.PanelStockDetl.Name = "PanelStockDetl";
            this.PanelStockDetl.Size = new Size(457, 65);
            this.PanelStockDetl.Style.Alignment = StringAlignment.Center;
            this.PanelStockDetl.Style.BackColor1.Color = Color.FromArgb(139, 181, 214);
            this.PanelStockDetl.Style.BackColor2.Color = Color.White;
            this.PanelStockDetl.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.PanelStockDetl.Style.BorderWidth = 0;
            this.PanelStockDetl.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.PanelStockDetl.Style.GradientAngle = 90;
            this.PanelStockDetl.StyleMouseDown.Alignment = StringAlignment.Center;
            this.PanelStockDetl.TabIndex = 209;
            this.panel4.BorderStyle = BorderStyle.Fixed3D;
            this.panel4.Controls.Add((Control)this.lblMfg);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(47, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(348, 20);
            this.panel4.TabIndex = 212;
            this.lblMfg.BackColor = Color.FromArgb(192, 255, 192);
            this.lblMfg.BackgroundStyle.Class = "";
            this.lblMfg.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblMfg.Dock = DockStyle.Fill;
            this.lblMfg.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblMfg.Location = new Point(0, 0);
            this.lblMfg.Name = "lblMfg";
            this.lblMfg.Size = new Size(344, 16);
            this.lblMfg.TabIndex = 0;
            this.panel5.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 128);
            this.panel5.BorderStyle = BorderStyle.Fixed3D;
            this.panel5.Controls.Add((Control)this.lblStock);
            this.panel5.Dock = DockStyle.Right;
            this.panel5.Location = new Point(395, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(62, 20);
            this.panel5.TabIndex = 213;
            this.lblStock.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 128);
            this.lblStock.BackgroundStyle.Class = "";
            this.lblStock.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblStock.Dock = DockStyle.Fill;
            this.lblStock.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblStock.Location = new Point(0, 0);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new Size(58, 16);
            this.lblStock.TabIndex = 0;
            this.lblStock.TextAlignment = StringAlignment.Center;
            this.panel3.BorderStyle = BorderStyle.Fixed3D;
            this.panel3.Controls.Add((Control)this.lblRack);
            this.panel3.Dock = DockStyle.Left;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(47, 20);
            this.panel3.TabIndex = 211;
            this.lblRack.BackColor = Color.LightCyan;
            this.lblRack.BackgroundStyle.Class = "";
            this.lblRack.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblRack.Dock = DockStyle.Fill;
            this.lblRack.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblRack.Location = new Point(0, 0);
            this.lblRack.Name = "lblRack";
            this.lblRack.Size = new Size(43, 16);
            this.lblRack.TabIndex = 0;
            this.lblRack.TextAlignment = StringAlignment.Center;
            this.PanelStkDtl2.AllowDrop = true;
            this.PanelStkDtl2.CanvasColor = Color.Transparent;
            this.PanelStkDtl2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkDtl2.Controls.Add((Control)this.panel6);
            this.PanelStkDtl2.Controls.Add((Control)this.panel7);
            this.PanelStkDtl2.Controls.Add((Control)this.panel8);
            this.PanelStkDtl2.Dock = DockStyle.Bottom;
            this.PanelStkDtl2.Location = new Point(0, 20);
            this.PanelStkDtl2.Name = "PanelStkDtl2";
            this.PanelStkDtl2.Size = new Size(457, 45);
            this.PanelStkDtl2.Style.Alignment = StringAlignment.Center;
            this.PanelStkDtl2.Style.BackColor1.Color = Color.FromArgb(139, 181, 214);
            this.PanelStkDtl2.Style.BackColor2.Color = Color.White;
            this.PanelStkDtl2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.PanelStkDtl2.Style.BorderWidth = 0;
            this.PanelStkDtl2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.PanelStkDtl2.Style.GradientAngle = 90;
            this.PanelStkDtl2.StyleMouseDown.Alignment = StringAlignment.Center;
            this.PanelStkDtl2.TabIndex = 209;
            this.panel6.BorderStyle = BorderStyle.Fixed3D;
            this.panel6.Controls.Add((Control)this.lblTaxP);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Location = new Point(219, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(176, 45);
            this.panel6.TabIndex = 218;
            this.lblTaxP.BackColor = Color.FromArgb(byte.MaxValue, 224, 192);
            this.lblTaxP.BackgroundStyle.Class = "";
            this.lblTaxP.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblTaxP.Dock = DockStyle.Fill;
            this.lblTaxP.Location = new Point(0, 0);
            this.lblTaxP.Name = "lblTaxP";
            this.lblTaxP.Size = new Size(172, 41);
            this.lblTaxP.TabIndex = 1;
            this.lblTaxP.TextAlignment = StringAlignment.Center;
            this.panel7.BorderStyle = BorderStyle.Fixed3D;
            this.panel7.Controls.Add((Control)this.labelX13);
            this.panel7.Dock = DockStyle.Right;
            this.panel7.Location = new Point(395, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(62, 45);
            this.panel7.TabIndex = 219;
            this.labelX13.BackColor = Color.FromArgb(byte.MaxValue, 192, byte.MaxValue);
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX13.Dock = DockStyle.Fill;
            this.labelX13.Location = new Point(0, 0);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new Size(58, 41);
            this.labelX13.TabIndex = 1;
            this.labelX13.TextAlignment = StringAlignment.Center;
            this.panel8.BorderStyle = BorderStyle.Fixed3D;
            this.panel8.Controls.Add((Control)this.txtPrdRemrk);
            this.panel8.Dock = DockStyle.Left;
            this.panel8.Location = new Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(219, 45);
            this.panel8.TabIndex = 217;
            this.txtPrdRemrk.BackColor = Color.FromArgb(byte.MaxValue, 192, 128);
            this.txtPrdRemrk.Border.Class = "TextBoxBorder";
            this.txtPrdRemrk.Border.CornerType = eCornerType.Square;
            this.txtPrdRemrk.CharacterCasing = CharacterCasing.Upper;
            this.txtPrdRemrk.Dock = DockStyle.Fill;
            this.txtPrdRemrk.Location = new Point(0, 0);
            this.txtPrdRemrk.Multiline = true;
            this.txtPrdRemrk.Name = "txtPrdRemrk";
            this.txtPrdRemrk.ReadOnly = true;
            this.txtPrdRemrk.Size = new Size(215, 41);
            this.txtPrdRemrk.TabIndex = 0;
            this.txtPrdRemrk.TextAlign = HorizontalAlignment.Center;
            this.txtProduct.Border.Class = "TextBoxBorder";
            this.txtProduct.Border.CornerType = eCornerType.Square;
            this.txtProduct.CharacterCasing = CharacterCasing.Upper;
            this.txtProduct.Dock = DockStyle.Top;
            this.txtProduct.FocusHighlightColor = Color.FromArgb(byte.MaxValue, 224, 192);
            this.txtProduct.FocusHighlightEnabled = true;
            this.txtProduct.Location = new Point(0, 0);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Size = new Size(457, 20);
            this.txtProduct.TabIndex = 0;
            this.txtProduct.WatermarkText = "ProductName";
            this.txtProduct.TextChanged += new EventHandler(this.txtProduct_TextChanged);
            this.txtProduct.Enter += new EventHandler(this.txtProduct_Enter);
            this.txtProduct.KeyDown += new KeyEventHandler(this.txtProduct_KeyDown);
            this.txtProduct.KeyPress += new KeyPressEventHandler(this.txtProduct_KeyPress);
            this.txtProduct.KeyUp += new KeyEventHandler(this.txtProduct_KeyUp);
            this.DGVSaleInv.AllowUserToAddRows = false;
            this.DGVSaleInv.AllowUserToDeleteRows = false;
            this.DGVSaleInv.AllowUserToOrderColumns = true;
            this.DGVSaleInv.AllowUserToResizeRows = false;
            this.DGVSaleInv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVSaleInv.BackgroundColor = Color.PowderBlue;
            this.DGVSaleInv.BorderStyle = BorderStyle.Fixed3D;
            DataGridViewCellStyle gridViewCellStyle6 = new DataGridViewCellStyle();
            gridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridViewCellStyle6.BackColor = SystemColors.Control;
            gridViewCellStyle6.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle6.ForeColor = SystemColors.WindowText;
            gridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.DGVSaleInv.ColumnHeadersDefaultCellStyle = gridViewCellStyle6;
            this.DGVSaleInv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVSaleInv.Columns.AddRange(new DataGridViewColumn[70]
            {
        (DataGridViewColumn) this.ColAlDis,
        (DataGridViewColumn) this.ColOrdQty,
        (DataGridViewColumn) this.ColPrdClstk,
        (DataGridViewColumn) this.ColTxOnQty,
        (DataGridViewColumn) this.ColTxOnRt,
        (DataGridViewColumn) this.ColTxAftDis,
        (DataGridViewColumn) this.ColTxBfDis,
        (DataGridViewColumn) this.Coltaxid,
        (DataGridViewColumn) this.ColBatchid,
        (DataGridViewColumn) this.ColPrdid,
        (DataGridViewColumn) this.ColStype,
        (DataGridViewColumn) this.ColSlno,
        (DataGridViewColumn) this.ColPrdName,
        (DataGridViewColumn) this.ColPacking,
        (DataGridViewColumn) this.ColPrdCode,
        (DataGridViewColumn) this.ColBarcode,
        (DataGridViewColumn) this.ColUnit,
        (DataGridViewColumn) this.ColBox,
        (DataGridViewColumn) this.ColType,
        (DataGridViewColumn) this.ColRemarks,
        (DataGridViewColumn) this.Colhsncode,
        (DataGridViewColumn) this.ColSize,
        (DataGridViewColumn) this.ColSrack,
        (DataGridViewColumn) this.ColExDt,
        (DataGridViewColumn) this.ColMRP,
        (DataGridViewColumn) this.ColRate,
        (DataGridViewColumn) this.ColCase,
        (DataGridViewColumn) this.ColLoose,
        (DataGridViewColumn) this.ColQnty,
        (DataGridViewColumn) this.ColFree,
        (DataGridViewColumn) this.ColDisc,
        (DataGridViewColumn) this.ColSDisc,
        (DataGridViewColumn) this.ColDiscAmt,
        (DataGridViewColumn) this.ColSdamt,
        (DataGridViewColumn) this.ColSplDisAmt,
        (DataGridViewColumn) this.ColTax,
        (DataGridViewColumn) this.ColCgst,
        (DataGridViewColumn) this.ColSgst,
        (DataGridViewColumn) this.ColIgst,
        (DataGridViewColumn) this.ColCess,
        (DataGridViewColumn) this.ColBillNo,
        (DataGridViewColumn) this.ColBillDate,
        (DataGridViewColumn) this.ColNetAmt,
        (DataGridViewColumn) this.ColTaxamt,
        (DataGridViewColumn) this.ColTdAmt,
        (DataGridViewColumn) this.ColSysno,
        (DataGridViewColumn) this.ColSysrec,
        (DataGridViewColumn) this.colSsysid,
        (DataGridViewColumn) this.ColRateVar,
        (DataGridViewColumn) this.ColActualRt,
        (DataGridViewColumn) this.ColClStk,
        (DataGridViewColumn) this.ColTxRt,
        (DataGridViewColumn) this.ColRQ,
        (DataGridViewColumn) this.ColPrate,
        (DataGridViewColumn) this.ColStkRate,
        (DataGridViewColumn) this.ColTrnRate,
        (DataGridViewColumn) this.ColRate1,
        (DataGridViewColumn) this.ColRate2,
        (DataGridViewColumn) this.ColQntyClone,
        (DataGridViewColumn) this.ColFreeClone,
        (DataGridViewColumn) this.ColBatchid1,
        (DataGridViewColumn) this.ColSlNo1,
        (DataGridViewColumn) this.ColLocRec,
        (DataGridViewColumn) this.ColLocBatchid,
        (DataGridViewColumn) this.ColLocSysprd,
        (DataGridViewColumn) this.ColQntySq,
        (DataGridViewColumn) this.ColQntySF,
        (DataGridViewColumn) this.ColStkgrpid,
        (DataGridViewColumn) this.ColAmount,
        (DataGridViewColumn) this.ColMargin
            });
            this.DGVSaleInv.ContextMenuStrip = this.cmStype;
            DataGridViewCellStyle gridViewCellStyle7 = new DataGridViewCellStyle();
            gridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle7.BackColor = Color.Thistle;
            gridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle7.ForeColor = Color.Purple;
            gridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle7.SelectionForeColor = Color.Purple;
            gridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.DGVSaleInv.DefaultCellStyle = gridViewCellStyle7;
            this.DGVSaleInv.Dock = DockStyle.Fill;
            this.DGVSaleInv.GridColor = Color.FromArgb(208, 215, 229);
            this.DGVSaleInv.Location = new Point(0, 0);
            this.DGVSaleInv.Name = "DGVSaleInv";
            DataGridViewCellStyle gridViewCellStyle8 = new DataGridViewCellStyle();
            gridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle8.BackColor = SystemColors.Control;
            gridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle8.ForeColor = SystemColors.WindowText;
            gridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.DGVSaleInv.RowHeadersDefaultCellStyle = gridViewCellStyle8;
            this.DGVSaleInv.RowHeadersVisible = false;
            this.DGVSaleInv.ScrollBars = ScrollBars.Vertical;
            this.DGVSaleInv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.DGVSaleInv.Size = new Size(913, 273);
            this.DGVSaleInv.TabIndex = 8;
            this.DGVSaleInv.TabStop = false;
            this.DGVSaleInv.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.DGVSaleInv_CellBeginEdit);
            this.DGVSaleInv.CellClick += new DataGridViewCellEventHandler(this.DGVSaleInv_CellClick);
            this.DGVSaleInv.CellContentClick += new DataGridViewCellEventHandler(this.DGVSaleInv_CellClick);
            this.DGVSaleInv.CellDoubleClick += new DataGridViewCellEventHandler(this.DGVSaleInv_CellDoubleClick);
            this.DGVSaleInv.CellEndEdit += new DataGridViewCellEventHandler(this.DGVSaleInv_CellEndEdit);
            this.DGVSaleInv.CellEnter += new DataGridViewCellEventHandler(this.DGVSaleInv_CellEnter);
            this.DGVSaleInv.CellLeave += new DataGridViewCellEventHandler(this.DGVSaleInv_CellLeave);
            this.DGVSaleInv.CellValidating += new DataGridViewCellValidatingEventHandler(this.DGVSaleInv_CellValidating);
            this.DGVSaleInv.CellValueChanged += new DataGridViewCellEventHandler(this.DGVSaleInv_CellValueChanged);
            this.DGVSaleInv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.DGVSaleInv_ColumnHeaderMouseClick);
            this.DGVSaleInv.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.DGVSaleInv_EditingControlShowing);
            this.DGVSaleInv.RowEnter += new DataGridViewCellEventHandler(this.DGVSaleInv_RowEnter);
            this.DGVSaleInv.SelectionChanged += new EventHandler(this.DGVSaleInv_SelectionChanged);
            this.DGVSaleInv.Enter += new EventHandler(this.DGVSaleInv_Enter);
            this.DGVSaleInv.KeyDown += new KeyEventHandler(this.DGVSaleInv_KeyDown);
            this.DGVSaleInv.KeyPress += new KeyPressEventHandler(this.DGVSaleInv_KeyPress);
            this.DGVSaleInv.KeyUp += new KeyEventHandler(this.DGVSaleInv_KeyUp);
            this.DGVSaleInv.MouseDown += new MouseEventHandler(this.DGVSaleInv_MouseDown);
            this.DGVSaleInv.MouseUp += new MouseEventHandler(this.DGVSaleInv_MouseUp);
            this.ColAlDis.HeaderText = "aldis";
            this.ColAlDis.Name = "ColAlDis";
            this.ColAlDis.Visible = false;
            this.ColOrdQty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColOrdQty.BackgroundStyle.CornerType = eCornerType.Square;
            this.ColOrdQty.HeaderText = "OrdQty";
            this.ColOrdQty.Increment = 1.0;
            this.ColOrdQty.Name = "ColOrdQty";
            this.ColOrdQty.Visible = false;
            this.ColPrdClstk.HeaderText = "Clstk";
            this.ColPrdClstk.Name = "ColPrdClstk";
            this.ColPrdClstk.Visible = false;
            this.ColTxOnQty.HeaderText = "TaxonQty";
            this.ColTxOnQty.Name = "ColTxOnQty";
            this.ColTxOnQty.Visible = false;
            this.ColTxOnRt.HeaderText = "taxonRate";
            this.ColTxOnRt.Name = "ColTxOnRt";
            this.ColTxOnRt.Visible = false;
            this.ColTxAftDis.HeaderText = "TXAFTDIS";
            this.ColTxAftDis.Name = "ColTxAftDis";
            this.ColTxAftDis.Visible = false;
            this.ColTxBfDis.HeaderText = "txbfid";
            this.ColTxBfDis.Name = "ColTxBfDis";
            this.ColTxBfDis.Visible = false;
            this.Coltaxid.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Coltaxid.HeaderText = "Taxid";
            this.Coltaxid.Name = "Coltaxid";
            this.Coltaxid.Resizable = DataGridViewTriState.False;
            this.Coltaxid.Visible = false;
            this.ColBatchid.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColBatchid.HeaderText = "Batchid";
            this.ColBatchid.Name = "ColBatchid";
            this.ColBatchid.Visible = false;
            this.ColPrdid.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColPrdid.HeaderText = "Prdid";
            this.ColPrdid.Name = "ColPrdid";
            this.ColPrdid.Visible = false;
            this.ColStype.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColStype.HeaderText = "stype";
            this.ColStype.MinimumWidth = 50;
            this.ColStype.Name = "ColStype";
            this.ColStype.Visible = false;
            this.ColStype.Width = 50;
            this.ColSlno.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            DataGridViewCellStyle gridViewCellStyle9 = new DataGridViewCellStyle();
            gridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColSlno.DefaultCellStyle = gridViewCellStyle9;
            this.ColSlno.FillWeight = 30f;
            this.ColSlno.HeaderText = "SL.";
            this.ColSlno.MinimumWidth = 30;
            this.ColSlno.Name = "ColSlno";
            this.ColSlno.ReadOnly = true;
            this.ColSlno.Width = 30;
            this.ColPrdName.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColPrdName.FillWeight = 124.2327f;
            this.ColPrdName.HeaderText = "Product Name";
            this.ColPrdName.Name = "ColPrdName";
            this.ColPrdName.ReadOnly = true;
            this.ColPrdName.Width = 150;
            this.ColPacking.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColPacking.FillWeight = 60f;
            this.ColPacking.HeaderText = "Packing";
            this.ColPacking.Name = "ColPacking";
            this.ColPacking.ReadOnly = true;
            this.ColPacking.Width = 50;
            this.ColPrdCode.FillWeight = 72.41022f;
            this.ColPrdCode.HeaderText = "Product Code";
            this.ColPrdCode.MaxInputLength = 50;
            this.ColPrdCode.Name = "ColPrdCode";
            this.ColPrdCode.ReadOnly = true;
            this.ColBarcode.HeaderText = "Barcode";
            this.ColBarcode.Name = "ColBarcode";
            this.ColBarcode.ReadOnly = true;
            this.ColUnit.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColUnit.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColUnit.BackgroundStyle.CornerType = eCornerType.Square;
            this.ColUnit.DisplayFormat = "#####";
            this.ColUnit.FillWeight = 40f;
            this.ColUnit.HeaderText = "Unit";
            this.ColUnit.Increment = 0.0;
            this.ColUnit.MaxValue = 99999.0;
            this.ColUnit.MinimumWidth = 40;
            this.ColUnit.MinValue = 0.0;
            this.ColUnit.Name = "ColUnit";
            this.ColUnit.ReadOnly = true;
            this.ColUnit.Visible = false;
            this.ColUnit.Width = 50;
            this.ColBox.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColBox.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColBox.BackgroundStyle.CornerType = eCornerType.Square;
            this.ColBox.DisplayFormat = "#####";
            this.ColBox.HeaderText = "Box";
            this.ColBox.Increment = 0.0;
            this.ColBox.MaxValue = 99999.0;
            this.ColBox.MinValue = 0.0;
            this.ColBox.Name = "ColBox";
            this.ColBox.Width = 50;
            this.ColType.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColType.FillWeight = 66.8402f;
            this.ColType.HeaderText = "Type";
            this.ColType.MaxInputLength = 50;
            this.ColType.Name = "ColType";
            this.ColType.Width = 70;
            this.ColRemarks.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColRemarks.FillWeight = 150f;
            this.ColRemarks.HeaderText = "Remark";
            this.ColRemarks.MinimumWidth = 150;
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.Visible = false;
            this.ColRemarks.Width = 150;
            this.Colhsncode.FillWeight = 70f;
            this.Colhsncode.HeaderText = "HSN";
            this.Colhsncode.MaxInputLength = 20;
            this.Colhsncode.MinimumWidth = 70;
            this.Colhsncode.Name = "Colhsncode";
            this.Colhsncode.ReadOnly = true;
            this.ColSize.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColSize.FillWeight = 30f;
            this.ColSize.HeaderText = "Size";
            this.ColSize.Name = "ColSize";
            this.ColSize.Visible = false;
            this.ColSize.Width = 50;
            this.ColSrack.HeaderText = "Rack";
            this.ColSrack.Name = "ColSrack";
            this.ColSrack.Visible = false;
            this.ColExDt.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColExDt.BackColor = SystemColors.Window;
            this.ColExDt.BackgroundStyle.Class = "DataGridViewBorder";
            this.ColExDt.BackgroundStyle.CornerType = eCornerType.Square;
            this.ColExDt.Culture = new System.Globalization.CultureInfo("en-US");
            this.ColExDt.FillWeight = 40f;
            this.ColExDt.ForeColor = SystemColors.ControlText;
            this.ColExDt.HeaderText = "ExDt";
            this.ColExDt.ImeMode = ImeMode.NoControl;
            this.ColExDt.Mask = "00/00";
            this.ColExDt.MinimumWidth = 40;
            this.ColExDt.Name = "ColExDt";
            this.ColExDt.PasswordChar = char.MinValue;
            this.ColExDt.RightToLeft = RightToLeft.No;
            this.ColExDt.Text = "  /";
            this.ColExDt.Visible = false;
            this.ColExDt.Width = 40;
            this.ColMRP.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColMRP.BackgroundStyle.BackColor = SystemColors.Window;
            this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP.BackgroundStyle.CornerType = eCornerType.Square;
            this.ColMRP.BackgroundStyle.TextColor = SystemColors.ControlText;
            DataGridViewCellStyle gridViewCellStyle10 = new DataGridViewCellStyle();
            gridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridViewCellStyle10.Format = "N2";
            gridViewCellStyle10.NullValue = (object)null;
            this.ColMRP.DefaultCellStyle = gridViewCellStyle10;
            this.ColMRP.DisplayFormat = "#####,###.00";
            this.ColMRP.FillWeight = 60f;
            this.ColMRP.HeaderText = "M.R.P";
            this.ColMRP.Increment = 0.0;
            this.ColMRP.MaxValue = 99999999.0;
            this.ColMRP.MinimumWidth = 60;
            this.ColMRP.MinValue = 0.0;
            this.ColMRP.Name = "ColMRP";
            this.ColMRP.Width = 60;
            this.ColRate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColRate.BackgroundStyle.BackColor = SystemColors.Window;
            this.ColRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRate.BackgroundStyle.CornerType = eCornerType.Square;
            this.ColRate.BackgroundStyle.TextColor = SystemColors.ControlText;
            DataGridViewCellStyle gridViewCellStyle11 = new DataGridViewCellStyle();
            gridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridViewCellStyle11.Format = "N2";
            gridViewCellStyle11.NullValue = (object)null;
            this.ColRate.DefaultCellStyle = gridViewCellStyle11;
            this.ColRate.DisplayFormat = "#####,###.00";
            this.ColRate.FillWeight = 60f;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.Increment = 0.0;
            this.ColRate.MaxValue = 99999999.0;
            this.ColRate.MinimumWidth = 60;
            this.ColRate.MinValue = 0.0;
            this.ColRate.Name = "ColRate";
            this.ColRate.Resizable = DataGridViewTriState.True;
            this.ColRate.Width = 60;
            this.ColCase.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColCase.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCase.BackgroundStyle.CornerType = eCornerType.Square;
            DataGridViewCellStyle gridViewCellStyle12 = new DataGridViewCellStyle();
            gridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColCase.DefaultCellStyle = gridViewCellStyle12;
            this.ColCase.DisplayFormat = "#####";
            this.ColCase.FillWeight = 30f;
            this.ColCase.HeaderText = "Case";
            this.ColCase.Increment = 0.0;
            this.ColCase.MaxValue = 99999.0;
            this.ColCase.MinValue = 0.0;
            this.ColCase.Name = "ColCase";
            this.ColCase.Visible = false;
            this.ColCase.Width = 30;
            this.ColLoose.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColLoose.BackgroundStyle.CornerType = eCornerType.Square;
            DataGridViewCellStyle gridViewCellStyle13 = new DataGridViewCellStyle();
            gridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColLoose.DefaultCellStyle = gridViewCellStyle13;
            this.ColLoose.DisplayFormat = "#####";
            this.ColLoose.HeaderText = "Loose";
            this.ColLoose.Increment = 0.0;
            this.ColLoose.MaxValue = 99999.0;
            this.ColLoose.MinValue = 0.0;
            this.ColLoose.Name = "ColLoose";
            this.ColQnty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColQnty.BackgroundStyle.BackColor = SystemColors.Window;
            this.ColQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQnty.BackgroundStyle.CornerType = eCornerType.Square;
            this.ColQnty.BackgroundStyle.TextColor = SystemColors.ControlText;
            DataGridViewCellStyle gridViewCellStyle14 = new DataGridViewCellStyle();
            gridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridViewCellStyle14.Format = "N5";
            gridViewCellStyle14.NullValue = (object)null;
            this.ColQnty.DefaultCellStyle = gridViewCellStyle14;
            this.ColQnty.DisplayFormat = "########.00000";
            this.ColQnty.FillWeight = 40f;
            this.ColQnty.HeaderText = "Qnty";
            this.ColQnty.Increment = 0.0;
            this.ColQnty.MaxValue = 9999999.0;
            this.ColQnty.MinimumWidth = 40;
            this.ColQnty.MinValue = 0.0;
            this.ColQnty.Name = "ColQnty";
            this.ColQnty.Resizable = DataGridViewTriState.True;
            this.ColQnty.Width = 40;
            this.ColFree.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColFree.BackgroundStyle.CornerType = eCornerType.Square;
        }
    }
}
