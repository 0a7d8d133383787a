/*
 * Sets grid column formats and limits, the row context menu, the bottom button bar and the note
 * panels.
 */
using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurReturn
    {
        #region Private Methods

        /// <summary>
        /// Only assigns properties, so every referenced control must already be constructed before
        /// this runs.
        /// </summary>
        private void InitializeComponentPart3()
        {

            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            DataGridViewCellStyle style11 = new DataGridViewCellStyle();
            DataGridViewCellStyle style12 = new DataGridViewCellStyle();
            DataGridViewCellStyle style13 = new DataGridViewCellStyle();
            DataGridViewCellStyle style14 = new DataGridViewCellStyle();
            DataGridViewCellStyle style15 = new DataGridViewCellStyle();
            DataGridViewCellStyle style16 = new DataGridViewCellStyle();
            DataGridViewCellStyle style17 = new DataGridViewCellStyle();
            DataGridViewCellStyle style18 = new DataGridViewCellStyle();
            DataGridViewCellStyle style19 = new DataGridViewCellStyle();
            DataGridViewCellStyle style20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle78 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle79 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle80 = new DataGridViewCellStyle();

            // 
            // ColumnSysprd
            // 
            ColumnSysprd.ReadOnly = true;
            ColumnSysprd.Visible = false;
            // 
            // ColumnSlNo
            // 
            ColumnSlNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColumnSlNo.DefaultCellStyle = style;
            ColumnSlNo.FillWeight = 25F;
            ColumnSlNo.HeaderText = "Sl.No";
            ColumnSlNo.MinimumWidth = 25;
            ColumnSlNo.Name = "ColumnSlNo";
            ColumnSlNo.ReadOnly = true;
            ColumnSlNo.Width = 25;
            // 
            // ColumnPrdName
            // 
            this.ColumnPrdName.HeaderText = "Product Name";
            this.ColumnPrdName.MinimumWidth = 100;
            this.ColumnPrdName.Name = "ColumnPrdName";
            this.ColumnPrdName.ReadOnly = true;
            // 
            // ColPrdPack
            // 
            this.ColPrdPack.FillWeight = 25F;
            this.ColPrdPack.HeaderText = "Pack";
            this.ColPrdPack.MinimumWidth = 25;
            this.ColPrdPack.Name = "ColPrdPack";
            this.ColPrdPack.ReadOnly = true;
            // 
            // ColUnit
            // 
            this.ColUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColUnit.FillWeight = 25F;
            this.ColUnit.HeaderText = "Unit";
            this.ColUnit.MinimumWidth = 25;
            this.ColUnit.Name = "ColUnit";
            this.ColUnit.ReadOnly = true;
            this.ColUnit.Visible = false;
            this.ColUnit.Width = 25;
            // 
            // ColumnPrdCode
            // 
            this.ColumnPrdCode.FillWeight = 50F;
            this.ColumnPrdCode.HeaderText = "PrdBarCode";
            this.ColumnPrdCode.MinimumWidth = 50;
            this.ColumnPrdCode.Name = "ColumnPrdCode";
            // 
            // ColumnType
            // 
            this.ColumnType.DataPropertyName = "type";
            this.ColumnType.FillWeight = 40F;
            this.ColumnType.HeaderText = "Type";
            this.ColumnType.MaxInputLength = 50;
            this.ColumnType.MinimumWidth = 40;
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnSize
            // 
            this.ColumnSize.FillWeight = 25F;
            this.ColumnSize.HeaderText = "Size";
            this.ColumnSize.MinimumWidth = 25;
            this.ColumnSize.Name = "ColumnSize";
            // 
            // ColumnMark
            // 
            this.ColumnMark.FillWeight = 25F;
            this.ColumnMark.HeaderText = "Mark";
            this.ColumnMark.MinimumWidth = 25;
            this.ColumnMark.Name = "ColumnMark";
            // 
            // ColumnExDt
            // 
            this.ColumnExDt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnExDt.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnExDt.BackgroundStyle.Class = "DataGridViewBorder";
            this.ColumnExDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnExDt.Culture = new System.Globalization.CultureInfo("en-US");
            this.ColumnExDt.FillWeight = 30F;
            this.ColumnExDt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ColumnExDt.HeaderText = "ExDt";
            this.ColumnExDt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ColumnExDt.Mask = "00/00";
            this.ColumnExDt.MinimumWidth = 30;
            this.ColumnExDt.Name = "ColumnExDt";
            this.ColumnExDt.PasswordChar = '\0';
            this.ColumnExDt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColumnExDt.Text = "  /";
            this.ColumnExDt.Visible = false;
            this.ColumnExDt.Width = 30;
            // 
            // ColumnMRP
            // 
            this.ColumnMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            style2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnMRP.DefaultCellStyle = style2;
            this.ColumnMRP.DisplayFormat = "#####,###.00";
            this.ColumnMRP.FillWeight = 35F;
            this.ColumnMRP.HeaderText = "MRP";
            this.ColumnMRP.Increment = 1D;
            this.ColumnMRP.MaxValue = 99999999D;
            this.ColumnMRP.MinimumWidth = 35;
            this.ColumnMRP.MinValue = 0D;
            this.ColumnMRP.Name = "ColumnMRP";
            this.ColumnMRP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnPRate
            // 
            this.ColumnPRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnPRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnPRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            style3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnPRate.DefaultCellStyle = style3;
            this.ColumnPRate.DisplayFormat = "#####,###.00";
            this.ColumnPRate.FillWeight = 35F;
            this.ColumnPRate.HeaderText = "Pur Rate";
            this.ColumnPRate.Increment = 1D;
            this.ColumnPRate.MaxValue = 99999999D;
            this.ColumnPRate.MinimumWidth = 35;
            this.ColumnPRate.MinValue = 0D;
            this.ColumnPRate.Name = "ColumnPRate";
            this.ColumnPRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnReRate
            // 
            this.ColumnReRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnReRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnReRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnReRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            style4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnReRate.DefaultCellStyle = style4;
            this.ColumnReRate.DisplayFormat = "#####,###.00";
            this.ColumnReRate.FillWeight = 35F;
            this.ColumnReRate.HeaderText = "S Rate";
            this.ColumnReRate.Increment = 1D;
            this.ColumnReRate.MaxValue = 99999999D;
            this.ColumnReRate.MinimumWidth = 35;
            this.ColumnReRate.MinValue = 0D;
            this.ColumnReRate.Name = "ColumnReRate";
            this.ColumnReRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnStkRate
            // 
            this.ColumnStkRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnStkRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStkRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            style5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnStkRate.DefaultCellStyle = style5;
            this.ColumnStkRate.DisplayFormat = "#####,###.00";
            this.ColumnStkRate.FillWeight = 35F;
            this.ColumnStkRate.HeaderText = "Stock.Rate";
            this.ColumnStkRate.Increment = 1D;
            this.ColumnStkRate.MaxValue = 99999999D;
            this.ColumnStkRate.MinimumWidth = 35;
            this.ColumnStkRate.MinValue = 0D;
            this.ColumnStkRate.Name = "ColumnStkRate";
            this.ColumnStkRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnTrRate
            // 
            this.ColumnTrRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTrRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTrRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTrRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            style6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTrRate.DefaultCellStyle = style6;
            this.ColumnTrRate.DisplayFormat = "#####,###.00";
            this.ColumnTrRate.FillWeight = 35F;
            this.ColumnTrRate.HeaderText = "Transfer.Rate";
            this.ColumnTrRate.Increment = 1D;
            this.ColumnTrRate.MaxValue = 99999999D;
            this.ColumnTrRate.MinimumWidth = 35;
            this.ColumnTrRate.MinValue = 0D;
            this.ColumnTrRate.Name = "ColumnTrRate";
            this.ColumnTrRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnRate1
            // 
            this.ColumnRate1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            style7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate1.DefaultCellStyle = style7;
            this.ColumnRate1.DisplayFormat = "#####,###.00";
            this.ColumnRate1.FillWeight = 35F;
            this.ColumnRate1.HeaderText = "Rate1";
            this.ColumnRate1.Increment = 1D;
            this.ColumnRate1.MaxValue = 99999999D;
            this.ColumnRate1.MinimumWidth = 35;
            this.ColumnRate1.MinValue = 0D;
            this.ColumnRate1.Name = "ColumnRate1";
            this.ColumnRate1.Visible = false;
            // 
            // ColumnRate2
            // 
            this.ColumnRate2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            style8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate2.DefaultCellStyle = style8;
            this.ColumnRate2.DisplayFormat = "#####,###.00";
            this.ColumnRate2.FillWeight = 35F;
            this.ColumnRate2.HeaderText = "Rate2";
            this.ColumnRate2.Increment = 1D;
            this.ColumnRate2.MaxValue = 99999999D;
            this.ColumnRate2.MinimumWidth = 35;
            this.ColumnRate2.MinValue = 0D;
            this.ColumnRate2.Name = "ColumnRate2";
            this.ColumnRate2.Visible = false;
            // 
            // ColumnRate3
            // 
            this.ColumnRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            style9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate3.DefaultCellStyle = style9;
            this.ColumnRate3.FillWeight = 35F;
            this.ColumnRate3.HeaderText = "Rate3";
            this.ColumnRate3.Increment = 1D;
            this.ColumnRate3.MinimumWidth = 35;
            this.ColumnRate3.Name = "ColumnRate3";
            // 
            // ColumnQnty
            // 
            this.ColumnQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            style10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnQnty.DefaultCellStyle = style10;
            this.ColumnQnty.DisplayFormat = "#####,###.00000";
            this.ColumnQnty.FillWeight = 35F;
            this.ColumnQnty.HeaderText = "Qnty";
            this.ColumnQnty.Increment = 1D;
            this.ColumnQnty.MaxValue = 99999999D;
            this.ColumnQnty.MinimumWidth = 35;
            this.ColumnQnty.MinValue = 0D;
            this.ColumnQnty.Name = "ColumnQnty";
            this.ColumnQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnFree
            // 
            this.ColumnFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            style11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnFree.DefaultCellStyle = style11;
            this.ColumnFree.DisplayFormat = "#####,###.00000";
            this.ColumnFree.FillWeight = 30F;
            this.ColumnFree.HeaderText = "Free";
            this.ColumnFree.Increment = 1D;
            this.ColumnFree.MaxValue = 99999999D;
            this.ColumnFree.MinimumWidth = 30;
            this.ColumnFree.MinValue = 0D;
            this.ColumnFree.Name = "ColumnFree";
            this.ColumnFree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewDoubleInputColumn1
            // 
            this.dataGridViewDoubleInputColumn1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            style12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewDoubleInputColumn1.DefaultCellStyle = style12;
            this.dataGridViewDoubleInputColumn1.DisplayFormat = "#####";
            this.dataGridViewDoubleInputColumn1.FillWeight = 25F;
            this.dataGridViewDoubleInputColumn1.HeaderText = "Sh.Q";
            this.dataGridViewDoubleInputColumn1.Increment = 1D;
            this.dataGridViewDoubleInputColumn1.MaxValue = 9999D;
            this.dataGridViewDoubleInputColumn1.MinimumWidth = 25;
            this.dataGridViewDoubleInputColumn1.MinValue = 0D;
            this.dataGridViewDoubleInputColumn1.Name = "dataGridViewDoubleInputColumn1";
            this.dataGridViewDoubleInputColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewDoubleInputColumn2
            // 
            this.dataGridViewDoubleInputColumn2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            style13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewDoubleInputColumn2.DefaultCellStyle = style13;
            this.dataGridViewDoubleInputColumn2.DisplayFormat = "#####";
            this.dataGridViewDoubleInputColumn2.FillWeight = 25F;
            this.dataGridViewDoubleInputColumn2.HeaderText = "Sh.F";
            this.dataGridViewDoubleInputColumn2.Increment = 1D;
            this.dataGridViewDoubleInputColumn2.MaxValue = 9999D;
            this.dataGridViewDoubleInputColumn2.MinimumWidth = 25;
            this.dataGridViewDoubleInputColumn2.MinValue = 0D;
            this.dataGridViewDoubleInputColumn2.Name = "dataGridViewDoubleInputColumn2";
            this.dataGridViewDoubleInputColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnDiscp
            // 
            this.ColumnDiscp.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDiscp.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscp.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            style14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscp.DefaultCellStyle = style14;
            this.ColumnDiscp.DisplayFormat = "##.00";
            this.ColumnDiscp.FillWeight = 30F;
            this.ColumnDiscp.HeaderText = "Disc%";
            this.ColumnDiscp.Increment = 1D;
            this.ColumnDiscp.MaxValue = 99.99D;
            this.ColumnDiscp.MinimumWidth = 30;
            this.ColumnDiscp.MinValue = -99.99D;
            this.ColumnDiscp.Name = "ColumnDiscp";
            this.ColumnDiscp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnSDisc
            // 
            this.ColumnSDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            style15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnSDisc.DefaultCellStyle = style15;
            this.ColumnSDisc.DisplayFormat = "##.00";
            this.ColumnSDisc.FillWeight = 30.77473F;
            this.ColumnSDisc.HeaderText = "Bar.Disc%";
            this.ColumnSDisc.Increment = 1D;
            this.ColumnSDisc.MaxValue = 99.99D;
            this.ColumnSDisc.MinimumWidth = 30;
            this.ColumnSDisc.MinValue = -99.99D;
            this.ColumnSDisc.Name = "ColumnSDisc";
            // 
            // ColumnDiscAmt
            // 
            this.ColumnDiscAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            style16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscAmt.DefaultCellStyle = style16;
            this.ColumnDiscAmt.DisplayFormat = "#####,###.00";
            this.ColumnDiscAmt.FillWeight = 35F;
            this.ColumnDiscAmt.HeaderText = "Disc.Amt";
            this.ColumnDiscAmt.Increment = 1D;
            this.ColumnDiscAmt.MaxValue = 99999999D;
            this.ColumnDiscAmt.MinimumWidth = 35;
            this.ColumnDiscAmt.MinValue = -99999999D;
            this.ColumnDiscAmt.Name = "ColumnDiscAmt";
            this.ColumnDiscAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscAmt.Width = 35;
            // 
            // ColumnTaxType
            // 
            style17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnTaxType.DefaultCellStyle = style17;
            this.ColumnTaxType.FillWeight = 40F;
            this.ColumnTaxType.HeaderText = "TaxType";
            this.ColumnTaxType.MinimumWidth = 40;
            this.ColumnTaxType.Name = "ColumnTaxType";
            this.ColumnTaxType.ReadOnly = true;
            // 
            // ColumnNetAmt
            // 
            this.ColumnNetAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnNetAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNetAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnNetAmt.DisplayFormat = "#####,###.00";
            this.ColumnNetAmt.FillWeight = 35F;
            this.ColumnNetAmt.HeaderText = "Net.Amt";
            this.ColumnNetAmt.Increment = 1D;
            this.ColumnNetAmt.MaxValue = 99999999D;
            this.ColumnNetAmt.MinimumWidth = 35;
            this.ColumnNetAmt.MinValue = -99999999D;
            this.ColumnNetAmt.Name = "ColumnNetAmt";
            this.ColumnNetAmt.ReadOnly = true;
            this.ColumnNetAmt.Visible = false;
            this.ColumnNetAmt.Width = 35;
            // 
            // ColumnTaxAmt
            // 
            this.ColumnTaxAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnTaxAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTaxAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            style18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTaxAmt.DefaultCellStyle = style18;
            this.ColumnTaxAmt.DisplayFormat = "#####,###.00";
            this.ColumnTaxAmt.FillWeight = 35F;
            this.ColumnTaxAmt.HeaderText = "TaxAmt";
            this.ColumnTaxAmt.Increment = 1D;
            this.ColumnTaxAmt.MaxValue = 99999999D;
            this.ColumnTaxAmt.MinimumWidth = 35;
            this.ColumnTaxAmt.MinValue = -99999999D;
            this.ColumnTaxAmt.Name = "ColumnTaxAmt";
            this.ColumnTaxAmt.ReadOnly = true;
            this.ColumnTaxAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTaxAmt.Visible = false;
            this.ColumnTaxAmt.Width = 35;
            // 
            // ColumnNB
            // 
            this.ColumnNB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnNB.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            style19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            style19.Format = "N0";
            style19.NullValue = "0";
            this.ColumnNB.DefaultCellStyle = style19;
            this.ColumnNB.DisplayFormat = "#####,###.00";
            this.ColumnNB.FillWeight = 25F;
            this.ColumnNB.HeaderText = "No.BarCd";
            this.ColumnNB.MaxValue = 99999999;
            this.ColumnNB.MinimumWidth = 25;
            this.ColumnNB.MinValue = 0;
            this.ColumnNB.Name = "ColumnNB";
            this.ColumnNB.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnNB.Visible = false;
            this.ColumnNB.Width = 25;
            // 
            // ColumnTotal
            // 
            this.ColumnTotal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTotal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTotal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            style20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTotal.DefaultCellStyle = style20;
            this.ColumnTotal.DisplayFormat = "#####,###.00";
            this.ColumnTotal.FillWeight = 45F;
            this.ColumnTotal.HeaderText = "Total";
            this.ColumnTotal.Increment = 1D;
            this.ColumnTotal.MaxValue = 99999999D;
            this.ColumnTotal.MinimumWidth = 45;
            this.ColumnTotal.MinValue = -99999999D;
            this.ColumnTotal.Name = "ColumnTotal";
            this.ColumnTotal.ReadOnly = true;
            this.ColumnTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnTaxid
            // 
            this.ColumnTaxid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnTaxid.FillWeight = 5F;
            this.ColumnTaxid.HeaderText = "Taxid";
            this.ColumnTaxid.Name = "ColumnTaxid";
            this.ColumnTaxid.Visible = false;
            // 
            // ColumnBatchId
            // 
            this.ColumnBatchId.FillWeight = 5F;
            this.ColumnBatchId.HeaderText = "BatchId";
            this.ColumnBatchId.Name = "ColumnBatchId";
            this.ColumnBatchId.Visible = false;
            // 
            // ColumnSysno
            // 

            this.ColumnSysno.FillWeight = 5F;
            this.ColumnSysno.HeaderText = "sysno";
            this.ColumnSysno.Name = "ColumnSysno";
            this.ColumnSysno.Visible = false;
            // 
            // ColumnId
            // 

            this.ColumnId.FillWeight = 5F;
            this.ColumnId.HeaderText = "id";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.Visible = false;
            // 
            // ColPSys
            // 
            this.ColPSys.HeaderText = "PSys";
            this.ColPSys.Name = "ColPSys";
            this.ColPSys.Visible = false;
            // 
            // ColSType
            // 

            this.ColSType.FillWeight = 5F;
            this.ColSType.HeaderText = "SType";
            this.ColSType.Name = "ColSType";
            this.ColSType.Visible = false;
            // 
            // ColSlRtOn
            // 

            this.ColSlRtOn.FillWeight = 5F;
            this.ColSlRtOn.HeaderText = "SlRtOn";
            this.ColSlRtOn.Name = "ColSlRtOn";
            this.ColSlRtOn.Visible = false;
            // 
            // ColStkRtOn
            // 

            this.ColStkRtOn.FillWeight = 5F;
            this.ColStkRtOn.HeaderText = "StkRtOn";
            this.ColStkRtOn.Name = "ColStkRtOn";
            this.ColStkRtOn.Visible = false;
            // 
            // ColTrnRtOn
            // 

            this.ColTrnRtOn.FillWeight = 5F;
            this.ColTrnRtOn.HeaderText = "TrnRtOn";
            this.ColTrnRtOn.Name = "ColTrnRtOn";
            this.ColTrnRtOn.Visible = false;
            // 
            // ColRt1RtOn
            // 

            this.ColRt1RtOn.FillWeight = 5F;
            this.ColRt1RtOn.HeaderText = "Rt1RtOn";
            this.ColRt1RtOn.Name = "ColRt1RtOn";
            this.ColRt1RtOn.Visible = false;
            // 
            // ColRt2RtOn
            // 

            this.ColRt2RtOn.FillWeight = 5F;
            this.ColRt2RtOn.HeaderText = "Rt2RtOn";
            this.ColRt2RtOn.Name = "ColRt2RtOn";
            this.ColRt2RtOn.Visible = false;
            // 
            // ColRt3RtOn
            // 
            this.ColRt3RtOn.HeaderText = "Rt3RtOn";
            this.ColRt3RtOn.Name = "ColRt3RtOn";
            this.ColRt3RtOn.Visible = false;
            // 
            // ColSlRt
            // 

            this.ColSlRt.FillWeight = 5F;
            this.ColSlRt.HeaderText = "SlRt";
            this.ColSlRt.Name = "ColSlRt";
            this.ColSlRt.Visible = false;
            // 
            // ColStkRt
            // 

            this.ColStkRt.FillWeight = 5F;
            this.ColStkRt.HeaderText = "StkRt";
            this.ColStkRt.Name = "ColStkRt";
            this.ColStkRt.Visible = false;
            // 
            // ColTrnRt
            // 

            this.ColTrnRt.FillWeight = 35F;
            this.ColTrnRt.HeaderText = "P.T.S";
            this.ColTrnRt.MinimumWidth = 35;
            this.ColTrnRt.Name = "ColTrnRt";
            this.ColTrnRt.Visible = false;
            // 
            // ColRt1Rt
            // 

            this.ColRt1Rt.FillWeight = 5F;
            this.ColRt1Rt.HeaderText = "Rt1Rt";
            this.ColRt1Rt.Name = "ColRt1Rt";
            this.ColRt1Rt.Visible = false;
            // 
            // ColRt2Rt
            // 

            this.ColRt2Rt.FillWeight = 5F;
            this.ColRt2Rt.HeaderText = "Rt2Rt";
            this.ColRt2Rt.Name = "ColRt2Rt";
            this.ColRt2Rt.Visible = false;
            // 
            // ColRt3Rt
            // 
            this.ColRt3Rt.HeaderText = "Rt3Rt";
            this.ColRt3Rt.Name = "ColRt3Rt";
            this.ColRt3Rt.Visible = false;
            // 
            // ColTxOnRt
            // 

            this.ColTxOnRt.FillWeight = 5F;
            this.ColTxOnRt.HeaderText = "TxOnRt";
            this.ColTxOnRt.Name = "ColTxOnRt";
            this.ColTxOnRt.Visible = false;
            // 
            // ColTxBfDis
            // 

            this.ColTxBfDis.FillWeight = 5F;
            this.ColTxBfDis.HeaderText = "TxBfDis";
            this.ColTxBfDis.Name = "ColTxBfDis";
            this.ColTxBfDis.Visible = false;
            // 
            // ColTxOnQty
            // 

            this.ColTxOnQty.FillWeight = 5F;
            this.ColTxOnQty.HeaderText = "TxOnQty";
            this.ColTxOnQty.Name = "ColTxOnQty";
            this.ColTxOnQty.Visible = false;
            // 
            // ColTxRt
            // 

            this.ColTxRt.FillWeight = 5F;
            this.ColTxRt.HeaderText = "TxRt";
            this.ColTxRt.Name = "ColTxRt";
            this.ColTxRt.Visible = false;
            // 
            // ColTxAftDis
            // 
            this.ColTxAftDis.FillWeight = 5F;
            this.ColTxAftDis.HeaderText = "TxAftDis";
            this.ColTxAftDis.Name = "ColTxAftDis";
            this.ColTxAftDis.Visible = false;
            // 
            // ColGodwnId
            // 

            this.ColGodwnId.FillWeight = 5F;
            this.ColGodwnId.HeaderText = "GodwnId";
            this.ColGodwnId.Name = "ColGodwnId";
            this.ColGodwnId.Visible = false;
            // 
            // ColIsSaleTax
            // 

            this.ColIsSaleTax.FillWeight = 5F;
            this.ColIsSaleTax.HeaderText = "IsSaleTax";
            this.ColIsSaleTax.Name = "ColIsSaleTax";
            this.ColIsSaleTax.Visible = false;
            // 
            // ColSpldisamt
            // 
            this.ColSpldisamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSpldisamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColSpldisamt.HeaderText = "spldisamt";
            this.ColSpldisamt.Increment = 1D;
            this.ColSpldisamt.Name = "ColSpldisamt";
            this.ColSpldisamt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSpldisamt.Visible = false;
            // 
            // ColMatch
            // 

            this.ColMatch.FillWeight = 5F;
            this.ColMatch.HeaderText = "Mach";
            this.ColMatch.Name = "ColMatch";
            this.ColMatch.Visible = false;
            // 
            // ColMfg
            // 

            this.ColMfg.FillWeight = 5F;
            this.ColMfg.HeaderText = "MFG";
            this.ColMfg.Name = "ColMfg";
            this.ColMfg.Visible = false;
            // 
            // ColVat
            // 

            this.ColVat.FillWeight = 5F;
            this.ColVat.HeaderText = "VAT";
            this.ColVat.Name = "ColVat";
            this.ColVat.Visible = false;
            // 
            // cmStype
            // 
            this.cmStype.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem3,
            this.toolStripMenuItem2,
            this.purchaseReturnToolStripMenuItem,
            this.toolStripMenuItem1,
            this.CustClmSetting});
            this.cmStype.Name = "cmUpdatePrd";
            this.cmStype.ShowImageMargin = false;
            this.cmStype.Size = new System.Drawing.Size(150, 104);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(149, 22);
            this.toolStripMenuItem4.Text = "Add Row";            
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(146, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(149, 22);
            this.toolStripMenuItem2.Text = "Purchase";           
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // purchaseReturnToolStripMenuItem
            // 
            this.purchaseReturnToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.purchaseReturnToolStripMenuItem.Name = "purchaseReturnToolStripMenuItem";
            this.purchaseReturnToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.purchaseReturnToolStripMenuItem.Text = "Purchase Return";
            this.purchaseReturnToolStripMenuItem.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(146, 6);
            // 
            // CustClmSetting
            // 
            this.CustClmSetting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.CustClmSetting.ForeColor = System.Drawing.Color.Black;
            this.CustClmSetting.Name = "CustClmSetting";
            this.CustClmSetting.Size = new System.Drawing.Size(149, 22);
            this.CustClmSetting.Text = "Columns Settings";
            this.CustClmSetting.Click += new System.EventHandler(this.CustClmSetting_Click);
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.BtnSaveNew);
            this.panelBtn.Controls.Add(this.buttonfind);
            this.panelBtn.Controls.Add(this.btn_Print);
            this.panelBtn.Controls.Add(this.Btn_Cancel);
            this.panelBtn.Controls.Add(this.lblMsg);
            this.panelBtn.Controls.Add(this.btnBarcdPurRet);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 466);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(1077, 21);
            this.panelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 2;
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveNew.CallBasePaintBackground = true;
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.BtnSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new System.Drawing.Point(802, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new System.Drawing.Size(95, 21);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnSaveNew.TabIndex = 27;
            this.BtnSaveNew.Text = "&Save";
            this.BtnSaveNew.Click += new System.EventHandler(this.BtnSaveNew_Click);
            // 
            // buttonfind
            // 
            this.buttonfind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonfind.CallBasePaintBackground = true;
            this.buttonfind.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonfind.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonfind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonfind.Location = new System.Drawing.Point(897, 0);
            this.buttonfind.Name = "buttonfind";
            this.buttonfind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonfind.Size = new System.Drawing.Size(60, 21);
            this.buttonfind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonfind.TabIndex = 102;
            this.buttonfind.Text = "&Find";
            this.buttonfind.Click += new System.EventHandler(this.buttonfind_Click);
            this.buttonfind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonfind_MouseDown);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(957, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btn_Print.Size = new System.Drawing.Size(60, 21);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_Print.TabIndex = 41;
            this.btn_Print.Text = "&Print";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            this.btn_Print.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Print_MouseDown);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.CallBasePaintBackground = true;
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Btn_Cancel.Location = new System.Drawing.Point(1017, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(60, 21);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn_Cancel.TabIndex = 39;
            this.Btn_Cancel.Text = "&Cancel";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 10F);
            this.lblMsg.Location = new System.Drawing.Point(148, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(203, 21);
            this.lblMsg.TabIndex = 101;
            // 
            // btnBarcdPurRet
            // 
            this.btnBarcdPurRet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBarcdPurRet.AllowDrop = true;
            this.btnBarcdPurRet.CallBasePaintBackground = true;
            this.btnBarcdPurRet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnBarcdPurRet.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBarcdPurRet.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnBarcdPurRet.Location = new System.Drawing.Point(0, 0);
            this.btnBarcdPurRet.Name = "btnBarcdPurRet";
            this.btnBarcdPurRet.Size = new System.Drawing.Size(148, 21);
            this.btnBarcdPurRet.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnBarcdPurRet.TabIndex = 103;
            this.btnBarcdPurRet.Text = "Return With Barcode";
            this.btnBarcdPurRet.Click += new System.EventHandler(this.btnBarcdPurRet_Click);
            // 
            // panelNote
            // 
            this.panelNote.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelNote.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelNote.Controls.Add(this.panel_InTaxGrid);
            this.panelNote.Controls.Add(this.panelEx1);
            this.panelNote.Controls.Add(this.PanelNoteLeft);
            this.panelNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelNote.Location = new System.Drawing.Point(0, 355);
            this.panelNote.Name = "panelNote";
            this.panelNote.Size = new System.Drawing.Size(1077, 111);
            this.panelNote.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelNote.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelNote.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelNote.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelNote.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelNote.Style.GradientAngle = 90;
            this.panelNote.TabIndex = 3;
            // 
            // panel_InTaxGrid
            // 
            this.panel_InTaxGrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_InTaxGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_InTaxGrid.Controls.Add(this.panelDetails);
            this.panel_InTaxGrid.Controls.Add(this.DGV_InvTax);
            this.panel_InTaxGrid.Controls.Add(this.PanelDrNote);
            this.panel_InTaxGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_InTaxGrid.Location = new System.Drawing.Point(220, 0);
            this.panel_InTaxGrid.Name = "panel_InTaxGrid";
            this.panel_InTaxGrid.Size = new System.Drawing.Size(575, 111);
            this.panel_InTaxGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_InTaxGrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_InTaxGrid.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_InTaxGrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_InTaxGrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_InTaxGrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_InTaxGrid.Style.GradientAngle = 90;
            this.panel_InTaxGrid.TabIndex = 30;
            // 
            // panelDetails
            // 
            this.panelDetails.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDetails.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDetails.Controls.Add(this.panelEx12);
            this.panelDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetails.Location = new System.Drawing.Point(0, 0);
            this.panelDetails.Name = "panelDetails";
            this.panelDetails.Size = new System.Drawing.Size(575, 111);
            this.panelDetails.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDetails.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDetails.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDetails.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDetails.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDetails.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDetails.Style.GradientAngle = 90;
            this.panelDetails.TabIndex = 213;
            this.panelDetails.Visible = false;
            // 
            // panelEx12
            // 
            this.panelEx12.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx12.Controls.Add(this.dateTimeInput1);
            this.panelEx12.Controls.Add(this.DGV_Detail);
            this.panelEx12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx12.Location = new System.Drawing.Point(0, 0);
            this.panelEx12.Name = "panelEx12";
            this.panelEx12.Size = new System.Drawing.Size(575, 111);
            this.panelEx12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx12.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx12.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx12.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx12.Style.GradientAngle = 90;
            this.panelEx12.TabIndex = 5;
            // 
            // dateTimeInput1
            // 
            this.dateTimeInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput1.ButtonDropDown.Visible = true;
            this.dateTimeInput1.CustomFormat = "dd/MM/yyyy";
            this.dateTimeInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.dateTimeInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.dateTimeInput1.Location = new System.Drawing.Point(209, 27);
            this.dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.dateTimeInput1.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateTimeInput1.MonthCalendar.MarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new System.Drawing.Size(105, 21);
            this.dateTimeInput1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput1.TabIndex = 213;
            this.dateTimeInput1.Visible = false;
            // 
            // DGV_Detail
            // 
            this.DGV_Detail.AllowUserToAddRows = false;
            this.DGV_Detail.AllowUserToDeleteRows = false;
            this.DGV_Detail.AllowUserToOrderColumns = true;
            this.DGV_Detail.AllowUserToResizeRows = false;
            this.DGV_Detail.BackgroundColor = System.Drawing.Color.FromArgb(192, 192, 0);
            this.DGV_Detail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle78.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle78.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle78.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle78.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle78.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle78.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle78;
            this.DGV_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle79.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle79.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle79.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle79.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle79.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle79.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle79.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.DefaultCellStyle = dataGridViewCellStyle79;
            this.DGV_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Detail.GridColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.DGV_Detail.Location = new System.Drawing.Point(0, 0);
            this.DGV_Detail.Name = "DGV_Detail";
            this.DGV_Detail.ReadOnly = true;
            dataGridViewCellStyle80.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle80.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle80.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle80.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle80.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle80.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Detail.RowHeadersDefaultCellStyle = dataGridViewCellStyle80;
            this.DGV_Detail.RowHeadersVisible = false;
            this.DGV_Detail.RowHeadersWidth = 5;
            this.DGV_Detail.Size = new System.Drawing.Size(575, 111);
            this.DGV_Detail.TabIndex = 4;
            this.DGV_Detail.VirtualMode = true;
            this.DGV_Detail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Detail_CellDoubleClick);
            // 
            // DGV_InvTax
            // 
            this.DGV_InvTax.AllowUserToAddRows = false;
            this.DGV_InvTax.AllowUserToOrderColumns = true;
            this.DGV_InvTax.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_InvTax.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
        }
        #endregion
    }
}
