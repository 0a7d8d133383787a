using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Drawing;
using System.Drawing.Imaging; 
using System.Drawing.Drawing2D;

using System.Drawing.Printing;

using CrystalDecisions.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PharmaPos : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle danDataGridViewCellStyle97 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle196 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle197 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle198 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle199 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle200 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle201 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle202 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle203 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle204 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle205 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle206 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle207 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle208 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle209 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle210 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle211 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle212 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle213 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle214 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle215 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle216 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle217 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle218 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle219 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle220 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle221 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle222 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle228 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle223 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fenlevio.Entry.PharmaPos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle224 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle225 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle226 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle227 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ToolStripItem[] cmStypeu;

            danDataGridViewCellStyle97.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            danDataGridViewCellStyle97.Font = new System.Drawing.Font("Arial", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            danDataGridViewCellStyle97.NullValue = null;
            this.ColFree.DefaultCellStyle = danDataGridViewCellStyle97;
            this.ColFree.DisplayFormat = "########.00000";
            this.ColFree.FillWeight = 80F;
            this.ColFree.HeaderText = "Free";
            this.ColFree.Increment = 0D;
            this.ColFree.MaxValue = 9999999D;
            this.ColFree.MinimumWidth = 50;
            this.ColFree.MinValue = 0D;
            this.ColFree.Name = "ColFree";
            this.ColFree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColFree.Visible = false;
            this.ColFree.Width = 50;
            //
            //ColDisc
            //
            this.ColDisc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDisc.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDisc.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle196.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle196.Font = new System.Drawing.Font("Arial", 11.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle196.Format = "N2";
            dataGridViewCellStyle196.NullValue = null;
            this.ColDisc.DefaultCellStyle = dataGridViewCellStyle196;
            this.ColDisc.DisplayFormat = "##.00";
            this.ColDisc.HeaderText = "Disc";
            this.ColDisc.Increment = 0D;
            this.ColDisc.MaxValue = 99.99;
            this.ColDisc.MinimumWidth = 60;
            this.ColDisc.MinValue = -99.99;
            this.ColDisc.Name = "ColDisc";
            this.ColDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDisc.Width = 60;
            //
            //ColDiscAmt
            //
            this.ColDiscAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDiscAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle197.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle197.Font = new System.Drawing.Font("Arial", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle197.Format = "N2";
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle197;
            this.ColDiscAmt.DisplayFormat = "#####,###.00";
            this.ColDiscAmt.FillWeight = 60F;
            this.ColDiscAmt.HeaderText = "Disc.Amt";
            this.ColDiscAmt.Increment = 0D;
            this.ColDiscAmt.MaxValue = 99999999.99;
            this.ColDiscAmt.MinimumWidth = 60;
            this.ColDiscAmt.MinValue = -99999999.99;
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDiscAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColDiscAmt.Visible = false;
            this.ColDiscAmt.Width = 60;
            //
            //ColSDisc
            //
            this.ColSDisc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle198.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle198.Font = new System.Drawing.Font("Arial", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColSDisc.DefaultCellStyle = dataGridViewCellStyle198;
            this.ColSDisc.DisplayFormat = "##.00";
            this.ColSDisc.FillWeight = 60F;
            this.ColSDisc.HeaderText = "S.Dis";
            this.ColSDisc.Increment = 0D;
            this.ColSDisc.MaxValue = 99.99;
            this.ColSDisc.MinimumWidth = 60;
            this.ColSDisc.MinValue = -99.99;
            this.ColSDisc.Name = "ColSDisc";
            this.ColSDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSDisc.Width = 60;
            //
            //ColSdamt
            //
            this.ColSdamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSdamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle199.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle199.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.ColSdamt.DefaultCellStyle = dataGridViewCellStyle199;
            this.ColSdamt.DisplayFormat = "#####,###.00";
            this.ColSdamt.FillWeight = 5F;
            this.ColSdamt.HeaderText = "sdamt";
            this.ColSdamt.Increment = 0D;
            this.ColSdamt.MaxValue = 99999999.99;
            this.ColSdamt.MinValue = -99999999.99;
            this.ColSdamt.Name = "ColSdamt";
            this.ColSdamt.ReadOnly = true;
            this.ColSdamt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSdamt.Visible = false;
            //
            //ColSplDisAmt
            //
            this.ColSplDisAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSplDisAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSplDisAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle200.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSplDisAmt.DefaultCellStyle = dataGridViewCellStyle200;
            this.ColSplDisAmt.HeaderText = "SplDisAmt";
            this.ColSplDisAmt.Increment = 1D;
            this.ColSplDisAmt.MinimumWidth = 50;
            this.ColSplDisAmt.Name = "ColSplDisAmt";
            this.ColSplDisAmt.Visible = false;
            this.ColSplDisAmt.Width = 50;
            //
            //ColTax
            //
            this.ColTax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle201.Font = new System.Drawing.Font("Arial", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColTax.DefaultCellStyle = dataGridViewCellStyle201;
            this.ColTax.FillWeight = 70F;
            this.ColTax.HeaderText = "Tax Desc.";
            this.ColTax.MinimumWidth = 70;
            this.ColTax.Name = "ColTax";
            this.ColTax.ReadOnly = true;
            this.ColTax.Visible = false;
            this.ColTax.Width = 70;
            //
            //ColNetAmt
            //
            this.ColNetAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColNetAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColNetAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle202.Font = new System.Drawing.Font("Arial", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColNetAmt.DefaultCellStyle = dataGridViewCellStyle202;
            this.ColNetAmt.DisplayFormat = "#####,###.00";
            this.ColNetAmt.FillWeight = 80F;
            this.ColNetAmt.HeaderText = "Net.Amt";
            this.ColNetAmt.Increment = 0D;
            this.ColNetAmt.MaxValue = 99999999.99;
            this.ColNetAmt.MinimumWidth = 80;
            this.ColNetAmt.MinValue = -99999999.99;
            this.ColNetAmt.Name = "ColNetAmt";
            this.ColNetAmt.ReadOnly = true;
            this.ColNetAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColNetAmt.Visible = false;
            this.ColNetAmt.Width = 80;
            //
            //ColTaxamt
            //
            this.ColTaxamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTaxamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTaxamt.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            dataGridViewCellStyle203.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle203.Font = new System.Drawing.Font("Arial", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColTaxamt.DefaultCellStyle = dataGridViewCellStyle203;
            this.ColTaxamt.DisplayFormat = "#####,###.00";
            this.ColTaxamt.Enabled = false;
            this.ColTaxamt.FillWeight = 40F;
            this.ColTaxamt.HeaderText = "Taxamt";
            this.ColTaxamt.Increment = 0D;
            this.ColTaxamt.MaxValue = 999999D;
            this.ColTaxamt.MinValue = -999999D;
            this.ColTaxamt.Name = "ColTaxamt";
            this.ColTaxamt.ReadOnly = true;
            this.ColTaxamt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTaxamt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            //ColAmount
            //
            this.ColAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColAmount.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColAmount.BackgroundStyle.BackColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 192, 255), 0F)});
            this.ColAmount.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColAmount.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle204.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle204.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle204.Format = "N2";
            dataGridViewCellStyle204.NullValue = null;
            this.ColAmount.DefaultCellStyle = dataGridViewCellStyle204;
            this.ColAmount.DisplayFormat = "#####,###.00";
            this.ColAmount.HeaderText = "Amount";
            this.ColAmount.Increment = 0D;
            this.ColAmount.MaxValue = 99999999.99;
            this.ColAmount.MinimumWidth = 100;
            this.ColAmount.MinValue = -99999999.99;
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.ReadOnly = true;
            this.ColAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            //ColTdAmt
            //
            this.ColTdAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTdAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle205.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle205.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.ColTdAmt.DefaultCellStyle = dataGridViewCellStyle205;
            this.ColTdAmt.DisplayFormat = "#####,###.00";
            this.ColTdAmt.FillWeight = 5F;
            this.ColTdAmt.HeaderText = "TdAmt";
            this.ColTdAmt.Increment = 0D;
            this.ColTdAmt.MaxValue = 99999999.99;
            this.ColTdAmt.MinValue = -99999999.99;
            this.ColTdAmt.Name = "ColTdAmt";
            this.ColTdAmt.ReadOnly = true;
            this.ColTdAmt.Visible = false;
            //
            //ColSysno
            //
            dataGridViewCellStyle206.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColSysno.DefaultCellStyle = dataGridViewCellStyle206;
            this.ColSysno.FillWeight = 5F;
            this.ColSysno.HeaderText = "sysno";
            this.ColSysno.Name = "ColSysno";
            this.ColSysno.Visible = false;
            //
            //ColSysrec
            //
            dataGridViewCellStyle207.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColSysrec.DefaultCellStyle = dataGridViewCellStyle207;
            this.ColSysrec.FillWeight = 5F;
            this.ColSysrec.HeaderText = "Sysrec";
            this.ColSysrec.Name = "ColSysrec";
            this.ColSysrec.Visible = false;
            //
            //colSsysid
            //
            dataGridViewCellStyle208.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.colSsysid.DefaultCellStyle = dataGridViewCellStyle208;
            this.colSsysid.FillWeight = 5F;
            this.colSsysid.HeaderText = "ssysid";
            this.colSsysid.Name = "colSsysid";
            this.colSsysid.Visible = false;
            //
            //ColRateVar
            //
            dataGridViewCellStyle209.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColRateVar.DefaultCellStyle = dataGridViewCellStyle209;
            this.ColRateVar.FillWeight = 5F;
            this.ColRateVar.HeaderText = "RateVar";
            this.ColRateVar.Name = "ColRateVar";
            this.ColRateVar.Visible = false;
            //
            //ColActualRt
            //
            dataGridViewCellStyle210.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.ColActualRt.DefaultCellStyle = dataGridViewCellStyle210;
            this.ColActualRt.FillWeight = 5F;
            this.ColActualRt.HeaderText = "ActualRt";
            this.ColActualRt.Name = "ColActualRt";
            this.ColActualRt.Visible = false;
            //
            //ColClStk
            //
            this.ColClStk.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColClStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle211.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.ColClStk.DefaultCellStyle = dataGridViewCellStyle211;
            this.ColClStk.DisplayFormat = "########.00000";
            this.ColClStk.FillWeight = 5F;
            this.ColClStk.HeaderText = "ClStk";
            this.ColClStk.Increment = 1D;
            this.ColClStk.Name = "ColClStk";
            this.ColClStk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColClStk.Visible = false;
            //
            //ColPrdClstk
            //
            this.ColPrdClstk.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColPrdClstk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColPrdClstk.HeaderText = "ColPrdClstk";
            this.ColPrdClstk.Increment = 1D;
            this.ColPrdClstk.Name = "ColPrdClstk";
            this.ColPrdClstk.Visible = false;
            //
            //ColOrdQty
            //
            this.ColOrdQty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColOrdQty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColOrdQty.HeaderText = "OrdQty";
            this.ColOrdQty.Increment = 1D;
            this.ColOrdQty.Name = "ColOrdQty";
            this.ColOrdQty.Visible = false;
            //
            //ColTxRt
            //
            dataGridViewCellStyle212.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.ColTxRt.DefaultCellStyle = dataGridViewCellStyle212;
            this.ColTxRt.FillWeight = 5F;
            this.ColTxRt.HeaderText = "TaxRt";
            this.ColTxRt.Name = "ColTxRt";
            this.ColTxRt.Visible = false;
            //
            //ColRQ
            //
            this.ColRQ.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRQ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle213.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.ColRQ.DefaultCellStyle = dataGridViewCellStyle213;
            this.ColRQ.FillWeight = 5F;
            this.ColRQ.HeaderText = "RQ";
            this.ColRQ.Increment = 1D;
            this.ColRQ.Name = "ColRQ";
            this.ColRQ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRQ.Visible = false;
            //
            //ColPrate
            //
            this.ColPrate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColPrate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle214.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.ColPrate.DefaultCellStyle = dataGridViewCellStyle214;
            this.ColPrate.FillWeight = 5F;
            this.ColPrate.HeaderText = "Prate";
            this.ColPrate.Increment = 1D;
            this.ColPrate.Name = "ColPrate";
            this.ColPrate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColPrate.Visible = false;
            //
            //ColStkRate
            //
            dataGridViewCellStyle215.Font = new System.Drawing.Font("Arial", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColStkRate.DefaultCellStyle = dataGridViewCellStyle215;
            this.ColStkRate.FillWeight = 5F;
            this.ColStkRate.HeaderText = "StkRate";
            this.ColStkRate.Name = "ColStkRate";
            this.ColStkRate.Visible = false;
            //
            //ColTrnRate
            //
            dataGridViewCellStyle216.Font = new System.Drawing.Font("Arial", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColTrnRate.DefaultCellStyle = dataGridViewCellStyle216;
            this.ColTrnRate.FillWeight = 5F;
            this.ColTrnRate.HeaderText = "TrnRate";
            this.ColTrnRate.Name = "ColTrnRate";
            this.ColTrnRate.Visible = false;
            //
            //ColRate1
            //
            dataGridViewCellStyle217.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColRate1.DefaultCellStyle = dataGridViewCellStyle217;
            this.ColRate1.FillWeight = 5F;
            this.ColRate1.HeaderText = "Rate1";
            this.ColRate1.Name = "ColRate1";
            this.ColRate1.Visible = false;
            //
            //ColRate2
            //
            dataGridViewCellStyle218.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.ColRate2.DefaultCellStyle = dataGridViewCellStyle218;
            this.ColRate2.FillWeight = 5F;
            this.ColRate2.HeaderText = "Rate2";
            this.ColRate2.Name = "ColRate2";
            this.ColRate2.Visible = false;
            //
            //ColQntyClone
            //
            this.ColQntyClone.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQntyClone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle219.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.ColQntyClone.DefaultCellStyle = dataGridViewCellStyle219;
            this.ColQntyClone.FillWeight = 5F;
            this.ColQntyClone.HeaderText = "Q";
            this.ColQntyClone.Increment = 0D;
            this.ColQntyClone.Name = "ColQntyClone";
            this.ColQntyClone.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColQntyClone.Visible = false;
            //
            //ColBatchid1
            //
            dataGridViewCellStyle220.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColBatchid1.DefaultCellStyle = dataGridViewCellStyle220;
            this.ColBatchid1.FillWeight = 5F;
            this.ColBatchid1.HeaderText = "BatchId1";
            this.ColBatchid1.Name = "ColBatchid1";
            this.ColBatchid1.Visible = false;
            //
            //ColRemarks
            //
            dataGridViewCellStyle221.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.ColRemarks.DefaultCellStyle = dataGridViewCellStyle221;
            this.ColRemarks.FillWeight = 5F;
            this.ColRemarks.HeaderText = "Remark";
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.Visible = false;
            //
            //ColSlNo1
            //
            dataGridViewCellStyle222.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColSlNo1.DefaultCellStyle = dataGridViewCellStyle222;
            this.ColSlNo1.HeaderText = "SlNo1";
            this.ColSlNo1.Name = "ColSlNo1";
            this.ColSlNo1.Visible = false;
            //
            //ColLocRec
            //
            dataGridViewCellStyle228.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColLocRec.DefaultCellStyle = dataGridViewCellStyle228;
            this.ColLocRec.FillWeight = 5F;
            this.ColLocRec.HeaderText = "LocRec";
            this.ColLocRec.Name = "ColLocRec";
            this.ColLocRec.Visible = false;
            //
            //ColLocSysprd
            //
            this.ColLocSysprd.FillWeight = 5F;
            this.ColLocSysprd.HeaderText = "LocSysprd";
            this.ColLocSysprd.Name = "ColLocSysprd";
            this.ColLocSysprd.Visible = false;
            //
            //ColLocBatchid
            //
            this.ColLocBatchid.FillWeight = 5F;
            this.ColLocBatchid.HeaderText = "LocBatchid";
            this.ColLocBatchid.Name = "ColLocBatchid";
            this.ColLocBatchid.Visible = false;
            //
            //ColStkgrpid
            //
            this.ColStkgrpid.HeaderText = "StkGrpid";
            this.ColStkgrpid.Name = "ColStkgrpid";
            this.ColStkgrpid.Visible = false;
            //
            //ColMargin
            //
            this.ColMargin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColMargin.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.ColMargin.BackgroundStyle.BackColor2 = System.Drawing.Color.White;
            this.ColMargin.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMargin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle223.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle223.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle223.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle223.SelectionBackColor = System.Drawing.Color.Aqua;
            this.ColMargin.DefaultCellStyle = dataGridViewCellStyle223;
            this.ColMargin.HeaderText = "Margin";
            this.ColMargin.Increment = 1D;
            this.ColMargin.MinimumWidth = 70;
            this.ColMargin.Name = "ColMargin";
            this.ColMargin.ReadOnly = true;
            this.ColMargin.Visible = false;
            this.ColMargin.Width = 70;
            //
            //cmStype
            //
			cmStypeu = new System.Windows.Forms.ToolStripItem[]
			{this.toolStripMenuItem7, this.toolStripMenuItem8, this.SaleToolStripMenuItem, this.SaleReturnToolStripMenuItem, this.defectiveReturnToolStripMenuItem, this.tolstripSalesOnRetRate, this.toolStripMenuItem2, this.CustClmSetting, this.toolStripMenuItem3, this.toolStripMenuItem12, this.showAddButtomToolStripMenuItem, this.deleteRowsToolStripMenuItem, this.customerReminderToolStripMenuItem, this.convertToInterStateInvoiceToolStripMenuItem, this.CmenuPrintType};
			this.cmStype.Items.AddRange(cmStypeu);
			this.cmStype.Name = "cmUpdatePrd";
			this.cmStype.ShowImageMargin = false;
			this.cmStype.ShowItemToolTips = false;
			this.cmStype.Size = new System.Drawing.Size((4 * 53) + 3, (5 * 55) + 11);
			this.toolStripMenuItem7.Font = new System.Drawing.Font("Arial", 9.0F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold));
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size((4 * 53) + 2, 22);
			this.toolStripMenuItem7.Text = "Add Row";
			this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
			//
			//toolStripMenuItem8
			//
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size((4 * 53) - 1, 6);
			//
			//SaleToolStripMenuItem
			//
			this.SaleToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.SaleToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.0F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold));
			this.SaleToolStripMenuItem.Name = "SaleToolStripMenuItem";
			this.SaleToolStripMenuItem.Size = new System.Drawing.Size((4 * 53) + 2, 22);
			this.SaleToolStripMenuItem.Text = "Sales";
			this.SaleToolStripMenuItem.Click += new System.EventHandler(this.SaleToolStripMenuItem_Click);
			//
			//SaleReturnToolStripMenuItem
			//
			this.SaleReturnToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.0F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold));
			this.SaleReturnToolStripMenuItem.Name = "SaleReturnToolStripMenuItem";
			this.SaleReturnToolStripMenuItem.Size = new System.Drawing.Size((4 * 53) + 2, 22);
			this.SaleReturnToolStripMenuItem.Text = "Sales Return";
			this.SaleReturnToolStripMenuItem.Click += new System.EventHandler(this.SaleReturnToolStripMenuItem_Click);
			//
			//defectiveReturnToolStripMenuItem
			//
			this.defectiveReturnToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.0F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold));
			this.defectiveReturnToolStripMenuItem.Name = "defectiveReturnToolStripMenuItem";
			this.defectiveReturnToolStripMenuItem.Size = new System.Drawing.Size((4 * 53) + 2, 22);
			this.defectiveReturnToolStripMenuItem.Text = "Defective Return";
			this.defectiveReturnToolStripMenuItem.Click += new System.EventHandler(this.defectiveReturnToolStripMenuItem_Click);
			//
			//tolstripSalesOnRetRate
			//
			this.tolstripSalesOnRetRate.Font = new System.Drawing.Font("Arial", 9.0F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold));
			this.tolstripSalesOnRetRate.Name = "tolstripSalesOnRetRate";
			this.tolstripSalesOnRetRate.Size = new System.Drawing.Size((4 * 53) + 2, 22);
			this.tolstripSalesOnRetRate.Text = "Sales On MRP";
			this.tolstripSalesOnRetRate.Click += new System.EventHandler(this.tolstripSalesOnRetRate_Click);
			//
			//toolStripMenuItem2
			//
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size((4 * 53) - 1, 6);
			//
			//CustClmSetting
			//
			this.CustClmSetting.Font = new System.Drawing.Font("Arial", 9.0F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold));
			this.CustClmSetting.ForeColor = System.Drawing.Color.Black;
			this.CustClmSetting.Name = "CustClmSetting";
			this.CustClmSetting.Size = new System.Drawing.Size((4 * 53) + 2, 22);
			this.CustClmSetting.Text = "Columns Settings";
			this.CustClmSetting.Click += new System.EventHandler(this.CustClmSetting_Click);
			//
			//toolStripMenuItem3
			//
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size((4 * 53) - 1, 6);
			//
			//toolStripMenuItem12
			//
			this.toolStripMenuItem12.Font = new System.Drawing.Font("Arial", 9.0F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold));
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			this.toolStripMenuItem12.Size = new System.Drawing.Size((4 * 53) + 2, 22);
			this.toolStripMenuItem12.Text = "Show Doctor's Name";
			this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
			//
			//showAddButtomToolStripMenuItem
			//
			this.showAddButtomToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.0F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold));
			this.showAddButtomToolStripMenuItem.Name = "showAddButtomToolStripMenuItem";
			this.showAddButtomToolStripMenuItem.Size = new System.Drawing.Size((4 * 53) + 2, 22);
			this.showAddButtomToolStripMenuItem.Text = "Show Add Button";
			this.showAddButtomToolStripMenuItem.Click += new System.EventHandler(this.showAddButtomToolStripMenuItem_Click);
			//
			//deleteRowsToolStripMenuItem
			//
			this.deleteRowsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.0F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold));
			this.deleteRowsToolStripMenuItem.Name = "deleteRowsToolStripMenuItem";
			this.deleteRowsToolStripMenuItem.Size = new System.Drawing.Size((4 * 53) + 2, 22);
			this.deleteRowsToolStripMenuItem.Text = "Refresh";
			this.deleteRowsToolStripMenuItem.Click += new System.EventHandler(this.deleteRowsToolStripMenuItem_Click);
			//
			//customerReminderToolStripMenuItem
			//
			this.customerReminderToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.0F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold));
			this.customerReminderToolStripMenuItem.Name = "customerReminderToolStripMenuItem";
			this.customerReminderToolStripMenuItem.Size = new System.Drawing.Size((4 * 53) + 2, 22);
			this.customerReminderToolStripMenuItem.Text = "Customer Reminder";
			this.customerReminderToolStripMenuItem.Click += new System.EventHandler(this.customerReminderToolStripMenuItem_Click);
			//
			//convertToInterStateInvoiceToolStripMenuItem
			//
			this.convertToInterStateInvoiceToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.0F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold));
			this.convertToInterStateInvoiceToolStripMenuItem.Name = "convertToInterStateInvoiceToolStripMenuItem";
			this.convertToInterStateInvoiceToolStripMenuItem.Size = new System.Drawing.Size((4 * 53) + 2, 22);
			this.convertToInterStateInvoiceToolStripMenuItem.Text = "Convert To Inter State Invoice";
			this.convertToInterStateInvoiceToolStripMenuItem.Click += new System.EventHandler(this.convertToInterStateInvoiceToolStripMenuItem_Click);
			//
			//CmenuPrintType
			//
			this.CmenuPrintType.Font = new System.Drawing.Font("Arial", 9.0F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold));
			this.CmenuPrintType.Name = "CmenuPrintType";
			this.CmenuPrintType.Size = new System.Drawing.Size((4 * 53) + 2, 22);
			this.CmenuPrintType.Text = "Print Type Full";
			this.CmenuPrintType.Click += new System.EventHandler(this.CmenuPrintType_Click);
			//
			//PanelStkDetail
			//
            this.PanelStkDetail.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStkDetail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelStkDetail.Controls.Add(this.lblMsg);
            this.PanelStkDetail.Controls.Add(this.PaneOldInv);
            this.PanelStkDetail.Controls.Add(this.PanelStkDtlB);
            this.PanelStkDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkDetail.Location = new System.Drawing.Point(0, 331);
            this.PanelStkDetail.Name = "PanelStkDetail";
            this.PanelStkDetail.Size = new System.Drawing.Size(4 * 255, 26);
            this.PanelStkDetail.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDetail.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelStkDetail.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelStkDetail.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkDetail.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkDetail.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkDetail.Style.GradientAngle = 90;
            this.PanelStkDetail.TabIndex = 214;
            //
            //lblMsg
            //
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(218, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(497, 26);
            this.lblMsg.TabIndex = 10042;
            this.lblMsg.DoubleClick += new System.EventHandler(this.lblMsg_DoubleClick);
            //
            //PaneOldInv
            //
            this.PaneOldInv.AllowDrop = true;
            this.PaneOldInv.CanvasColor = System.Drawing.Color.Transparent;
            this.PaneOldInv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PaneOldInv.Controls.Add(this.txtCurDt);
            this.PaneOldInv.Controls.Add(this.lbl_Sysno);
            this.PaneOldInv.Controls.Add(this.lblInvDiry);
            this.PaneOldInv.Controls.Add(this.lblSelectItemAmnts);
            this.PaneOldInv.Controls.Add(this.DgvBarCD);
            this.PaneOldInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PaneOldInv.Location = new System.Drawing.Point(218, 0);
            this.PaneOldInv.Name = "PaneOldInv";
            this.PaneOldInv.Size = new System.Drawing.Size(802, 26);
            this.PaneOldInv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PaneOldInv.Style.BackColor1.Color = System.Drawing.Color.FromArgb(139, 181, 214);
            this.PaneOldInv.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PaneOldInv.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PaneOldInv.Style.BorderWidth = 0;
            this.PaneOldInv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PaneOldInv.Style.GradientAngle = 90;
            this.PaneOldInv.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.PaneOldInv.TabIndex = 214;
            //
            //txtCurDt
            //
            this.txtCurDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCurDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            this.txtCurDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtCurDt.ButtonCustom.Image")));
            this.txtCurDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtCurDt.ButtonDropDown.Visible = true;
            this.txtCurDt.CustomFormat = "dd/MM/yyyy";
            this.txtCurDt.Dock = System.Windows.Forms.DockStyle.Left;

            this.txtCurDt.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtCurDt.FocusHighlightEnabled = true;
            this.txtCurDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurDt.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            this.txtCurDt.Location = new System.Drawing.Point(0, 0);
            this.txtCurDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtCurDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.ClearButtonVisible = true;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtCurDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtCurDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtCurDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.TodayButtonVisible = true;
            this.txtCurDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtCurDt.Name = "txtCurDt";
            this.txtCurDt.Size = new System.Drawing.Size(89, 21);
            this.txtCurDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtCurDt.TabIndex = 10033;
            this.txtCurDt.Value = new System.DateTime(2012, 3, 13, 0, 0, 0, 0);
            this.txtCurDt.Visible = false;
            //
            //lbl_Sysno
            //
            this.lbl_Sysno.AllowDrop = true;
            this.lbl_Sysno.BackgroundStyle.Class = "";
            this.lbl_Sysno.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Sysno.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_Sysno.Font = new System.Drawing.Font("Arial", 9F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Sysno.Location = new System.Drawing.Point((4 * 159) + 3, 0);
            this.lbl_Sysno.Name = "lbl_Sysno";
            this.lbl_Sysno.Size = new System.Drawing.Size(12, 26);
            this.lbl_Sysno.TabIndex = 10031;
            this.lbl_Sysno.TextAlignment = System.Drawing.StringAlignment.Far;
            //
            //lblInvDiry
            //
            this.lblInvDiry.BackgroundStyle.Class = "";
            this.lblInvDiry.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInvDiry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInvDiry.Font = new System.Drawing.Font("Arial", 12F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvDiry.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.lblInvDiry.Location = new System.Drawing.Point(0, 0);
            this.lblInvDiry.Name = "lblInvDiry";
            this.lblInvDiry.Size = new System.Drawing.Size((int)(4 * 162.8f), 26);
            this.lblInvDiry.TabIndex = 0;
            this.lblInvDiry.DoubleClick += new System.EventHandler(this.lblInvDiry_DoubleClick);
            //
            //lblSelectItemAmnts
            //
            this.lblSelectItemAmnts.BackgroundStyle.Class = "";
            this.lblSelectItemAmnts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSelectItemAmnts.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSelectItemAmnts.Font = new System.Drawing.Font("Arial", 12F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectItemAmnts.ForeColor = System.Drawing.Color.Green;
            this.lblSelectItemAmnts.Location = new System.Drawing.Point(651, 0);
            this.lblSelectItemAmnts.Name = "lblSelectItemAmnts";
            this.lblSelectItemAmnts.Size = new System.Drawing.Size(141, 26);
            this.lblSelectItemAmnts.TabIndex = 10034;
            this.lblSelectItemAmnts.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblSelectItemAmnts.DoubleClick += new System.EventHandler(this.lblSelectItemAmnts_DoubleClick);
            //
            //DgvBarCD
            //
            this.DgvBarCD.AllowUserToAddRows = false;
            this.DgvBarCD.AllowUserToResizeRows = false;
            this.DgvBarCD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvBarCD.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle224.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle224.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle224.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle224.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle224.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle224.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle224.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBarCD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle224;
            this.DgvBarCD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle225.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle225.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle225.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle225.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle225.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle225.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle225.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBarCD.DefaultCellStyle = dataGridViewCellStyle225;
            this.DgvBarCD.Dock = System.Windows.Forms.DockStyle.Right;
            this.DgvBarCD.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DgvBarCD.Location = new System.Drawing.Point(4 * 198, 0);
            this.DgvBarCD.Name = "DgvBarCD";
            dataGridViewCellStyle226.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle226.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle226.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle226.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle226.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle226.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle226.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBarCD.RowHeadersDefaultCellStyle = dataGridViewCellStyle226;
            this.DgvBarCD.Size = new System.Drawing.Size(1 * 10, 26);
            this.DgvBarCD.TabIndex = 216;
            this.DgvBarCD.Visible = false;
            //
            //PanelStkDtlB
            //
            this.PanelStkDtlB.AllowDrop = true;
            this.PanelStkDtlB.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelStkDtlB.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelStkDtlB.Controls.Add(this.panelTaxPB);
            this.PanelStkDtlB.Controls.Add(this.PanelStockB);
            this.PanelStkDtlB.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelStkDtlB.Location = new System.Drawing.Point(0, 0);
            this.PanelStkDtlB.Name = "PanelStkDtlB";
            this.PanelStkDtlB.Size = new System.Drawing.Size(218, 26);
            this.PanelStkDtlB.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtlB.Style.BackColor1.Color = System.Drawing.Color.FromArgb(139, 181, 214);
            this.PanelStkDtlB.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkDtlB.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkDtlB.Style.BorderWidth = 0;
            this.PanelStkDtlB.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkDtlB.Style.GradientAngle = 90;
            this.PanelStkDtlB.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtlB.TabIndex = 212;
            //
            //panelTaxPB
            //
            this.panelTaxPB.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTaxPB.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTaxPB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTaxPB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelTaxPB.Location = new System.Drawing.Point(0, 0);
            this.panelTaxPB.Name = "panelTaxPB";
            this.panelTaxPB.Size = new System.Drawing.Size(109, 26);
            this.panelTaxPB.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTaxPB.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 255, 192);
            this.panelTaxPB.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTaxPB.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTaxPB.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTaxPB.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTaxPB.Style.GradientAngle = 90;
            this.panelTaxPB.TabIndex = 223;
            //
            //PanelStockB
            //
            this.PanelStockB.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStockB.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelStockB.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelStockB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelStockB.Location = new System.Drawing.Point(109, 0);
            this.PanelStockB.Name = "PanelStockB";
            this.PanelStockB.Size = new System.Drawing.Size(109, 26);
            this.PanelStockB.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStockB.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.PanelStockB.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStockB.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStockB.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStockB.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStockB.Style.GradientAngle = 90;
            this.PanelStockB.TabIndex = 224;
            //
            //panelDetails
            //
            this.panelDetails.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDetails.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelDetails.Controls.Add(this.panelEx12);
            this.panelDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetails.Location = new System.Drawing.Point(0, 0);
            this.panelDetails.Name = "panelDetails";
            this.panelDetails.Size = new System.Drawing.Size(4 * 255, 357);
            this.panelDetails.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDetails.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDetails.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDetails.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDetails.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDetails.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDetails.Style.GradientAngle = 90;
            this.panelDetails.TabIndex = 229;
            this.panelDetails.Visible = false;
            //
            //panelEx12
            //
            this.panelEx12.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx12.Controls.Add(this.DGV_Detail);
            this.panelEx12.Controls.Add(this.dateTimeInput1);
            this.panelEx12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx12.Location = new System.Drawing.Point(0, 0);
            this.panelEx12.Name = "panelEx12";
            this.panelEx12.Size = new System.Drawing.Size(4 * 255, 357);
            this.panelEx12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx12.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx12.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx12.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx12.Style.GradientAngle = 90;
            this.panelEx12.TabIndex = 5;
            //
            //DGV_Detail
            //
            this.DGV_Detail.AllowUserToAddRows = false;
            this.DGV_Detail.AllowUserToDeleteRows = false;
            this.DGV_Detail.AllowUserToOrderColumns = true;
            this.DGV_Detail.AllowUserToResizeRows = false;
            this.DGV_Detail.BackgroundColor = System.Drawing.Color.White;
            this.DGV_Detail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle227.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle227.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle227.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle227.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle227.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle227.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle227.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle227;
            this.DGV_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }
    }
}
