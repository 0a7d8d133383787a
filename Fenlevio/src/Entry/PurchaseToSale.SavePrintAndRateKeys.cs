/*
 * Drives the price and keyboard side of the purchase-to-sale entry form. When a purchase rate, MRP
 * or retail rate is edited in the size-detail grid, it recomputes that row's dependent rates from
 * per-row percentages and colours cells whose prices are out of order. The rate panel's fields are
 * chained so that Enter steps through them; the last field recalculates every rate from the chosen
 * base and percentage. Form-level handlers close panels on Escape, toggle stock-type rows on F5,
 * save and preview the purchase bill, load tax choices and show a report of grid column widths.
 * All of these share the form's grids, panels and flags, such as flg, flgTax and sysnoGlobal.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing.Printing;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        #region DGV Events

        /// <summary>
        /// Runs after any cell edit in the size-detail grid. It has two independent stages: first
        /// it recomputes dependent rates when one of the three price columns was edited, then for
        /// columns 2 to 13 it reads the row's amounts.
        /// </summary>
        private void DGV_SizeD_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // An empty grid has no row at e.RowIndex, so nothing is read or written.
            if (DGV_SizeD.Rows.Count > 0)
            {
                string A = GlobalClass.YYYY_MM_DD(txtBillDt);
                DateTime tday = Convert.ToDateTime(A);
                // Turns off the grid's new-row placeholder, so the editable grid shows no empty
                // row waiting for input after each edit.
                DGV_SizeD.AllowUserToAddRows = false;
                // Only the purchase rate, MRP and retail rate columns drive recalculation; edits
                // to other columns skip this whole block.
                if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"] ||
                         DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"] ||
                         DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"]) 
                {
                    // Sets the form-level flgTax flag to 1 on every price-column edit, even when
                    // no derived rate changes.
                    this.flgTax = 1;
                    {
                        double PRATE = 0;
                        double RATE = 0;
                        double MRP = 0;

                        // Each of these five selectors picks the base for one derived rate (sale,
                        // stock, transfer, rate 1, rate 2): 1 means purchase rate, 2 means MRP, 3
                        // means retail rate. Any other value leaves that rate untouched.
                        double salertonw = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRtOn3"].Value);
                        double stkrtOnW = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRtOn3"].Value);
                        double trnrtonw = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRtOn3"].Value);
                        double rt1onw = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1RtOn3"].Value);
                        double rt2onw = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2RtOn3"].Value);

                        // The matching percentages, one per derived rate; a percentage of 0 leaves
                        // that rate alone whatever its selector says.
                        double salertper = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRt3"].Value);
                        double stkrtper = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRt3"].Value);
                        double trnrtper = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRt3"].Value);
                        double rt1per = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1Rt3"].Value);
                        double rt2per = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2Rt3"].Value);

                        // An empty cell converts to 0, so an unset price stays 0 and later counts
                        // as "not entered" in the colour checks.
                        if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                        {
                            PRATE = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                        }
                        if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                        {
                            MRP = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);
                        }
                        if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0)
                        {
                            RATE = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);
                        }

                        // Purchase-rate edit: each rate whose selector is 1 becomes the purchase
                        // rate plus its percentage, e.g. purchase rate 100 at 20% gives 100 + 100
                        // × 0.20 = 120.
                        if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"])
                        {

                            if (salertonw == 1 && salertper != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble((PRATE) + (PRATE) * (salertper / 100));
                            }
                            if (stkrtOnW == 1 && stkrtper != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble((PRATE) + (PRATE) * (stkrtper / 100));
                            }
                            if (trnrtonw == 1 && trnrtper != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble((PRATE) + (PRATE) * (trnrtper / 100));
                            }
                            if (rt1onw == 1 && rt1per != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble((PRATE) + (PRATE) * (rt1per / 100));
                            }
                            if (rt2onw == 1 && rt2per != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble((PRATE) + (PRATE) * (rt2per / 100));
                            }
                        }
                        // MRP edit: each rate whose selector is 2 becomes the MRP less its
                        // percentage, e.g. MRP 200 at 10% gives 200 − 20 = 180.
                        if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"])
                        {
                            if (salertonw == 2 && salertper != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble((MRP) - (MRP) * (salertper / 100));
                            }
                            if (stkrtOnW == 2 && stkrtper != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble((MRP) - (MRP) * (stkrtper / 100));
                            }
                            if (trnrtonw == 2 && trnrtper != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble((MRP) - (MRP) * (trnrtper / 100));
                            }
                            if (rt1onw == 2 && rt1per != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble((MRP) - (MRP) * (rt1per / 100));
                            }
                            if (rt2onw == 2 && rt2per != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble((MRP) - (MRP) * (rt2per / 100));
                            }
                        }
                        // Retail-rate edit: each rate whose selector is 3 becomes the retail rate
                        // less its percentage, e.g. retail rate 150 at 4% gives 150 − 6 = 144.
                        // With the sale selector at 3, the retail rate cell is rewritten from its
                        // own value.
                        if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"])
                        {
                            if (salertonw == 3 && salertper != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble((RATE) - (RATE) * (salertper / 100));
                            }
                            if (stkrtOnW == 3 && stkrtper != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble((RATE) - (RATE) * (stkrtper / 100));
                            }
                            if (trnrtonw == 3 && trnrtper != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble((RATE) - (RATE) * (trnrtper / 100));
                            }
                            if (rt1onw == 3 && rt1per != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble((RATE) - (RATE) * (rt1per / 100));
                            }
                            if (rt2onw == 3 && rt2per != 0)
                            {
                                DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble((RATE) - (RATE) * (rt2per / 100));
                            }
                        }
                        //Flag an MRP below the purchase rate
                        if (MRP < PRATE)
                        {
                            // These checks use PRATE, MRP and RATE as they were read before the
                            // writes above, so a retail rate recomputed in this same pass is
                            // judged on the next edit. With MRP at 0 and a purchase rate of 0 or
                            // more, the condition is false only when both are 0.
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.LightPink;
                        }
                        else
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.White;
                        }

                        // The retail rate is marked pink if it is under the purchase rate, or over
                        // the MRP when an MRP is set. For example, purchase rate 100, MRP 200 and
                        // retail rate 250 is pink, and retail rate 150 is white. An MRP of 0 skips
                        // the upper bound.
                        if ((RATE < PRATE) || ((MRP < RATE) && MRP != 0))
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Style.BackColor = Color.LightPink;
                        }
                        else
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Style.BackColor = Color.White;
                        }
                    }

                }
                // Only edits in columns 2 to 13 reach this stage; it runs after any rate
                // recalculation above, so it sees the rates just written.
                if (e.ColumnIndex >= 2 && e.ColumnIndex <= 13)
                {

                    decimal PurRate = 0;
                    decimal Mrp = 0;
                    decimal ReRate = 0;
                    decimal StRate = 0;
                    decimal txtqty = 0;
                    decimal Free = 0;
                    decimal QtyFree = 0;
                    decimal DiscPer = 0;
                    decimal TotalDisc = 0;
                    int Taxid = 0;
                    {
                        // A tax id or stock type cell that is null leaves its value at 0 instead
                        // of throwing on ToString.
                        if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value != null)
                        {
                            Taxid = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());
                        }
                        int Stype = 0;
                        if (DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value != null)
                        {
                            Stype = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value);
                        }
                        // The sale type combo's zero-based index is shifted to start at 1.
                        int Srt = cmbSaletype.SelectedIndex + 1;
                        if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                        {
                            PurRate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                        }
                        if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                        {
                            Mrp = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);
                        }
                        if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0)
                        {
                            ReRate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);
                        }
                        if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value) != 0)
                        {
                            StRate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value);
                        }
                        if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value != null)
                        {
                            txtqty = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value);
                        }
                        if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value != null)
                        {
                            Free = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value);
                        }
                        // Free units are added to the billed quantity here, but the gross value
                        // below uses the billed quantity alone.
                        QtyFree = txtqty + Free;

                        if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value != null)
                        {
                            DiscPer = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value);
                        }
                        if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value != null)
                        {
                            TotalDisc = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value);
                        }
                        Taxid = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());
                        decimal rb = new decimal();
                        // The gross line value is purchase rate times billed quantity, and the
                        // discount is that value times the discount percent. For example, 50 × 4 =
                        // 200 at 5% gives a discount of 10; any discount amount read from the grid
                        // is replaced.
                        rb = PurRate * txtqty;
                        TotalDisc = rb * (DiscPer / 100);
                        decimal rt = Convert.ToDecimal(txtDiscp.Value);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Opens the barcode print window without saving anything first.
        /// </summary>
        private void BtnSavePrint_Click(object sender, EventArgs e)
        {
            BarcodePrint b = new BarcodePrint();
            b.Show();
        }

        /// <summary>
        /// Hides the checklist panel that holds PanelChkLDgv's grid.
        /// </summary>
        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// These handlers chain the product rate panel: each passes the key event and the next
        /// control to GlobalClass.navi. The order is purchase rate, sale rate, MRP, transfer rate,
        /// stock rate, opening stock and then the save button.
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
        /// A second chain runs through the rate-basis combos and their percentage boxes: sale,
        /// stock, transfer, rate 1 and then rate 2. The last box, txtR2Rt, has its own handler
        /// below.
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
        /// Only Enter (character 13) triggers the recalculation and the move to the next control;
        /// other keys pass through unhandled.
        /// </summary>
        private void txtR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                double p = 0;
                double sr = 0;
                double m = 0;


                // Stage one uses the purchase rate for every combo at index 0: rate = p + p ×
                // percent / 100. For example, purchase rate 100 with the sale combo at index 0 and
                // 25% sets the sale rate to 125.
                if (numPRate.Value != 0)
                {
                    if (Convert.ToDouble(numPRate.Value) != 0)
                    {
                        p = numPRate.Value;
                    }
                    if (cmbSRt.SelectedIndex == 0 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(p + p * (txtSlrt.Value / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 0 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(p + p * (txtStkrt.Value / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 0 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(p + p * (txtTrnRt.Value / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 0 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(p + p * (txtR1Rt.Value / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 0 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(p + p * (txtR2Rt.Value / 100));
                    }
                }

                // Stage two uses the sale rate for every combo at index 2, and it runs after stage
                // one so it sees a sale rate just computed. Continuing the example, a stock combo
                // at index 2 and 10% gives 125 + 12.5 = 137.5. The sale rate itself has no index 2
                // case.
                if (numSaleRate.Value != 0)
                {
                    if (numSaleRate.Value != 0)
                    {
                        sr = numSaleRate.Value;
                    }
                    if (cmbStkRt.SelectedIndex == 2 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(sr + sr * (txtStkrt.Value / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 2 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(sr + sr * (txtTrnRt.Value / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 2 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(sr + sr * (txtR1Rt.Value / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 2 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(sr + sr * (txtR2Rt.Value / 100));
                    }
                }

                // Stage three uses the MRP for every combo at index 1 and subtracts: rate = m − m
                // × percent / 100. A sale rate set here comes after stage two, so rates based on
                // the sale rate used the value it had before this stage.
                if (numMrp.Value != 0)
                {
                    if (numMrp.Value != 0)
                    {
                        m = numMrp.Value;
                    }
                    if (cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(m - m * (txtSlrt.Value / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 1 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(m - m * (txtStkrt.Value / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 1 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(m - m * (txtTrnRt.Value / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 1 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(m - m * (txtR1Rt.Value / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 1 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(m - m * (txtR2Rt.Value / 100));
                    }
                }
                // After the rates are updated, the move continues to the MRP-basis combo.
                GlobalClass.navi(e, cmbMRt);
            }
        }

        /// <summary>
        /// Stores the clicked row index in GlobalClass.SetRowIndex; a click on the header row
        /// stores -1.
        /// </summary>
        private void DGV_Prd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            GlobalClass.SetRowIndex = e.RowIndex;
        }

        /// <summary>
        /// Form key handler for Escape and F5; other keys are ignored here.
        /// </summary>
        private void Purchase_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Escape)
            {
                // While the stock-info panel is open, Escape acts like its exit button and nothing
                // else is reset.
                if (Panel_StockInfo.Visible)
                {
                    btnExit_Click(sender, e);
                }
                else
                {
                    // The checks go in priority order, so one Escape closes only the first open
                    // overlay found. The checklist, product, stock-type and taxes-on panels return
                    // at once. Closing either rate-check grid, or finding no overlay at all, falls
                    // through to a full reset of the form.
                    if (PanelFind.Visible && DgvRateCheck.Visible)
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
                        // The purchase grid is re-enabled and focused, so keyboard entry resumes
                        // in it after the product panel closes.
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
                    else if (panelTaxesOn.Visible)
                    {
                        panelTaxesOn.Visible = false;
                        DGV_Purchase.Focus();
                        return;
                    }
                    else if (DgvRateChk.Visible)
                    {
                        DgvRateChk.Visible = false;
                    }
                    // This full reset clears the entry fields and the find grid, restores button
                    // visibility and re-enables the purchase grid.
                    Clear();
                    ClgFindGrd();
                    BtnVisible();
                    DGV_Purchase.Enabled = true;
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                string dt, cr;
                // F5 toggles PurStypeRowsFlg, rebuilds the stock-type rows to match, then updates
                // the current purchase row.
                if (PurStypeRowsFlg == false)
                {
                    PurStypeRowsFlg = true;
                }
                else
                {
                    PurStypeRowsFlg = false;
                }
                PurStypeRow();
                // Both dates are built as month/day/year with no zero padding. The input date is
                // passed before the bill date, with the current purchase row's index.
                dt = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
                cr = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();
                UpdtSingleD(sysnoGlobal, cr, dt, DGV_Purchase.CurrentRow.Index);
            }
        }
        /// <summary>
        /// Saves the bill and then previews its print. When flg is 1 it saves a new bill, when flg
        /// is 0 it updates the bill sysnoGlobal; any other value prints without saving.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            if (flg == 1)
            {
                SaveData();
            }
            else if (flg == 0)
            {
                SaveUpdateData(sysnoGlobal);
            }

            string SQry;
            if (sysnoGlobal1 != (0.ToString()) || sysnoGlobal1 != "")
            {
                // Rows are cleared first so that lines from a previously printed bill do not join
                // this one in the report table.
                QblDs.Tables["salebill"].Rows.Clear();
                // Loads every line of the bill sysnoGlobal in the current branch. It joins master,
                // lines, batch, stock, tax, group, manufacturer, company and stock-type tables and
                // orders them by line serial number. Style 103 formats dates as dd/mm/yyyy, while
                // the challan date uses style 101, mm/dd/yyyy.
                SQry = "select invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack,rtrim(stkgroup.StkGrpName) StkGrpName, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem " +
                            " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = " + GlobalClass.GlobalBrID + " and invmaster.sysno = '" + sysnoGlobal + "'" +
                            " and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and " +
                            "stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno asc";

                // The query text is also kept in GlobalClass.GlobalQry before it is run.
                GlobalClass.GlobalQry = SQry;
                DataTable dt = new DataTable();
                // The query, the field list GlobalClass.fldsD and the salebill table are all
                // handed to GlobalClass.FindDataServerF.
                dt = GlobalClass.FindDataServerF(SQry, GlobalClass.fldsD, QblDs.Tables["salebill"], 1);
            }
            DataView view = new DataView(QblDs.Tables["salebill"]);
            // The preview shows PurBill.rpt over the salebill table; the form is then cleared, so
            // the entry screen is empty once printing finishes.
            GlobalClass.PrintPreview(view, "PurBill.rpt");
            Clear();
        }

        /// <summary>
        /// Double-clicking the header row (index -1) does nothing.
        /// </summary>
        private void DGV_Purchase_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            if (DGV_Purchase.Rows.Count > 0)
            {
                // A double-click on the total or tax-type column opens the tax panel. On any other
                // cell the panel is hidden and the current cell jumps to the position saved in
                // RIndex and CIndex.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTotal"] || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTaxType"])
                {
                    panelTax.Visible = true;
                }
                else
                {
                    panelTax.Visible = false;
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
                }

                // On the type column, the product's batches are loaded when a product id is
                // present, and SelRowIndex and flag are reset to 0 whether or not it is.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnType"])
                {
                    if (DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null)
                    {
                        string SysPrd = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                        SBatch(SysPrd);
                    }
                    SelRowIndex = 0;
                    flag = 0;
                }
                // The row's tax and formula values are recalculated on every data-row
                // double-click, whatever cell was chosen.
                RowTaxAndFormula();
            }
        }

        /// <summary>
        /// Reloads the tax choices each time the combo gains focus, so edits to the tax tables show
        /// up without reopening the form.
        /// </summary>
        private void cmbTax_Enter(object sender, EventArgs e)
        {
            String SQry;
            System.Data.SqlClient.SqlDataAdapter Sda;
            DataTable dt = new DataTable();
            // Only taxes of type 1 for the current branch are listed, joined to their tax info
            // rows. The branch id is bound as the @brnid parameter, not written into the text.
            SQry = "select distinct taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxtype=1 and taxmast.taxid=taxinfo.taxid and taxmast.Brnid=@brnid";
            Sda = new System.Data.SqlClient.SqlDataAdapter(SQry, GlobalClassSqlSev.Sqlcon);
            Sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            Sda.Fill(dt);
            DataView dv = new DataView(dt);
            // The choices are sorted by description for display; the selected value is the tax id.
            dv.Sort = "taxdesc";
            cmbTax.DataSource = dv;
            cmbTax.ValueMember = "taxid";
            cmbTax.DisplayMember = "taxdesc";
        }

        /// <summary>
        /// Shows the grid's visible columns and their fill weights in message boxes.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            int i = 0;
            string vdf = "";
            for (int ik = 0; ik < DGV_Purchase.Columns.Count; ik++)
            {
                if (DGV_Purchase.Columns[ik].Visible)
                {
                    // Each visible column appends a piece such as "  ,  Name : 100". The growing
                    // text is shown after each column, and the full list is shown once more at the
                    // end.
                    vdf = vdf + "  ,  " + DGV_Purchase.Columns[ik].HeaderText + " : " + DGV_Purchase.Columns[ik].FillWeight.ToString();
                    MessageBox.Show(vdf);
                }
            }

            i++;



            MessageBox.Show(vdf);


        }
    }
}
