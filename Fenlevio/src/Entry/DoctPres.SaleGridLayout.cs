/*
 * Lays out, styles and wires events for the product search box, batch grid, column-choice list and
 * sale-invoice grid columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {
        /// <summary>
        /// Every control used here must already exist, since setting a property on a null field
        /// throws.
        /// </summary>
        private void InitializeComponentPart2()
		{
			this.PanelStkDtl2.Name = "PanelStkDtl2";
			this.PanelStkDtl2.Size = new Size(363, 45);
			this.PanelStkDtl2.Style.Alignment = StringAlignment.Center;
			this.PanelStkDtl2.Style.BackColor1.Color = Color.FromArgb(139, 181, 214);
			this.PanelStkDtl2.Style.BackColor2.Color = Color.White;
			this.PanelStkDtl2.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
			this.PanelStkDtl2.Style.BorderWidth = 0;
			this.PanelStkDtl2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.PanelStkDtl2.Style.GradientAngle = 90;
			this.PanelStkDtl2.StyleMouseDown.Alignment = StringAlignment.Center;
			this.PanelStkDtl2.TabIndex = 209;
			this.panel6.BorderStyle = BorderStyle.Fixed3D;
			this.panel6.Controls.Add(this.lblTaxP);
			this.panel6.Dock = DockStyle.Fill;
			this.panel6.Location = new Point(219, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new Size(82, 45);
			this.panel6.TabIndex = 218;
			this.lblTaxP.BackColor = SystemColors.GradientInactiveCaption;
			this.lblTaxP.BackgroundStyle.Class = "";
			this.lblTaxP.BackgroundStyle.CornerType = eCornerType.Square;
			this.lblTaxP.Dock = DockStyle.Fill;
			this.lblTaxP.Location = new Point(0, 0);
			this.lblTaxP.Name = "lblTaxP";
			this.lblTaxP.Size = new Size(78, 41);
			this.lblTaxP.TabIndex = 1;
			this.lblTaxP.TextAlignment = StringAlignment.Center;
			this.panel7.BorderStyle = BorderStyle.Fixed3D;
			this.panel7.Controls.Add(this.labelX13);
			this.panel7.Dock = DockStyle.Right;
			this.panel7.Location = new Point(301, 0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new Size(62, 45);
			this.panel7.TabIndex = 219;
			this.labelX13.BackColor = SystemColors.GradientInactiveCaption;
			this.labelX13.BackgroundStyle.Class = "";
			this.labelX13.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX13.Dock = DockStyle.Fill;
			this.labelX13.Location = new Point(0, 0);
			this.labelX13.Name = "labelX13";
			this.labelX13.Size = new Size(58, 41);
			this.labelX13.TabIndex = 1;
			this.labelX13.TextAlignment = StringAlignment.Center;
			this.panel8.BorderStyle = BorderStyle.Fixed3D;
			this.panel8.Controls.Add(this.txtPrdRemrk);
			this.panel8.Dock = DockStyle.Left;
			this.panel8.Location = new Point(0, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new Size(219, 45);
			this.panel8.TabIndex = 217;
			this.txtPrdRemrk.BackColor = SystemColors.GradientInactiveCaption;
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
			this.DgvBatch.AllowUserToAddRows = false;
			this.DgvBatch.BackgroundColor = SystemColors.GradientInactiveCaption;
			DataGridViewCellStyle dataGridViewCell1Style = new DataGridViewCellStyle();
			dataGridViewCell1Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCell1Style.BackColor = SystemColors.Control;
			dataGridViewCell1Style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCell1Style.ForeColor = SystemColors.WindowText;
			dataGridViewCell1Style.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCell1Style.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCell1Style.WrapMode = DataGridViewTriState.True;
			this.DgvBatch.ColumnHeadersDefaultCellStyle = dataGridViewCell1Style;
			this.DgvBatch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			DataGridViewCellStyle dataGridViewCell2Style = new DataGridViewCellStyle();
			dataGridViewCell2Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCell2Style.BackColor = Color.FromArgb(255, 192, 192);
			dataGridViewCell2Style.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCell2Style.ForeColor = SystemColors.ControlText;
			dataGridViewCell2Style.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCell2Style.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCell2Style.WrapMode = DataGridViewTriState.False;
			this.DgvBatch.DefaultCellStyle = dataGridViewCell2Style;
			this.DgvBatch.Dock = DockStyle.Fill;
			this.DgvBatch.GridColor = Color.FromArgb(208, 215, 229);
			this.DgvBatch.Location = new Point(0, 20);
			this.DgvBatch.Name = "DgvBatch";
			this.DgvBatch.ReadOnly = true;
			DataGridViewCellStyle dataGridViewCell3Style = new DataGridViewCellStyle();
			dataGridViewCell3Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCell3Style.BackColor = SystemColors.Control;
			dataGridViewCell3Style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCell3Style.ForeColor = SystemColors.WindowText;
			dataGridViewCell3Style.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCell3Style.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCell3Style.WrapMode = DataGridViewTriState.True;
			this.DgvBatch.RowHeadersDefaultCellStyle = dataGridViewCell3Style;
			this.DgvBatch.RowHeadersVisible = false;
			this.DgvBatch.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.DgvBatch.Size = new Size(363, 325);
			this.DgvBatch.TabIndex = 204;
			this.DgvBatch.Visible = false;
			this.DgvBatch.CellClick += new DataGridViewCellEventHandler(this.DgvBatch_CellClick);
			this.DgvBatch.CellDoubleClick += new DataGridViewCellEventHandler(this.DgvBatch_CellDoubleClick);
			this.txtProduct.Border.Class = "TextBoxBorder";
			this.txtProduct.Border.CornerType = eCornerType.Square;
			this.txtProduct.CharacterCasing = CharacterCasing.Upper;
			this.txtProduct.Dock = DockStyle.Top;
			this.txtProduct.FocusHighlightColor = Color.FromArgb(255, 224, 192);
			this.txtProduct.FocusHighlightEnabled = true;
			this.txtProduct.Location = new Point(0, 0);
			this.txtProduct.Name = "txtProduct";
			this.txtProduct.Size = new Size(363, 20);
			this.txtProduct.TabIndex = 0;
			this.txtProduct.WatermarkText = "ProductName";
			this.txtProduct.TextChanged += new EventHandler(this.txtProduct_TextChanged);
			this.txtProduct.Enter += new EventHandler(this.txtProduct_Enter);
			this.txtProduct.KeyDown += new KeyEventHandler(this.txtProduct_KeyDown);
			this.txtProduct.KeyPress += new KeyPressEventHandler(this.txtProduct_KeyPress);
			this.txtProduct.KeyUp += new KeyEventHandler(this.txtProduct_KeyUp);
			this.PanelChkLDgv.CanvasColor = SystemColors.Control;
			this.PanelChkLDgv.ColorSchemeStyle = eDotNetBarStyle.Office2010;
			this.PanelChkLDgv.Controls.Add(this.chklPrdLis);
			this.PanelChkLDgv.Controls.Add(this.panelClmnSet);
			this.PanelChkLDgv.Controls.Add(this.panelClmSetDown);
			this.PanelChkLDgv.Location = new Point(59, 34);
			this.PanelChkLDgv.Name = "PanelChkLDgv";
			this.PanelChkLDgv.Size = new Size(337, 107);
			this.PanelChkLDgv.Style.Alignment = StringAlignment.Center;
			this.PanelChkLDgv.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.PanelChkLDgv.Style.BackColor2.Color = Color.White;
			this.PanelChkLDgv.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
			this.PanelChkLDgv.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.PanelChkLDgv.Style.GradientAngle = 90;
			this.PanelChkLDgv.TabIndex = 203;
			this.PanelChkLDgv.Visible = false;
			this.chklPrdLis.ContextMenuStrip = this.cmsGrdClm;
			this.chklPrdLis.Dock = DockStyle.Fill;
			this.chklPrdLis.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.chklPrdLis.FormattingEnabled = true;
			this.chklPrdLis.Items.AddRange(new object[]
			{
				"Product Code",
				"Type",
				"Size",
				"MRP",
				"Rate",
				"Free",
				"Disc%",
				"S.Disc",
				"Disc.Amt"
			});
			this.chklPrdLis.Location = new Point(0, 22);
			this.chklPrdLis.Name = "chklPrdLis";
			this.chklPrdLis.Size = new Size(337, 63);
			this.chklPrdLis.TabIndex = 82;
			this.cmsGrdClm.DropShadowEnabled = false;
			this.cmsGrdClm.Font = new Font("Arial", 9f, FontStyle.Bold);
			this.cmsGrdClm.Items.AddRange(new ToolStripItem[]
			{
				this.tSMI_Save,
				this.cancelToolStripMenuItem
			});
			this.cmsGrdClm.Name = "cmsGrdClm";
			this.cmsGrdClm.ShowImageMargin = false;
			this.cmsGrdClm.Size = new Size(89, 48);
			this.cmsGrdClm.Text = "GrdClm";
			this.tSMI_Save.Name = "tSMI_Save";
			this.tSMI_Save.Size = new Size(88, 22);
			this.tSMI_Save.Text = "Save";
			this.tSMI_Save.Click += new EventHandler(this.tSMI_Save_Click);
			this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
			this.cancelToolStripMenuItem.Size = new Size(88, 22);
			this.cancelToolStripMenuItem.Text = "Cancel";
			this.cancelToolStripMenuItem.Click += new EventHandler(this.cancelToolStripMenuItem_Click);
			this.panelClmnSet.CanvasColor = SystemColors.Control;
			this.panelClmnSet.ColorSchemeStyle = eDotNetBarStyle.Office2010;
			this.panelClmnSet.Controls.Add(this.btnClmClose);
			this.panelClmnSet.Dock = DockStyle.Top;
			this.panelClmnSet.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.panelClmnSet.Location = new Point(0, 0);
			this.panelClmnSet.Name = "panelClmnSet";
			this.panelClmnSet.Size = new Size(337, 22);
			this.panelClmnSet.Style.Alignment = StringAlignment.Center;
			this.panelClmnSet.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.panelClmnSet.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
			this.panelClmnSet.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
			this.panelClmnSet.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panelClmnSet.Style.GradientAngle = 90;
			this.panelClmnSet.TabIndex = 83;
			this.panelClmnSet.Text = "Columns Setting - 18";
			this.panelClmnSet.DoubleClick += new EventHandler(this.panelClmnSet_DoubleClick);
			this.panelClmnSet.MouseDown += new MouseEventHandler(this.panelClmnSet_MouseDown);
			this.panelClmnSet.MouseMove += new MouseEventHandler(this.panelClmnSet_MouseMove);
			this.panelClmnSet.MouseUp += new MouseEventHandler(this.panelClmnSet_MouseUp);
			this.btnClmClose.AccessibleRole = AccessibleRole.PushButton;
			this.btnClmClose.CallBasePaintBackground = true;
			this.btnClmClose.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnClmClose.Dock = DockStyle.Right;
			this.btnClmClose.Location = new Point(318, 0);
			this.btnClmClose.Name = "btnClmClose";
			this.btnClmClose.Size = new Size(19, 22);
			this.btnClmClose.Style = eDotNetBarStyle.Office2010;
			this.btnClmClose.TabIndex = 0;
			this.btnClmClose.Text = "X";
			this.btnClmClose.Click += new EventHandler(this.btnClmClose_Click);
			this.DGVSaleInv.AllowUserToAddRows = false;
			this.DGVSaleInv.AllowUserToDeleteRows = false;
			this.DGVSaleInv.AllowUserToOrderColumns = true;
			this.DGVSaleInv.AllowUserToResizeRows = false;
			this.DGVSaleInv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.DGVSaleInv.BackgroundColor = SystemColors.GradientInactiveCaption;
			this.DGVSaleInv.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			DataGridViewCellStyle dataGridViewCell4Style = new DataGridViewCellStyle();
			dataGridViewCell4Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCell4Style.BackColor = Color.Olive;
			dataGridViewCell4Style.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCell4Style.ForeColor = SystemColors.WindowText;
			dataGridViewCell4Style.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCell4Style.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCell4Style.WrapMode = DataGridViewTriState.False;
			this.DGVSaleInv.ColumnHeadersDefaultCellStyle = dataGridViewCell4Style;
			this.DGVSaleInv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGVSaleInv.Columns.AddRange(new DataGridViewColumn[]
			{
				this.ColSysprd,
				this.ColSysrec,
				this.ColSysno,
				this.ColStkgrpid,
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
				this.ColSDisc,
				this.ColDiscAmt,
				this.ColTax,
				this.ColNetAmt,
				this.ColTaxamt,
				this.ColCgst,
				this.ColSgst,
				this.ColAmount,
				this.ColSdamt,
				this.ColTdAmt,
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
				this.ColLocSysprd,
				this.ColLocBatchid
			});
			this.DGVSaleInv.ContextMenuStrip = this.cmStype;
			DataGridViewCellStyle dataGridViewCell5Style = new DataGridViewCellStyle();
			dataGridViewCell5Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCell5Style.BackColor = SystemColors.Window;
			dataGridViewCell5Style.Font = new Font("Microsoft Sans Serif", 9.25f, FontStyle.Bold);
			dataGridViewCell5Style.ForeColor = SystemColors.ControlText;
			dataGridViewCell5Style.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCell5Style.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCell5Style.WrapMode = DataGridViewTriState.False;
			this.DGVSaleInv.DefaultCellStyle = dataGridViewCell5Style;
			this.DGVSaleInv.Dock = DockStyle.Fill;
			this.DGVSaleInv.GridColor = Color.FromArgb(208, 215, 229);
			this.DGVSaleInv.Location = new Point(0, 0);
			this.DGVSaleInv.MultiSelect = false;
			this.DGVSaleInv.Name = "DGVSaleInv";
			DataGridViewCellStyle dataGridViewCell6Style = new DataGridViewCellStyle();
			dataGridViewCell6Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCell6Style.BackColor = SystemColors.Control;
			dataGridViewCell6Style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCell6Style.ForeColor = SystemColors.WindowText;
			dataGridViewCell6Style.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCell6Style.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCell6Style.WrapMode = DataGridViewTriState.True;
			this.DGVSaleInv.RowHeadersDefaultCellStyle = dataGridViewCell6Style;
			this.DGVSaleInv.RowHeadersVisible = false;
			this.DGVSaleInv.RowHeadersWidth = 100;
			this.DGVSaleInv.ScrollBars = ScrollBars.Vertical;
			this.DGVSaleInv.Size = new Size(1028, 345);
			this.DGVSaleInv.TabIndex = 204;
			this.DGVSaleInv.TabStop = false;
			this.DGVSaleInv.CellClick += new DataGridViewCellEventHandler(this.DGVSaleInv_CellClick);
			this.DGVSaleInv.CellContentClick += new DataGridViewCellEventHandler(this.DGVSaleInv_CellContentClick);
			this.DGVSaleInv.CellEndEdit += new DataGridViewCellEventHandler(this.DGVSaleInv_CellEndEdit);
			this.DGVSaleInv.CellEnter += new DataGridViewCellEventHandler(this.DGVSaleInv_CellEnter);
			this.DGVSaleInv.CellLeave += new DataGridViewCellEventHandler(this.DGVSaleInv_CellLeave);
			this.DGVSaleInv.CellValidating += new DataGridViewCellValidatingEventHandler(this.DGVSaleInv_CellValidating);
			this.DGVSaleInv.CellValueChanged += new DataGridViewCellEventHandler(this.DGVSaleInv_CellValueChanged);
			this.DGVSaleInv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.DGVSaleInv_ColumnHeaderMouseClick);
			this.DGVSaleInv.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.DGVSaleInv_EditingControlShowing);
			this.DGVSaleInv.RowEnter += new DataGridViewCellEventHandler(this.DGVSaleInv_RowEnter);
			this.DGVSaleInv.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.DGVSaleInv_RowPostPaint);
			this.DGVSaleInv.SelectionChanged += new EventHandler(this.DGVSaleInv_SelectionChanged);
			this.DGVSaleInv.KeyDown += new KeyEventHandler(this.DGVSaleInv_KeyDown);
			this.DGVSaleInv.KeyPress += new KeyPressEventHandler(this.DGVSaleInv_KeyPress);
			this.DGVSaleInv.KeyUp += new KeyEventHandler(this.DGVSaleInv_KeyUp);
			this.DGVSaleInv.MouseDown += new MouseEventHandler(this.DGVSaleInv_MouseDown);
			this.DGVSaleInv.MouseUp += new MouseEventHandler(this.DGVSaleInv_MouseUp);
			this.ColSysprd.HeaderText = "Sysprd";
			this.ColSysprd.Name = "ColSysprd";
			this.ColSysprd.Visible = false;
			DataGridViewCellStyle dataGridViewCell7Style = new DataGridViewCellStyle();
			dataGridViewCell7Style.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
			this.ColSysrec.DefaultCellStyle = dataGridViewCell7Style;
			this.ColSysrec.FillWeight = 5f;
			this.ColSysrec.HeaderText = "Sysrec";
			this.ColSysrec.Name = "ColSysrec";
			this.ColSysrec.Visible = false;
			this.ColSysno.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			DataGridViewCellStyle dataGridViewCell8Style = new DataGridViewCellStyle();
			dataGridViewCell8Style.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
			this.ColSysno.DefaultCellStyle = dataGridViewCell8Style;
			this.ColSysno.FillWeight = 5f;
			this.ColSysno.HeaderText = "sysno";
			this.ColSysno.MinimumWidth = 50;
			this.ColSysno.Name = "ColSysno";
			this.ColSysno.Visible = false;
			this.ColSysno.Width = 50;
			this.ColStkgrpid.HeaderText = "StkGrpId";
			this.ColStkgrpid.Name = "ColStkgrpid";
			this.ColStkgrpid.Visible = false;
			DataGridViewCellStyle dataGridViewCell9Style = new DataGridViewCellStyle();
			dataGridViewCell9Style.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
			this.ColAlDis.DefaultCellStyle = dataGridViewCell9Style;
			this.ColAlDis.HeaderText = "aldis";
			this.ColAlDis.Name = "ColAlDis";
			this.ColAlDis.Visible = false;
			DataGridViewCellStyle dataGridViewCell10Style = new DataGridViewCellStyle();
			dataGridViewCell10Style.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
			this.ColTxOnQty.DefaultCellStyle = dataGridViewCell10Style;
			this.ColTxOnQty.HeaderText = "TaxonQty";
			this.ColTxOnQty.Name = "ColTxOnQty";
			this.ColTxOnQty.Visible = false;
			DataGridViewCellStyle dataGridViewCell11Style = new DataGridViewCellStyle();
			dataGridViewCell11Style.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
			this.ColTxOnRt.DefaultCellStyle = dataGridViewCell11Style;
			this.ColTxOnRt.HeaderText = "taxonRate";
			this.ColTxOnRt.Name = "ColTxOnRt";
			this.ColTxOnRt.Visible = false;
			DataGridViewCellStyle dataGridViewCell12Style = new DataGridViewCellStyle();
			dataGridViewCell12Style.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
			this.ColTxAftDis.DefaultCellStyle = dataGridViewCell12Style;
			this.ColTxAftDis.HeaderText = "TXAFTDIS";
			this.ColTxAftDis.Name = "ColTxAftDis";
			this.ColTxAftDis.Visible = false;
			DataGridViewCellStyle dataGridViewCell13Style = new DataGridViewCellStyle();
			dataGridViewCell13Style.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
			this.ColTxBfDis.DefaultCellStyle = dataGridViewCell13Style;
			this.ColTxBfDis.HeaderText = "txbfid";
			this.ColTxBfDis.Name = "ColTxBfDis";
			this.ColTxBfDis.Visible = false;
			this.Coltaxid.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			DataGridViewCellStyle dataGridViewCell14Style = new DataGridViewCellStyle();
			dataGridViewCell14Style.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
			this.Coltaxid.DefaultCellStyle = dataGridViewCell14Style;
			this.Coltaxid.HeaderText = "Taxid";
			this.Coltaxid.Name = "Coltaxid";
			this.Coltaxid.Resizable = DataGridViewTriState.False;
			this.Coltaxid.Visible = false;
			this.ColBatchid.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			DataGridViewCellStyle dataGridViewCell15Style = new DataGridViewCellStyle();
			dataGridViewCell15Style.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
			this.ColBatchid.DefaultCellStyle = dataGridViewCell15Style;
			this.ColBatchid.HeaderText = "Batchid";
			this.ColBatchid.Name = "ColBatchid";
			this.ColBatchid.Visible = false;
			this.ColPrdid.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			DataGridViewCellStyle dataGridViewCell16Style = new DataGridViewCellStyle();
			dataGridViewCell16Style.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
			this.ColPrdid.DefaultCellStyle = dataGridViewCell16Style;
			this.ColPrdid.HeaderText = "Prdid";
			this.ColPrdid.Name = "ColPrdid";
			this.ColPrdid.Visible = false;
			DataGridViewCellStyle dataGridViewCell17Style = new DataGridViewCellStyle();
			dataGridViewCell17Style.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
			this.ColStype.DefaultCellStyle = dataGridViewCell17Style;
			this.ColStype.HeaderText = "stype";
			this.ColStype.Name = "ColStype";
			this.ColStype.Visible = false;
			this.ColSlno.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			DataGridViewCellStyle dataGridViewCell18Style = new DataGridViewCellStyle();
			dataGridViewCell18Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCell18Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ColSlno.DefaultCellStyle = dataGridViewCell18Style;
			this.ColSlno.FillWeight = 40f;
			this.ColSlno.HeaderText = "SL.";
			this.ColSlno.Name = "ColSlno";
			this.ColSlno.ReadOnly = true;
			this.ColSlno.Width = 40;
			this.ColPrdName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle dataGridViewCell19Style = new DataGridViewCellStyle();
			dataGridViewCell19Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCell19Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ColPrdName.DefaultCellStyle = dataGridViewCell19Style;
			this.ColPrdName.FillWeight = 150f;
			this.ColPrdName.HeaderText = "Product Name";
			this.ColPrdName.MinimumWidth = 150;
			this.ColPrdName.Name = "ColPrdName";
			this.ColPrdName.ReadOnly = true;
			this.ColPacking.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			DataGridViewCellStyle dataGridViewCell20Style = new DataGridViewCellStyle();
			dataGridViewCell20Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCell20Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ColPacking.DefaultCellStyle = dataGridViewCell20Style;
			this.ColPacking.FillWeight = 60f;
			this.ColPacking.HeaderText = "Pack";
			this.ColPacking.Name = "ColPacking";
			this.ColPacking.Width = 60;
			this.ColUnit.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.ColUnit.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.ColUnit.BackgroundStyle.CornerType = eCornerType.Square;
			DataGridViewCellStyle dataGridViewCell21Style = new DataGridViewCellStyle();
			dataGridViewCell21Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCell21Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ColUnit.DefaultCellStyle = dataGridViewCell21Style;
			this.ColUnit.DisplayFormat = "########.00000";
			this.ColUnit.FillWeight = 40f;
			this.ColUnit.HeaderText = "Unit";
			this.ColUnit.Increment = 0.0;
			this.ColUnit.MaxValue = 99999.0;
			this.ColUnit.MinimumWidth = 45;
			this.ColUnit.MinValue = 0.0;
			this.ColUnit.Name = "ColUnit";
			this.ColUnit.Width = 45;
			this.ColSRack.HeaderText = "Rack";
			this.ColSRack.Name = "ColSRack";
			this.ColSRack.Visible = false;
			DataGridViewCellStyle dataGridViewCell22Style = new DataGridViewCellStyle();
			dataGridViewCell22Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCell22Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ColPrdCode.DefaultCellStyle = dataGridViewCell22Style;
			this.ColPrdCode.FillWeight = 72.41022f;
			this.ColPrdCode.HeaderText = "Product Code";
			this.ColPrdCode.MaxInputLength = 50;
			this.ColPrdCode.Name = "ColPrdCode";
			this.ColPrdCode.Visible = false;
			this.ColBox.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.ColBox.BackgroundStyle.CornerType = eCornerType.Square;
			DataGridViewCellStyle dataGridViewCell23Style = new DataGridViewCellStyle();
			dataGridViewCell23Style.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
			this.ColBox.DefaultCellStyle = dataGridViewCell23Style;
			this.ColBox.DisplayFormat = "#####";
			this.ColBox.HeaderText = "Box";
			this.ColBox.Increment = 0.0;
			this.ColBox.MaxValue = 99999.0;
			this.ColBox.MinValue = 0.0;
			this.ColBox.Name = "ColBox";
			this.ColBox.Visible = false;
			this.ColType.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			DataGridViewCellStyle dataGridViewCell24Style = new DataGridViewCellStyle();
			dataGridViewCell24Style.Alignment = DataGridViewContentAlignment.BottomLeft;
			dataGridViewCell24Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ColType.DefaultCellStyle = dataGridViewCell24Style;
			this.ColType.FillWeight = 80f;
			this.ColType.HeaderText = "Type";
			this.ColType.MaxInputLength = 50;
			this.ColType.MinimumWidth = 50;
			this.ColType.Name = "ColType";
			this.ColType.Width = 80;
			this.ColHsn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.ColHsn.FillWeight = 80f;
			this.ColHsn.HeaderText = "HSN";
			this.ColHsn.MinimumWidth = 80;
			this.ColHsn.Name = "ColHsn";
			this.ColHsn.Width = 80;
			this.ColExDt.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.ColExDt.BackColor = SystemColors.Window;
			this.ColExDt.BackgroundStyle.Class = "DataGridViewBorder";
			this.ColExDt.BackgroundStyle.CornerType = eCornerType.Square;
			this.ColExDt.Culture = new CultureInfo("en-US");
			DataGridViewCellStyle dataGridViewCell25Style = new DataGridViewCellStyle();
			dataGridViewCell25Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCell25Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ColExDt.DefaultCellStyle = dataGridViewCell25Style;
			this.ColExDt.FillWeight = 70f;
			this.ColExDt.ForeColor = SystemColors.ControlText;
			this.ColExDt.HeaderText = "ExDt";
			this.ColExDt.ImeMode = ImeMode.NoControl;
			this.ColExDt.Mask = "00/00";
			this.ColExDt.Name = "ColExDt";
			this.ColExDt.PasswordChar = '\0';
			this.ColExDt.RightToLeft = RightToLeft.No;
			this.ColExDt.Text = "  /";
			this.ColExDt.Visible = false;
			this.ColExDt.Width = 70;
			DataGridViewCellStyle dataGridViewCell26Style = new DataGridViewCellStyle();
			dataGridViewCell26Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ColSize.DefaultCellStyle = dataGridViewCell26Style;
			this.ColSize.FillWeight = 30f;
			this.ColSize.HeaderText = "Size";
			this.ColSize.Name = "ColSize";
			this.ColSize.Visible = false;
			this.ColMRP.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.ColMRP.BackgroundStyle.BackColor = SystemColors.Window;
			this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.ColMRP.BackgroundStyle.CornerType = eCornerType.Square;
			this.ColMRP.BackgroundStyle.TextColor = SystemColors.ControlText;
			DataGridViewCellStyle dataGridViewCell27Style = new DataGridViewCellStyle();
			dataGridViewCell27Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCell27Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCell27Style.Format = "N2";
			dataGridViewCell27Style.NullValue = null;
			this.ColMRP.DefaultCellStyle = dataGridViewCell27Style;
			this.ColMRP.DisplayFormat = "#####,###.00";
			this.ColMRP.FillWeight = 70f;
			this.ColMRP.HeaderText = "M.R.P";
			this.ColMRP.Increment = 0.0;
			this.ColMRP.MaxValue = 99999999.0;
			this.ColMRP.MinimumWidth = 70;
			this.ColMRP.MinValue = 0.0;
			this.ColMRP.Name = "ColMRP";
			this.ColMRP.Width = 70;
			this.ColRate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.ColRate.BackgroundStyle.BackColor = SystemColors.Window;
			this.ColRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.ColRate.BackgroundStyle.CornerType = eCornerType.Square;
			this.ColRate.BackgroundStyle.TextColor = SystemColors.ControlText;
			DataGridViewCellStyle dataGridViewCell28Style = new DataGridViewCellStyle();
			dataGridViewCell28Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCell28Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCell28Style.Format = "N2";
			dataGridViewCell28Style.NullValue = null;
			this.ColRate.DefaultCellStyle = dataGridViewCell28Style;
			this.ColRate.DisplayFormat = "#####,###.00";
			this.ColRate.FillWeight = 70f;
			this.ColRate.HeaderText = "Rate";
			this.ColRate.Increment = 0.0;
			this.ColRate.MaxValue = 99999999.0;
			this.ColRate.MinimumWidth = 70;
			this.ColRate.MinValue = 0.0;
			this.ColRate.Name = "ColRate";
			this.ColRate.Resizable = DataGridViewTriState.True;
			this.ColRate.Width = 70;
			this.ColCase.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.ColCase.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.ColCase.BackgroundStyle.CornerType = eCornerType.Square;
			DataGridViewCellStyle dataGridViewCell29Style = new DataGridViewCellStyle();
			dataGridViewCell29Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCell29Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ColCase.DefaultCellStyle = dataGridViewCell29Style;
			this.ColCase.DisplayFormat = "#####";
			this.ColCase.HeaderText = "Case";
			this.ColCase.Increment = 0.0;
			this.ColCase.MaxValue = 99999.0;
			this.ColCase.MinimumWidth = 40;
			this.ColCase.MinValue = 0.0;
			this.ColCase.Name = "ColCase";
			this.ColCase.Visible = false;
			this.ColCase.Width = 40;
			this.ColLoose.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.ColLoose.BackgroundStyle.CornerType = eCornerType.Square;
			DataGridViewCellStyle dataGridViewCell30Style = new DataGridViewCellStyle();
			dataGridViewCell30Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCell30Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ColLoose.DefaultCellStyle = dataGridViewCell30Style;
			this.ColLoose.DisplayFormat = "#####";
			this.ColLoose.HeaderText = "Loose";
			this.ColLoose.Increment = 0.0;
			this.ColLoose.MaxValue = 99999.0;
			this.ColLoose.MinValue = 0.0;
			this.ColLoose.Name = "ColLoose";
			this.ColLoose.Visible = false;
			this.ColQnty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.ColQnty.BackgroundStyle.BackColor = SystemColors.Window;
			this.ColQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.ColQnty.BackgroundStyle.CornerType = eCornerType.Square;
			this.ColQnty.BackgroundStyle.TextColor = SystemColors.ControlText;
			DataGridViewCellStyle dataGridViewCell31Style = new DataGridViewCellStyle();
			dataGridViewCell31Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCell31Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCell31Style.Format = "N5";
			dataGridViewCell31Style.NullValue = null;
			this.ColQnty.DefaultCellStyle = dataGridViewCell31Style;
			this.ColQnty.DisplayFormat = "########.00000";
			this.ColQnty.FillWeight = 70f;
			this.ColQnty.HeaderText = "Qnty";
			this.ColQnty.Increment = 0.0;
			this.ColQnty.MaxValue = 9999999.0;
			this.ColQnty.MinimumWidth = 70;
			this.ColQnty.MinValue = 0.0;
			this.ColQnty.Name = "ColQnty";
			this.ColQnty.Resizable = DataGridViewTriState.True;
			this.ColQnty.Width = 70;
			this.ColFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.ColFree.BackgroundStyle.CornerType = eCornerType.Square;
			DataGridViewCellStyle dataGridViewCell32Style = new DataGridViewCellStyle();
			dataGridViewCell32Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCell32Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCell32Style.NullValue = null;
			this.ColFree.DefaultCellStyle = dataGridViewCell32Style;
			this.ColFree.DisplayFormat = "########.00000";
			this.ColFree.FillWeight = 33f;
			this.ColFree.HeaderText = "Free";
			this.ColFree.Increment = 0.0;
			this.ColFree.MaxValue = 9999999.0;
			this.ColFree.MinValue = 0.0;
			this.ColFree.Name = "ColFree";
			this.ColFree.Resizable = DataGridViewTriState.True;
			this.ColFree.Visible = false;
			this.ColDisc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.ColDisc.BackgroundStyle.BackColor = SystemColors.Window;
			this.ColDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.ColDisc.BackgroundStyle.CornerType = eCornerType.Square;
			this.ColDisc.BackgroundStyle.TextColor = SystemColors.ControlText;
			DataGridViewCellStyle dataGridViewCell33Style = new DataGridViewCellStyle();
			dataGridViewCell33Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCell33Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCell33Style.Format = "N2";
			dataGridViewCell33Style.NullValue = null;
			this.ColDisc.DefaultCellStyle = dataGridViewCell33Style;
			this.ColDisc.DisplayFormat = "##.00";
			this.ColDisc.HeaderText = "Disc";
			this.ColDisc.Increment = 0.0;
			this.ColDisc.MaxValue = 99.99;
			this.ColDisc.MinimumWidth = 60;
			this.ColDisc.MinValue = -99.99;
			this.ColDisc.Name = "ColDisc";
			this.ColDisc.Resizable = DataGridViewTriState.True;
			this.ColDisc.Width = 60;
			this.ColSDisc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.ColSDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.ColSDisc.BackgroundStyle.CornerType = eCornerType.Square;
			DataGridViewCellStyle dataGridViewCell34Style = new DataGridViewCellStyle();
			dataGridViewCell34Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCell34Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ColSDisc.DefaultCellStyle = dataGridViewCell34Style;
			this.ColSDisc.DisplayFormat = "##.00";
			this.ColSDisc.FillWeight = 60f;
			this.ColSDisc.HeaderText = "S.Dis";
			this.ColSDisc.Increment = 0.0;
			this.ColSDisc.MaxValue = 99.99;
			this.ColSDisc.MinimumWidth = 60;
			this.ColSDisc.MinValue = -99.99;
			this.ColSDisc.Name = "ColSDisc";
			this.ColSDisc.Resizable = DataGridViewTriState.True;
			this.ColSDisc.Visible = false;
			this.ColSDisc.Width = 60;
			this.ColDiscAmt.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.ColDiscAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.ColDiscAmt.BackgroundStyle.CornerType = eCornerType.Square;
			DataGridViewCellStyle dataGridViewCell35Style = new DataGridViewCellStyle();
			dataGridViewCell35Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCell35Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCell35Style.Format = "N2";
			this.ColDiscAmt.DefaultCellStyle = dataGridViewCell35Style;
			this.ColDiscAmt.DisplayFormat = "#####,###.00";
			this.ColDiscAmt.FillWeight = 60f;
			this.ColDiscAmt.HeaderText = "Disc.Amt";
			this.ColDiscAmt.Increment = 0.0;
			this.ColDiscAmt.MaxValue = 99999999.0;
			this.ColDiscAmt.MinimumWidth = 60;
			this.ColDiscAmt.MinValue = -99999999.0;
			this.ColDiscAmt.Name = "ColDiscAmt";
			this.ColDiscAmt.Resizable = DataGridViewTriState.True;
			this.ColDiscAmt.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.ColDiscAmt.Visible = false;
			this.ColDiscAmt.Width = 60;
			this.ColTax.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			DataGridViewCellStyle dataGridViewCell36Style = new DataGridViewCellStyle();
			dataGridViewCell36Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ColTax.DefaultCellStyle = dataGridViewCell36Style;
			this.ColTax.FillWeight = 70f;
			this.ColTax.HeaderText = "Tax Desc.";
			this.ColTax.MinimumWidth = 70;
			this.ColTax.Name = "ColTax";
			this.ColTax.ReadOnly = true;
			this.ColTax.Visible = false;
			this.ColTax.Width = 70;
			this.ColNetAmt.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.ColNetAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.ColNetAmt.BackgroundStyle.CornerType = eCornerType.Square;
			DataGridViewCellStyle dataGridViewCell37Style = new DataGridViewCellStyle();
			dataGridViewCell37Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ColNetAmt.DefaultCellStyle = dataGridViewCell37Style;
			this.ColNetAmt.DisplayFormat = "#####,###.00";
			this.ColNetAmt.FillWeight = 70f;
			this.ColNetAmt.HeaderText = "Net.Amt";
			this.ColNetAmt.Increment = 0.0;
			this.ColNetAmt.MaxValue = 99999999.0;
			this.ColNetAmt.MinimumWidth = 70;
			this.ColNetAmt.MinValue = -99999999.0;
			this.ColNetAmt.Name = "ColNetAmt";
			this.ColNetAmt.ReadOnly = true;
			this.ColNetAmt.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.ColNetAmt.Visible = false;
			this.ColNetAmt.Width = 70;
			this.ColTaxamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.ColTaxamt.BackgroundStyle.CornerType = eCornerType.Square;
			this.ColTaxamt.BackgroundStyle.TextAlignment = eStyleTextAlignment.Far;
			DataGridViewCellStyle dataGridViewCell38Style = new DataGridViewCellStyle();
			dataGridViewCell38Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCell38Style.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ColTaxamt.DefaultCellStyle = dataGridViewCell38Style;
			this.ColTaxamt.DisplayFormat = "#####,###.00";
			this.ColTaxamt.Enabled = false;
			this.ColTaxamt.FillWeight = 40f;
			this.ColTaxamt.HeaderText = "Taxamt";
			this.ColTaxamt.Increment = 0.0;
			this.ColTaxamt.MaxValue = 99999999.0;
			this.ColTaxamt.MinValue = 0.0;
			this.ColTaxamt.Name = "ColTaxamt";
			this.ColTaxamt.ReadOnly = true;
			this.ColTaxamt.Resizable = DataGridViewTriState.True;
			this.ColTaxamt.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.ColTaxamt.Visible = false;
			this.ColCgst.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.ColCgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.ColCgst.BackgroundStyle.CornerType = eCornerType.Square;
			DataGridViewCellStyle dataGridViewCell39Style = new DataGridViewCellStyle();
			dataGridViewCell39Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.ColCgst.DefaultCellStyle = dataGridViewCell39Style;
			this.ColCgst.FillWeight = 50f;
			this.ColCgst.HeaderText = "CGST";
			this.ColCgst.Increment = 1.0;
			this.ColCgst.MinimumWidth = 50;
			this.ColCgst.Name = "ColCgst";
			this.ColCgst.Visible = false;
			this.ColCgst.Width = 50;
			this.ColSgst.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.ColSgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.ColSgst.BackgroundStyle.CornerType = eCornerType.Square;
			DataGridViewCellStyle dataGridViewCell40Style = new DataGridViewCellStyle();
			dataGridViewCell40Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.ColSgst.DefaultCellStyle = dataGridViewCell40Style;
			this.ColSgst.FillWeight = 50f;
			this.ColSgst.HeaderText = "SGST";
			this.ColSgst.Increment = 1.0;
			this.ColSgst.MinimumWidth = 50;
			this.ColSgst.Name = "ColSgst";
			this.ColSgst.Visible = false;
			this.ColSgst.Width = 50;
			this.ColAmount.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.ColAmount.BackgroundStyle.BackColor = SystemColors.Window;
			this.ColAmount.BackgroundStyle.BackColorBlend.AddRange(new BackgroundColorBlend[]
			{
				new BackgroundColorBlend(Color.FromArgb(255, 192, 255), 0f)
			});
			this.ColAmount.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.ColAmount.BackgroundStyle.CornerType = eCornerType.Square;
			this.ColAmount.BackgroundStyle.TextColor = SystemColors.ControlText;
			DataGridViewCellStyle dataGridViewCell41Style = new DataGridViewCellStyle();
			dataGridViewCell41Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCell41Style.Font = new Font("Arial", 11.25f, FontStyle.Bold);
			dataGridViewCell41Style.Format = "N2";
			dataGridViewCell41Style.NullValue = null;
			this.ColAmount.DefaultCellStyle = dataGridViewCell41Style;
			this.ColAmount.DisplayFormat = "#####,###.00";
			this.ColAmount.HeaderText = "Amount";
			this.ColAmount.Increment = 0.0;
			this.ColAmount.MaxValue = 99999999.0;
			this.ColAmount.MinimumWidth = 100;
		}
    }
}
