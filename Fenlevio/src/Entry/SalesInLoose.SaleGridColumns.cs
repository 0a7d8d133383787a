/*
 * Sets the sale grid's columns (formats, numeric limits, hidden helper columns), two context menus
 * with click handlers, and the bottom panel's note box and grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar.Controls;
namespace Fenlevio.Entry
{
 public partial class SalesInLoose : Form
 {
  #region Designer

/// <summary>
/// Each cell style object created below is assigned to exactly one column or grid.
/// </summary>
private void InitializeComponentPart4()
{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle153 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleC2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle154 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle155 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle156 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle157 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle158 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle159 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle160 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle161 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle162 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle163 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle164 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle165 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle166 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle167 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle168 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle169 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle170 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle171 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle172 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle173 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle174 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle175 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle176 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle177 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle178 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // ColFree
            // 
            dataGridViewCellStyle153.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle153.NullValue = null;
            this.ColFree.DefaultCellStyle = dataGridViewCellStyle153;
            this.ColFree.FillWeight = 40F;
            this.ColFree.HeaderText = "Free";
            this.ColFree.Increment = 0D;
            this.ColFree.MinimumWidth = 40;
            this.ColFree.Name = "ColFree";
            this.ColFree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColFree.Width = 40;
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
            dataGridViewCellStyleC2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleC2.Format = "N2";
            dataGridViewCellStyleC2.NullValue = null;
            this.ColDisc.DefaultCellStyle = dataGridViewCellStyleC2;
            this.ColDisc.DisplayFormat = "##.00";
            this.ColDisc.FillWeight = 40F;
            this.ColDisc.HeaderText = "Disc";
            this.ColDisc.Increment = 0D;
            this.ColDisc.MaxValue = 99.99D;
            this.ColDisc.MinimumWidth = 40;
            this.ColDisc.MinValue = -99.99D;
            this.ColDisc.Name = "ColDisc";
            this.ColDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDisc.Width = 40;
            // 
            // ColSDisc
            // 
            this.ColSDisc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColSDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle154.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSDisc.DefaultCellStyle = dataGridViewCellStyle154;
            this.ColSDisc.DisplayFormat = "##.00";
            this.ColSDisc.FillWeight = 60F;
            this.ColSDisc.HeaderText = "S.Dis";
            this.ColSDisc.Increment = 0D;
            this.ColSDisc.MaxValue = 99.99D;
            this.ColSDisc.MinimumWidth = 60;
            this.ColSDisc.MinValue = -99.99D;
            this.ColSDisc.Name = "ColSDisc";
            this.ColSDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSDisc.Width = 60;
            // 
            // ColDiscAmt
            // 
            this.ColDiscAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColDiscAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle155.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle155.Format = "N2";
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle155;
            this.ColDiscAmt.DisplayFormat = "#####,###.00";
            this.ColDiscAmt.FillWeight = 40F;
            this.ColDiscAmt.HeaderText = "Disc.Amt";
            this.ColDiscAmt.Increment = 0D;
            this.ColDiscAmt.MaxValue = 99999999D;
            this.ColDiscAmt.MinimumWidth = 40;
            this.ColDiscAmt.MinValue = -99999999D;
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDiscAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColDiscAmt.Visible = false;
            this.ColDiscAmt.Width = 40;
            // 
            // ColSdamt
            // 
            this.ColSdamt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColSdamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSdamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle156.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSdamt.DefaultCellStyle = dataGridViewCellStyle156;
            this.ColSdamt.DisplayFormat = "#####,###.00";
            this.ColSdamt.FillWeight = 60F;
            this.ColSdamt.HeaderText = "S.DisAmt";
            this.ColSdamt.Increment = 0D;
            this.ColSdamt.MaxValue = 99999999D;
            this.ColSdamt.MinimumWidth = 50;
            this.ColSdamt.MinValue = -99999999D;
            this.ColSdamt.Name = "ColSdamt";
            this.ColSdamt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSdamt.Width = 50;
            // 
            // ColSplDisAmt
            // 
            this.ColSplDisAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColSplDisAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSplDisAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle157.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSplDisAmt.DefaultCellStyle = dataGridViewCellStyle157;
            this.ColSplDisAmt.FillWeight = 30F;
            this.ColSplDisAmt.HeaderText = "Spl.DiscAmt";
            this.ColSplDisAmt.Increment = 1D;
            this.ColSplDisAmt.Name = "ColSplDisAmt";
            this.ColSplDisAmt.Width = 30;
            // 
            // ColTax
            // 
            this.ColTax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColTax.FillWeight = 50F;
            this.ColTax.HeaderText = "Tax Desc.";
            this.ColTax.MinimumWidth = 50;
            this.ColTax.Name = "ColTax";
            this.ColTax.ReadOnly = true;
            this.ColTax.Width = 50;
            // 
            // ColCgst
            // 
            this.ColCgst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColCgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle158.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCgst.DefaultCellStyle = dataGridViewCellStyle158;
            this.ColCgst.FillWeight = 50F;
            this.ColCgst.HeaderText = "CGST";
            this.ColCgst.Increment = 1D;
            this.ColCgst.MinimumWidth = 50;
            this.ColCgst.Name = "ColCgst";
            this.ColCgst.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCgst.Width = 50;
            // 
            // ColSgst
            // 
            this.ColSgst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColSgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle159.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSgst.DefaultCellStyle = dataGridViewCellStyle159;
            this.ColSgst.FillWeight = 50F;
            this.ColSgst.HeaderText = "SGST";
            this.ColSgst.Increment = 1D;
            this.ColSgst.MinimumWidth = 50;
            this.ColSgst.Name = "ColSgst";
            this.ColSgst.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSgst.Width = 50;
            // 
            // ColIgst
            // 
            this.ColIgst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColIgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColIgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle160.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColIgst.DefaultCellStyle = dataGridViewCellStyle160;
            this.ColIgst.FillWeight = 50F;
            this.ColIgst.HeaderText = "IGST";
            this.ColIgst.Increment = 1D;
            this.ColIgst.MinimumWidth = 50;
            this.ColIgst.Name = "ColIgst";
            this.ColIgst.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColIgst.Width = 50;
            // 
            // ColCess
            // 
            this.ColCess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColCess.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCess.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle161.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCess.DefaultCellStyle = dataGridViewCellStyle161;
            this.ColCess.FillWeight = 50F;
            this.ColCess.HeaderText = "CESS";
            this.ColCess.Increment = 1D;
            this.ColCess.MinimumWidth = 50;
            this.ColCess.Name = "ColCess";
            this.ColCess.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCess.Width = 50;
            // 
            // ColBillNo
            // 
            this.ColBillNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColBillNo.HeaderText = "BillNo";
            this.ColBillNo.MinimumWidth = 70;
            this.ColBillNo.Name = "ColBillNo";
            this.ColBillNo.Width = 70;
            // 
            // ColBillDate
            // 
            this.ColBillDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColBillDate.BackColor = System.Drawing.SystemColors.Window;
            this.ColBillDate.BackgroundStyle.Class = "DataGridViewBorder";
            this.ColBillDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColBillDate.Culture = new System.Globalization.CultureInfo("en-US");
            dataGridViewCellStyle162.Format = "d";
            this.ColBillDate.DefaultCellStyle = dataGridViewCellStyle162;
            this.ColBillDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ColBillDate.HeaderText = "Bill.Date";
            this.ColBillDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ColBillDate.Mask = "00/00/0000";
            this.ColBillDate.MinimumWidth = 70;
            this.ColBillDate.Name = "ColBillDate";
            this.ColBillDate.PasswordChar = '\0';
            this.ColBillDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColBillDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColBillDate.Text = "  /  /";
            this.ColBillDate.Width = 70;
            // 
            // ColNetAmt
            // 
            // 
            // 
            // 
            this.ColNetAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColNetAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle163.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColNetAmt.DefaultCellStyle = dataGridViewCellStyle163;
            this.ColNetAmt.DisplayFormat = "#####,###.00";
            this.ColNetAmt.FillWeight = 50.13015F;
            this.ColNetAmt.HeaderText = "Net.Amt";
            this.ColNetAmt.Increment = 0D;
            this.ColNetAmt.MaxValue = 99999999D;
            this.ColNetAmt.MinValue = -99999999D;
            this.ColNetAmt.Name = "ColNetAmt";
            this.ColNetAmt.ReadOnly = true;
            this.ColNetAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColNetAmt.Visible = false;
            // 
            // ColTaxamt
            // 
            // 
            // 
            // 
            this.ColTaxamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTaxamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTaxamt.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            dataGridViewCellStyle164.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColTaxamt.DefaultCellStyle = dataGridViewCellStyle164;
            this.ColTaxamt.DisplayFormat = "#####,###.00";
            this.ColTaxamt.Enabled = false;
            this.ColTaxamt.FillWeight = 40F;
            this.ColTaxamt.HeaderText = "Taxamt";
            this.ColTaxamt.Increment = 0D;
            this.ColTaxamt.MaxValue = 99999999D;
            this.ColTaxamt.MinValue = 0D;
            this.ColTaxamt.Name = "ColTaxamt";
            this.ColTaxamt.ReadOnly = true;
            this.ColTaxamt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTaxamt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColTaxamt.Visible = false;
            // 
            // ColTdAmt
            // 
            // 
            // 
            // 
            this.ColTdAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTdAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle165.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColTdAmt.DefaultCellStyle = dataGridViewCellStyle165;
            this.ColTdAmt.DisplayFormat = "#####,###.00";
            this.ColTdAmt.FillWeight = 5F;
            this.ColTdAmt.HeaderText = "TdAmt";
            this.ColTdAmt.Increment = 0D;
            this.ColTdAmt.MaxValue = 99999999D;
            this.ColTdAmt.MinValue = -99999999D;
            this.ColTdAmt.Name = "ColTdAmt";
            this.ColTdAmt.ReadOnly = true;
            this.ColTdAmt.Visible = false;
            // 
            // ColSysno
            // 
            this.ColSysno.FillWeight = 5F;
            this.ColSysno.HeaderText = "sysno";
            this.ColSysno.Name = "ColSysno";
            this.ColSysno.Visible = false;
            // 
            // ColSysrec
            // 
            this.ColSysrec.FillWeight = 5F;
            this.ColSysrec.HeaderText = "Sysrec";
            this.ColSysrec.Name = "ColSysrec";
            this.ColSysrec.Visible = false;
            // 
            // colSsysid
            // 
            this.colSsysid.FillWeight = 5F;
            this.colSsysid.HeaderText = "ssysid";
            this.colSsysid.Name = "colSsysid";
            this.colSsysid.Visible = false;
            // 
            // ColRateVar
            // 
            this.ColRateVar.FillWeight = 5F;
            this.ColRateVar.HeaderText = "RateVar";
            this.ColRateVar.Name = "ColRateVar";
            this.ColRateVar.Visible = false;
            // 
            // ColActualRt
            // 
            this.ColActualRt.FillWeight = 5F;
            this.ColActualRt.HeaderText = "ActualRt";
            this.ColActualRt.Name = "ColActualRt";
            this.ColActualRt.Visible = false;
            // 
            // ColClStk
            // 
            // 
            // 
            // 
            this.ColClStk.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColClStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColClStk.DisplayFormat = "########.00000";
            this.ColClStk.FillWeight = 5F;
            this.ColClStk.HeaderText = "ClStk";
            this.ColClStk.Increment = 1D;
            this.ColClStk.Name = "ColClStk";
            this.ColClStk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColClStk.Visible = false;
            // 
            // ColTxRt
            // 
            this.ColTxRt.FillWeight = 5F;
            this.ColTxRt.HeaderText = "TaxRt";
            this.ColTxRt.Name = "ColTxRt";
            this.ColTxRt.Visible = false;
            // 
            // ColRQ
            // 
            // 
            // 
            // 
            this.ColRQ.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRQ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColRQ.FillWeight = 5F;
            this.ColRQ.HeaderText = "RQ";
            this.ColRQ.Increment = 1D;
            this.ColRQ.Name = "ColRQ";
            this.ColRQ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRQ.Visible = false;
            // 
            // ColPrate
            // 
            this.ColPrate.FillWeight = 5F;
            this.ColPrate.HeaderText = "Prate";
            this.ColPrate.Name = "ColPrate";
            this.ColPrate.Visible = false;
            // 
            // ColStkRate
            // 
            this.ColStkRate.FillWeight = 5F;
            this.ColStkRate.HeaderText = "StkRate";
            this.ColStkRate.Name = "ColStkRate";
            this.ColStkRate.Visible = false;
            // 
            // ColTrnRate
            // 
            this.ColTrnRate.FillWeight = 5F;
            this.ColTrnRate.HeaderText = "TrnRate";
            this.ColTrnRate.Name = "ColTrnRate";
            this.ColTrnRate.Visible = false;
            // 
            // ColRate1
            // 
            this.ColRate1.FillWeight = 5F;
            this.ColRate1.HeaderText = "Rate1";
            this.ColRate1.Name = "ColRate1";
            this.ColRate1.Visible = false;
            // 
            // ColRate2
            // 
            this.ColRate2.FillWeight = 5F;
            this.ColRate2.HeaderText = "Rate2";
            this.ColRate2.Name = "ColRate2";
            this.ColRate2.Visible = false;
            // 
            // ColQntyClone
            // 
            // 
            // 
            // 
            this.ColQntyClone.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQntyClone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle166.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColQntyClone.DefaultCellStyle = dataGridViewCellStyle166;
            this.ColQntyClone.FillWeight = 5F;
            this.ColQntyClone.HeaderText = "Q";
            this.ColQntyClone.Increment = 0D;
            this.ColQntyClone.Name = "ColQntyClone";
            this.ColQntyClone.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColQntyClone.Visible = false;
            // 
            // ColFreeClone
            // 
            // 
            // 
            // 
            this.ColFreeClone.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColFreeClone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle167.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColFreeClone.DefaultCellStyle = dataGridViewCellStyle167;
            this.ColFreeClone.HeaderText = "F";
            this.ColFreeClone.Increment = 1D;
            this.ColFreeClone.Name = "ColFreeClone";
            this.ColFreeClone.Visible = false;
            // 
            // ColBatchid1
            // 
            this.ColBatchid1.FillWeight = 5F;
            this.ColBatchid1.HeaderText = "BatchId1";
            this.ColBatchid1.Name = "ColBatchid1";
            this.ColBatchid1.Visible = false;
            // 
            // ColSlNo1
            // 
            this.ColSlNo1.HeaderText = "SlNo1";
            this.ColSlNo1.Name = "ColSlNo1";
            this.ColSlNo1.Visible = false;
            // 
            // ColLocRec
            // 
            this.ColLocRec.FillWeight = 5F;
            this.ColLocRec.HeaderText = "LocRec";
            this.ColLocRec.Name = "ColLocRec";
            this.ColLocRec.Visible = false;
            // 
            // ColLocBatchid
            // 
            this.ColLocBatchid.FillWeight = 5F;
            this.ColLocBatchid.HeaderText = "LocBatchid";
            this.ColLocBatchid.Name = "ColLocBatchid";
            this.ColLocBatchid.Visible = false;
            // 
            // ColLocSysprd
            // 
            this.ColLocSysprd.FillWeight = 5F;
            this.ColLocSysprd.HeaderText = "LocSysprd";
            this.ColLocSysprd.Name = "ColLocSysprd";
            this.ColLocSysprd.Visible = false;
            // 
            // ColQntySq
            // 
            this.ColQntySq.HeaderText = "S.Qty";
            this.ColQntySq.Name = "ColQntySq";
            this.ColQntySq.Visible = false;
            // 
            // ColQntySF
            // 
            this.ColQntySF.HeaderText = "S.F";
            this.ColQntySF.Name = "ColQntySF";
            this.ColQntySF.Visible = false;
            // 
            // ColStkgrpid
            // 
            this.ColStkgrpid.HeaderText = "StkGrpid";
            this.ColStkgrpid.Name = "ColStkgrpid";
            this.ColStkgrpid.Visible = false;
            // 
            // ColAmount
            // 
            this.ColAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // 
            // 
            this.ColAmount.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColAmount.BackgroundStyle.BackColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255))))), 0F)});
            this.ColAmount.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColAmount.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle168.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle168.Format = "N2";
            dataGridViewCellStyle168.NullValue = null;
            this.ColAmount.DefaultCellStyle = dataGridViewCellStyle168;
            this.ColAmount.DisplayFormat = "#####,###.00";
            this.ColAmount.FillWeight = 70F;
            this.ColAmount.HeaderText = "Amount";
            this.ColAmount.Increment = 0D;
            this.ColAmount.MaxValue = 99999999D;
            this.ColAmount.MinimumWidth = 70;
            this.ColAmount.MinValue = -99999999D;
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.ReadOnly = true;
            this.ColAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColMargin
            // 
            // 
            // 
            // 
            this.ColMargin.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMargin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle169.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle169.ForeColor = System.Drawing.Color.Green;
            this.ColMargin.DefaultCellStyle = dataGridViewCellStyle169;
            this.ColMargin.HeaderText = "Margin";
            this.ColMargin.Increment = 1D;
            this.ColMargin.Name = "ColMargin";
            this.ColMargin.Visible = false;
            // 
            // cmStype
            // 
            this.cmStype.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.SaleToolStripMenuItem,
            this.SaleReturnToolStripMenuItem,
            this.tolstripSalesOnRetRate,
            this.defectiveReturnToolStripMenuItem,
            this.toolStripMenuItem2,
            this.CustClmSetting,
            this.toolStripMenuItem3,
            this.invoiceWiseTaxChangeToolStripMenuItem,
            this.toolStripMenuItem4,
            this.changeSaleGridColurToolStripMenuItem,
            this.restoreLostDataToolStripMenuItem,
            this.loosePrintToolStripMenuItem});
            this.cmStype.Name = "cmUpdatePrd";
            this.cmStype.ShowImageMargin = false;
            this.cmStype.ShowItemToolTips = false;
            this.cmStype.Size = new System.Drawing.Size(191, 248);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem7.Text = "Add Row";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(187, 6);
            // 
            // SaleToolStripMenuItem
            // 
            this.SaleToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SaleToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.SaleToolStripMenuItem.Name = "SaleToolStripMenuItem";
            this.SaleToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.SaleToolStripMenuItem.Text = "Sales";
            this.SaleToolStripMenuItem.Click += new System.EventHandler(this.SaleToolStripMenuItem_Click);
            // 
            // SaleReturnToolStripMenuItem
            // 
            this.SaleReturnToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.SaleReturnToolStripMenuItem.Name = "SaleReturnToolStripMenuItem";
            this.SaleReturnToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.SaleReturnToolStripMenuItem.Text = "Sales Return";
            this.SaleReturnToolStripMenuItem.Click += new System.EventHandler(this.SaleReturnToolStripMenuItem_Click);
            // 
            // tolstripSalesOnRetRate
            // 
            this.tolstripSalesOnRetRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tolstripSalesOnRetRate.Name = "tolstripSalesOnRetRate";
            this.tolstripSalesOnRetRate.Size = new System.Drawing.Size(190, 22);
            this.tolstripSalesOnRetRate.Text = "Sales On MRP";
            this.tolstripSalesOnRetRate.Click += new System.EventHandler(this.tolstripSalesOnRetRate_Click);
            // 
            // defectiveReturnToolStripMenuItem
            // 
            this.defectiveReturnToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.defectiveReturnToolStripMenuItem.Name = "defectiveReturnToolStripMenuItem";
            this.defectiveReturnToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.defectiveReturnToolStripMenuItem.Text = "Defective Return";
            this.defectiveReturnToolStripMenuItem.Click += new System.EventHandler(this.defectiveReturnToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(187, 6);
            // 
            // CustClmSetting
            // 
            this.CustClmSetting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.CustClmSetting.ForeColor = System.Drawing.Color.Black;
            this.CustClmSetting.Name = "CustClmSetting";
            this.CustClmSetting.Size = new System.Drawing.Size(190, 22);
            this.CustClmSetting.Text = "Columns Settings";
            this.CustClmSetting.Click += new System.EventHandler(this.CustClmSetting_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(187, 6);
            // 
            // invoiceWiseTaxChangeToolStripMenuItem
            // 
            this.invoiceWiseTaxChangeToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.invoiceWiseTaxChangeToolStripMenuItem.Name = "invoiceWiseTaxChangeToolStripMenuItem";
            this.invoiceWiseTaxChangeToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.invoiceWiseTaxChangeToolStripMenuItem.Text = "Invoice Wise Tax Change";
            this.invoiceWiseTaxChangeToolStripMenuItem.Click += new System.EventHandler(this.invoiceWiseTaxChangeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(187, 6);
            // 
            // changeSaleGridColurToolStripMenuItem
            // 
            this.changeSaleGridColurToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.changeSaleGridColurToolStripMenuItem.Name = "changeSaleGridColurToolStripMenuItem";
            this.changeSaleGridColurToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.changeSaleGridColurToolStripMenuItem.Text = "Change Sale Grid Colour";
            this.changeSaleGridColurToolStripMenuItem.Click += new System.EventHandler(this.changeSaleGridColurToolStripMenuItem_Click);
            // 
            // restoreLostDataToolStripMenuItem
            // 
            this.restoreLostDataToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.restoreLostDataToolStripMenuItem.Name = "restoreLostDataToolStripMenuItem";
            this.restoreLostDataToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.restoreLostDataToolStripMenuItem.Text = "Restore Lost Data";
            // 
            // loosePrintToolStripMenuItem
            // 
            this.loosePrintToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.loosePrintToolStripMenuItem.Name = "loosePrintToolStripMenuItem";
            this.loosePrintToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.loosePrintToolStripMenuItem.Text = "Loose Print";
            this.loosePrintToolStripMenuItem.Click += new System.EventHandler(this.loosePrintToolStripMenuItem_Click);
            // 
            // dgvDetailsPur
            // 
            this.dgvDetailsPur.AllowUserToAddRows = false;
            this.dgvDetailsPur.AllowUserToDeleteRows = false;
            this.dgvDetailsPur.AllowUserToOrderColumns = true;
            this.dgvDetailsPur.AllowUserToResizeRows = false;
            this.dgvDetailsPur.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetailsPur.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle170.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle170.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle170.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle170.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle170.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle170.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle170.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetailsPur.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle170;
            this.dgvDetailsPur.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle171.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle171.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle171.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle171.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle171.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle171.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle171.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetailsPur.DefaultCellStyle = dataGridViewCellStyle171;
            this.dgvDetailsPur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetailsPur.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvDetailsPur.Location = new System.Drawing.Point(0, 0);
            this.dgvDetailsPur.Name = "dgvDetailsPur";
            this.dgvDetailsPur.ReadOnly = true;
            dataGridViewCellStyle172.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle172.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle172.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle172.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle172.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle172.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle172.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetailsPur.RowHeadersDefaultCellStyle = dataGridViewCellStyle172;
            this.dgvDetailsPur.RowHeadersVisible = false;
            this.dgvDetailsPur.RowHeadersWidth = 5;
            this.dgvDetailsPur.Size = new System.Drawing.Size(913, 273);
            this.dgvDetailsPur.TabIndex = 230;
            this.dgvDetailsPur.VirtualMode = true;
            this.dgvDetailsPur.Visible = false;
            // 
            // cmAddNewCom
            // 
            this.cmAddNewCom.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.cmAddNewCom.Items.AddRange(new ToolStripItem[] {
            this.btnAddCompany,
            this.btnUpCompany});
            this.cmAddNewCom.Name = "contextMenuStrip1";
            this.cmAddNewCom.ShowImageMargin = false;
            this.cmAddNewCom.ShowItemToolTips = false;
            this.cmAddNewCom.Size = new System.Drawing.Size(156, 48);
            // 
            // btnAddCompany
            // 
            this.btnAddCompany.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnAddCompany.Name = "btnAddCompany";
            this.btnAddCompany.Size = new System.Drawing.Size(155, 22);
            this.btnAddCompany.Text = "Add New Company";
            this.btnAddCompany.Click += new System.EventHandler(this.btnAddCompany_Click);
            // 
            // btnUpCompany
            // 
            this.btnUpCompany.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpCompany.Name = "btnUpCompany";
            this.btnUpCompany.Size = new System.Drawing.Size(155, 22);
            this.btnUpCompany.Text = "Update";
            this.btnUpCompany.Click += new System.EventHandler(this.btnUpCompany_Click);
            // 
            // panelend
            // 
            this.panelend.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelend.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelend.Controls.Add(this.txtnote);
            this.panelend.Controls.Add(this.PanelDrNote);
            this.panelend.Controls.Add(this.PanelStkDetail);
            this.panelend.Controls.Add(this.panelSubTot);
            this.panelend.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelend.Location = new System.Drawing.Point(0, 354);
            this.panelend.Name = "panelend";
            this.panelend.Size = new System.Drawing.Size(913, 111);
            this.panelend.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelend.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelend.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelend.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelend.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelend.Style.GradientAngle = 90;
            this.panelend.TabIndex = 5;
            // 
            // txtnote
            // 
            this.txtnote.BackColor = System.Drawing.SystemColors.InactiveCaption;
            // 
            // 
            // 
            this.txtnote.Border.Class = "TextBoxBorder";
            this.txtnote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtnote.Font = new System.Drawing.Font("Arial", 10F);
            this.txtnote.ForeColor = System.Drawing.Color.Purple;
            this.txtnote.Location = new System.Drawing.Point(0, 88);
            this.txtnote.Name = "txtnote";
            this.txtnote.Size = new System.Drawing.Size(645, 23);
            this.txtnote.TabIndex = 214;
            this.txtnote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtnote.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtnote.WatermarkText = "Note :";
            this.txtnote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtnote_KeyDown);
            this.txtnote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtnote_KeyPress);
            this.txtnote.Leave += new System.EventHandler(this.txtnote_Leave);
            // 
            // PanelDrNote
            // 
            this.PanelDrNote.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelDrNote.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.PanelDrNote.Controls.Add(this.panelDetails);
            this.PanelDrNote.Controls.Add(this.DgvDrNote);
            this.PanelDrNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelDrNote.Location = new System.Drawing.Point(0, 21);
            this.PanelDrNote.Name = "PanelDrNote";
            this.PanelDrNote.Size = new System.Drawing.Size(645, 90);
            this.PanelDrNote.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelDrNote.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelDrNote.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelDrNote.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelDrNote.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelDrNote.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelDrNote.Style.GradientAngle = 90;
            this.PanelDrNote.TabIndex = 213;
            this.PanelDrNote.Text = "panelEx1";
            this.PanelDrNote.Visible = false;
            // 
            // panelDetails
            // 
            this.panelDetails.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDetails.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelDetails.Controls.Add(this.panelEx12);
            this.panelDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetails.Location = new System.Drawing.Point(0, 0);
            this.panelDetails.Name = "panelDetails";
            this.panelDetails.Size = new System.Drawing.Size(645, 90);
            this.panelDetails.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDetails.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDetails.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDetails.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDetails.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDetails.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDetails.Style.GradientAngle = 90;
            this.panelDetails.TabIndex = 212;
            this.panelDetails.Visible = false;
            // 
            // panelEx12
            // 
            this.panelEx12.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx12.Controls.Add(this.DGV_Detail);
            this.panelEx12.Controls.Add(this.dateTimeInput1);
            this.panelEx12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx12.Location = new System.Drawing.Point(0, 0);
            this.panelEx12.Name = "panelEx12";
            this.panelEx12.Size = new System.Drawing.Size(645, 90);
            this.panelEx12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx12.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx12.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx12.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx12.Style.GradientAngle = 90;
            this.panelEx12.TabIndex = 5;
            this.panelEx12.VisibleChanged += new System.EventHandler(this.panelEx12_VisibleChanged);
            // 
            // DGV_Detail
            // 
            this.DGV_Detail.AllowUserToAddRows = false;
            this.DGV_Detail.AllowUserToDeleteRows = false;
            this.DGV_Detail.AllowUserToOrderColumns = true;
            this.DGV_Detail.AllowUserToResizeRows = false;
            this.DGV_Detail.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.DGV_Detail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle173.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle173.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle173.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle173.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle173.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle173.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle173.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle173;
            this.DGV_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle174.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle174.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle174.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle174.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle174.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle174.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle174.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.DefaultCellStyle = dataGridViewCellStyle174;
            this.DGV_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Detail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Detail.Location = new System.Drawing.Point(0, 0);
            this.DGV_Detail.Name = "DGV_Detail";
            this.DGV_Detail.ReadOnly = true;
            dataGridViewCellStyle175.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle175.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle175.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle175.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle175.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle175.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle175.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Detail.RowHeadersDefaultCellStyle = dataGridViewCellStyle175;
            this.DGV_Detail.RowHeadersVisible = false;
            this.DGV_Detail.RowHeadersWidth = 5;
            this.DGV_Detail.Size = new System.Drawing.Size(645, 90);
            this.DGV_Detail.TabIndex = 4;
            this.DGV_Detail.VirtualMode = true;
            // 
            // dateTimeInput1
            // 
            // 
            // 
            // 
            this.dateTimeInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput1.ButtonDropDown.Visible = true;
            this.dateTimeInput1.CustomFormat = "dd/MM/yyyy";
            this.dateTimeInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimeInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput1.Location = new System.Drawing.Point(209, 27);
            // 
            // 
            // 
            this.dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            // 
            // 
            // 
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
            this.dateTimeInput1.MonthCalendar.MarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new System.Drawing.Size(105, 21);
            this.dateTimeInput1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.dateTimeInput1.TabIndex = 213;
            this.dateTimeInput1.Visible = false;
            // 
            // DgvDrNote
            // 
            this.DgvDrNote.AllowUserToAddRows = false;
            this.DgvDrNote.AllowUserToDeleteRows = false;
            this.DgvDrNote.AllowUserToOrderColumns = true;
            this.DgvDrNote.AllowUserToResizeRows = false;
            this.DgvDrNote.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvDrNote.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DgvDrNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle176.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle176.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle176.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle176.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle176.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle176.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle176.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvDrNote.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle176;
            this.DgvDrNote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvDrNote.ColumnHeadersVisible = false;
            dataGridViewCellStyle177.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle177.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle177.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle177.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle177.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle177.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle177.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvDrNote.DefaultCellStyle = dataGridViewCellStyle177;
            this.DgvDrNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvDrNote.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvDrNote.Location = new System.Drawing.Point(0, 0);
            this.DgvDrNote.Name = "DgvDrNote";
            this.DgvDrNote.ReadOnly = true;
            dataGridViewCellStyle178.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle178.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle178.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle178.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle178.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle178.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle178.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvDrNote.RowHeadersDefaultCellStyle = dataGridViewCellStyle178;
            this.DgvDrNote.RowHeadersVisible = false;
            this.DgvDrNote.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvDrNote.Size = new System.Drawing.Size(645, 90);
            this.DgvDrNote.TabIndex = 206;
            this.DgvDrNote.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDrNote_CellDoubleClick);
            this.DgvDrNote.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDrNote_RowLeave);
            this.DgvDrNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvDrNote_KeyPress);
            // 
            // PanelStkDetail
            // 
            this.PanelStkDetail.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStkDetail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.PanelStkDetail.Controls.Add(this.PaneOldInv);
            this.PanelStkDetail.Controls.Add(this.PanelStkDtlB);
            this.PanelStkDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelStkDetail.Location = new System.Drawing.Point(0, 0);
            this.PanelStkDetail.Name = "PanelStkDetail";
            this.PanelStkDetail.Size = new System.Drawing.Size(645, 21);
            this.PanelStkDetail.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDetail.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelStkDetail.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelStkDetail.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkDetail.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkDetail.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkDetail.Style.GradientAngle = 90;
        }

        #endregion
    }
}
