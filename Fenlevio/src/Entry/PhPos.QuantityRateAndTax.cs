/*
 * Drives the sale grid of the PhPos form. Button handlers move the editing cursor to a row's
 * quantity, rate or discount cell. TaxCalculation gathers a row's cell values, picks the taxable
 * rate from GlobalClass.POSON and hands them to taxcal, which writes the discount, tax and amount
 * cells back into the row and adds to the st0 to st3 running sums. Fillgrd adds a row for the
 * batch selected in DGV_Batch, fills it and forces a tax pass through flgTax. grdtotal keeps
 * GrdTot and the rounded bill total in step with a changed line, and the denomination buttons show
 * the change due against that total.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RtnPrice;




namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        /// <summary>
        /// Sends the cursor to the current row's rate cell when multi-rate is allowed and that
        /// column is visible, otherwise to its quantity cell, then unlocks that cell and opens it
        /// for editing. With no rows, or when GlobalClass.QuickBarcodeScan is set, focus goes back
        /// to the barcode box instead.
        /// </summary>
        private void PosQntyChange()
        {
            // focpos 3 marks the quantity or rate step; btnItmDisc_Click sets 2 and the rate
            // handlers set 4, and each of them also zeroes cnt.
            focpos = 3;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                if (!GlobalClass.QuickBarcodeScan)
                {
                    if (GlobalClass.AllowMultiRate == true && DGV_Sale.Columns["ColRate"].Visible == true)
                    {
                        (DGV_Sale).CurrentCell = (DGV_Sale).CurrentRow.Cells["ColRate"];
                        (DGV_Sale).CurrentRow.Cells["ColRate"].ReadOnly = false;

                        // BeginEdit(true) puts the cell straight into edit mode with its text
                        // selected, so a typed value replaces the old one.
                        DGV_Sale.BeginEdit(true);
                    }
                    else
                    {
                        (DGV_Sale).CurrentCell = (DGV_Sale).CurrentRow.Cells["ColQnty"];
                        (DGV_Sale).CurrentRow.Cells["ColQnty"].ReadOnly = false;

                        DGV_Sale.BeginEdit(true);
                    }
                }
                else
                    (txtBarcdPrd).Focus();
            }
            else
                (txtBarcdPrd).Focus();
        }

        /// <summary>
        /// Unlike PosQntyChange, this only moves to ColDisc and focuses the grid without calling
        /// BeginEdit, and it does so only when the discount cell is visible.
        /// </summary>
        private void btnItmDisc_Click(object sender, EventArgs e)
        {
            focpos = 2;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                if (DGV_Sale.CurrentRow.Cells["ColDisc"].Visible == true)
                {
                    DGV_Sale.CurrentRow.Cells["ColDisc"].ReadOnly = false;
                    (DGV_Sale).CurrentCell = (DGV_Sale).CurrentRow.Cells["ColDisc"];
                    (DGV_Sale).Focus();
                }
                else
                    (txtBarcdPrd).Focus();
            }
            else
                (txtBarcdPrd).Focus();
        }

        /// <summary>
        /// SaleRateChage runs first and already unlocks the rate cell. The rest repeats its checks
        /// so that a hidden rate column shows a message before focus returns to the barcode box.
        /// </summary>
        private void btnChangeRate_Click(object sender, EventArgs e)
        {
            SaleRateChage();
            focpos = 4;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                if (DGV_Sale.CurrentRow.Cells["ColRate"].Visible == true)
                {
                    DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                    (DGV_Sale).CurrentCell = (DGV_Sale).CurrentRow.Cells["ColRate"];
                    (DGV_Sale).Focus();
                }
                else
                {
                    if (DGV_Sale.Rows.Count> 0 && DGV_Sale.CurrentRow.Cells["ColRate"].Visible == false)
                        MessageBox.Show("Rate Not Visible", "Message");
                    (txtBarcdPrd).Focus();
                }
            }
            else
                (txtBarcdPrd).Focus();
        }

        /// <summary>
        /// ColRate is unlocked even when the column is hidden, but the cursor only moves there if
        /// it is visible; the grid gets focus either way when rows exist.
        /// </summary>
        private void SaleRateChage()
        {
            focpos = 4;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0)
            {

                DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                if (DGV_Sale.CurrentRow.Cells["ColRate"].Visible == true)
                {
                    (DGV_Sale).CurrentCell = (DGV_Sale).CurrentRow.Cells["ColRate"];
                }
                (DGV_Sale).Focus();
            }
            else
                (txtBarcdPrd).Focus();
        }

        /// <summary>
        /// gtot is the line amount previously counted in GrdTot row 0, so adding amt - gtot swaps
        /// the old value for the new one without re-summing the sale grid. Example: qty 2, rate 50
        /// and discAmt 10 give amt 90; with gtot 80, row 0 rises by 10. The returned amt is the new
        /// line amount.
        /// </summary>
        private double grdtotal(double qty, double rate, double discAmt, double gtot, double taxAmt)
        {
            double amt = 0;
            decimal total;

            amt = (rate * qty);
            amt = amt - discAmt;
            (GrdTot).Rows[0].Cells["ColAmt"].Value = (Convert.ToDouble((GrdTot).Rows[0].Cells["ColAmt"].Value) + amt - gtot);

            // Rows 0 to 2 of GrdTot form the bill total, and row 3 receives the round-off.
            // decimal.Round with no mode rounds half to even, so a total of 102.50 shows as 102
            // with -0.50 in row 3, while 103.50 shows as 104 with +0.50.
            total = Convert.ToDecimal((GrdTot).Rows[0].Cells["ColAmt"].Value) + (Convert.ToDecimal((GrdTot).Rows[1].Cells["ColAmt"].Value) + Convert.ToDecimal((GrdTot).Rows[2].Cells["ColAmt"].Value));
            (txtTotAmt).Text = decimal.Round((total), 0).ToString();
            (GrdTot).Rows[3].Cells["ColAmt"].Value = (Convert.ToDecimal(txtTotAmt.Text) - total);
            // The rounded total is parsed back from txtTotAmt as an integer for
            // Money.MoneyReceive.
            int[] denom = Money.MoneyReceive(Convert.ToInt32(txtTotAmt.Text));
            // btnfunct blanks the denomination captions; a blank caption later makes btnfunc leave
            // that button alone.
            btnfunct();
            BtnPriceDisp();
            return amt;
        }
        private void btnfunc(DevComponents.DotNetBar.ButtonX b1)
        {

            if (b1.Text == "")
            {
            }
            else
            {
                b1.ForeColor = Color.Red;
                if (txtReceiveAmt.Value == 0)
                {
                    (lblDue).Text = "";
                }
                else
                {
                    (lblDue).Text = (Convert.ToDouble(Convert.ToDouble((b1).Text) - (Convert.ToDouble((txtTotAmt).Text)))).ToString();
                }
            }
        }
        /// <summary>
        /// Resets all eight denomination buttons to blue. The click handlers call it before btnfunc
        /// so that only the clicked button ends up red.
        /// </summary>
        private void orgclr()
        {
            (Btn2000).ForeColor = Color.Blue;
            (Btn1000).ForeColor = Color.Blue;
            (Btn500).ForeColor = Color.Blue;
            (Btn100).ForeColor = Color.Blue;
            (Btn50).ForeColor = Color.Blue;
            (Btn20).ForeColor = Color.Blue;
            (Btn10).ForeColor = Color.Blue;
            (Btn5).ForeColor = Color.Blue;
        }
        /// <summary>
        /// Clears the captions of seven buttons; Btn2000 keeps its caption here.
        /// </summary>
        private void btnfunct()
        {
            (Btn1000).Text = "";
            (Btn500).Text = "";
            (Btn100).Text = "";
            (Btn50).Text = "";
            (Btn20).Text = "";
            (Btn10).Text = "";
            (Btn5).Text = "";
        }
        /// <summary>
        /// The order matters: the received amount takes this button's caption, every colour is
        /// reset, and then only this button is highlighted. The other denomination handlers follow
        /// the same steps.
        /// </summary>
        private void Btn1000_Click(object sender, EventArgs e)
        {
            (txtReceiveAmt).Text = (Btn1000).Text;
            orgclr();
            btnfunc(Btn1000);
        }

        private void Btn500_Click(object sender, EventArgs e)
        {
            (txtReceiveAmt).Text = (Btn500).Text;
            orgclr();
            btnfunc(Btn500);
        }

        private void Btn100_Click(object sender, EventArgs e)
        {
            (txtReceiveAmt).Text = (Btn100).Text;
            orgclr();
            btnfunc(Btn100);
        }

        private void Btn50_Click(object sender, EventArgs e)
        {
            (txtReceiveAmt).Text = (Btn50).Text;
            orgclr();
            btnfunc(Btn50);
        }

        private void Btn20_Click(object sender, EventArgs e)
        {
            (txtReceiveAmt).Text = (Btn20).Text;
            orgclr();
            btnfunc(Btn20);
        }

        private void Btn10_Click(object sender, EventArgs e)
        {
            (txtReceiveAmt).Text = (Btn10).Text;
            orgclr();
            btnfunc(Btn10);
        }

        private void Btn5_Click(object sender, EventArgs e)
        {
            (txtReceiveAmt).Text = (Btn5).Text;
            orgclr();
            btnfunc(Btn5);

        }

        private void txtBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is the Enter key; on Enter the current entry is handed to Enterfnc with
            // SysprdGlobal.
            if (e.KeyChar == (char)13)
            {
                Enterfnc(SysprdGlobal);
            }
        }

        /// <summary>
        /// Recalculates only when flgTax is 1 or the grid's current cell is one of the listed cells
        /// of this row, so edits to other columns leave the stored amounts alone.
        /// </summary>
        private void TaxCalculation(int Rowindx)
        {
            if (flgTax == 1 || (DGV_Sale).CurrentCell == (DGV_Sale).Rows[Rowindx].Cells["ColRate"] || (DGV_Sale).CurrentCell == (DGV_Sale).Rows[Rowindx].Cells["ColDisc"] || (DGV_Sale).CurrentCell == (DGV_Sale).Rows[Rowindx].Cells["ColMRP"] || (DGV_Sale).CurrentCell == (DGV_Sale).Rows[Rowindx].Cells["ColQnty"] || (DGV_Sale).CurrentCell == (DGV_Sale).Rows[Rowindx].Cells["ColSDisc"] || (DGV_Sale).CurrentCell == (DGV_Sale).Rows[Rowindx].Cells["ColFree"] || (DGV_Sale).CurrentCell == (DGV_Sale).Rows[Rowindx].Cells["ColDiscAmt"] || (DGV_Sale).CurrentCell == (DGV_Sale).Rows[Rowindx].Cells["ColAmount"] || (DGV_Sale).CurrentCell == (DGV_Sale).Rows[Rowindx].Cells["ColTax"])
            {
                // Cells left null, or for most columns empty, keep these defaults; unit starts at
                // 1, which taxcal divides by.
                decimal qnty = 0, Stock = 0, mrp = 0, rate = 0, TxblRate = 0, DiscAmt = 0, Pdisc = 0, Sdisc = 0, Bdisc = 0, TxRt = 0, Trate = 0, rate1 = 0, rate2 = 0, prate = 0, stkrate = 0, free = 0, totQnty = 0, unit = 1;
                int TxOQty = 0, TxORt = 0, TxBfDis = 0, ltIncl = 0, stype = 0;
                if ((DGV_Sale).Rows[Rowindx].Cells["ColUnit"].Value != null)
                {
                    unit = Convert.ToDecimal((DGV_Sale).Rows[Rowindx].Cells["ColUnit"].Value);
                }
                if ((DGV_Sale).Rows[Rowindx].Cells["ColQnty"].Value != null)
                {
                    qnty = Convert.ToDecimal((DGV_Sale).Rows[Rowindx].Cells["ColQnty"].Value);
                }
                if ((DGV_Sale).Rows[Rowindx].Cells["ColFree"].Value != null && (DGV_Sale).Rows[Rowindx].Cells["ColFree"].Value.ToString() != "")
                {
                    free = Convert.ToDecimal((DGV_Sale).Rows[Rowindx].Cells["ColFree"].Value);
                }
                // Quantity and free quantity are each converted with Qnty2Lose, added, and
                // converted back with Lose2Qnty. This gives the combined quantity that taxcal
                // taxes when TxOQty is not 1.
                totQnty = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(qnty, unit) + GlobalClass.Qnty2Lose(free, unit), unit);
                if ((DGV_Sale).Rows[Rowindx].Cells["ColDisc"].Value != null)
                {
                    Pdisc = Convert.ToDecimal((DGV_Sale).Rows[Rowindx].Cells["ColDisc"].Value);
                }
                if ((DGV_Sale).Rows[Rowindx].Cells["ColSDisc"].Value != null && (DGV_Sale).Rows[Rowindx].Cells["ColSDisc"].Value.ToString() != "")
                {
                    Sdisc = Convert.ToDecimal((DGV_Sale).Rows[Rowindx].Cells["ColSDisc"].Value);
                }
                if ((DGV_Sale).Rows[Rowindx].Cells["ColRate"].Value != null && (DGV_Sale).Rows[Rowindx].Cells["ColRate"].Value.ToString() != "")
                {
                    rate = Convert.ToDecimal((DGV_Sale).Rows[Rowindx].Cells["ColRate"].Value);
                }
                if ((DGV_Sale).Rows[Rowindx].Cells["ColMRP"].Value != null && (DGV_Sale).Rows[Rowindx].Cells["ColMRP"].Value.ToString() != "")
                {
                    mrp = Convert.ToDecimal((DGV_Sale).Rows[Rowindx].Cells["ColMRP"].Value);
                }
                if ((DGV_Sale).Rows[Rowindx].Cells["ColStkRate"].Value != null && (DGV_Sale).Rows[Rowindx].Cells["ColStkRate"].Value.ToString() != "")
                {
                    stkrate = Convert.ToDecimal((DGV_Sale).Rows[Rowindx].Cells["ColStkRate"].Value);
                }
                if ((DGV_Sale).Rows[Rowindx].Cells["ColTrnRate"].Value != null && (DGV_Sale).Rows[Rowindx].Cells["ColTrnRate"].Value.ToString() != "")
                {
                    Trate = Convert.ToDecimal((DGV_Sale).Rows[Rowindx].Cells["ColTrnRate"].Value);
                }
                if ((DGV_Sale).Rows[Rowindx].Cells["ColRate1"].Value != null && (DGV_Sale).Rows[Rowindx].Cells["ColRate1"].Value.ToString() != "")
                {
                    rate1 = Convert.ToDecimal((DGV_Sale).Rows[Rowindx].Cells["ColRate1"].Value);
                }
                if ((DGV_Sale).Rows[Rowindx].Cells["ColRate2"].Value != null && (DGV_Sale).Rows[Rowindx].Cells["ColRate2"].Value.ToString() != "")
                {
                    rate2 = Convert.ToDecimal((DGV_Sale).Rows[Rowindx].Cells["ColRate2"].Value);
                }
                if ((DGV_Sale).Rows[Rowindx].Cells["ColPrate"].Value != null && (DGV_Sale).Rows[Rowindx].Cells["ColPrate"].Value.ToString() != "")
                {
                    prate = Convert.ToDecimal((DGV_Sale).Rows[Rowindx].Cells["ColPrate"].Value);
                }
                if ((DGV_Sale).Rows[Rowindx].Cells["ColDiscAmt"].Value != null && (DGV_Sale).Rows[Rowindx].Cells["ColDiscAmt"].Value.ToString() != "")
                {
                    DiscAmt = Convert.ToDecimal((DGV_Sale).Rows[Rowindx].Cells["ColDiscAmt"].Value);
                }
                if ((DGV_Sale).Rows[Rowindx].Cells["ColStype"].Value != null && (DGV_Sale).Rows[Rowindx].Cells["ColStype"].Value.ToString() != "")
                {
                    stype = Convert.ToInt32((DGV_Sale).Rows[Rowindx].Cells["ColStype"].Value);
                }

                if ((DGV_Sale).Rows[Rowindx].Cells["ColTxBfDis"].Value != null && (DGV_Sale).Rows[Rowindx].Cells["ColTxBfDis"].Value.ToString() != "")
                {
                    TxBfDis = Convert.ToInt32((DGV_Sale).Rows[Rowindx].Cells["ColTxBfDis"].Value);
                }
                if ((DGV_Sale).Rows[Rowindx].Cells["ColTxOnRt"].Value != null && (DGV_Sale).Rows[Rowindx].Cells["ColTxOnRt"].Value.ToString() != "")
                {
                    TxORt = Convert.ToInt32((DGV_Sale).Rows[Rowindx].Cells["ColTxOnRt"].Value);
                }
                if ((DGV_Sale).Rows[Rowindx].Cells["ColTxOnQty"].Value != null && (DGV_Sale).Rows[Rowindx].Cells["ColTxOnQty"].Value.ToString() != "")
                {
                    TxOQty = Convert.ToInt32((DGV_Sale).Rows[Rowindx].Cells["ColTxOnQty"].Value);
                }
                if ((DGV_Sale).Rows[Rowindx].Cells["ColTxRt"].Value != null && (DGV_Sale).Rows[Rowindx].Cells["ColTxRt"].Value.ToString() != "")
                {
                    TxRt = Convert.ToDecimal((DGV_Sale).Rows[Rowindx].Cells["ColTxRt"].Value);
                }
                if ((DGV_Sale).Rows[Rowindx].Cells["ColClStk"].Value != null && (DGV_Sale).Rows[Rowindx].Cells["ColClStk"].Value.ToString() != "")
                {
                    Stock = Convert.ToDecimal((DGV_Sale).Rows[Rowindx].Cells["ColClStk"].Value);
                }
                // POSON picks which of the row's rates is the taxable rate. Any other value leaves
                // TxblRate at 0, so the taxable base starts from 0.
                if (GlobalClass.POSON == "Retail Rate")
                {
                    TxblRate = rate;
                }
                else if (GlobalClass.POSON == "MRP")
                {
                    TxblRate = mrp;
                }
                else if (GlobalClass.POSON == "Transfer")
                {
                    TxblRate = Trate;
                }
                else if (GlobalClass.POSON == "Stock")
                {
                    TxblRate = stkrate;
                }
                else if (GlobalClass.POSON == "Rate1")
                {
                    TxblRate = rate1;
                }
                else if (GlobalClass.POSON == "Rate2")
                {
                    TxblRate = rate2;
                }
                // ltIncl is fixed at 1, so taxcal always treats the rate as tax-inclusive and
                // never takes its branch that adds tax on top of the amount.
                ltIncl = 1;
                // The bill discount percentage from txtDiscP is applied to this row as the third,
                // cascading discount.
                Bdisc = Convert.ToDecimal(txtDiscP.Value);
                // The G fields hold a snapshot of earlier values. The row is rewritten only if
                // flgTax forces it or any value read above differs from its snapshot. Afterwards
                // the listed snapshots and flgTax are set back to 0.
                if (flgTax == 1 || qnty != qntyG || free != freeG || totQnty != totQntyG || rate != rateG || mrp != MRPG || DiscAmt != DiscAmtG || Pdisc != PdiscG || Sdisc != SdiscG || Bdisc != BdiscG || TxRt != TxRtG || TxOQty != TxOQtyG || TxORt != TxORtG || TxBfDis != TxBfDisG || ltIncl != ltInclG || stype != stypeG || unit != UnitG)
                {
                    taxcal(qnty, totQnty, rate, TxblRate, DiscAmt, Pdisc, Sdisc, Bdisc, TxRt, TxOQty, TxORt, TxBfDis, ltIncl, stype, Rowindx, unit);
                    qntyG = 0;
                    freeG = 0;
                    totQntyG = 0;
                    rateG = 0;
                    MRPG = 0;
                    DiscAmtG = 0;
                    PdiscG = 0;
                    SdiscG = 0;
                    BdiscG = 0;
                    TxRtG = 0;
                    TxOQtyG = 0;
                    TxORtG = 0;
                    TxBfDisG = 0;
                    ltInclG = 0;
                    flgTax = 0;
                }
            }
        }

        /// <summary>
        /// Discounts cascade: the item discount applies to the gross value, the scheme discount to
        /// what remains, and the bill discount to what remains after both. Example: RQty 200 with
        /// Pdisc 10, Sdisc 5 and Bdisc 2 gives 20, then 9, then (200 - 29) * 2 / 100 = 3.42. The
        /// DiscAmt passed in is overwritten, so only Pdisc decides the item discount.
        /// </summary>
        private void taxcal(decimal qnty, decimal totQnty, decimal rate, decimal Trate, decimal DiscAmt, decimal Pdisc, decimal Sdisc, decimal Bdisc, decimal TxRt, int TxOQty, int TxORt, int TxBfDis, int ltIncl, int stype, int rowndx, decimal unit)
        {
            decimal DiscAmt1 = 0, DiscAmt2 = 0, RQty = 0, TAxAmt = 0, TotAmt = 0, TaxableAmt = 0;
            // rate is divided by unit before multiplying, so qnty 3 at rate 120 with unit 12 gives
            // 3 * 10 = 30.
            RQty = (qnty * (rate / unit));
            if (Pdisc != 0 && Pdisc > 0)
            {
                DiscAmt = RQty * Pdisc / 100;
            }
            else
            {
                DiscAmt = 0;
            }

            // A negative item discount is not applied as an item discount. It is folded into the
            // scheme discount, and the item discount amount is
            // cleared.
            if (Pdisc < 0)
            {
                Sdisc = Sdisc + Pdisc;
                DiscAmt = 0;
            }
            if (Sdisc != 0)
            {
                DiscAmt1 = ((RQty - DiscAmt) * Sdisc / 100);
            }

            if (Bdisc != 0)
            {
                DiscAmt2 = (((RQty) - (DiscAmt1 + DiscAmt)) * Bdisc / 100);
            }

            // With TxOQty 1 only the sold quantity is taxed; otherwise the free quantity is
            // included through totQnty.
            if (TxOQty == 1)
            {
                TaxableAmt = Trate * (qnty / unit);
            }
            else
            {
                TaxableAmt = Trate * GlobalClass.Lose2Qnty(totQnty, unit);
            }
            // With TxBfDis 1 all three discounts are taken off the taxable amount before tax is
            // worked out.
            if (TxBfDis == 1)
            {
                TaxableAmt = TaxableAmt - (DiscAmt + DiscAmt1 + DiscAmt2);
            }
            if (ltIncl == 1)
            {
                if (TxRt != 0)
                {
                    // 100 / ((100 + TxRt) / TxRt) / 100 equals TxRt / (100 + TxRt), which extracts
                    // the tax already inside a price: 118 at 18 percent yields 18. The TxRt check
                    // above avoids dividing by zero.
                    TAxAmt = (TaxableAmt) * ((100 / ((100 + TxRt) / TxRt)) / 100);
                }
            }
            else
            {
                if (TxRt != 0)
                {
                    // Exclusive tax is a plain percentage of the taxable amount: 100 at 18 percent
                    // gives 18.
                    TAxAmt = (TaxableAmt) * TxRt / 100;
                }
            }


            // Only ltIncl 2 adds the tax to the line amount; otherwise the amount is the gross
            // value less the three discounts.
            if (ltIncl == 2)
            {
                TotAmt = RQty - (DiscAmt + DiscAmt1 + DiscAmt2) + TAxAmt;
            }
            else
            {
                TotAmt = RQty - (DiscAmt + DiscAmt1 + DiscAmt2);
            }

            // Rows of stype 8 or 11 are written with every amount negated and counted into st1
            // instead of st0. Math.Abs makes each sum's sign depend only on the row type, whatever
            // sign the computed values have. This method adds to these sums and never clears them.
            if (stype == 8 || stype == 11)
            {
                (DGV_Sale).Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDecimal(0 - DiscAmt);
                (DGV_Sale).Rows[rowndx].Cells["ColSchDAmt"].Value = Convert.ToDecimal(0 - DiscAmt1);
                (DGV_Sale).Rows[rowndx].Cells["ColSplDisAmt"].Value = Convert.ToDecimal(0 - DiscAmt2);
                (DGV_Sale).Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDecimal(0 - (RQty));
                (DGV_Sale).Rows[rowndx].Cells["ColTaxamt"].Value = Convert.ToDecimal(0 - (TAxAmt));
                (DGV_Sale).Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDecimal(0 - (TotAmt));
                st1 += 0 - (Math.Abs(TotAmt) + Math.Abs(DiscAmt2));
                st2 += 0 - (Math.Abs(DiscAmt2) + Math.Abs(DiscAmt1) + Math.Abs(DiscAmt));
                st3 += 0 - (Math.Abs(TotAmt));
            }
            else
            {
                (DGV_Sale).Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDecimal(DiscAmt);
                (DGV_Sale).Rows[rowndx].Cells["ColSchDAmt"].Value = Convert.ToDecimal(DiscAmt1);
                (DGV_Sale).Rows[rowndx].Cells["ColSplDisAmt"].Value = Convert.ToDecimal(DiscAmt2);
                (DGV_Sale).Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDecimal(RQty);
                (DGV_Sale).Rows[rowndx].Cells["ColTaxamt"].Value = Convert.ToDecimal(TAxAmt);
                (DGV_Sale).Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDecimal(TotAmt);
                st0 += Math.Abs(TotAmt) + Math.Abs(DiscAmt2);
                st2 += Math.Abs(DiscAmt2) + Math.Abs(DiscAmt1) + Math.Abs(DiscAmt);
                st3 += Math.Abs(TotAmt);
            }


        }
        /// <summary>
        /// Nothing is added unless DGV_Batch has rows and SrchRows is true. When
        /// GlobalClass.EachScanEachRow is set, ChkBatchId is skipped and every scan adds a new row.
        /// Otherwise a true result from ChkBatchId for the batch id stops the row from being added.
        /// </summary>
        private void Fillgrd()
        {
            if (DGV_Batch.Rows.Count == 0)
                return;
            bool ChkEntryVal = false;
            DGV_Batch.Select();
            if (!GlobalClass.EachScanEachRow)
            {

                if (SrchRows == true)
                {
                    if (DGV_Batch.Rows.Count > 0 && DGV_Batch.CurrentRow.Cells["batchid"].Value != null)
                    {
                        string barcode = DGV_Batch.CurrentRow.Cells["batchid"].Value.ToString();
                        ChkEntryVal = ChkBatchId(barcode);
                    }
                }
            }
            if (ChkEntryVal == false && SrchRows == true)
            {
                RowIndex = 0;
                (DGV_Sale).Rows.Add(1);
                // Making the new row current matters, because TaxCalculation below is passed
                // CurrentRow.Index.
                DGV_Sale.CurrentCell = (DGV_Sale).Rows[DGV_Sale.Rows.Count - 1].Cells["ColSlNo"];
                x = DGV_Sale.Rows.Count - 1;
                // x is the new row's index, and GetDataFromBatchInfo fills that row from the
                // selected batch id.
                GetDataFromBatchInfo(DGV_Batch.CurrentRow.Cells["batchid"].Value.ToString(), x);
                // flgTax 1 passes both checks in TaxCalculation, so the new row is calculated
                // whatever the snapshot values hold; it is cleared again after Refresh1.
                flgTax = 1;
                TaxCalculation((DGV_Sale).CurrentRow.Index);
                Refresh1();
                flgTax = 0;
                if (BtnSwitchInv.Value == false)
                {
                    // With BtnSwitchInv off, a new row whose ColSType reads "1" is tinted light
                    // yellow.
                    if (DGV_Sale.Rows[DGV_Sale.Rows.Count - 1].Cells["ColSType"].Value.ToString() == "1")
                    {
                        DGV_Sale.Rows[DGV_Sale.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightYellow;
                    }
                }

                // When GlobalClass.AutoSavePos is on, every added row is followed by AutoSave.
                if (GlobalClass.AutoSavePos == true)
                {
                    AutoSave();
                }
            }
        }


        private void txtBatch_KeyDown(object sender, KeyEventArgs e)
        {
            // Key presses in the batch box are passed to UpDown together with DGV_Batch.
            UpDown(DGV_Batch, e);
        }

        private void buttonX23_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void btn0_Click(object sender, EventArgs e)
        {
            // The 0 button is handed to ShowAmt.
            ShowAmt(btn0);
        }
    }
}
