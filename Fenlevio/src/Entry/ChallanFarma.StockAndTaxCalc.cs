/*
 * Keeps a challan grid's row amounts, taxes and totals current, and carries quantity edits into
 * the in-memory batch stock table. StockCalc works on DGVSaleInv's current row and on the fields
 * totQntyG, stypeG, StypeG, batchidGlobal and BatchIDGlbOld. It moves ClStk or cldfstk in
 * GlobalDataTable.BatchInfoDt by the change between the previous and the new quantity plus free.
 * TaxCalcTot runs taxcal for every row, and taxcal writes the discount, tax and amount cells.
 * DGVSaleInv_CellValueChanged sums the Amount and Taxamt cells into txtsubtotal and txtTotalTax,
 * and TaxCalcTot turns that subtotal plus debit less credit into the rounded total. CalcQnty folds
 * loose counts into cases and rebuilds the row quantity.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System.Data.OleDb;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        /// <summary>
        /// Moves the change in the current row's quantity plus free into the batch rows of
        /// GlobalDataTable.BatchInfoDt, matched by batchid. totQntyG holds the row's previous
        /// total, and StypeG picks the branch: 1 takes stock out of ClStk, 8 puts it into ClStk,
        /// and 11 adds to cldfstk. When the batch or stypeG differs from the current one, the old
        /// amount is first reversed on the old batch. Nothing changes when the totals match and
        /// stypeG equals StypeG, when batchidGlobal is empty, or when StypeG is any other value.
        /// </summary>
        private void StockCalc()
        {
            decimal spPrevQty = 0;
            decimal spOldQty = 0;
            decimal spDiff = 0;
            decimal spOldFree = 0;
            decimal spTotQtyFree = 0;
            decimal spOldLooseQty = 0;
            // The unit defaults to 1 when the cell is empty. Every conversion below uses this one
            // unit, including the conversion of the batch table's stored stock.
            decimal spOldUnit = 1;
            if (DGVSaleInv.CurrentRow.Cells[ColUnit.Name].Value != null)
            {
                spOldUnit = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells[ColUnit.Name].Value);
            }
            // This converts the previous total with the row's unit, once it has been read.
            spOldLooseQty = GlobalClass.Qnty2Lose(Convert.ToDecimal(totQntyG), spOldUnit);
            // Empty quantity, free or closing-stock cells count as 0. Each value is converted with
            // Qnty2Lose, all sums are done on converted figures, and results are converted back
            // with Lose2Qnty before they are stored.
            if (DGVSaleInv.CurrentRow.Cells[ColQnty.Name].Value != null)
            {
                spPrevQty = GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells[ColQnty.Name].Value), spOldUnit);
            }
            if (DGVSaleInv.CurrentRow.Cells[ColFree.Name].Value != null)
            {
                spOldFree = GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells[ColFree.Name].Value), spOldUnit);
            }
            // batchidGlobal is overwritten only when the cell has a value, so an empty cell keeps
            // the batch from an earlier call.
            if (DGVSaleInv.CurrentRow.Cells[ColBatchid.Name].Value != null)
            {
                batchidGlobal = DGVSaleInv.CurrentRow.Cells[ColBatchid.Name].Value.ToString();
            }
            // spOldQty is the closing stock shown on the row, not the batch table's value. Several
            // cases below set the batch stock outright from it.
            if (DGVSaleInv.CurrentRow.Cells[ColClStk.Name].Value != null)
            {
                spOldQty = GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells[ColClStk.Name].Value), spOldUnit);
            }
            String stypeName = "";
            if (DGVSaleInv.CurrentRow.Cells[ColStype.Name].Value != null)
            {
                stypeName = DGVSaleInv.CurrentRow.Cells[ColStype.Name].Value.ToString();
            }
            // Stock moves by quantity and free together. For example, qty 5 and free 1 give a
            // total of 6, in converted units.
            spTotQtyFree = spPrevQty + spOldFree;
            // Work is needed only when the total has changed since totQntyG was taken, or when
            // stypeG differs from StypeG.
            if ((spOldLooseQty != spTotQtyFree) || stypeG != StypeG)
            {
                if (StypeG == 1 && batchidGlobal != "")
                {
                    // The row moved to another batch, or stypeG differs from StypeG. The old
                    // amount is undone on the old batch before the new one is booked on the
                    // current batch.
                    if ((BatchIDGlbOld != "" && BatchIDGlbOld != batchidGlobal && StypeG == 1 && stypeG != 0)
                        || (stypeG != StypeG))
                    {
                        DataRow[] bufClrDr = null;
                        try
                        {
                            bufClrDr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + BatchIDGlbOld + "'");
                            // Reading the first match is what throws when BatchIDGlbOld matches no
                            // row. The catch then points BatchIDGlbOld at the current batch, so
                            // the reversal below lands on the current batch row.
                            string oldClStk = bufClrDr[0]["ClStk"].ToString();
                        }
                        catch
                        {
                            BatchIDGlbOld = batchidGlobal;
                            bufClrDr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        }
                        // The reversal depends on stypeG. Values of 5 or less add the old total
                        // back to ClStk, 6 to 10 take it out of ClStk, and 11 takes it out of
                        // cldfstk. Any other value reverses nothing.
                        if (stypeG <= 5)
                        {
                            bufClrDr[0]["ClStk"] = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(Convert.ToDecimal(bufClrDr[0]["ClStk"].ToString()), spOldUnit)) + spOldLooseQty, spOldUnit);
                        }
                        else if (stypeG <= 10)
                        {
                            bufClrDr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(bufClrDr[0]["ClStk"].ToString()), spOldUnit) - spOldLooseQty, spOldUnit);
                        }
                        else if (stypeG == 11)
                        {
                            bufClrDr[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(bufClrDr[0]["cldfstk"].ToString()), spOldUnit) - spOldLooseQty, spOldUnit);
                        }
                        DataRow[] bufCurrDr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        // This case covers totals that are equal (reachable when only the type
                        // changed) or nothing booked before. ClStk is set outright to the row's
                        // closing stock minus the new total; for example, 20 minus 8 gives 12.
                        if (spOldLooseQty == 0 || spTotQtyFree == spOldLooseQty)
                        {
                            spDiff = spOldQty - spTotQtyFree;
                            if (spDiff < 0)
                            {
                                // When negative stock is not allowed, the quantity is cut to what
                                // the batch holds (0 when it is already negative) and the batch is
                                // left at 0.
                                if (!GlobalClass.AllowNegStk)
                                {
                                    if (spOldQty < 0)
                                    {
                                        DGVSaleInv.CurrentRow.Cells[ColQnty.Name].Value = GlobalClass.Lose2Qnty(0, spOldUnit);
                                    }
                                    else
                                    {
                                        DGVSaleInv.CurrentRow.Cells[ColQnty.Name].Value = GlobalClass.Lose2Qnty(spOldQty, spOldUnit);
                                    }
                                    bufCurrDr[0]["ClStk"] = 0;
                                }
                                else
                                {
                                    // With negative stock allowed, the batch keeps the negative
                                    // balance. For example, closing stock 3 and a total of 8 give
                                    // -5.
                                    bufCurrDr[0]["ClStk"] = GlobalClass.Lose2Qnty(spDiff, spOldUnit);
                                }
                            }
                            else
                            {
                                bufCurrDr[0]["ClStk"] = GlobalClass.Lose2Qnty(spDiff, spOldUnit);
                            }
                        }
                        else if (spOldLooseQty > spTotQtyFree)
                        {
                            // The quantity was lowered, so the difference goes back into the
                            // current batch's ClStk. For example, old 8 and new 5 add 3.
                            spDiff = spOldLooseQty - spTotQtyFree;
                            bufCurrDr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(bufCurrDr[0]["ClStk"].ToString()), spOldUnit) + spDiff, spOldUnit);
                        }
                        else if (spOldLooseQty < spTotQtyFree)
                        {
                            // The quantity was raised, so the difference is taken from ClStk. The
                            // negative-stock limit above is not applied in this case.
                            spDiff = spTotQtyFree - spOldLooseQty;
                            bufCurrDr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(bufCurrDr[0]["ClStk"].ToString()), spOldUnit) - spDiff, spOldUnit);
                        }
                        // Returning here keeps the same-batch update below from applying the
                        // change a second time.
                        return;
                    }
                    // This block is reached only when stypeG equals StypeG, so the totals differ
                    // here. The negative-stock limit is not applied on this path.
                    if (StypeG == 1 && batchidGlobal != "")
                    {
                        DataRow[] bufCurrDr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        // A first entry, with nothing booked before, sets ClStk from the row's
                        // closing stock. Later edits move ClStk only by the difference.
                        if (spOldLooseQty == 0 || spTotQtyFree == spOldLooseQty)
                        {
                            spDiff = spOldQty - spTotQtyFree;
                            bufCurrDr[0]["ClStk"] = GlobalClass.Lose2Qnty(spDiff, spOldUnit);
                        }
                        else if (spOldLooseQty > spTotQtyFree)
                        {
                            spDiff = spOldLooseQty - spTotQtyFree;
                            bufCurrDr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(bufCurrDr[0]["ClStk"].ToString()), spOldUnit) + spDiff, spOldUnit);
                        }
                        else if (spOldLooseQty < spTotQtyFree)
                        {
                            spDiff = spTotQtyFree - spOldLooseQty;
                            bufCurrDr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(bufCurrDr[0]["ClStk"].ToString()), spOldUnit) - spDiff, spOldUnit);
                        }
                        return;
                    }
                }
                // StypeG 8 follows the type 1 branch with the signs reversed, so the quantity is
                // added to ClStk instead of taken out.
                if (StypeG == 8 && batchidGlobal != "")
                {
                    if ((BatchIDGlbOld != "" && BatchIDGlbOld != batchidGlobal && StypeG == 8 && stypeG != 0)
                        || (stypeG != StypeG))
                    {
                        DataRow[] bufClrDr = null;
                        try
                        {
                            bufClrDr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + BatchIDGlbOld + "'");
                            string oldClStk = bufClrDr[0]["ClStk"].ToString();
                        }
                        catch
                        {
                            BatchIDGlbOld = batchidGlobal;
                            bufClrDr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        }
                        // The reversal on the old batch depends on stypeG. 1 adds the old total
                        // back to ClStk, 8 takes it out, and 11 takes it from cldfstk. Other
                        // values reverse nothing.
                        if (stypeG == 1)
                        {
                            bufClrDr[0]["ClStk"] = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(Convert.ToDecimal(bufClrDr[0]["ClStk"].ToString()), spOldUnit)) + spOldLooseQty, spOldUnit);
                        }
                        else if (stypeG == 8)
                        {
                            bufClrDr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(bufClrDr[0]["ClStk"].ToString()), spOldUnit) - spOldLooseQty, spOldUnit);
                        }
                        else if (stypeG == 11)
                        {
                            bufClrDr[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(bufClrDr[0]["cldfstk"].ToString()), spOldUnit) - spOldLooseQty, spOldUnit);
                        }
                        DataRow[] bufCurrDr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        if (spOldLooseQty == 0 || spTotQtyFree == spOldLooseQty)
                        {
                            // For example, closing stock 20 and a total of 8 give ClStk 28.
                            spDiff = spOldQty + spTotQtyFree;
                            bufCurrDr[0]["ClStk"] = GlobalClass.Lose2Qnty(spDiff, spOldUnit);
                        }
                        else if (spOldLooseQty > spTotQtyFree)
                        {
                            spDiff = spOldLooseQty - spTotQtyFree;
                            // A lowered quantity takes the difference out of ClStk; the next case
                            // adds it when the quantity is raised. For example, old 8 and new 5
                            // subtract 3.
                            bufCurrDr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(bufCurrDr[0]["ClStk"].ToString()), spOldUnit) - spDiff, spOldUnit);
                        }
                        else if (spOldLooseQty < spTotQtyFree)
                        {
                            spDiff = spTotQtyFree - spOldLooseQty;
                            bufCurrDr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(bufCurrDr[0]["ClStk"].ToString()), spOldUnit) + spDiff, spOldUnit);
                        }
                        return;
                    }
                    // This block covers the same batch and the same stypeG, so only the difference
                    // between the old and the new total is applied.
                    if (StypeG == 8 && batchidGlobal != "")
                    {
                        DataRow[] bufCurrDr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        if (spOldLooseQty == 0 || spTotQtyFree == spOldLooseQty)
                        {
                            spDiff = spOldQty + spTotQtyFree;
                            bufCurrDr[0]["ClStk"] = GlobalClass.Lose2Qnty(spDiff, spOldUnit);
                        }
                        else if (spOldLooseQty > spTotQtyFree)
                        {
                            spDiff = spOldLooseQty - spTotQtyFree;
                            bufCurrDr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(bufCurrDr[0]["ClStk"].ToString()), spOldUnit) - spDiff, spOldUnit);
                        }
                        else if (spOldLooseQty < spTotQtyFree)
                        {
                            spDiff = spTotQtyFree - spOldLooseQty;
                            bufCurrDr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(bufCurrDr[0]["ClStk"].ToString()), spOldUnit) + spDiff, spOldUnit);
                        }
                        return;
                    }
                }
                // StypeG 11 books into the cldfstk column instead of ClStk, adding the quantity to
                // it.
                if (StypeG == 11 && batchidGlobal != "")
                {
                    if ((BatchIDGlbOld != "" && BatchIDGlbOld != batchidGlobal && StypeG == 11 && stypeG != 0)
                        || (stypeG != StypeG))
                    {
                        // With no old batch recorded there is nothing to reverse. cldfstk is
                        // raised by the whole total on a first entry, or moved by the difference
                        // on later edits.
                        if (BatchIDGlbOld == "")
                        {
                            DataRow[] outOrgDr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                            if (spOldLooseQty == 0 || spTotQtyFree == spOldLooseQty)
                            {
                                // This adds to the batch's stored cldfstk. Types 1 and 8 differ:
                                // they rebuild ClStk from the row's closing stock. For example,
                                // cldfstk 4 and a total of 6 give 10.
                                spDiff = GlobalClass.Qnty2Lose(Convert.ToDecimal(outOrgDr[0]["cldfstk"].ToString()), spOldUnit) + spTotQtyFree;
                                outOrgDr[0]["cldfstk"] = GlobalClass.Lose2Qnty(spDiff, spOldUnit);
                            }
                            else if (spOldLooseQty > spTotQtyFree)
                            {
                                spDiff = spOldLooseQty - spTotQtyFree;
                                outOrgDr[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(outOrgDr[0]["cldfstk"].ToString()), spOldUnit) - spDiff, spOldUnit);
                            }
                            else if (spOldLooseQty < spTotQtyFree)
                            {
                                spDiff = spTotQtyFree - spOldLooseQty;
                                outOrgDr[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(outOrgDr[0]["cldfstk"].ToString()), spOldUnit) + spDiff, spOldUnit);
                            }
                            return;
                        }
                        // The reversal on the old batch follows stypeG as in the type 8 branch,
                        // using separate ifs that each test one value.
                        DataRow[] bufClrDr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + BatchIDGlbOld + "'");
                        if (stypeG == 1)
                        {
                            bufClrDr[0]["ClStk"] = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(Convert.ToDecimal(bufClrDr[0]["ClStk"].ToString()), spOldUnit)) + spOldLooseQty, spOldUnit);
                        }
                        if (stypeG == 8)
                        {
                            bufClrDr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(bufClrDr[0]["ClStk"].ToString()), spOldUnit) - spOldLooseQty, spOldUnit);
                        }
                        if (stypeG == 11)
                        {
                            bufClrDr[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(bufClrDr[0]["cldfstk"].ToString()), spOldUnit) - spOldLooseQty, spOldUnit);
                        }
                        DataRow[] bufCurrDr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        if (spOldLooseQty == 0 || spTotQtyFree == spOldLooseQty)
                        {
                            // The current batch's cldfstk is raised by the whole new total after
                            // the old batch was reversed.
                            spDiff = GlobalClass.Qnty2Lose(Convert.ToDecimal(bufCurrDr[0]["cldfstk"].ToString()), spOldUnit) + spTotQtyFree;
                            bufCurrDr[0]["cldfstk"] = GlobalClass.Lose2Qnty(spDiff, spOldUnit);
                        }
                        else if (spOldLooseQty > spTotQtyFree)
                        {
                            spDiff = spOldLooseQty - spTotQtyFree;
                            bufCurrDr[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(bufCurrDr[0]["cldfstk"].ToString()), spOldUnit) - spDiff, spOldUnit);
                        }
                        else if (spOldLooseQty < spTotQtyFree)
                        {
                            spDiff = spTotQtyFree - spOldLooseQty;
                            bufCurrDr[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(bufCurrDr[0]["cldfstk"].ToString()), spOldUnit) + spDiff, spOldUnit);
                        }
                        return;
                    }
                    if (StypeG == 11 && batchidGlobal != "")
                    {
                        DataRow[] bufCurrDr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        // Only a zero old total is tested here. This block needs stypeG equal to
                        // StypeG to be reached, so the totals already differ.
                        if (spOldLooseQty == 0)
                        {
                            spDiff = GlobalClass.Qnty2Lose(Convert.ToDecimal(bufCurrDr[0]["cldfstk"].ToString()), spOldUnit) + spTotQtyFree;
                            bufCurrDr[0]["cldfstk"] = GlobalClass.Lose2Qnty(spDiff, spOldUnit);
                        }
                        else if (spOldLooseQty > spTotQtyFree)
                        {
                            spDiff = spOldLooseQty - spTotQtyFree;
                            bufCurrDr[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(bufCurrDr[0]["cldfstk"].ToString()), spOldUnit) - spDiff, spOldUnit);
                        }
                        else if (spOldLooseQty < spTotQtyFree)
                        {
                            spDiff = spTotQtyFree - spOldLooseQty;
                            bufCurrDr[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(bufCurrDr[0]["cldfstk"].ToString()), spOldUnit) + spDiff, spOldUnit);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Computes one row's gross value, three cascading discounts, tax and amount, and writes
        /// them into row rowndx. Gross is rate per unit times qnty. The percentage discount comes
        /// off first, then Sdisc on what remains, then Bdisc on what remains after both. The tax
        /// base uses Trate instead of rate. It is figured on qnty when TxOQty is 1, and on totQnty
        /// otherwise.
        /// </summary>
        private void taxcal(decimal qnty, decimal totQnty, decimal rate, decimal Trate, decimal DiscAmt, decimal Pdisc, decimal Sdisc, decimal Bdisc, decimal TxRt, int TxOQty, int TxORt, int TxBfDis, int ltIncl, int stype, int rowndx, decimal unit)
        {
            // Any exception, such as a bad rowndx, is swallowed. Cells already written keep their
            // new values.
            try
            {
                // A zero unit is treated as 1, so the per-unit divisions below never divide by
                // zero.
                if (unit == 0)
                {
                    unit = 1;
                }
                decimal spTaxRetailRt = 0;
                decimal spSdamt = 0;
                decimal spTdAmt = 0;
                decimal spRQ = 0;
                decimal spTaxamt = 0;
                decimal spAmount = 0;
                spTaxRetailRt = rate / unit * qnty;
                // A positive Pdisc replaces the DiscAmt passed in; with Pdisc 0 the passed DiscAmt
                // is kept as a flat discount. For example, gross 200 (rate 100, unit 1, qnty 2)
                // and Pdisc 10 give 20.
                if (Pdisc != 0 && Pdisc > 0)
                {
                    DiscAmt = spTaxRetailRt * Pdisc / 100;
                }
                // A negative Pdisc is added to Sdisc and drops the flat discount. Bdisc is applied
                // below.
                if (Pdisc < 0)
                {
                    Sdisc = Sdisc + Pdisc;
                    DiscAmt = 0;
                }
                // Sdisc is taken on the gross less DiscAmt: (200 - 20) * 5 / 100 = 9.
                if (Sdisc != 0)
                {
                    spSdamt = (spTaxRetailRt - DiscAmt) * Sdisc / 100;
                }
                 // Bdisc is taken after both earlier discounts: (200 - 9 - 20) * 2 / 100 = 3.42.
                 if (Bdisc != 0)
                {
                    spTdAmt = (spTaxRetailRt - spSdamt - DiscAmt) * Bdisc / 100;
                }
                 // TaxCalcTot passes quantity plus free as totQnty, so with TxOQty other than 1
                 // the free goods are taxed too.
                 if (TxOQty == 1)
                 {
                     spRQ = Trate / unit * qnty;
                 }
                 else
                 {
                     spRQ = Trate / unit * totQnty;
                 }
                 // When TxBfDis is 0 all three discounts come off the tax base: 200 - (20 + 9 +
                 // 3.42) = 167.58.
                 if (TxBfDis == 0)
                 {
                     spRQ = spRQ - (DiscAmt + spSdamt + spTdAmt);
                 }
                 // ltIncl 1 treats the base as tax-inclusive and extracts the tax; the factor
                 // reduces to TxRt / (100 + TxRt). A base of 112 at 12 gives 12. A zero TxRt
                 // leaves the tax at 0 and skips the division.
                 if (ltIncl == 1)
                 {
                     if (TxRt != 0)
                     {
                         spTaxamt = (spRQ) * (100 / ((100 + TxRt) / TxRt) / 100);
                     }
                 }
                 else
                 {
                     // Otherwise the tax is added on top of the base: 167.58 at 12 gives 20.1096.
                     if (TxRt != 0)
                     {
                         spTaxamt = (spRQ) * TxRt / 100;
                     }
                 }
                 // Only ltIncl 2 puts the tax into Amount. For any other value, Amount is the net
                 // value after discounts.
                 if (ltIncl == 2)
                 {
                     spAmount = (spTaxRetailRt - (DiscAmt + spSdamt + spTdAmt)) + spTaxamt;
                 }
                 else
                 {
                     spAmount = spTaxRetailRt - (DiscAmt + spSdamt + spTdAmt);
                 }
                 // stype 8 and 11 write every figure negated, so these rows lower the sums in
                 // DGVSaleInv_CellValueChanged. The RQ cell receives the gross value, not the tax
                 // base.
                 if (stype == 8 || stype == 11)
                 {
                     DGVSaleInv.Rows[rowndx].Cells[ColDiscAmt.Name].Value = Convert.ToDouble(0 - DiscAmt);
                     DGVSaleInv.Rows[rowndx].Cells[ColSdamt.Name].Value = Convert.ToDouble(0 - spSdamt);
                     DGVSaleInv.Rows[rowndx].Cells[ColTdAmt.Name].Value = Convert.ToDouble(0 - spTdAmt);
                     DGVSaleInv.Rows[rowndx].Cells[ColRQ.Name].Value = Convert.ToDouble(0 - spTaxRetailRt);
                     DGVSaleInv.Rows[rowndx].Cells[ColTaxamt.Name].Value = Convert.ToDouble(0 - spTaxamt);
                     DGVSaleInv.Rows[rowndx].Cells[ColNetAmt.Name].Value = Convert.ToDouble(0 - (spTaxRetailRt - (DiscAmt + spSdamt + spTdAmt)));
                     DGVSaleInv.Rows[rowndx].Cells[ColAmount.Name].Value = Convert.ToDouble(0 - spAmount);
                 }
                 else
                 {
                     DGVSaleInv.Rows[rowndx].Cells[ColDiscAmt.Name].Value = Convert.ToDouble(DiscAmt);
                     DGVSaleInv.Rows[rowndx].Cells[ColSdamt.Name].Value = Convert.ToDouble(spSdamt);
                     DGVSaleInv.Rows[rowndx].Cells[ColTdAmt.Name].Value = Convert.ToDouble(spTdAmt);
                     DGVSaleInv.Rows[rowndx].Cells[ColRQ.Name].Value = Convert.ToDouble(spTaxRetailRt);
                     DGVSaleInv.Rows[rowndx].Cells[ColTaxamt.Name].Value = Convert.ToDouble(spTaxamt);
                     DGVSaleInv.Rows[rowndx].Cells[ColNetAmt.Name].Value = Convert.ToDouble(spTaxRetailRt - (DiscAmt + spSdamt + spTdAmt));
                     DGVSaleInv.Rows[rowndx].Cells[ColAmount.Name].Value = Convert.ToDouble(spAmount);
                 }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Recomputes txtsubtotal and txtTotalTax from all rows whenever a cell changes.
        /// Convert.ToDecimal turns a null cell into 0, so blank rows and the grid's new row add
        /// nothing.
        /// </summary>
        private void DGVSaleInv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            txtsubtotal.Value = 0;
            decimal amtSum = 0;
            decimal amtTaxSum = 0;
            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
            {
                amtSum = amtSum + Convert.ToDecimal(DGVSaleInv.Rows[i].Cells[ColAmount.Name].Value);
                amtTaxSum = amtTaxSum + Convert.ToDecimal(DGVSaleInv.Rows[i].Cells[ColTaxamt.Name].Value);
            }
            txtsubtotal.Value = Convert.ToDouble(amtSum);
            txtTotalTax.Value = Convert.ToDouble(amtTaxSum);
        }
        /// <summary>
        /// LockCharacter is called for every key. On Enter, focus moves to txtdsc, CheckInvMast and
        /// CheckInvTran run on dtChlPharma, and dtChlPharma is written to a backup text file. The
        /// file name is ChallanPharma followed by the branch id, the accounting year and SaleTypeV.
        /// </summary>
        private void txtnote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, txtdsc);
                CheckInvMast(dtChlPharma);
                CheckInvTran(dtChlPharma);
                GlobalClass.DtToBachUpTxtFile(dtChlPharma, "ChallanPharma".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
            }
        }
        /// <summary>
        /// Handles Enter the same way as txtnote_KeyPress, but moves on to txttras and does not
        /// call LockCharacter.
        /// </summary>
        private void txtdsc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, txttras);
                CheckInvMast(dtChlPharma);
                CheckInvTran(dtChlPharma);
                GlobalClass.DtToBachUpTxtFile(dtChlPharma, "ChallanPharma".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
            }
        }
        /// <summary>
        /// txtdsc supplies the Bdisc percentage for every row, so any change recomputes all rows
        /// and the total.
        /// </summary>
        private void txtdsc_ValueChanged(object sender, EventArgs e)
        {
            TaxCalcTot();
        }
        /// <summary>
        /// Gathers each row's inputs, leaving empty cells at 0, and passes them to taxcal with
        /// ltIncl fixed at 1. As a result, tax is extracted from the base rather than added, and
        /// Amount excludes it. The rounded grand total is then built from txtsubtotal, which
        /// DGVSaleInv_CellValueChanged sets from the rows' Amount cells.
        /// </summary>
        private void TaxCalcTot()
        {
            try
            {
                if (DGVSaleInv.Rows.Count > 0)
                {
                    for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                    {
                        decimal borg = 0;
                        decimal bFree = 0;
                        decimal borgfree = 0;
                        decimal bPdis = 0;
                        decimal bSdis = 0;
                        decimal bRate = 0;
                        decimal bMRP = 0;
                        decimal bStckRate = 0;
                        decimal bTrnRate = 0;
                        decimal bRate1 = 0;
                        decimal bRate2 = 0;
                        decimal bPRate = 0;
                        decimal bDiscAmt = 0;
                        decimal bTxRt = 0;
                        decimal bRetRt = 0;
                        decimal bCupUnt = 0;
                        int bTxOnQty = 0;
                        int bstype = 0;
                        int bTaxextra = 0;
                        int bTxOnRt = 0;
                        if (DGVSaleInv.Rows[i].Cells[ColQnty.Name].Value != null)
                        {
                            borg = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells[ColQnty.Name].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells[ColFree.Name].Value != null)
                        {
                            bFree = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells[ColFree.Name].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells[ColUnit.Name].Value != null)
                        {
                            bCupUnt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                        }
                        // totQnty for taxcal is quantity plus free, added as converted values and
                        // converted back with the row unit.
                        borgfree = GlobalClass.Lose2Qnty(((GlobalClass.Qnty2Lose(borg,bCupUnt) + GlobalClass.Qnty2Lose(bFree,bCupUnt))),bCupUnt);
                        if (DGVSaleInv.Rows[i].Cells[ColDisc.Name].Value != null)
                        {
                            bPdis = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells[ColDisc.Name].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells[ColSDisc.Name].Value != null)
                        {
                            bSdis = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells[ColSDisc.Name].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells[ColRate.Name].Value != null)
                        {
                            bRate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells[ColRate.Name].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells[ColMRP.Name].Value != null)
                        {
                            bMRP = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells[ColMRP.Name].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells[ColStkRate.Name].Value != null)
                        {
                            bStckRate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells[ColStkRate.Name].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells[ColTrnRate.Name].Value != null)
                        {
                            bTrnRate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells[ColTrnRate.Name].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells[ColRate1.Name].Value != null)
                        {
                            bRate1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells[ColRate1.Name].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells[ColRate2.Name].Value != null)
                        {
                            bRate2 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells[ColRate2.Name].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells[ColPrate.Name].Value != null)
                        {
                            bPRate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells[ColPrate.Name].Value);
                        }
                        // The DiscAmt cell written by the previous taxcal run is passed back in.
                        // taxcal keeps it only when Pdisc is 0.
                        if (DGVSaleInv.Rows[i].Cells[ColDiscAmt.Name].Value != null)
                        {
                            bDiscAmt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells[ColDiscAmt.Name].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells[ColStype.Name].Value != null)
                        {
                            bstype = Convert.ToInt32(DGVSaleInv.Rows[i].Cells[ColStype.Name].Value);
                        }
                        // ColTxBfDis is passed as TxBfDis; a value of 0 takes the discounts off
                        // the tax base.
                        if (DGVSaleInv.Rows[i].Cells[ColTxBfDis.Name].Value != null)
                        {
                            bTaxextra = Convert.ToInt32(DGVSaleInv.Rows[i].Cells[ColTxBfDis.Name].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells[ColTxOnRt.Name].Value != null)
                        {
                            bTxOnRt = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells[ColTxOnQty.Name].Value != null)
                        {
                            bTxOnQty = Convert.ToInt32(DGVSaleInv.Rows[i].Cells[ColTxOnQty.Name].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells[ColTxRt.Name].Value != null)
                        {
                            bTxRt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells[ColTxRt.Name].Value);
                        }
                        // GlobalClass.SALEON picks which rate forms the tax base. Any other
                        // setting leaves the base rate at 0.
                        if (GlobalClass.SALEON == "Retail Rate")
                        {
                            bRetRt = bRate;
                        }
                        else if (GlobalClass.SALEON == "MRP")
                        {
                            bRetRt = bMRP;
                        }
                        else if (GlobalClass.SALEON == "Transfer")
                        {
                            bRetRt = bTrnRate;
                        }
                        else if (GlobalClass.SALEON == "Stock")
                        {
                            bRetRt = bStckRate;
                        }
                        else if (GlobalClass.SALEON == "Rate1")
                        {
                            bRetRt = bRate1;
                        }
                        else if (GlobalClass.SALEON == "Rate2")
                        {
                            bRetRt = bRate2;
                        }
                        int trs = 1;
                        // The bill discount in txtdsc is applied to every row as Bdisc. trs is
                        // passed as ltIncl.
                        decimal tbdis = Convert.ToDecimal(txtdsc.Value);
                        taxcal(borg, borgfree, bRate, bRetRt, bDiscAmt, bPdis, bSdis, tbdis, bTxRt, bTxOnQty, bTxOnRt, bTaxextra, trs, bstype, i,bCupUnt);
                    }
                }
            }
            catch
            {
            }
            // This block runs for every subtotal value, even after the row loop failed. It takes
            // the subtotal plus debit less credit and rounds to whole units with Decimal.Round,
            // which rounds halves to even: 1234.5 gives 1234 and 1235.5 gives 1236.
            if (txtsubtotal.Value != 0 || txtsubtotal.Value == 0)
            {
                var bNetAmt = Convert.ToDecimal(txtsubtotal.Value);
                double buadd = txtDrAmt.Value - txtCrAmt.Value;
                bNetAmt = bNetAmt + Convert.ToDecimal(buadd);
                txttot.Value = Convert.ToDouble(Decimal.Round(bNetAmt,0));
            }
        }
        /// <summary>
        /// Puts focus on cmbcrd when the form is first shown.
        /// </summary>
        private void ChallanFarma_Shown(object sender, EventArgs e)
        {
            cmbcrd.Focus();
        }
        /// <summary>
        /// Normalises row rinxd's loose and case cells and rebuilds ColQnty as case plus loose
        /// divided by GlobalClass.DecDvdr. An empty or zero unit keeps the default of 1, so the
        /// modulo and division below never use zero.
        /// </summary>
        private void CalcQnty(int rinxd)
        {
            double bunit = 1.0;
            double bCase = 0.0;
            double bLoose = 0.0;
            double bBox = 1.0;
            double btotqnty = 0.0;
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) != 0.0)
            {
                bLoose = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value);
            }
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColUnit"].Value) != 0.0)
            {
                bunit = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColUnit"].Value);
            }
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) != 0.0)
            {
                bCase = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value);
            }
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColBox"].Value) != 0.0)
            {
                bBox = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColBox"].Value);
            }
            // Loose counts of the unit size or more are carried into cases. For example, unit 10,
            // loose 23 and case 1 give loose 3 and case 3; loose 10 gives loose 0 and one more
            // case. The division is truncated, so only whole cases are carried.
            if (bLoose >= bunit)
            {
                // Convert.ToInt32 rounds the remainder to the nearest whole number, halves to
                // even. For example, loose 23.6 with unit 10 and case 1 stores loose 4 and case 3.
                DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value = Convert.ToInt32(bLoose % bunit);
                DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value = bCase + Convert.ToInt32(Math.Truncate(bLoose / bunit));
                // The quantity is recomputed from the values just written, so ColQnty matches the
                // stored case and loose.
                btotqnty = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) + Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) / Convert.ToDouble(GlobalClass.DecDvdr);
                DGVSaleInv.Rows[rinxd].Cells["ColQnty"].Value = Convert.ToDouble(btotqnty);
            }
            else
            {
                // Loose below the unit, including a negative loose, is kept as entered, and only
                // the quantity is rebuilt.
                btotqnty = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) + Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) / Convert.ToDouble(GlobalClass.DecDvdr);
                DGVSaleInv.Rows[rinxd].Cells["ColQnty"].Value = Convert.ToDouble(btotqnty);
            }
        }
    }
}
