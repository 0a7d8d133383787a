/*
 * Sets display, width, format and numeric-range properties for grid columns, adds the form's
 * panels, hooks form events, then resumes layout so all settings take effect.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data.SQLite;

using System.Data.Common;
using System.Globalization;

using Fenlevio.Properties;
using Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;


using System.Security.Cryptography;
using System.Web;
using System.ServiceProcess;
using Ionic.Zip;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        /// <summary>
        /// Hidden columns still hold cell values that code can read without showing them.
        /// </summary>
        private void InitializeComponentPart8()
        {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.DgvStype.Location = new System.Drawing.Point(0, 0);
            this.DgvStype.MultiSelect = false;
            this.DgvStype.Name = "DgvStype";
            this.DgvStype.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvStype.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.DgvStype.RowHeadersVisible = false;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DgvStype.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.DgvStype.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DgvStype.SelectAllSignVisible = false;
            this.DgvStype.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvStype.Size = new System.Drawing.Size(134, 77);
            this.DgvStype.TabIndex = 0;
            this.DgvStype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvStype_KeyDown);
            // 
            // ColumnSysprd
            // 
            this.ColumnSysprd.FillWeight = 20F;
            this.ColumnSysprd.HeaderText = "sysprd";
            this.ColumnSysprd.Name = "ColumnSysprd";
            this.ColumnSysprd.ReadOnly = true;
            this.ColumnSysprd.Visible = false;
            // 
            // ColumnSlNo
            // 
            this.ColumnSlNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnSlNo.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColumnSlNo.FillWeight = 25F;
            this.ColumnSlNo.HeaderText = "Sl.No";
            this.ColumnSlNo.MinimumWidth = 25;
            this.ColumnSlNo.Name = "ColumnSlNo";
            this.ColumnSlNo.ReadOnly = true;
            this.ColumnSlNo.Width = 25;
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
            this.ColPrdPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColPrdPack.FillWeight = 50F;
            this.ColPrdPack.HeaderText = "Pack";
            this.ColPrdPack.MinimumWidth = 50;
            this.ColPrdPack.Name = "ColPrdPack";
            this.ColPrdPack.ReadOnly = true;
            this.ColPrdPack.Width = 50;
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
            this.ColumnType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnType.DataPropertyName = "type";
            this.ColumnType.FillWeight = 50F;
            this.ColumnType.HeaderText = "Type";
            this.ColumnType.MaxInputLength = 50;
            this.ColumnType.MinimumWidth = 50;
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnType.Width = 50;
            // 
            // ColumnSize
            // 
            this.ColumnSize.FillWeight = 25F;
            this.ColumnSize.HeaderText = "Size";
            this.ColumnSize.MinimumWidth = 25;
            this.ColumnSize.Name = "ColumnSize";
            // 
            // ColBillNo
            // 
            this.ColBillNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColBillNo.HeaderText = "Bill.No";
            this.ColBillNo.MinimumWidth = 60;
            this.ColBillNo.Name = "ColBillNo";
            this.ColBillNo.Width = 60;
            // 
            // ColBillDate
            // 
            this.ColBillDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColBillDate.BackColor = System.Drawing.SystemColors.Window;
            this.ColBillDate.BackgroundStyle.Class = "DataGridViewBorder";
            this.ColBillDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColBillDate.Culture = new System.Globalization.CultureInfo("en-US");
            this.ColBillDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ColBillDate.HeaderText = "Bill.Date";
            this.ColBillDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ColBillDate.Mask = "00/00/0000";
            this.ColBillDate.MinimumWidth = 60;
            this.ColBillDate.Name = "ColBillDate";
            this.ColBillDate.PasswordChar = '\0';
            this.ColBillDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColBillDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColBillDate.Text = "  /  /";
            this.ColBillDate.Width = 60;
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
            this.ColumnMRP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnMRP.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColumnMRP.DisplayFormat = "#####,###.00";
            this.ColumnMRP.FillWeight = 40F;
            this.ColumnMRP.HeaderText = "MRP";
            this.ColumnMRP.Increment = 1D;
            this.ColumnMRP.MaxValue = 99999999D;
            this.ColumnMRP.MinimumWidth = 40;
            this.ColumnMRP.MinValue = 0D;
            this.ColumnMRP.Name = "ColumnMRP";
            this.ColumnMRP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnMRP.Width = 40;
            // 
            // ColumnPRate
            // 
            this.ColumnPRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnPRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnPRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnPRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnPRate.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColumnPRate.DisplayFormat = "#####,###.00";
            this.ColumnPRate.FillWeight = 50F;
            this.ColumnPRate.HeaderText = "Pur Rate";
            this.ColumnPRate.Increment = 1D;
            this.ColumnPRate.MaxValue = 99999999D;
            this.ColumnPRate.MinimumWidth = 50;
            this.ColumnPRate.MinValue = 0D;
            this.ColumnPRate.Name = "ColumnPRate";
            this.ColumnPRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnPRate.Width = 50;
            // 
            // ColumnRetRate
            // 
            this.ColumnRetRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnRetRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRetRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnRetRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRetRate.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColumnRetRate.DisplayFormat = "#####,###.00";
            this.ColumnRetRate.FillWeight = 35F;
            this.ColumnRetRate.HeaderText = "S Rate";
            this.ColumnRetRate.Increment = 1D;
            this.ColumnRetRate.MaxValue = 99999999D;
            this.ColumnRetRate.MinimumWidth = 35;
            this.ColumnRetRate.MinValue = 0D;
            this.ColumnRetRate.Name = "ColumnRetRate";
            this.ColumnRetRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnStkRate
            // 
            this.ColumnStkRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnStkRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStkRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnStkRate.DefaultCellStyle = dataGridViewCellStyle17;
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
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTrRate.DefaultCellStyle = dataGridViewCellStyle18;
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
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate1.DefaultCellStyle = dataGridViewCellStyle19;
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
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate2.DefaultCellStyle = dataGridViewCellStyle20;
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
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate3.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColumnRate3.FillWeight = 35F;
            this.ColumnRate3.HeaderText = "Rate3";
            this.ColumnRate3.Increment = 1D;
            this.ColumnRate3.MinimumWidth = 35;
            this.ColumnRate3.Name = "ColumnRate3";
            // 
            // ColumnQnty
            // 
            this.ColumnQnty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnQnty.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColumnQnty.DisplayFormat = "#####,###.00000";
            this.ColumnQnty.FillWeight = 40F;
            this.ColumnQnty.HeaderText = "Qnty";
            this.ColumnQnty.Increment = 1D;
            this.ColumnQnty.MaxValue = 99999999D;
            this.ColumnQnty.MinimumWidth = 40;
            this.ColumnQnty.MinValue = 0D;
            this.ColumnQnty.Name = "ColumnQnty";
            this.ColumnQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnQnty.Width = 40;
            // 
            // ColumnFree
            // 
            this.ColumnFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnFree.DefaultCellStyle = dataGridViewCellStyle23;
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
            // colShq
            // 
            this.colShq.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colShq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colShq.DefaultCellStyle = dataGridViewCellStyle24;
            this.colShq.DisplayFormat = "#####";
            this.colShq.FillWeight = 25F;
            this.colShq.HeaderText = "Sh.Q";
            this.colShq.Increment = 1D;
            this.colShq.MaxValue = 9999D;
            this.colShq.MinimumWidth = 25;
            this.colShq.MinValue = 0D;
            this.colShq.Name = "colShq";
            this.colShq.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colShF
            // 
            this.colShF.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colShF.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colShF.DefaultCellStyle = dataGridViewCellStyle25;
            this.colShF.DisplayFormat = "#####";
            this.colShF.FillWeight = 25F;
            this.colShF.HeaderText = "Sh.F";
            this.colShF.Increment = 1D;
            this.colShF.MaxValue = 9999D;
            this.colShF.MinimumWidth = 25;
            this.colShF.MinValue = 0D;
            this.colShF.Name = "colShF";
            this.colShF.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnDiscp
            // 
            this.ColumnDiscp.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDiscp.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscp.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscp.DefaultCellStyle = dataGridViewCellStyle26;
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
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnSDisc.DefaultCellStyle = dataGridViewCellStyle27;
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
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscAmt.DefaultCellStyle = dataGridViewCellStyle28;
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
            // ColumnSqPer
            // 
            this.ColumnSqPer.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSqPer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnSqPer.HeaderText = "Sq.Per";
            this.ColumnSqPer.Increment = 1D;
            this.ColumnSqPer.Name = "ColumnSqPer";
            this.ColumnSqPer.Visible = false;
            // 
            // ColumnSqAmt
            // 
            this.ColumnSqAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSqAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnSqAmt.HeaderText = "Sq.Amt";
            this.ColumnSqAmt.Increment = 1D;
            this.ColumnSqAmt.Name = "ColumnSqAmt";
            this.ColumnSqAmt.Visible = false;
            // 
            // ColumnTaxType
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnTaxType.DefaultCellStyle = dataGridViewCellStyle29;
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
            // ColumnCgst
            // 
            this.ColumnCgst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnCgst.DefaultCellStyle = dataGridViewCellStyle30;
            this.ColumnCgst.FillWeight = 60F;
            this.ColumnCgst.HeaderText = "CGST";
            this.ColumnCgst.MinimumWidth = 60;
            this.ColumnCgst.Name = "ColumnCgst";
            this.ColumnCgst.ReadOnly = true;
            this.ColumnCgst.Width = 60;
            // 
            // ColumnSgst
            // 
            this.ColumnSgst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnSgst.DefaultCellStyle = dataGridViewCellStyle31;
            this.ColumnSgst.FillWeight = 60F;
            this.ColumnSgst.HeaderText = "SGST";
            this.ColumnSgst.MinimumWidth = 60;
            this.ColumnSgst.Name = "ColumnSgst";
            this.ColumnSgst.ReadOnly = true;
            this.ColumnSgst.Width = 60;
            // 
            // ColumnIgst
            // 
            this.ColumnIgst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnIgst.DefaultCellStyle = dataGridViewCellStyle32;
            this.ColumnIgst.FillWeight = 60F;
            this.ColumnIgst.HeaderText = "IGST";
            this.ColumnIgst.MinimumWidth = 60;
            this.ColumnIgst.Name = "ColumnIgst";
            this.ColumnIgst.ReadOnly = true;
            this.ColumnIgst.Visible = false;
            this.ColumnIgst.Width = 60;
            // 
            // ColumnCess
            // 
            this.ColumnCess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnCess.DefaultCellStyle = dataGridViewCellStyle33;
            this.ColumnCess.FillWeight = 60F;
            this.ColumnCess.HeaderText = "CESS";
            this.ColumnCess.MinimumWidth = 60;
            this.ColumnCess.Name = "ColumnCess";
            this.ColumnCess.ReadOnly = true;
            this.ColumnCess.Visible = false;
            this.ColumnCess.Width = 60;
            // 
            // ColumnTaxAmt
            // 
            this.ColumnTaxAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnTaxAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTaxAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTaxAmt.DefaultCellStyle = dataGridViewCellStyle34;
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
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "N0";
            dataGridViewCellStyle35.NullValue = "0";
            this.ColumnNB.DefaultCellStyle = dataGridViewCellStyle35;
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
            // ColParty
            // 
            this.ColParty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColParty.HeaderText = "PartyName";
            this.ColParty.MinimumWidth = 100;
            this.ColParty.Name = "ColParty";
            this.ColParty.ReadOnly = true;
            // 
            // ColTown
            // 
            this.ColTown.HeaderText = "Town";
            this.ColTown.Name = "ColTown";
            this.ColTown.ReadOnly = true;
            // 
            // ColumnTotal
            // 
            this.ColumnTotal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTotal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTotal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTotal.DefaultCellStyle = dataGridViewCellStyle36;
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
            // ColFn_sysid
            // 
            this.ColFn_sysid.HeaderText = "Fn_sysid";
            this.ColFn_sysid.Name = "ColFn_sysid";
            this.ColFn_sysid.Visible = false;
            // 
            // ColumnStkgrpid
            // 
            this.ColumnStkgrpid.HeaderText = "Stkgrpid";
            this.ColumnStkgrpid.Name = "ColumnStkgrpid";
            this.ColumnStkgrpid.Visible = false;

            // 
            // PurRtnAllParty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1143, 573);
            this.Controls.Add(this.panelStype);
            this.Controls.Add(this.panelClStBatch);
            this.Controls.Add(this.Panel_StockInfo);
            this.Controls.Add(this.panelTax);
            this.Controls.Add(this.panelPur2Sale);
            this.Controls.Add(this.PanelParty);
            this.Controls.Add(this.PanelFind);
            this.Controls.Add(this.panelGrd);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelNote);
            this.Controls.Add(this.panelBtn);
            this.KeyPreview = true;
            this.Name = "PurRtnAllParty";
            this.Text = "Purchase Return All Party";
            this.Load += new System.EventHandler(this.PurchaseReturn_Load);
            this.Shown += new System.EventHandler(this.PurRtnAllParty_Shown);
            this.VisibleChanged += new System.EventHandler(this.PurchaseReturn_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PurchaseReturn_KeyDown);
            this.Resize += new System.EventHandler(this.PurchaseReturn_Resize);
            this.panelTop.ResumeLayout(false);
            this.PanelGodwn.ResumeLayout(false);
            this.panelTR.ResumeLayout(false);
            this.panelTC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReceDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDt)).EndInit();
            this.panelTL.ResumeLayout(false);
            this.cmsGrdClm.ResumeLayout(false);
            this.cmUpdatePrd.ResumeLayout(false);
            this.panelGrd.ResumeLayout(false);
            this.PanelChkLDgv.ResumeLayout(false);
            this.panelClmSet.ResumeLayout(false);
            this.panelSupplier.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupl)).EndInit();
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
            this.panelBtn.ResumeLayout(false);
            this.panelNote.ResumeLayout(false);
            this.panel_InTaxGrid.ResumeLayout(false);
            this.PanelDrNote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvDrNote)).EndInit();
            this.panelDetails.ResumeLayout(false);
            this.panelEx12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscp)).EndInit();
            this.PanelNoteLeft.ResumeLayout(false);
            this.expandTransport.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTransAmt)).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNoCase)).EndInit();
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLrDt)).EndInit();
            this.panelEx6.ResumeLayout(false);
            this.cm_InvTx.ResumeLayout(false);
            this.PanelFind.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Invoice)).EndInit();
            this.cmPur2Sale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).EndInit();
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
            this.ResumeLayout(false);

        }
    }
}
