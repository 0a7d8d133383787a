/*
 * Handles the purchase form's size-wise rate grid (DGV_SizeD), the stock-info panel's rate
 * formulas, keyboard navigation and Escape/F5 shortcuts, bill printing, double-clicks on the main
 * purchase grid and loading the tax-group list. Editing a purchase rate, MRP or retail rate in
 * DGV_SizeD, or pressing Enter on the last formula field, derives the other rates from percentage
 * formulas. The handlers share form state: flg and sysnoGlobal decide how a bill is saved before
 * printing, RIndex/CIndex mark the cell the purchase grid returns to, and PurStypeRowsFlg is
 * toggled by F5. Printing saves first and then queries, so the report reads the rows just stored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.ComponentModel;
using System.Drawing;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {

        /// <summary>
        /// Runs when an edit ends in DGV_SizeD and works in two independent parts on row
        /// e.RowIndex: editing one of the three rate cells recalculates derived rates and recolours
        /// the MRP and retail cells, and editing any column from 2 to 13 computes line quantities
        /// and discount.
        /// </summary>
        private void DGV_SizeD_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_SizeD.Rows.Count > 0)
            {
                DateTime dt = Convert.ToDateTime(GlobalClass.YYYY_MM_DD(txtBillDt));
                // Turning this off on every edit end removes the grid's blank new row, so the user
                // can no longer type a new row into it.
                DGV_SizeD.AllowUserToAddRows = false;
                if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"] || DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"] || DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"])
                {
                    // flgTax becomes 1 whenever one of the three rate cells ends an edit, even if
                    // no formula applies.
                    flgTax = 1;
                    Double PRate = 0;
                    Double ReRate = 0;
                    Double Mrp = 0;
                    // Each ...On3 column picks the base for one derived rate: 1 marks it up from
                    // the purchase rate, 2 marks it down from MRP, 3 marks it down from the retail
                    // rate. The matching ...Rt3 column holds the percentage. A null cell converts
                    // to 0, which matches no mode.
                    Double SlOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRtOn3"].Value);
                    Double StkOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRtOn3"].Value);
                    Double TrnOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRtOn3"].Value);
                    Double R1On = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1RtOn3"].Value);
                    Double R2On = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2RtOn3"].Value);
                    Double SlRt = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRt3"].Value);
                    Double StkRt = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRt3"].Value);
                    Double TrnRt = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRt3"].Value);
                    Double R1Rt = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1Rt3"].Value);
                    Double R2Rt = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2Rt3"].Value);
                    // A zero cell leaves the local at 0. These values are read once, before any
                    // recalculation, and the colour checks at the end use them.
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                    {
                        PRate = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                    {
                        Mrp = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0)
                    {
                        ReRate = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);
                    }
                    //${--  Calculation Based On PurRate/MRP/ReRate--}$
                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"])
                    {
                        // Example: PRate 100, SlRt 20, SlOn 1 gives a retail rate of 100 + 100 ×
                        // 0.20 = 120. A zero percentage skips the update, so the existing cell
                        // value stays.
                        if (SlOn == 1 && SlRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(PRate + PRate * (SlRt / 100));
                        }
                        if (StkOn == 1 && StkRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(PRate + PRate * (StkRt / 100));
                        }
                        if (TrnOn == 1 && TrnRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(PRate + PRate * (TrnRt / 100));
                        }
                        if (R1On == 1 && R1Rt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(PRate + PRate * (R1Rt / 100));
                        }
                        if (R2On == 1 && R2Rt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(PRate + PRate * (R2Rt / 100));
                        }

                    }
                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"])
                    {
                        // Example: Mrp 200, StkRt 10, StkOn 2 gives a stock rate of 200 − 200 ×
                        // 0.10 = 180.
                        if (SlOn == 2 && SlRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(Mrp - Mrp * (SlRt / 100));
                        }
                        if (StkOn == 2 && StkRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(Mrp - Mrp * (StkRt / 100));
                        }
                        if (TrnOn == 2 && TrnRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(Mrp - Mrp * (TrnRt / 100));
                        }
                        if (R1On == 2 && R1Rt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(Mrp - Mrp * (R1Rt / 100));
                        }
                        if (R2On == 2 && R2Rt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(Mrp - Mrp * (R2Rt / 100));
                        }
                    }
                    // Mode 3 marks rates down from the retail rate just entered. Example: ReRate
                    // 150, TrnRt 10, TrnOn 3 gives a transfer rate of 135.
                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"])
                    {
                        if (SlOn == 3 && SlRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(ReRate - ReRate * (SlRt / 100));
                        }
                        if (StkOn == 3 && StkRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(ReRate - ReRate * (StkRt / 100));
                        }
                        if (TrnOn == 3 && TrnRt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(ReRate - ReRate * (TrnRt / 100));
                        }
                        if (R1On == 3 && R1Rt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(ReRate - ReRate * (R1Rt / 100));
                        }
                        if (R2On == 3 && R2Rt != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(ReRate - ReRate * (R2Rt / 100));
                        }
                    }

                    // MRP turns pink when it is below the purchase rate. The comparison uses the
                    // locals read above, so a retail rate written by a formula in this same call
                    // is not checked until the next edit.
                    if (Mrp < PRate)
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.White;
                    }
                    
                    // The retail rate turns pink when it is below the purchase rate or above a
                    // non-zero MRP. An MRP of 0 counts as unset, so only the first test applies.
                    // Example: PRate 100 and ReRate 90 gives pink.
                    if (ReRate < PRate || (Mrp < ReRate && Mrp != 0))
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Style.BackColor = Color.White;
                    }
                }

                // Columns are matched by position, not by name, so reordering DGV_SizeD columns
                // changes which edits reach this block.
                if (e.ColumnIndex >= 2 && e.ColumnIndex <= 13)
                {

                    decimal PurRt = new decimal(0);
                    decimal SaleRt = new decimal(0);
                    decimal Mrp = new decimal(0);
                    decimal StkRt = new decimal(0);
                    decimal Qty = new decimal(0);
                    decimal Free = new decimal(0);
                    decimal TotQty = new decimal(0);
                    decimal Discount = new decimal(0);
                    decimal DiscountAmt = new decimal(0);
                    decimal TdpAmt = new decimal(0);
                    int TaxId1 = 0, SType = 1;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value != null)
                    {
                        TaxId1 = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());
                    }
                    int RType = 0;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value != null)
                    {
                        RType = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value);
                    }
                    // The sale type is the combo's position plus one: the first item gives 1, and
                    // no selection (−1) gives 0. This replaces the initial value of 1.
                    SType = cmbSaletype.SelectedIndex + 1;

                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                    {
                        PurRt = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                    {
                        Mrp = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0)
                    {
                        SaleRt = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);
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
                    // The total quantity counts free units as well as billed units.
                    TotQty = Qty + Free;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value != null)
                    {
                        Discount = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value);
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value != null)
                    {
                        DiscountAmt = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value);
                    }
                    TaxId1 = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());

                    decimal a1;
                    //${-- Formula For Calculation -- }$
                    a1 = PurRt * Qty;
                    // The discount applies only to billed quantity. Example: PurRt 50, Qty 10,
                    // Discount 5 gives a1 = 500 and DiscountAmt = 25.
                    DiscountAmt = a1 * (Discount / 100);
                    decimal dipercen = Convert.ToDecimal(txtDiscp.Value);
                }
            }
        }

        private void BtnSavePrint_Click(object sender, EventArgs e)
        {
            // Opens the barcode print form without blocking, using Show rather than ShowDialog.
            // This handler saves nothing.
            BarcodePrint Barcode = new BarcodePrint();
            Barcode.Show();
        }
        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// Each handler in this run passes the key press to GlobalClass.navi along with the next
        /// control. The order is purchase rate, sale rate, MRP, transfer rate, stock rate, opening
        /// stock, then the save-product button.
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
        /// The formula fields chain the same way, pairing each rate's base combo with its
        /// percentage: sale, stock, transfer, Rate1, Rate2. The chain ends at txtR2Rt, whose
        /// handler recalculates.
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
        /// On Enter (character 13), recalculates the stock panel's derived rates from the base
        /// combos and percentages, then moves on to cmbMRt. Other keys do nothing here.
        /// </summary>
        private void txtR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                double PRate = 0;

                double SlRate = 0;
                double Mrp = 0;
                // Purchase-based block: combo index 0 marks a rate up from the purchase rate.
                // Example: PRate 100 with txtSlrt 25 gives a sale rate of 125. An empty purchase
                // rate skips the whole block.
                if (numPRate.Value != 0)
                {
                    if (Convert.ToDouble(numPRate.Value) != 0)
                    {
                        PRate = numPRate.Value;
                    }
                    if (cmbSRt.SelectedIndex == 0 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(PRate + PRate * (txtSlrt.Value / 100));
                    }

                    if (cmbStkRt.SelectedIndex == 0 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(PRate + PRate * (txtStkrt.Value / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 0 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(PRate + PRate * (txtTrnRt.Value / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 0 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(PRate + PRate * (txtR1Rt.Value / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 0 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(PRate + PRate * (txtR2Rt.Value / 100));
                    }
                }
                // Sale-based block: index 2 marks a rate up from the sale rate. It reads
                // numSaleRate after the purchase block, so a sale rate derived there feeds in.
                // Example: sale rate 125 with txtStkrt 10 gives a stock rate of 137.5.
                if (numSaleRate.Value != 0)
                {
                    if (Convert.ToDouble(numSaleRate.Value) != 0)
                    {
                        SlRate = numSaleRate.Value;
                    }
                    if (cmbStkRt.SelectedIndex == 2 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(SlRate + SlRate * (txtStkrt.Value / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 2 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(SlRate + SlRate * (txtTrnRt.Value / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 2 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(SlRate + SlRate * (txtR1Rt.Value / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 2 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(SlRate + SlRate * (txtR2Rt.Value / 100));
                    }
                }
                // MRP block, run last: index 1 marks a rate down from MRP. Example: MRP 200 with
                // txtSlrt 10 gives a sale rate of 180. A sale rate set here comes after the
                // sale-based block, so that block used the previous sale rate.
                if (numMrp.Value != 0)
                {
                    if (Convert.ToDouble(numMrp.Value) != 0)
                    {
                        Mrp = numMrp.Value;
                    }

                    if (cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(Mrp - Mrp * (txtSlrt.Value / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 1 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(Mrp - Mrp * (txtStkrt.Value / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 1 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(Mrp - Mrp * (txtTrnRt.Value / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 1 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(Mrp - Mrp * (txtR1Rt.Value / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 1 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(Mrp - Mrp * (txtR2Rt.Value / 100));
                    }

                }
                GlobalClass.navi(e, cmbMRt);
                
            }
        }
        private void DGV_Prd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Stores the clicked row index in GlobalClass.SetRowIndex. A header click stores −1.
            GlobalClass.SetRowIndex = e.RowIndex;

        }

        /// <summary>
        /// Escape closes pop-ups or resets the form. F5 toggles the sale-type row mode and writes
        /// the current purchase row straight back.
        /// </summary>
        private void Purchase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // When the stock-info panel is open, Escape always goes through the exit button's
                // handler, and no other pop-up is checked.
                if (Panel_StockInfo.Visible)
                {
                    btnExit_Click(sender, e);
                }
                else
                {
                    // Pop-ups are checked in this order, and the first visible one is hidden, so
                    // each Escape closes one pop-up. This first branch has no return, so the form
                    // is also cleared after hiding the rate-check grid.
                    if (PanelFind.Visible && DgvRateCheck .Visible)
                    {
                        DgvRateCheck.Visible = false;
                    }
                    else if (PanelChkLDgv.Visible)
                    {
                        PanelChkLDgv.Visible = false;
                        return;
                    }
                    else if (PanelPrd.Visible)
                    {
                        PanelPrd.Visible = false;
                        DGV_Purchase.Enabled = true;
                        DGV_Purchase.Focus();
                        return;
                    }
                    else if (panelStype.Visible)
                    {
                        panelStype.Visible = false;
                        return;
                    }
                    else if (DgvRateChk.Visible)
                    {
                        DgvRateChk.Visible = false;
                        return;
                    }
                    else if (panelCatgry.Visible)
                    {
                        panelCatgry.Visible = false;
                        return;
                    }
                    else if (PanelGodown.Visible)
                    {
                        PanelGodown.Visible = false;
                        return;
                    }
                    // With no pop-up open, Escape resets the entry and re-enables the purchase
                    // grid.
                    Clear();
                    ClgFindGrd();
                    BtnVisible();
                    DGV_Purchase.Enabled = true;
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                // The flag is flipped before PurStypeRow runs, so PurStypeRow sees the new state.
                if (!PurStypeRowsFlg)
                {
                    PurStypeRowsFlg = true;
                }
                else
                {
                    PurStypeRowsFlg = false;
                }
                PurStypeRow();
                string FDate, SDate;
                // Builds month/day/year strings without zero padding. For example, 7 March becomes
                // "3/7/" followed by the year.
                FDate = txtBillDt.Value.Month.ToString()+"/"+ txtBillDt.Value.Day.ToString()+"/"+txtBillDt.Value.Year.ToString() ;
                SDate = Dt_InputC.Value.Month.ToString()+"/"+ Dt_InputC.Value.Day.ToString()+"/"+ Dt_InputC.Value.Year.ToString() ;
                // The Dt_InputC date is passed before the bill date, along with the index of the
                // purchase grid's current row.
                UpdtSingleD(sysnoGlobal, SDate, FDate, DGV_Purchase.CurrentRow.Index);
            }
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            // flg 1 calls SaveData and flg 0 calls SaveUpdateData for sysnoGlobal. Any other value
            // saves nothing. Saving comes first so that the query below reads the stored bill.
            if (flg == 1)
            {
                SaveData();
            }
            else if (flg == 0)
            {
                SaveUpdateData(sysnoGlobal);
            }
            if (sysnoGlobal1 != 0.ToString() || sysnoGlobal1 != "")
            {
                // Clearing first keeps rows of a previously printed bill out of this report.
                QblDs.Tables["salebill"].Rows.Clear();
                // Returns one row per invtran line of the bill, for the current branch and
                // sysnoGlobal, ordered by slno. Most dates use SQL Server style 103 (dd/mm/yyyy),
                // but chldt uses 101 (mm/dd/yyyy). A null invamt becomes 0.
                string Qry = "select invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, batchinfo.remarks, batchinfo.barcode,batchinfo.size, brack,rtrim(stkgroup.StkGrpName) StkGrpName, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem  from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = " + GlobalClass.GlobalBrID + " and invmaster.sysno = '" + sysnoGlobal + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno asc";
                // The query text is also left in GlobalClass.GlobalQry.
                GlobalClass.GlobalQry = Qry;
                DataTable resulset = new DataTable();
                resulset = GlobalClass.FindDataServerF(Qry, GlobalClass.fldsD, QblDs.Tables["salebill"], 1);
            }
            // The report is previewed from whatever the salebill table now holds, and the form is
            // cleared afterwards.
            DataView dvData = new DataView(QblDs.Tables["salebill"]);
            GlobalClass.PrintPreview(dvData, "PurBill.rpt");
            Clear();
        }

        private void DGV_Purchase_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header rows report −1 and are ignored.
            if (e.RowIndex == -1)
            {
                return;
            }
            if (DGV_Purchase.Rows.Count > 0)
            {
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnRack"])
                {
                    // The rack cell becomes editable only on double-click. Nothing in this method
                    // sets it back to read-only.
                    DGV_Purchase.CurrentRow.Cells["ColumnRack"].ReadOnly = false;
                }
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTotal"] || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTaxType"])
                {
                    panelTax.Visible = true;
                }
                else
                {
                    panelTax.Visible = false;
                    // Any other cell sends focus back to RIndex/CIndex, so the Type and category
                    // checks below look at that cell, not necessarily the one double-clicked.
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];


                }
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnType"])
                {
                    if (DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null)
                    {

                        string SysPrd = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                        // Loads the product's batches. When the product cell is empty, SBatch is
                        // skipped, but SelRowIndex and flag are still reset.
                        SBatch(SysPrd);

                    }
                    SelRowIndex = 0;
                    flag = 0;
                }
                else if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnPrdCat"] || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColPrdPack"])
                {
                    panelCatgry.Visible = true;
                    FetchAllPrdCat();
                }
                // RowTaxAndFormula runs on every double-click of a data row, whichever branch was
                // taken.
                RowTaxAndFormula();
            }
        }
        /// <summary>
        /// Reloads the tax list each time the combo gets focus. It keeps only tax type 1 for the
        /// current branch, and DISTINCT collapses rows repeated by the taxinfo join. Fill opens and
        /// closes the connection itself if it is closed. The list is sorted by description, and
        /// SelectedValue gives taxid.
        /// </summary>
        private void cmbTax_Enter(object sender, EventArgs e)
        {
            DataTable dt;
            dt = new DataTable();
            string query = "select distinct taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxtype=1 and taxmast.taxid=taxinfo.taxid and taxmast.Brnid=@brnid";
            SqlDataAdapter da = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.Fill(dt);
            DataView dvtax = new DataView(dt);
            dvtax.Sort = "taxdesc";
            cmbTax.DataSource = dvtax;
            cmbTax.ValueMember = "taxid";
            cmbTax.DisplayMember = "taxdesc";
        }
    }
}
