/*
 * Part of a form that holds the size-detail and rate-formula logic. btnOk_Click_1 copies the
 * per-size lines from DGV_SizeD into DGV_Purchase. DGV_SizeD_CellEndEdit recalculates a size
 * line's tax, discount and total whenever one of its rate, quantity or discount cells is edited.
 * txtR2Rt_KeyPress derives the sale, stock, transfer and two extra rates from the purchase rate,
 * sale rate or MRP by a percentage. The KeyPress handlers pass keyboard focus along the rate
 * inputs through GlobalClass.navi. DGV_Purchase receives the tax, discount and total values as
 * they stood after the last edit of each size line, because OK copies those cells without
 * recalculating them.
 */
using System;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {
         /// <summary>
         /// Merges every row of DGV_SizeD into DGV_Purchase. The first size row overwrites the
         /// purchase row that is current. Each further size row becomes a new row appended at the
         /// end of the grid, not inserted next to the current row. If DGV_SizeD has no rows,
         /// nothing is copied, but the panel is still hidden and a cell in the last purchase row is
         /// still selected.
         /// </summary>
         private void btnOk_Click_1(object sender, EventArgs e)
        {
            var SysPro = "";
            var Pdname = "";
            var Bcode = "";
            var Pcsize = "";
            for (var i = 0; i < DGV_SizeD.Rows.Count; i++)
            {
                    // The current purchase row already carries the product being split into sizes.
                    // Size row 0 reuses it, so only the size-specific columns are replaced, and
                    // the product fields are kept.
                    if (i == 0)
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnReRate3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnSysno"].Value = DGV_SizeD.Rows[i].Cells["ColumnSysno3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;
                        // The product identity is read only in the i == 0 pass. The later passes
                        // depend on these four strings to label the rows they append. Because of
                        // this, the copy order from index 0 upward matters.
                        SysPro = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                        Pdname = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                        Bcode = DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value.ToString();
                        Pcsize = DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString();
                    }
                    else
                    {
                        // The count is read after the add, so dn1 - 1 indexes the last row of the
                        // grid. The same dn1 also serves as that row's 1-based serial number.
                        DGV_Purchase.Rows.Add(1);
                        var dn1 = DGV_Purchase.Rows.Count;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnType"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnReRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnReRate3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnNB"].Value = DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnSysno"].Value = DGV_SizeD.Rows[i].Cells["ColumnSysno3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;
                        // ColumnSlNo comes from the row count, not from the size row index. For
                        // example, if three purchase rows exist and a fourth is appended, the new
                        // row gets SlNo 4.
                        DGV_Purchase.Rows[dn1 - 1].Cells["ColumnSlNo"].Value = dn1;
                    // Appended size rows have no product columns of their own in DGV_SizeD, so
                    // they take the name, code, system product value and pack from the first row.
                    DGV_Purchase.Rows[dn1 - 1].Cells["ColumnSysprd"].Value = SysPro;
                    DGV_Purchase.Rows[dn1 - 1].Cells["ColumnPrdName"].Value = Pdname;
                    DGV_Purchase.Rows[dn1 - 1].Cells["ColumnPrdCode"].Value = Bcode;
                    DGV_Purchase.Rows[dn1 - 1].Cells["ColPrdPack"].Value = Pcsize;
                }
            }
            // Closes the size panel and sends editing back to the main grid so that entry can
            // continue on the merged lines.
            PanelSize.Visible = false;
            DGV_Purchase.Focus();
            // The cursor lands on the last purchase row, which is the last appended size row when
            // there were several. It goes to ColumnMark when that column is shown, otherwise to
            // ColumnQnty. CIndex records the chosen column index for other handlers of this form
            // to use.
            if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnMark"].Visible)
            {
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnMark"];
                CIndex = DGV_Purchase.Columns["ColumnMark"].Index;
            }
            else
            {
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnQnty"];
                CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
            }
        }
   
        /// <summary>
        /// Recomputes one size line after an edit: purchase rate times quantity gives the net
        /// amount, the line discount percent gives DiscAmt, taxcal gives the tax, and the bill
        /// discount from txtDiscp is applied to get ColumnTotal3. Free quantity adds to TotalQty
        /// for taxcal but not to the net amount.
        /// </summary>
        private void DGV_SizeD_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_SizeD.Rows.Count > 0)
            {
                // Once any cell in the grid is edited, the blank new row is switched off, so the
                // grid no longer offers an empty line to type into.
                DGV_SizeD.AllowUserToAddRows = false;
                // Only edits from the purchase rate (column 2) to the mark (column 13) recalculate
                // the line; the type and size columns and the hidden ones after the mark do not.
                if (e.ColumnIndex >= 2 && e.ColumnIndex <= 13)
                {
                    decimal aRt = 0;
                    decimal SRt = 0;
                    decimal MRP = 0;
                    decimal StkRt = 0;
                    decimal TrnRt = 0;
                    decimal Rt3 = 0;
                    decimal Rt4 = 0;
                    decimal Qty = 0;
                    decimal Free = 0;
                    decimal TotalQty;
                    decimal Disc = 0;
                    decimal DiscAmt = 0;
                    var StkNo = 0;
                    // SelectedIndex is zero-based, and the +1 turns it into a 1-based sale type
                    // for taxcal. It is assigned again further down with the same value.
                    var saleType = cmbSaletype.SelectedIndex + 1;
                    var Flag = 0;
                    var DNo = 1;
                    // A null tax id cell leaves StkNo at 0. The same read happens a second time
                    // just before taxcal, with the same result.
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value != null)
                    {
                        StkNo = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());
                    }
                    var SType = 0;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value != null)
                    {
                        SType = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value);
                    }
                    saleType = cmbSaletype.SelectedIndex + 1;
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                    {
                        aRt = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                    {
                        MRP = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);

                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0)
                    {
                        SRt = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);

                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value) != 0)
                    {
                        StkRt = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value);
                    }

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value != null)
                    {
                        Qty = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value);
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value != null)
                    {
                        Free = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value);
                    }
                    // TotalQty counts the free units as well. Only taxcal receives it, so free
                    // units may affect the tax but never the billed net amount.
                    TotalQty = Qty + Free;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value != null)
                    {
                        Disc = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value);
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value != null)
                    {
                        DiscAmt = Convert.ToDecimal(DGV_SizeD.CurrentRow.Cells["ColumnDiscAmt3"].Value);
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value != null)
                        StkNo = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());

                    // The net amount is the purchase rate times the paid quantity only. For
                    // example, a rate of 50 and a quantity of 4 give 200, whatever the free
                    // quantity is.
                    var mNetqnty = 0M;
                    mNetqnty = (aRt * Qty);
                    // This recomputes DiscAmt from the line discount percent and replaces any
                    // value read from the cell above. For example, a net amount of 200 with a 5%
                    // line discount gives 10.
                    DiscAmt = mNetqnty * (Disc / 100);

                    // TrnRt, Rt3 and Rt4 are always 0 here, with Flag 0 and DNo 1. Only the
                    // purchase rate, sale rate, MRP, stock rate, quantities, line discount, tax id
                    // and the two types vary between calls. The bill discount is applied after
                    // this call, so it has no part in TaxAmt.
                    var TaxAmt = taxcal(SRt, MRP, aRt, StkRt, TrnRt, Rt3, Rt4, Qty, TotalQty, DiscAmt, StkNo, Flag, DNo, SType, saleType);
                    DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxAmt3"].Value = TaxAmt.ToString();

                    // This is the bill-level discount percent, applied to every line.
                    var cmdt = Convert.ToDecimal(txtDiscp.Value);
                    // With no line discount, DiscAmt is 0, so the bill discount comes off the net
                    // amount and tax is added on top.
                    if (Disc == 0)
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTotal3"].Value = mNetqnty - (mNetqnty * (cmdt / 100)) + TaxAmt;
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value = DiscAmt;
                    }
                    else
                    {
                        // Both discounts are applied in sequence rather than added together. For
                        // example, a net amount of 200 with a 5% line discount gives 190, and a
                        // 10% bill discount on that gives 171, plus TaxAmt. The discount amount
                        // stored on the line is only the line discount, which is 10 here.
                        var mAmount = mNetqnty - (mNetqnty * (Disc / 100));
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTotal3"].Value = mAmount - (mAmount * (cmdt / 100)) + TaxAmt;
                        DiscAmt = mNetqnty * (Disc / 100);

                        DGV_SizeD.CurrentRow.Cells["ColumnDiscAmt3"].Value = DiscAmt;
                    }
                   
                }
            }
        }
        /// <summary>
        /// The cancel menu item only hides the check panel and changes no data.
        /// </summary>
        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;

        }
    
 
     
        /// <summary>
        /// Each of these handlers passes its key event and the next control in the chain to
        /// GlobalClass.navi. The order runs purchase rate, sale rate, MRP, transfer rate, stock
        /// rate, opening stock, then the save button.
        /// </summary>
        private void numPRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numSaleRate);
        }

        private void numSaleRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numMrp);
        }

        private void numMrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numTrRate);
        }

        private void numTrRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numStkRate);
        }

        private void numStkRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numOpStk);
        }

        private void numOpStk_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnSavePrd);
        }
      
      
        /// <summary>
        /// This is the formula chain. Each rate has a combo box choosing its base, followed by a
        /// percentage box, running through the sale, stock, transfer, rate 1 and rate 2 entries.
        /// The chain ends at txtR2Rt, which performs the calculation.
        /// </summary>
        private void cmbSRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSlrt);
        }

        private void txtSlrt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbStkRt);
        }

        private void cmbStkRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtStkrt);
        }

        private void txtStkrt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbTrRt);
        }

        private void cmbTrRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTrnRt);
        }

        private void txtTrnRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbR1Rt);
        }

        private void cmbR1Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtR1Rt);
        }

        private void txtR1Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbR2Rt);
        }

        private void cmbR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtR2Rt);
        }

        /// <summary>
        /// Only Enter (character 13) triggers any action here. Any other key leaves the rates
        /// unchanged and moves no focus.
        /// </summary>
        private void txtR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Collapses the formula panel before the derived rates are written.
            if (e.KeyChar == 13)
            {
                exPanFormula.Expanded = false;
                double Prate = 0;
                double SRate = 0;
                double MRP = 0;
                // Combo index 0 means a percentage markup on the purchase rate. For example, a
                // purchase rate of 100 with 20 in txtSlrt gives a sale rate of 120. A rate whose
                // percentage box is 0 keeps its current value.
                if (numPRate.Value != 0)
                {
                    if (Convert.ToDouble(numPRate.Value) != 0)
                    {
                        Prate = numPRate.Value;
                    }
                    if (cmbSRt.SelectedIndex == 0 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(Prate + (Prate * (txtSlrt.Value / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 0 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(Prate + (Prate * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 0 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(Prate + (Prate * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 0 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(Prate + (Prate * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 0 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(Prate + (Prate * (txtR2Rt.Value / 100)));
                    }
                }
                // Combo index 2 means a markup on the sale rate, and it is read after the
                // purchase-based block. For example, a sale rate just set to 120, with index 2 and
                // 10% for stock, gives a stock rate of 132. cmbSRt has no case in this block, so
                // the sale rate is never derived from itself.
                if (numSaleRate.Value != 0)
                {
                    if (numSaleRate.Value != 0)
                    {
                        SRate = numSaleRate.Value;
                    }

                    if (cmbStkRt.SelectedIndex == 2 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(SRate + (SRate * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 2 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(SRate + (SRate * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 2 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(SRate + (SRate * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 2 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(SRate + (SRate * (txtR2Rt.Value / 100)));
                    }

                }
                // Combo index 1 means a percentage off MRP. For example, an MRP of 200 with 10%
                // gives 180. This block runs last, so an MRP-based sale rate is written after the
                // sale-based rates above have already used the earlier sale rate.
                if (numMrp.Value != 0)
                {
                    if (numMrp.Value != 0)
                    {
                        MRP = numMrp.Value;
                    }
                    if (cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(MRP - (MRP * (txtSlrt.Value / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 1 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(MRP - (MRP * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 1 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(MRP - (MRP * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 1 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(MRP - (MRP * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 1 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(MRP - (MRP * (txtR2Rt.Value / 100)));
                    }
                }
                // Focus moves on to the opening stock field only after all derived rates have been
                // written.
                GlobalClass.navi(e, numOpStk);
            }
        }

        /// <summary>
        /// Keeps the clicked product row index in the shared GlobalClass.SetRowIndex for other code
        /// to read. A click on the column header reports a RowIndex of -1, and that value is stored
        /// as well.
        /// </summary>
        private void DGV_Prd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            GlobalClass.SetRowIndex = e.RowIndex;
        }

    
        /// <summary>
        /// Escape closes one layer at a time, in a fixed priority. The stock info panel closes
        /// first through btnExit_Click, then the check panel is hidden. Only when neither panel is
        /// visible is ClgFindGrd called.
        /// </summary>
        private void PurReturn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (Panel_StockInfo.Visible)
                {
                    btnExit_Click(sender, e);
                }
                else if (PanelChkLDgv.Visible)
                {
                    PanelChkLDgv.Visible = false;
                }
                else
                    ClgFindGrd();
            }
        }
      
    }
}
