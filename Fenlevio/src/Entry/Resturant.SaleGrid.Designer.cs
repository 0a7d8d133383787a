#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

#endregion

namespace Fenlevio.Entry
{
    /// <summary>
    /// Summary description for Resturant.
    /// </summary>
    public partial class Resturant : System.Windows.Forms.Form
    {
        /// <summary>
        /// Continues the designer layout; the AddRange order below fixes each sale-grid column's
        /// index.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_scheme.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_scheme.RowHeadersVisible = false;
            this.DGV_scheme.Size = new System.Drawing.Size(493, 264);
            this.DGV_scheme.TabIndex = 208;
            this.DGV_scheme.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_scheme_KeyDown);
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.txtTotalTax);
            this.panelBtn.Controls.Add(this.lblSlMn);
            this.panelBtn.Controls.Add(this.lblTotQty);
            this.panelBtn.Controls.Add(this.panelEnd2);
            this.panelBtn.Controls.Add(this.chkServer);
            this.panelBtn.Controls.Add(this.panelPrate);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 587);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(548, 22);
            this.panelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 220;
            // 
            // txtTotalTax
            // 
            this.txtTotalTax.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTotalTax.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTotalTax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTotalTax.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTotalTax.DisabledBackColor = System.Drawing.Color.White;
            this.txtTotalTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTotalTax.Increment = 1;
            this.txtTotalTax.Location = new System.Drawing.Point(326, 0);
            this.txtTotalTax.MinValue = 0;
            this.txtTotalTax.Name = "txtTotalTax";
            this.txtTotalTax.ShowUpDown = true;
            this.txtTotalTax.Size = new System.Drawing.Size(19, 20);
            this.txtTotalTax.TabIndex = 10033;
            this.txtTotalTax.Visible = false;
            // 
            // lblSlMn
            // 
            this.lblSlMn.BackgroundStyle.Class = "";
            this.lblSlMn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSlMn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSlMn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblSlMn.Location = new System.Drawing.Point(64, 0);
            this.lblSlMn.Name = "lblSlMn";
            this.lblSlMn.Size = new System.Drawing.Size(281, 22);
            this.lblSlMn.TabIndex = 227;
            // 
            // lblTotQty
            // 
            this.lblTotQty.BackgroundStyle.Class = "";
            this.lblTotQty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotQty.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotQty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblTotQty.Location = new System.Drawing.Point(345, 0);
            this.lblTotQty.Name = "lblTotQty";
            this.lblTotQty.Size = new System.Drawing.Size(126, 22);
            this.lblTotQty.TabIndex = 225;
            this.lblTotQty.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblTotQty.DoubleClick += new System.EventHandler(this.lblTotQty_DoubleClick);
            // 
            // panelEnd2
            // 
            this.panelEnd2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEnd2.Location = new System.Drawing.Point(471, 0);
            this.panelEnd2.Name = "panelEnd2";
            this.panelEnd2.Size = new System.Drawing.Size(10, 22);
            this.panelEnd2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd2.Style.BorderWidth = 0;
            this.panelEnd2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd2.Style.GradientAngle = 90;
            this.panelEnd2.TabIndex = 226;
            this.panelEnd2.Text = " ";
            // 
            // chkServer
            // 
            this.chkServer.BackgroundStyle.Class = "";
            this.chkServer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkServer.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkServer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkServer.Location = new System.Drawing.Point(0, 0);
            this.chkServer.Name = "chkServer";
            this.chkServer.Size = new System.Drawing.Size(64, 22);
            this.chkServer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkServer.TabIndex = 224;
            this.chkServer.Text = "Server";
            this.chkServer.Visible = false;
            this.chkServer.CheckedChanged += new System.EventHandler(this.chkServer_CheckedChanged);
            // 
            // panelPrate
            // 
            this.panelPrate.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrate.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelPrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.panelPrate.Location = new System.Drawing.Point(481, 0);
            this.panelPrate.Name = "panelPrate";
            this.panelPrate.Size = new System.Drawing.Size(67, 22);
            this.panelPrate.Style.Alignment = System.Drawing.StringAlignment.Far;
            this.panelPrate.Style.BackColor1.Color = System.Drawing.Color.LemonChiffon;
            this.panelPrate.Style.BackColor2.Color = System.Drawing.Color.LemonChiffon;
            this.panelPrate.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrate.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelPrate.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrate.Style.GradientAngle = 90;
            this.panelPrate.TabIndex = 10035;
            // 
            // DGV_Sale
            // 
            this.DGV_Sale.AllowUserToAddRows = false;
            this.DGV_Sale.AllowUserToDeleteRows = false;
            this.DGV_Sale.AllowUserToResizeRows = false;
            this.DGV_Sale.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Sale.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Sale.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_Sale.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSlNo,
            this.ColBarcd,
            this.ColBox,
            this.ColPrd,
            this.ColPacking,
            this.ColUnit,
            this.ColBatchNo,
            this.ColExDt,
            this.ColMRP,
            this.ColCase,
            this.ColLoose,
            this.ColQnty,
            this.ColFree,
            this.ColRate,
            this.ColDisc,
            this.ColAmount,
            this.ColSMan,
            this.ColMark,
            this.ColSchDAmt,
            this.ColSDisc,
            this.ColBatchID,
            this.ColSType,
            this.ColSysPrd,
            this.ColMfgID,
            this.ColStkGrpId,
            this.ColTaxid,
            this.colSsysid,
            this.ColStkRate,
            this.ColTrnRate,
            this.ColRate1,
            this.ColRate2,
            this.ColPrate,
            this.ColDiscAmt,
            this.ColTxBfDis,
            this.ColTxOnRt,
            this.ColTxOnQty,
            this.ColTxRt,
            this.ColRQ,
            this.ColTdAmt,
            this.ColSdamt,
            this.ColTaxamt,
            this.ColTax,
            this.ColClStk,
            this.ColTxAftDis,
            this.ColRateVar,
            this.ColActualRt,
            this.ColType,
            this.ColSysno,
            this.ColBatchid1,
            this.ColQntyClone,
            this.ColPrdCode,
            this.ColRemarks,
            this.ColBrnId,
            this.ColSlmnId,
            this.ColLocRec});
            this.DGV_Sale.ContextMenuStrip = this.cmStype;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Sale.DefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_Sale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Sale.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Sale.Location = new System.Drawing.Point(0, 0);
            this.DGV_Sale.Name = "DGV_Sale";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Sale.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGV_Sale.RowHeadersVisible = false;
            this.DGV_Sale.RowHeadersWidth = 15;
            this.DGV_Sale.RowTemplate.Height = 25;
            this.DGV_Sale.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DGV_Sale.Size = new System.Drawing.Size(548, 609);
            this.DGV_Sale.TabIndex = 3;
            this.DGV_Sale.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Sale_CellEndEdit);
            this.DGV_Sale.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Sale_CellEnter);
            this.DGV_Sale.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Sale_CellValueChanged);
            this.DGV_Sale.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_Sale_RowPostPaint);
            this.DGV_Sale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Sale_KeyDown);
            // 
            // ColSlNo
            // 
            this.ColSlNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColSlNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColSlNo.FillWeight = 30F;
            this.ColSlNo.HeaderText = "SlNo";
            this.ColSlNo.Name = "ColSlNo";
            this.ColSlNo.ReadOnly = true;
            this.ColSlNo.Width = 30;
            // 
            // ColBarcd
            // 
            this.ColBarcd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColBarcd.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColBarcd.FillWeight = 80F;
            this.ColBarcd.HeaderText = "BARCODE";
            this.ColBarcd.Name = "ColBarcd";
            this.ColBarcd.ReadOnly = true;
            this.ColBarcd.Width = 80;
            // 
            // ColBox
            // 
            this.ColBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColBox.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColBox.DisplayFormat = "#####";
            this.ColBox.FillWeight = 40F;
            this.ColBox.HeaderText = "BOX";
            this.ColBox.Increment = 0D;
            this.ColBox.MaxValue = 99999D;
            this.ColBox.MinValue = 0D;
            this.ColBox.Name = "ColBox";
            this.ColBox.Visible = false;
            this.ColBox.Width = 40;
            // 
            // ColPrd
            // 
            this.ColPrd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColPrd.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColPrd.FillWeight = 120F;
            this.ColPrd.HeaderText = "PRODUCT";
            this.ColPrd.Name = "ColPrd";
            this.ColPrd.ReadOnly = true;
            // 
            // ColPacking
            // 
            this.ColPacking.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColPacking.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColPacking.FillWeight = 60F;
            this.ColPacking.HeaderText = "Packing";
            this.ColPacking.Name = "ColPacking";
            this.ColPacking.ReadOnly = true;
            this.ColPacking.Width = 60;
            // 
            // ColUnit
            // 
            this.ColUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColUnit.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColUnit.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColUnit.DisplayFormat = "#####";
            this.ColUnit.FillWeight = 40F;
            this.ColUnit.HeaderText = "UNIT";
            this.ColUnit.Increment = 0D;
            this.ColUnit.MaxValue = 99999D;
            this.ColUnit.MinValue = 0D;
            this.ColUnit.Name = "ColUnit";
            this.ColUnit.Width = 40;
            // 
            // ColBatchNo
            // 
            this.ColBatchNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColBatchNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColBatchNo.FillWeight = 80F;
            this.ColBatchNo.HeaderText = "BatchNo";
            this.ColBatchNo.Name = "ColBatchNo";
            this.ColBatchNo.ReadOnly = true;
            this.ColBatchNo.Width = 80;
            // 
            // ColExDt
            // 
            this.ColExDt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColExDt.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColExDt.FillWeight = 40F;
            this.ColExDt.HeaderText = "ExDt";
            this.ColExDt.Name = "ColExDt";
            this.ColExDt.ReadOnly = true;
            this.ColExDt.Width = 40;
            // 
            // ColMRP
            // 
            this.ColMRP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColMRP.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColMRP.DisplayFormat = "#####,###.00";
            this.ColMRP.HeaderText = "MRP";
            this.ColMRP.Increment = 0D;
            this.ColMRP.MaxValue = 9999999D;
            this.ColMRP.MinValue = 0D;
            this.ColMRP.Name = "ColMRP";
            this.ColMRP.ReadOnly = true;
            this.ColMRP.Visible = false;
            this.ColMRP.Width = 55;
            // 
            // ColCase
            // 
            this.ColCase.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColCase.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColCase.DisplayFormat = "#####";
            this.ColCase.FillWeight = 40F;
            this.ColCase.HeaderText = "CASE";
            this.ColCase.Increment = 0D;
            this.ColCase.MaxValue = 99999D;
            this.ColCase.MinValue = 0D;
            this.ColCase.Name = "ColCase";
            this.ColCase.Visible = false;
            this.ColCase.Width = 40;
            // 
            // ColLoose
            // 
            this.ColLoose.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColLoose.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColLoose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColLoose.DisplayFormat = "#####";
            this.ColLoose.FillWeight = 40F;
            this.ColLoose.HeaderText = "LOOSE";
            this.ColLoose.Increment = 0D;
            this.ColLoose.MaxValue = 99999D;
            this.ColLoose.MinValue = 0D;
            this.ColLoose.Name = "ColLoose";
            this.ColLoose.Visible = false;
            this.ColLoose.Width = 40;
            // 
            // ColQnty
            // 
            this.ColQnty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColQnty.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQnty.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColQnty.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColQnty.DisplayFormat = "#####,###";
            this.ColQnty.FillWeight = 40F;
            this.ColQnty.HeaderText = "QTY";
            this.ColQnty.Increment = 0D;
            this.ColQnty.MaxValue = 99999999D;
            this.ColQnty.MinValue = 0D;
            this.ColQnty.Name = "ColQnty";
            this.ColQnty.ReadOnly = true;
            this.ColQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColQnty.Width = 40;
            // 
            // ColFree
            // 
            this.ColFree.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColFree.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColFree.DisplayFormat = "#####,###.00000";
            this.ColFree.FillWeight = 40F;
            this.ColFree.HeaderText = "FREE";
            this.ColFree.Increment = 0D;
            this.ColFree.MaxValue = 99999999D;
            this.ColFree.MinValue = 0D;
            this.ColFree.Name = "ColFree";
            this.ColFree.Visible = false;
            this.ColFree.Width = 40;
            // 
            // ColRate
            // 
            this.ColRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle15.NullValue = null;
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColRate.DisplayFormat = "#####,###.00";
            this.ColRate.FillWeight = 55F;
            this.ColRate.HeaderText = "RATE";
            this.ColRate.Increment = 0D;
            this.ColRate.MaxValue = 9999999D;
            this.ColRate.MinValue = 0D;
            this.ColRate.Name = "ColRate";
            this.ColRate.ReadOnly = true;
            this.ColRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRate.Width = 55;
            // 
            // ColDisc
            // 
            this.ColDisc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColDisc.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDisc.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle16.Format = "N2";
            this.ColDisc.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColDisc.DisplayFormat = "##.00";
            this.ColDisc.FillWeight = 55F;
            this.ColDisc.HeaderText = "DISC%";
            this.ColDisc.Increment = 0D;
            this.ColDisc.MaxValue = 99.99D;
            this.ColDisc.MinValue = -99.99D;
            this.ColDisc.Name = "ColDisc";
            this.ColDisc.ReadOnly = true;
            this.ColDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDisc.Width = 55;
            // 
            // ColAmount
            // 
            this.ColAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColAmount.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColAmount.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColAmount.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle17.Format = "N2";
            this.ColAmount.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColAmount.DisplayFormat = "#####,###.00";
            this.ColAmount.FillWeight = 65F;
            this.ColAmount.HeaderText = "TOTAL";
            this.ColAmount.Increment = 0D;
            this.ColAmount.MaxValue = 99999999D;
            this.ColAmount.MinValue = -99999999D;
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.ReadOnly = true;
            this.ColAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAmount.Width = 65;
            // 
            // ColSMan
            // 
            this.ColSMan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColSMan.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColSMan.FillWeight = 70F;
            this.ColSMan.HeaderText = "S MAN";
            this.ColSMan.Name = "ColSMan";
            this.ColSMan.ReadOnly = true;
            this.ColSMan.Width = 70;
            // 
            // ColMark
            // 
            this.ColMark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColMark.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColMark.FillWeight = 70F;
            this.ColMark.HeaderText = "MARK";
            this.ColMark.Name = "ColMark";
            this.ColMark.ReadOnly = true;
            this.ColMark.Width = 70;
            // 
            // ColSchDAmt
            // 
            this.ColSchDAmt.FillWeight = 5F;
            this.ColSchDAmt.HeaderText = "SdAmt";
            this.ColSchDAmt.Name = "ColSchDAmt";
            this.ColSchDAmt.Visible = false;
            // 
            // ColSDisc
            // 
            this.ColSDisc.FillWeight = 5F;
            this.ColSDisc.HeaderText = "SdDisP";
            this.ColSDisc.Name = "ColSDisc";
            this.ColSDisc.Visible = false;
            // 
            // ColBatchID
            // 
            this.ColBatchID.FillWeight = 5F;
            this.ColBatchID.HeaderText = "BatchId";
            this.ColBatchID.Name = "ColBatchID";
            this.ColBatchID.Visible = false;
            // 
            // ColSType
            // 
            this.ColSType.FillWeight = 5F;
            this.ColSType.HeaderText = "SType";
            this.ColSType.Name = "ColSType";
            this.ColSType.Visible = false;
            // 
            // ColSysPrd
            // 
            this.ColSysPrd.FillWeight = 5F;
            this.ColSysPrd.HeaderText = "SysPrd";
            this.ColSysPrd.Name = "ColSysPrd";
            this.ColSysPrd.Visible = false;
            // 
            // ColMfgID
            // 
            this.ColMfgID.FillWeight = 5F;
            this.ColMfgID.HeaderText = "MfgID";
            this.ColMfgID.Name = "ColMfgID";
            this.ColMfgID.Visible = false;
            // 
            // ColStkGrpId
            // 
            this.ColStkGrpId.FillWeight = 5F;
            this.ColStkGrpId.HeaderText = "StkGrpId";
            this.ColStkGrpId.Name = "ColStkGrpId";
            this.ColStkGrpId.Visible = false;
            // 
            // ColTaxid
            // 
            this.ColTaxid.FillWeight = 5F;
            this.ColTaxid.HeaderText = "TaxId";
            this.ColTaxid.Name = "ColTaxid";
            this.ColTaxid.Visible = false;
            // 
            // colSsysid
            // 
            this.colSsysid.FillWeight = 5F;
            this.colSsysid.HeaderText = "Ssysid";
            this.colSsysid.Name = "colSsysid";
            this.colSsysid.Visible = false;
            // 
            // ColStkRate
            // 
            this.ColStkRate.HeaderText = "StkRate";
            this.ColStkRate.Name = "ColStkRate";
            this.ColStkRate.Visible = false;
            // 
            // ColTrnRate
            // 
            this.ColTrnRate.HeaderText = "TrnRate";
            this.ColTrnRate.Name = "ColTrnRate";
            this.ColTrnRate.Visible = false;
            // 
            // ColRate1
            // 
            this.ColRate1.HeaderText = "Rate1";
            this.ColRate1.Name = "ColRate1";
            this.ColRate1.Visible = false;
            // 
            // ColRate2
            // 
            this.ColRate2.HeaderText = "Rate2";
            this.ColRate2.Name = "ColRate2";
            this.ColRate2.Visible = false;
            // 
            // ColPrate
            // 
            this.ColPrate.HeaderText = "Prate";
            this.ColPrate.Name = "ColPrate";
            this.ColPrate.Visible = false;
            // 
            // ColDiscAmt
            // 
            this.ColDiscAmt.HeaderText = "DiscAmt";
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.Visible = false;
            // 
            // ColTxBfDis
            // 
            this.ColTxBfDis.HeaderText = "TxBfDis";
            this.ColTxBfDis.Name = "ColTxBfDis";
            this.ColTxBfDis.Visible = false;
            // 
            // ColTxOnRt
            // 
            this.ColTxOnRt.HeaderText = "TxOnRt";
            this.ColTxOnRt.Name = "ColTxOnRt";
            this.ColTxOnRt.Visible = false;
            // 
            // ColTxOnQty
            // 
            this.ColTxOnQty.HeaderText = "TxOnQty";
            this.ColTxOnQty.Name = "ColTxOnQty";
            this.ColTxOnQty.Visible = false;
            // 
            // ColTxRt
            // 
            this.ColTxRt.HeaderText = "TxRt";
            this.ColTxRt.Name = "ColTxRt";
            this.ColTxRt.Visible = false;
            // 
            // ColRQ
            // 
            this.ColRQ.HeaderText = "RQ";
            this.ColRQ.Name = "ColRQ";
            this.ColRQ.Visible = false;
            // 
            // ColTdAmt
            // 
            this.ColTdAmt.HeaderText = "TdAmt";
            this.ColTdAmt.Name = "ColTdAmt";
            this.ColTdAmt.Visible = false;
            // 
            // ColSdamt
            // 
            this.ColSdamt.HeaderText = "Sdamt";
            this.ColSdamt.Name = "ColSdamt";
            this.ColSdamt.Visible = false;
            // 
            // ColTaxamt
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColTaxamt.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColTaxamt.HeaderText = "Taxamt";
            this.ColTaxamt.Name = "ColTaxamt";
            this.ColTaxamt.Visible = false;
            // 
            // ColTax
            // 
            this.ColTax.HeaderText = "Tax Desc";
            this.ColTax.Name = "ColTax";
            this.ColTax.Visible = false;
            // 
            // ColClStk
            // 
            this.ColClStk.HeaderText = "ClStk";
            this.ColClStk.Name = "ColClStk";
            this.ColClStk.Visible = false;
            // 
            // ColTxAftDis
            // 
            this.ColTxAftDis.HeaderText = "TxAftDis";
            this.ColTxAftDis.Name = "ColTxAftDis";
            this.ColTxAftDis.Visible = false;
            // 
            // ColRateVar
            // 
            this.ColRateVar.HeaderText = "RateVar";
            this.ColRateVar.Name = "ColRateVar";
            this.ColRateVar.Visible = false;
            // 
            // ColActualRt
            // 
            this.ColActualRt.HeaderText = "ActualRt";
            this.ColActualRt.Name = "ColActualRt";
            this.ColActualRt.Visible = false;
            // 
            // ColType
            // 
            this.ColType.HeaderText = "Type";
            this.ColType.Name = "ColType";
            this.ColType.Visible = false;
            // 
            // ColSysno
            // 
            this.ColSysno.FillWeight = 5F;
            this.ColSysno.HeaderText = "sysno";
            this.ColSysno.Name = "ColSysno";
            this.ColSysno.Visible = false;
            // 
            // ColBatchid1
            // 
            this.ColBatchid1.HeaderText = "batchid1";
            this.ColBatchid1.Name = "ColBatchid1";
            this.ColBatchid1.Visible = false;
            // 
            // ColQntyClone
            // 
            // 
            // 
            // 
            this.ColQntyClone.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQntyClone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQntyClone.DisplayFormat = "#####,###.00000";
            this.ColQntyClone.HeaderText = "QntyClone";
            this.ColQntyClone.Increment = 0D;
            this.ColQntyClone.MaxValue = 99999999D;
            this.ColQntyClone.MinValue = 0D;
            this.ColQntyClone.Name = "ColQntyClone";
            this.ColQntyClone.Visible = false;
            // 
            // ColPrdCode
            // 
            this.ColPrdCode.HeaderText = "PrdCode";
            this.ColPrdCode.Name = "ColPrdCode";
            this.ColPrdCode.Visible = false;
            // 
            // ColRemarks
            // 
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.Visible = false;
            // 
            // ColBrnId
            // 
            this.ColBrnId.HeaderText = "BrnId";
            this.ColBrnId.Name = "ColBrnId";
            this.ColBrnId.Visible = false;
            // 
            // ColSlmnId
            // 
            this.ColSlmnId.HeaderText = "SlmnId";
            this.ColSlmnId.Name = "ColSlmnId";
            this.ColSlmnId.Visible = false;
            // 
            // ColLocRec
            // 
            this.ColLocRec.HeaderText = "LocRec";
            this.ColLocRec.Name = "ColLocRec";
            this.ColLocRec.Visible = false;
            // 
            // cmStype
            // 
            this.cmStype.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuUpld,
            this.toolStripMenuItem1,
            this.downloadBarcodeToolStripMenuItem,
            this.toolStripMenuItem4,
            this.billPreviewToolStripMenuItem,
            this.columnsSettingToolStripMenuItem});
            this.cmStype.Name = "cmUpdatePrd";
            this.cmStype.ShowImageMargin = false;
            this.cmStype.ShowItemToolTips = false;
            this.cmStype.Size = new System.Drawing.Size(157, 104);
            this.cmStype.Opening += new System.ComponentModel.CancelEventHandler(this.cmStype_Opening);
            // 
            // MnuUpld
            // 
            this.MnuUpld.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.MnuUpld.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.MnuUpld.Name = "MnuUpld";
            this.MnuUpld.Size = new System.Drawing.Size(156, 22);
            this.MnuUpld.Text = "Upload Sales Data";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(153, 6);
            // 
            // downloadBarcodeToolStripMenuItem
            // 
            this.downloadBarcodeToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.downloadBarcodeToolStripMenuItem.Name = "downloadBarcodeToolStripMenuItem";
            this.downloadBarcodeToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.downloadBarcodeToolStripMenuItem.Text = "Download Barcode";
            this.downloadBarcodeToolStripMenuItem.Click += new System.EventHandler(this.downloadBarcodeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(153, 6);
            // 
            // billPreviewToolStripMenuItem
            // 
            this.billPreviewToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.billPreviewToolStripMenuItem.Name = "billPreviewToolStripMenuItem";
            this.billPreviewToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.billPreviewToolStripMenuItem.Text = "Bill Preview Off";
            this.billPreviewToolStripMenuItem.Click += new System.EventHandler(this.billPreviewToolStripMenuItem_Click);
            // 
            // columnsSettingToolStripMenuItem
            // 
            this.columnsSettingToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.columnsSettingToolStripMenuItem.Name = "columnsSettingToolStripMenuItem";
            this.columnsSettingToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.columnsSettingToolStripMenuItem.Text = "Columns Setting";
            this.columnsSettingToolStripMenuItem.Click += new System.EventHandler(this.columnsSettingToolStripMenuItem_Click);
            // 
            // panelLT
            // 
            this.panelLT.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLT.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLT.Controls.Add(this.txtBarcdPrd);
            this.panelLT.Controls.Add(this.txtMrk);
            this.panelLT.Controls.Add(this.textBoxX5);
            this.panelLT.Controls.Add(this.textBoxX4);
            this.panelLT.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLT.Location = new System.Drawing.Point(0, 0);
            this.panelLT.Name = "panelLT";
            this.panelLT.Size = new System.Drawing.Size(548, 28);
            this.panelLT.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLT.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelLT.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelLT.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLT.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLT.Style.GradientAngle = 90;
            this.panelLT.TabIndex = 0;
            // 
            // txtBarcdPrd
            // 
            // 
            // 
            // 
            this.txtBarcdPrd.Border.Class = "TextBoxBorder";
            this.txtBarcdPrd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarcdPrd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBarcdPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBarcdPrd.FocusHighlightEnabled = true;
            this.txtBarcdPrd.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcdPrd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtBarcdPrd.Location = new System.Drawing.Point(0, 0);
            this.txtBarcdPrd.Name = "txtBarcdPrd";
            this.txtBarcdPrd.Size = new System.Drawing.Size(437, 29);
            this.txtBarcdPrd.TabIndex = 0;
            this.txtBarcdPrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarcdPrd.WatermarkColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.txtBarcdPrd.WatermarkText = "Scan Barcode /Item Id";
            this.txtBarcdPrd.Enter += new System.EventHandler(this.txtBarcdPrd_Enter);
            this.txtBarcdPrd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcdPrd_KeyDown);
            this.txtBarcdPrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcdPrd_KeyPress);
            // 
            // txtMrk
            // 
            // 
            // 
            // 
            this.txtMrk.Border.Class = "TextBoxBorder";
            this.txtMrk.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMrk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMrk.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMrk.Font = new System.Drawing.Font("Arial", 15.75F);
            this.txtMrk.Location = new System.Drawing.Point(437, 0);
            this.txtMrk.Name = "txtMrk";
            this.txtMrk.Size = new System.Drawing.Size(82, 32);
            this.txtMrk.TabIndex = 7;
            this.txtMrk.WatermarkText = "Mark";
            this.txtMrk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMrk_KeyPress);
            this.txtMrk.MouseEnter += new System.EventHandler(this.txtMrk_MouseEnter);
            // 
            // textBoxX5
            // 
            // 
            // 
            // 
            this.textBoxX5.Border.Class = "TextBoxBorder";
            this.textBoxX5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX5.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxX5.Font = new System.Drawing.Font("Arial", 15.75F);
            this.textBoxX5.Location = new System.Drawing.Point(519, 0);
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.Size = new System.Drawing.Size(16, 32);
            this.textBoxX5.TabIndex = 9;
            this.textBoxX5.Visible = false;
            // 
            // textBoxX4
            // 
            // 
            // 
            // 
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX4.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxX4.Font = new System.Drawing.Font("Arial", 15.75F);
            this.textBoxX4.Location = new System.Drawing.Point(535, 0);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new System.Drawing.Size(13, 32);
            this.textBoxX4.TabIndex = 8;
            this.textBoxX4.Visible = false;
            // 
            // panelM
            // 
            this.panelM.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelM.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelM.Controls.Add(this.panelMB);
            this.panelM.Controls.Add(this.panelMM);
            this.panelM.Controls.Add(this.panelMT);
            this.panelM.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelM.Location = new System.Drawing.Point(548, 0);
            this.panelM.Name = "panelM";
            this.panelM.Size = new System.Drawing.Size(214, 637);
            this.panelM.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelM.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelM.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelM.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelM.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelM.Style.GradientAngle = 90;
            this.panelM.TabIndex = 1;
            this.panelM.Text = "panelEx2";
            // 
            // panelMB
            // 
            this.panelMB.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMB.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMB.Controls.Add(this.panelMBR);
            this.panelMB.Controls.Add(this.panelMBL);
            this.panelMB.Controls.Add(this.panelMBT);
            this.panelMB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMB.Location = new System.Drawing.Point(0, 454);
            this.panelMB.Name = "panelMB";
            this.panelMB.Size = new System.Drawing.Size(214, 183);
            this.panelMB.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMB.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMB.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMB.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMB.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMB.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMB.Style.GradientAngle = 90;
            this.panelMB.TabIndex = 3;
            this.panelMB.Text = "panelEx7";
            // 
            // panelMBR
            // 
            this.panelMBR.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMBR.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMBR.Controls.Add(this.BtnCancel);
            this.panelMBR.Controls.Add(this.BtnCrdt);
            this.panelMBR.Controls.Add(this.BtnCs2Crd);
            this.panelMBR.Controls.Add(this.BtnCard);
            this.panelMBR.Controls.Add(this.BtnCash);
            this.panelMBR.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelMBR.Location = new System.Drawing.Point(96, 31);
            this.panelMBR.Name = "panelMBR";
            this.panelMBR.Size = new System.Drawing.Size(118, 152);
            this.panelMBR.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMBR.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMBR.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMBR.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMBR.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMBR.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMBR.Style.GradientAngle = 90;
            this.panelMBR.TabIndex = 2;
            this.panelMBR.Text = "panelEx3";
            // 
            // BtnCancel
            // 
            this.BtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCancel.BackColor = System.Drawing.Color.Red;
            this.BtnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCancel.CallBasePaintBackground = true;
            this.BtnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.BtnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnCancel.Font = new System.Drawing.Font("Impact", 15.75F);
            this.BtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnCancel.Location = new System.Drawing.Point(0, 114);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(118, 38);
            this.BtnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.BtnCancel.TabIndex = 4;
            this.BtnCancel.Text = "Cance&l";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnCrdt
            // 
            this.BtnCrdt.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCrdt.CallBasePaintBackground = true;
            this.BtnCrdt.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnCrdt.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnCrdt.Font = new System.Drawing.Font("Impact", 16F);
            this.BtnCrdt.Location = new System.Drawing.Point(0, 88);
            this.BtnCrdt.Name = "BtnCrdt";
            this.BtnCrdt.Size = new System.Drawing.Size(118, 26);
            this.BtnCrdt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnCrdt.TabIndex = 3;
            this.BtnCrdt.Text = "C&redit";
            this.BtnCrdt.Click += new System.EventHandler(this.BtnCrdt_Click);
            // 
            // BtnCs2Crd
            // 
            this.BtnCs2Crd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCs2Crd.CallBasePaintBackground = true;
            this.BtnCs2Crd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnCs2Crd.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnCs2Crd.Font = new System.Drawing.Font("Impact", 16F);
            this.BtnCs2Crd.Location = new System.Drawing.Point(0, 60);
            this.BtnCs2Crd.Name = "BtnCs2Crd";
            this.BtnCs2Crd.Size = new System.Drawing.Size(118, 28);
            this.BtnCs2Crd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnCs2Crd.TabIndex = 2;
            this.BtnCs2Crd.Text = "Cash 2 Card";
            this.BtnCs2Crd.Click += new System.EventHandler(this.BtnCs2Crd_Click);
            // 
            // BtnCard
            // 
            this.BtnCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCard.CallBasePaintBackground = true;
            this.BtnCard.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnCard.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnCard.Font = new System.Drawing.Font("Impact", 16F);
            this.BtnCard.Location = new System.Drawing.Point(0, 30);
            this.BtnCard.Name = "BtnCard";
            this.BtnCard.Size = new System.Drawing.Size(118, 30);
            this.BtnCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnCard.TabIndex = 1;
            this.BtnCard.Text = "Car&d";
            this.BtnCard.Click += new System.EventHandler(this.BtnCard_Click);
            // 
            // BtnCash
            // 
            this.BtnCash.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCash.CallBasePaintBackground = true;
            this.BtnCash.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnCash.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnCash.Font = new System.Drawing.Font("Impact", 16F);
            this.BtnCash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnCash.Location = new System.Drawing.Point(0, 0);
            this.BtnCash.Name = "BtnCash";
            this.BtnCash.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.BtnCash.Size = new System.Drawing.Size(118, 30);
            this.BtnCash.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnCash.TabIndex = 7;
            this.BtnCash.Text = "Cas&h";
            this.BtnCash.Click += new System.EventHandler(this.BtnCash_Click);
            // 
            // panelMBL
            // 
            this.panelMBL.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMBL.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMBL.Controls.Add(this.Btn5);
            this.panelMBL.Controls.Add(this.Btn10);
            this.panelMBL.Controls.Add(this.Btn20);
            this.panelMBL.Controls.Add(this.Btn50);
            this.panelMBL.Controls.Add(this.Btn100);
        }
    }
}
