/*
 * Sets up the size grid and the disabled purchase grid: columns, styles, handlers.
 */
using DevComponents.DotNetBar;
using System;
using System.Globalization;
using System.Windows.Forms;
namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        /// <summary>
        /// Only sets properties, so every referenced control must already be constructed.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            this.panelEx9.Controls.Add(this.DGV_SizeD);
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx9.Location = new System.Drawing.Point(0, 0);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(349, 60);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 5;
            this.DGV_SizeD.AllowUserToAddRows = false;
            this.DGV_SizeD.AllowUserToDeleteRows = false;
            this.DGV_SizeD.AllowUserToResizeColumns = false;
            this.DGV_SizeD.AllowUserToResizeRows = false;
            this.DGV_SizeD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_SizeD.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.DGV_SizeD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = System.Drawing.SystemColors.Control;
            cellStyle.Font = new System.Drawing.Font("Arial", 9.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle.NullValue = null;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_SizeD.ColumnHeadersDefaultCellStyle = cellStyle;
            this.DGV_SizeD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_SizeD.Columns.AddRange(new DataGridViewColumn[]
            {
                this.ColumnType3,
                this.ColumnSize3,
                this.ColumnPRate3,
                this.ColumnMRP3,
                this.ColumnReRate3,
                this.ColumnStkRate3,
                this.ColumnTrRate3,
                this.ColumnQnty3,
                this.ColumnFree3,
                this.ColumnDiscp3,
                this.ColumnDiscAmt3,
                this.ColumnTotal3,
                this.ColumnNB3,
                this.ColumnMark3,
                this.ColumnTaxid3,
                this.ColumnBatchId3,
                this.ColumnTaxAmt3,
                this.ColumnSysno3,
                this.ColumnId3,
                this.ColumnTaxType3,
                this.ColPSys3,
                this.ColSType3,
                this.ColSlRtOn3,
                this.ColStkRtOn3,
                this.ColTrnRtOn3,
                this.ColRt1RtOn3,
                this.ColRt2RtOn3,
                this.ColSlRt3,
                this.ColStkRt3,
                this.ColTrnRt3,
                this.ColRt1Rt3,
                this.ColRt2Rt3
            });
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_SizeD.DefaultCellStyle = dataGridViewCellStyle;
            this.DGV_SizeD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_SizeD.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DGV_SizeD.Location = new System.Drawing.Point(0, 0);
            this.DGV_SizeD.Name = "DGV_SizeD";
            cellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle2.BackColor = System.Drawing.SystemColors.Control;
            cellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_SizeD.RowHeadersDefaultCellStyle = cellStyle2;
            this.DGV_SizeD.RowHeadersVisible = false;
            this.DGV_SizeD.Size = new System.Drawing.Size(349, 60);
            this.DGV_SizeD.TabIndex = 9;
            this.DGV_SizeD.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_SizeD_CellEndEdit);
            this.DGV_SizeD.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGV_SizeD_EditingControlShowing);
            this.ColumnType3.DataPropertyName = "type";
            this.ColumnType3.FillWeight = 80f;
            this.ColumnType3.HeaderText = "Type";
            this.ColumnType3.Name = "ColumnType3";
            this.ColumnType3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnSize3.FillWeight = 40.3475f;
            this.ColumnSize3.HeaderText = "Size";
            this.ColumnSize3.Name = "ColumnSize3";
            this.ColumnSize3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnPRate3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnPRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnPRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnPRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnPRate3.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnPRate3.FillWeight = 90f;
            this.ColumnPRate3.HeaderText = "Pur Rate";
            this.ColumnPRate3.Increment = 1.0;
            this.ColumnPRate3.MaxValue = 1000000000.0;
            this.ColumnPRate3.MinValue = 0.0;
            this.ColumnPRate3.Name = "ColumnPRate3";
            this.ColumnPRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnPRate3.ShowUpDown = true;
            this.ColumnPRate3.Width = 90;
            this.ColumnMRP3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnMRP3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnMRP3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMRP3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMRP3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnMRP3.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnMRP3.FillWeight = 90f;
            this.ColumnMRP3.HeaderText = "MRP";
            this.ColumnMRP3.Increment = 1.0;
            this.ColumnMRP3.MaxValue = 1000000000.0;
            this.ColumnMRP3.MinValue = 0.0;
            this.ColumnMRP3.Name = "ColumnMRP3";
            this.ColumnMRP3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnMRP3.ShowUpDown = true;
            this.ColumnMRP3.Width = 90;
            this.ColumnReRate3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnReRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnReRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnReRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnReRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnReRate3.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnReRate3.FillWeight = 90f;
            this.ColumnReRate3.HeaderText = "Sales.Rate";
            this.ColumnReRate3.Increment = 1.0;
            this.ColumnReRate3.MaxValue = 1000000000.0;
            this.ColumnReRate3.MinValue = 0.0;
            this.ColumnReRate3.Name = "ColumnReRate3";
            this.ColumnReRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnReRate3.ShowUpDown = true;
            this.ColumnReRate3.Width = 90;
            this.ColumnStkRate3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnStkRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnStkRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStkRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnStkRate3.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColumnStkRate3.FillWeight = 80f;
            this.ColumnStkRate3.HeaderText = "Stock.Rate";
            this.ColumnStkRate3.Increment = 1.0;
            this.ColumnStkRate3.MaxValue = 1000000000.0;
            this.ColumnStkRate3.MinValue = 0.0;
            this.ColumnStkRate3.Name = "ColumnStkRate3";
            this.ColumnStkRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnStkRate3.ShowUpDown = true;
            this.ColumnStkRate3.Visible = false;
            this.ColumnTrRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTrRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTrRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTrRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTrRate3.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColumnTrRate3.FillWeight = 20f;
            this.ColumnTrRate3.HeaderText = "Transfer.Rate";
            this.ColumnTrRate3.Increment = 1.0;
            this.ColumnTrRate3.MaxValue = 1000000000.0;
            this.ColumnTrRate3.MinValue = 0.0;
            this.ColumnTrRate3.Name = "ColumnTrRate3";
            this.ColumnTrRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnTrRate3.ShowUpDown = true;
            this.ColumnTrRate3.Visible = false;
            this.ColumnQnty3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnQnty3.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColumnQnty3.FillWeight = 60f;
            this.ColumnQnty3.HeaderText = "Qnty";
            this.ColumnQnty3.Increment = 1.0;
            this.ColumnQnty3.MaxValue = 1E+13;
            this.ColumnQnty3.MinValue = 0.0;
            this.ColumnQnty3.Name = "ColumnQnty3";
            this.ColumnQnty3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnFree3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnFree3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnFree3.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColumnFree3.FillWeight = 20f;
            this.ColumnFree3.HeaderText = "Free";
            this.ColumnFree3.Increment = 1.0;
            this.ColumnFree3.MaxValue = 1E+13;
            this.ColumnFree3.MinValue = 0.0;
            this.ColumnFree3.Name = "ColumnFree3";
            this.ColumnFree3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnFree3.Visible = false;
            this.ColumnDiscp3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscp3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDiscp3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscp3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscp3.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColumnDiscp3.FillWeight = 50f;
            this.ColumnDiscp3.HeaderText = "Disc%";
            this.ColumnDiscp3.Increment = 1.0;
            this.ColumnDiscp3.MaxValue = 99.99;
            this.ColumnDiscp3.MinValue = -99.99;
            this.ColumnDiscp3.Name = "ColumnDiscp3";
            this.ColumnDiscp3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscp3.ShowUpDown = true;
            this.ColumnDiscp3.Width = 50;
            this.ColumnDiscAmt3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscAmt3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscAmt3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscAmt3.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColumnDiscAmt3.FillWeight = 5f;
            this.ColumnDiscAmt3.HeaderText = "Disc.Amt";
            this.ColumnDiscAmt3.Increment = 1.0;
            this.ColumnDiscAmt3.MaxValue = 1000000000.0;
            this.ColumnDiscAmt3.Name = "ColumnDiscAmt3";
            this.ColumnDiscAmt3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscAmt3.ShowUpDown = true;
            this.ColumnDiscAmt3.Visible = false;
            this.ColumnDiscAmt3.Width = 20;
            this.ColumnTotal3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnTotal3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTotal3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTotal3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTotal3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTotal3.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColumnTotal3.FillWeight = 5f;
            this.ColumnTotal3.HeaderText = "Total";
            this.ColumnTotal3.Increment = 1.0;
            this.ColumnTotal3.Name = "ColumnTotal3";
            this.ColumnTotal3.ReadOnly = true;
            this.ColumnTotal3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTotal3.Visible = false;
            this.ColumnTotal3.Width = 50;
            this.ColumnNB3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNB3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = "0";
            this.ColumnNB3.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColumnNB3.FillWeight = 40f;
            this.ColumnNB3.HeaderText = "No.BarCd";
            this.ColumnNB3.Name = "ColumnNB3";
            this.ColumnNB3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnMark3.FillWeight = 40f;
            this.ColumnMark3.HeaderText = "Mark";
            this.ColumnMark3.Name = "ColumnMark3";
            this.ColumnTaxid3.FillWeight = 5f;
            this.ColumnTaxid3.HeaderText = "Taxid";
            this.ColumnTaxid3.Name = "ColumnTaxid3";
            this.ColumnTaxid3.Visible = false;
            this.ColumnBatchId3.FillWeight = 5f;
            this.ColumnBatchId3.HeaderText = "BatchId";
            this.ColumnBatchId3.Name = "ColumnBatchId3";
            this.ColumnBatchId3.Visible = false;
            this.ColumnTaxAmt3.FillWeight = 5f;
            this.ColumnTaxAmt3.HeaderText = "taxamt";
            this.ColumnTaxAmt3.Name = "ColumnTaxAmt3";
            this.ColumnTaxAmt3.Visible = false;
            this.ColumnSysno3.FillWeight = 5f;
            this.ColumnSysno3.HeaderText = "sysno";
            this.ColumnSysno3.Name = "ColumnSysno3";
            this.ColumnSysno3.Visible = false;
            this.ColumnId3.FillWeight = 5f;
            this.ColumnId3.HeaderText = "id";
            this.ColumnId3.Name = "ColumnId3";
            this.ColumnId3.Visible = false;
            this.ColumnTaxType3.FillWeight = 5f;
            this.ColumnTaxType3.HeaderText = "TaxType";
            this.ColumnTaxType3.Name = "ColumnTaxType3";
            this.ColumnTaxType3.Visible = false;
            this.ColPSys3.FillWeight = 5f;
            this.ColPSys3.HeaderText = "PSys";
            this.ColPSys3.Name = "ColPSys3";
            this.ColPSys3.Visible = false;
            this.ColSType3.FillWeight = 5f;
            this.ColSType3.HeaderText = "SType";
            this.ColSType3.Name = "ColSType3";
            this.ColSType3.Visible = false;
            this.ColSlRtOn3.HeaderText = "SlRtOn";
            this.ColSlRtOn3.Name = "ColSlRtOn3";
            this.ColSlRtOn3.Visible = false;
            this.ColStkRtOn3.HeaderText = "StkRtOn";
            this.ColStkRtOn3.Name = "ColStkRtOn3";
            this.ColStkRtOn3.Visible = false;
            this.ColTrnRtOn3.HeaderText = "TrnRtOn";
            this.ColTrnRtOn3.Name = "ColTrnRtOn3";
            this.ColTrnRtOn3.Visible = false;
            this.ColRt1RtOn3.HeaderText = "Rt1RtOn";
            this.ColRt1RtOn3.Name = "ColRt1RtOn3";
            this.ColRt1RtOn3.Visible = false;
            this.ColRt2RtOn3.HeaderText = "Rt2RtOn";
            this.ColRt2RtOn3.Name = "ColRt2RtOn3";
            this.ColRt2RtOn3.Visible = false;
            this.ColSlRt3.HeaderText = "SlRt";
            this.ColSlRt3.Name = "ColSlRt3";
            this.ColSlRt3.Visible = false;
            this.ColStkRt3.HeaderText = "StkRt";
            this.ColStkRt3.Name = "ColStkRt3";
            this.ColStkRt3.Visible = false;
            this.ColTrnRt3.HeaderText = "TrnRt";
            this.ColTrnRt3.Name = "ColTrnRt3";
            this.ColTrnRt3.Visible = false;
            this.ColRt1Rt3.HeaderText = "Rt1Rt";
            this.ColRt1Rt3.Name = "ColRt1Rt3";
            this.ColRt1Rt3.Visible = false;
            this.ColRt2Rt3.HeaderText = "Rt2Rt";
            this.ColRt2Rt3.Name = "ColRt2Rt3";
            this.ColRt2Rt3.Visible = false;
            this.DGV_Purchase.AllowUserToAddRows = false;
            this.DGV_Purchase.AllowUserToOrderColumns = true;
            this.DGV_Purchase.AllowUserToResizeRows = false;
            this.DGV_Purchase.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Purchase.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.NullValue = null;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Purchase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.DGV_Purchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Purchase.Columns.AddRange(new DataGridViewColumn[]
            {
                this.ColumnSlNo,
                this.ColumnSysprd,
                this.ColumnPrdName,
                this.ColPrdPack,
                this.ColUnit,
                this.ColumnPrdCode,
                this.ColumnHSNCode,
                this.ColumnType,
                this.ColumnSize,
                this.ColumnMark,
                this.ColumnExDt,
                this.ColumnPRate,
                this.ColumnMRP,
                this.ColumnReRate,
                this.ColumnStkRate,
                this.ColumnTrRate,
                this.ColumnRate1,
                this.ColumnRate2,
                this.ColumnRate3,
                this.ColumnQnty,
                this.ColumnFree,
                this.ColumnTotalQnty,
                this.colShq,
                this.colShF,
                this.ColumnDiscp,
                this.ColumnMargin,
                this.ColumnSDisc,
                this.ColumnDiscAmt,
                this.ColumnTaxType,
                this.ColumnSTax,
                this.ColumnCgst,
                this.ColumnSgst,
                this.ColumnIgst,
                this.ColumnCess,
                this.ColumnNetAmt,
                this.ColumnTaxAmt,
                this.ColumnNB,
                this.ColumnTotal,
                this.ColumnTaxid,
                this.ColumnSTaxid,
                this.ColumnBatchId,
                this.ColumnSysno,
                this.ColumnChladjsysid,
                this.ColumnId,
                this.ColPSys,
                this.ColSType,
                this.ColSlRtOn,
                this.ColStkRtOn,
                this.ColTrnRtOn,
                this.ColRt1RtOn,
                this.ColRt2RtOn,
                this.ColRt3RtOn,
                this.ColSlRt,
                this.ColStkRt,
                this.ColTrnRt,
                this.ColRt1Rt,
                this.ColRt2Rt,
                this.ColRt3Rt,
                this.ColTxOnRt,
                this.ColTxBfDis,
                this.ColTxOnQty,
                this.ColTxRt,
                this.ColTxAftDis,
                this.ColGodwnId,
                this.ColIsSaleTax,
                this.ColSpldisamt,
                this.ColMatch,
                this.ColMfg,
                this.ColVat,
                this.ColumnStkGrpid
            });
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Purchase.DefaultCellStyle = dataGridViewCellStyle15;
            this.DGV_Purchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Purchase.Enabled = false;
            this.DGV_Purchase.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DGV_Purchase.Location = new System.Drawing.Point(0, 0);
            this.DGV_Purchase.Name = "DGV_Purchase";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Purchase.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.DGV_Purchase.RowHeadersVisible = false;
            this.DGV_Purchase.Size = new System.Drawing.Size(1028, 302);
            this.DGV_Purchase.TabIndex = 6;
            this.DGV_Purchase.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellClick);
            this.DGV_Purchase.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellDoubleClick);
            this.DGV_Purchase.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellEndEdit);
            this.DGV_Purchase.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellEnter);
            this.DGV_Purchase.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_Purchase_ColumnHeaderMouseClick);
            this.DGV_Purchase.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGV_Purchase_EditingControlShowing);
            this.DGV_Purchase.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_RowEnter);
            this.DGV_Purchase.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_Purchase_RowPostPaint);
            this.DGV_Purchase.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DGV_Purchase_RowsAdded);
            this.DGV_Purchase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Purchase_KeyDown);
            this.DGV_Purchase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_Purchase_KeyPress);
            this.DGV_Purchase.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGV_Purchase_KeyUp);
            this.DGV_Purchase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV_Purchase_MouseDown);
            this.ColumnSlNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            DataGridViewCellStyle cellStyle9 = new DataGridViewCellStyle();
            cellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnSlNo.DefaultCellStyle = cellStyle9;
            this.ColumnSlNo.FillWeight = 43f;
            this.ColumnSlNo.Frozen = true;
            this.ColumnSlNo.HeaderText = "Sl.No";
            this.ColumnSlNo.MinimumWidth = 43;
            this.ColumnSlNo.Name = "ColumnSlNo";
            this.ColumnSlNo.ReadOnly = true;
            this.ColumnSlNo.Width = 43;
            this.ColumnSysprd.FillWeight = 20f;
            this.ColumnSysprd.HeaderText = "sysprd";
            this.ColumnSysprd.Name = "ColumnSysprd";
            this.ColumnSysprd.ReadOnly = true;
            this.ColumnSysprd.Visible = false;
            this.ColumnPrdName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnPrdName.FillWeight = 50f;
            this.ColumnPrdName.Frozen = true;
            this.ColumnPrdName.HeaderText = "Product Name";
            this.ColumnPrdName.MinimumWidth = 50;
            this.ColumnPrdName.Name = "ColumnPrdName";
            this.ColumnPrdName.ReadOnly = true;
            this.ColumnPrdName.Width = 50;
            this.ColPrdPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColPrdPack.FillWeight = 45f;
            this.ColPrdPack.Frozen = true;
            this.ColPrdPack.HeaderText = "Pack";
            this.ColPrdPack.MinimumWidth = 45;
            this.ColPrdPack.Name = "ColPrdPack";
            this.ColPrdPack.ReadOnly = true;
            this.ColPrdPack.Width = 45;
            this.ColUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColUnit.FillWeight = 30f;
            this.ColUnit.HeaderText = "Unit";
            this.ColUnit.MinimumWidth = 30;
            this.ColUnit.Name = "ColUnit";
            this.ColUnit.ReadOnly = true;
            this.ColUnit.Visible = false;
            this.ColUnit.Width = 30;
            this.ColumnPrdCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnPrdCode.FillWeight = 50f;
            this.ColumnPrdCode.Frozen = true;
            this.ColumnPrdCode.HeaderText = "PrdBarCode";
            this.ColumnPrdCode.MinimumWidth = 50;
            this.ColumnPrdCode.Name = "ColumnPrdCode";
            this.ColumnPrdCode.ReadOnly = true;
            this.ColumnPrdCode.Width = 50;
            this.ColumnHSNCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            DataGridViewCellStyle cellStyle10 = new DataGridViewCellStyle();
            cellStyle10.ForeColor = System.Drawing.Color.Black;
            this.ColumnHSNCode.DefaultCellStyle = cellStyle10;
            this.ColumnHSNCode.FillWeight = 60f;
            this.ColumnHSNCode.Frozen = true;
            this.ColumnHSNCode.HeaderText = "HSN";
            this.ColumnHSNCode.MinimumWidth = 60;
            this.ColumnHSNCode.Name = "ColumnHSNCode";
            this.ColumnHSNCode.ReadOnly = true;
            this.ColumnHSNCode.Width = 60;
            this.ColumnType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnType.DataPropertyName = "type";
            this.ColumnType.FillWeight = 60f;
            this.ColumnType.Frozen = true;
            this.ColumnType.HeaderText = "Type";
            this.ColumnType.MaxInputLength = 50;
            this.ColumnType.MinimumWidth = 60;
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.ReadOnly = true;
            this.ColumnType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnType.Width = 60;
            this.ColumnSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnSize.FillWeight = 40f;
            this.ColumnSize.Frozen = true;
            this.ColumnSize.HeaderText = "Size";
            this.ColumnSize.MinimumWidth = 40;
            this.ColumnSize.Name = "ColumnSize";
            this.ColumnSize.ReadOnly = true;
            this.ColumnSize.Width = 40;
            this.ColumnMark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnMark.FillWeight = 25f;
            this.ColumnMark.Frozen = true;
            this.ColumnMark.HeaderText = "Mark";
            this.ColumnMark.MinimumWidth = 25;
            this.ColumnMark.Name = "ColumnMark";
            this.ColumnMark.ReadOnly = true;
            this.ColumnMark.Width = 25;
            this.ColumnExDt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnExDt.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnExDt.BackgroundStyle.Class = "DataGridViewBorder";
            this.ColumnExDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnExDt.Culture = new System.Globalization.CultureInfo("en-US");
            this.ColumnExDt.FillWeight = 30f;
            this.ColumnExDt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ColumnExDt.HeaderText = "ExDt";
            this.ColumnExDt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ColumnExDt.Mask = "00/00";
            this.ColumnExDt.MinimumWidth = 30;
            this.ColumnExDt.Name = "ColumnExDt";
            this.ColumnExDt.PasswordChar = '\0';
            this.ColumnExDt.ReadOnly = true;
            this.ColumnExDt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColumnExDt.Text = "  /";
            this.ColumnExDt.Visible = false;
            this.ColumnExDt.Width = 30;
            this.ColumnPRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnPRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnPRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnPRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle cellStyle11 = new DataGridViewCellStyle();
            cellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnPRate.DefaultCellStyle = cellStyle11;
            this.ColumnPRate.DisplayFormat = "#####,###.00";
            this.ColumnPRate.FillWeight = 50f;
            this.ColumnPRate.Frozen = true;
            this.ColumnPRate.HeaderText = "P.Rate";
            this.ColumnPRate.Increment = 0.0;
            this.ColumnPRate.MaxValue = 99999999.0;
            this.ColumnPRate.MinimumWidth = 50;
            this.ColumnPRate.MinValue = 0.0;
            this.ColumnPRate.Name = "ColumnPRate";
            this.ColumnPRate.ReadOnly = true;
            this.ColumnPRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnPRate.Width = 50;
            this.ColumnMRP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle cellStyle12 = new DataGridViewCellStyle();
            cellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnMRP.DefaultCellStyle = cellStyle12;
            this.ColumnMRP.DisplayFormat = "#####,###.00";
            this.ColumnMRP.FillWeight = 40f;
            this.ColumnMRP.Frozen = true;
            this.ColumnMRP.HeaderText = "MRP";
            this.ColumnMRP.Increment = 0.0;
            this.ColumnMRP.MaxValue = 99999999.0;
            this.ColumnMRP.MinimumWidth = 40;
            this.ColumnMRP.MinValue = 0.0;
            this.ColumnMRP.Name = "ColumnMRP";
            this.ColumnMRP.ReadOnly = true;
            this.ColumnMRP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnMRP.Width = 40;
            this.ColumnReRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnReRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnReRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnReRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnReRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle cellStyle13 = new DataGridViewCellStyle();
            cellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnReRate.DefaultCellStyle = cellStyle13;
            this.ColumnReRate.DisplayFormat = "#####,###.00";
            this.ColumnReRate.FillWeight = 60f;
            this.ColumnReRate.Frozen = true;
            this.ColumnReRate.HeaderText = "S Rate";
            this.ColumnReRate.Increment = 0.0;
            this.ColumnReRate.MaxValue = 99999999.0;
            this.ColumnReRate.MinimumWidth = 60;
            this.ColumnReRate.MinValue = 0.0;
            this.ColumnReRate.Name = "ColumnReRate";
            this.ColumnReRate.ReadOnly = true;
            this.ColumnReRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnReRate.Width = 60;
            this.ColumnStkRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnStkRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnStkRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStkRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle cellStyle14 = new DataGridViewCellStyle();
            cellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnStkRate.DefaultCellStyle = cellStyle14;
            this.ColumnStkRate.DisplayFormat = "#####,###.00";
            this.ColumnStkRate.FillWeight = 50f;
            this.ColumnStkRate.Frozen = true;
            this.ColumnStkRate.HeaderText = "Stock.Rate";
            this.ColumnStkRate.Increment = 0.0;
            this.ColumnStkRate.MaxValue = 99999999.0;
            this.ColumnStkRate.MinimumWidth = 50;
            this.ColumnStkRate.MinValue = 0.0;
            this.ColumnStkRate.Name = "ColumnStkRate";
            this.ColumnStkRate.ReadOnly = true;
            this.ColumnStkRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnStkRate.Width = 50;
            this.ColumnTrRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnTrRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTrRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTrRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTrRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle cellStyle15 = new DataGridViewCellStyle();
            cellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTrRate.DefaultCellStyle = cellStyle15;
            this.ColumnTrRate.DisplayFormat = "#####,###.00";
            this.ColumnTrRate.FillWeight = 35f;
            this.ColumnTrRate.Frozen = true;
            this.ColumnTrRate.HeaderText = "Transfer.Rate";
            this.ColumnTrRate.Increment = 0.0;
            this.ColumnTrRate.MaxValue = 99999999.0;
            this.ColumnTrRate.MinimumWidth = 35;
            this.ColumnTrRate.MinValue = 0.0;
            this.ColumnTrRate.Name = "ColumnTrRate";
            this.ColumnTrRate.ReadOnly = true;
            this.ColumnTrRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTrRate.Width = 35;
            this.ColumnRate1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnRate1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            DataGridViewCellStyle cellStyle16 = new DataGridViewCellStyle();
            cellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate1.DefaultCellStyle = cellStyle16;
            this.ColumnRate1.DisplayFormat = "#####,###.00";
            this.ColumnRate1.FillWeight = 50f;
            this.ColumnRate1.HeaderText = "Rate1";
            this.ColumnRate1.Increment = 0.0;
            this.ColumnRate1.MaxValue = 99999999.0;
            this.ColumnRate1.MinimumWidth = 50;
            this.ColumnRate1.MinValue = 0.0;
            this.ColumnRate1.Name = "ColumnRate1";
            this.ColumnRate1.ReadOnly = true;
            this.ColumnRate1.Visible = false;
            this.ColumnRate1.Width = 50;
            this.ColumnRate2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            DataGridViewCellStyle cellStyle17 = new DataGridViewCellStyle();
            cellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate2.DefaultCellStyle = cellStyle17;
            this.ColumnRate2.DisplayFormat = "#####,###.00";
            this.ColumnRate2.FillWeight = 35f;
            this.ColumnRate2.HeaderText = "Rate2";
            this.ColumnRate2.Increment = 0.0;
            this.ColumnRate2.MaxValue = 99999999.0;
            this.ColumnRate2.MinimumWidth = 35;
            this.ColumnRate2.MinValue = 0.0;
            this.ColumnRate2.Name = "ColumnRate2";
            this.ColumnRate2.ReadOnly = true;
            this.ColumnRate2.Visible = false;
            this.ColumnRate3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            DataGridViewCellStyle cellStyle18 = new DataGridViewCellStyle();
            cellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate3.DefaultCellStyle = cellStyle18;
            this.ColumnRate3.FillWeight = 35f;
            this.ColumnRate3.Frozen = true;
            this.ColumnRate3.HeaderText = "Rate3";
            this.ColumnRate3.Increment = 0.0;
            this.ColumnRate3.MinimumWidth = 35;
            this.ColumnRate3.Name = "ColumnRate3";
            this.ColumnRate3.ReadOnly = true;
            this.ColumnRate3.Width = 35;
            this.ColumnQnty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            DataGridViewCellStyle cellStyle19 = new DataGridViewCellStyle();
            cellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnQnty.DefaultCellStyle = cellStyle19;
            this.ColumnQnty.DisplayFormat = " ";
            this.ColumnQnty.FillWeight = 50f;
            this.ColumnQnty.Frozen = true;
            this.ColumnQnty.HeaderText = "Qnty";
            this.ColumnQnty.Increment = 0.0;
            this.ColumnQnty.MaxValue = 99999999.0;
            this.ColumnQnty.MinimumWidth = 50;
            this.ColumnQnty.MinValue = 0.0;
            this.ColumnQnty.Name = "ColumnQnty";
            this.ColumnQnty.ReadOnly = true;
            this.ColumnQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnQnty.Width = 50;
            this.ColumnFree.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            DataGridViewCellStyle cellStyle20 = new DataGridViewCellStyle();
            cellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnFree.DefaultCellStyle = cellStyle20;
            this.ColumnFree.FillWeight = 50f;
            this.ColumnFree.Frozen = true;
            this.ColumnFree.HeaderText = "Free";
            this.ColumnFree.Increment = 0.0;
            this.ColumnFree.MaxValue = 99999999.0;
            this.ColumnFree.MinimumWidth = 50;
            this.ColumnFree.MinValue = 0.0;
            this.ColumnFree.Name = "ColumnFree";
            this.ColumnFree.ReadOnly = true;
            this.ColumnFree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnFree.Width = 50;
            this.ColumnTotalQnty.HeaderText = "TotalQnty";
            this.ColumnTotalQnty.Name = "ColumnTotalQnty";
            this.ColumnTotalQnty.ReadOnly = true;
            this.ColumnTotalQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTotalQnty.Visible = false;
            this.colShq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colShq.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colShq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            DataGridViewCellStyle cellStyle21 = new DataGridViewCellStyle();
            cellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colShq.DefaultCellStyle = cellStyle21;
            this.colShq.FillWeight = 40f;
            this.colShq.Frozen = true;
            this.colShq.HeaderText = "Sh.Q";
            this.colShq.Increment = 0.0;
            this.colShq.MaxValue = 9999.0;
            this.colShq.MinimumWidth = 40;
            this.colShq.MinValue = 0.0;
            this.colShq.Name = "colShq";
            this.colShq.ReadOnly = true;
            this.colShq.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colShq.Width = 40;
            this.colShF.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            DataGridViewCellStyle cellStyle22 = new DataGridViewCellStyle();
            cellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colShF.DefaultCellStyle = cellStyle22;
            this.colShF.FillWeight = 40f;
            this.colShF.Frozen = true;
            this.colShF.HeaderText = "Sh.F";
            this.colShF.MinimumWidth = 40;
            this.colShF.Name = "colShF";
            this.colShF.ReadOnly = true;
            this.colShF.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colShF.Width = 40;
            this.ColumnDiscp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscp.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDiscp.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscp.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle cellStyle23 = new DataGridViewCellStyle();
            cellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscp.DefaultCellStyle = cellStyle23;
            this.ColumnDiscp.DisplayFormat = "##.00";
            this.ColumnDiscp.FillWeight = 40f;
            this.ColumnDiscp.Frozen = true;
            this.ColumnDiscp.HeaderText = "Disc%";
            this.ColumnDiscp.Increment = 0.0;
            this.ColumnDiscp.MaxValue = 99.99;
            this.ColumnDiscp.MinimumWidth = 40;
            this.ColumnDiscp.MinValue = -99.99;
            this.ColumnDiscp.Name = "ColumnDiscp";
            this.ColumnDiscp.ReadOnly = true;
            this.ColumnDiscp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscp.Width = 40;
            this.ColumnMargin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnMargin.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMargin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            DataGridViewCellStyle cellStyle24 = new DataGridViewCellStyle();
            cellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle24.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.ColumnMargin.DefaultCellStyle = cellStyle24;
            this.ColumnMargin.FillWeight = 40f;
            this.ColumnMargin.HeaderText = "MarginP%";
            this.ColumnMargin.Increment = 1.0;
            this.ColumnMargin.MinimumWidth = 20;
            this.ColumnMargin.Name = "ColumnMargin";
            this.ColumnMargin.ReadOnly = true;
            this.ColumnMargin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnMargin.Width = 40;
            this.ColumnSDisc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnSDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        }
    }
}
