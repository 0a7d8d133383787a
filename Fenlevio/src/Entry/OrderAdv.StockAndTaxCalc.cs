/*
 * Keeps the order grid, the in-memory batch stock table and the total boxes in step as rows are
 * edited. StockCalc takes the change in a row's quantity plus free pieces and applies it to
 * GlobalDataTable.BatchInfoDt. It works in loose pieces through GlobalClass.Qnty2Lose and back
 * through Lose2Qnty, and it first reverses the quantity on an earlier batch when the batch or the
 * type changed. TaxCalcTot walks every grid row, picks the rate that tax is counted on from
 * GlobalClass.SALEON, and calls taxcal, which writes that row's discount, tax and amount cells.
 * DGVOrdInv_CellValueChanged adds ColAmount over all rows into txtsubtotal, which TaxCalcTot then
 * rounds into txttot, and CalcQnty packs the case and loose cells into the single quantity value
 * that the others read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.Common;
using MySql.Data.Types;
using JioMoneyWinSDK;
using static Fenlevio.GlobalClass;
using MySql.Data.MySqlClient;
using System.Data;

namespace Fenlevio.Entry
{
    public partial class OrderAdv : Form
    {
        /// <summary>
        /// Works on DGVOrdInv.CurrentRow and on the form fields totQntyG, stypeG, StypeG,
        /// batchidGlobal and BatchIDGlbOld, so those must hold the row's new total and types before
        /// the call. Every DataRow it gets from BatchInfoDt.Select belongs to that table, so each
        /// assignment changes the shared batch data in place.
        /// </summary>
        private void StockCalc()
        {
            // oldCldfStk will hold the row's previous quantity plus free pieces, which is the
            // amount already booked against the batch.
            decimal oldQnty = 0, ClStk = 0, newStk = 0, Free = 0, oldFree = 0, oldCldfStk = 0;
            decimal totQnty = totQntyG;
            decimal bUnit = 1;
            // frsUnit stays 1 when ColUnit is empty, so the conversions below still have a unit to
            // work with.
            decimal frsUnit = 1;
            
            if (DGVOrdInv.CurrentRow.Cells["ColUnit"].Value != null)
            {
                frsUnit = Convert.ToDecimal(DGVOrdInv.CurrentRow.Cells["ColUnit"].Value);
            }
            // The entered total is turned into loose pieces with the row's unit, like the old
            // quantities below.
            totQnty = GlobalClass.Qnty2Lose(Convert.ToDecimal(totQntyG),frsUnit);
            // A null cell leaves the old value at zero, so a new row counts as having nothing
            // booked yet.
            if (DGVOrdInv.CurrentRow.Cells["ColQnty"].Value != null)
            {
                oldQnty = GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVOrdInv.CurrentRow.Cells["ColQnty"].Value), frsUnit);
            }
            if (DGVOrdInv.CurrentRow.Cells["ColFree"].Value != null)
            {
                Free = GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVOrdInv.CurrentRow.Cells["ColFree"].Value), frsUnit);
            }
            if (DGVOrdInv.CurrentRow.Cells["ColBatchid"].Value != null)
            {
                // batchidGlobal is overwritten only when the cell has a value; an empty cell
                // leaves whatever batch an earlier call stored.
                batchidGlobal = DGVOrdInv.CurrentRow.Cells["ColBatchid"].Value.ToString();
            }
            if (DGVOrdInv.CurrentRow.Cells["ColClStk"].Value != null)
            {
                // ClStk is the stock shown in the row, in pieces. Only the branches that rebuild
                // stock from the row, rather than adjust the batch's own value, use it.
                ClStk = GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVOrdInv.CurrentRow.Cells["ColClStk"].Value),frsUnit);
            }
            string pname = "";
            if (DGVOrdInv.CurrentRow.Cells["ColStype"].Value != null)
            {
                pname = DGVOrdInv.CurrentRow.Cells["ColStype"].Value.ToString();
            }
            
            // For example, 20 pieces ordered and 4 free give 24 booked.
            oldCldfStk = oldQnty + Free;
            // Nothing changes when the total in pieces is the same and the type is unchanged.
            // Because the test also passes on a type change alone, the later oldCldfStk == totQnty
            // cases are reached only when stypeG differs from StypeG.
            if (oldCldfStk != totQnty || stypeG != StypeG)
            {
                // StypeG decides the batch column and the sign: 1 and 8 move ClStk in opposite
                // directions, and 11 moves cldfstk.
                if (StypeG == 1 && batchidGlobal != "")
                {
                    // By C# precedence this reads as (old batch set, different from the current
                    // one, StypeG 1 and stypeG nonzero) or (stypeG differs from StypeG), so a type
                    // change alone also takes this reversal path.
                    if (BatchIDGlbOld != "" && BatchIDGlbOld != batchidGlobal && StypeG == 1 && stypeG != 0 || stypeG != StypeG)
                    {
                        DataRow[] drset = null;
                        // Indexing drset[0] throws when Select found no row for the old batch id.
                        // The catch then makes the current batch the old one, so the reversal
                        // below falls on the current row.
                        try
                        {
                            drset = GlobalDataTable.BatchInfoDt.Select("batchid = '" + BatchIDGlbOld + "'");
                            string aa = drset[0]["ClStk"].ToString();
                        }
                        catch
                        {
                            BatchIDGlbOld = batchidGlobal;
                            drset = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        }
                        // Takes the entered total back off the old batch according to stypeG: a
                        // value up to 5 adds it to ClStk, 6 to 10 subtracts it, 11 subtracts it
                        // from cldfstk, and anything above 11 leaves the row alone. Example: old
                        // ClStk of 50 pieces, total 12 and stypeG 1 give 62.
                        if (stypeG <= 5)
                            drset[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(drset[0]["ClStk"].ToString()),frsUnit) + totQnty,frsUnit);
                        else if (stypeG <= 10)
                            drset[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(drset[0]["ClStk"].ToString()),frsUnit) - totQnty,frsUnit);
                        else if (stypeG ==11)
                            drset[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(drset[0]["cldfstk"].ToString()),frsUnit) - totQnty,frsUnit);
                            
                        // dr2 is the current batch's row; if batchidGlobal matches no row, dr2[0]
                        // throws and the method stops there.
                        DataRow[] dr2 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");

                        // For a zero or unchanged total, the stock is set from the row's ClStk
                        // minus what was booked, not adjusted from the batch's stored value.
                        if (totQnty == 0 || oldCldfStk == totQnty)
                        {
                            newStk = ClStk - oldCldfStk;
                            // Example: a row ClStk of 5 pieces with 8 booked gives newStk -3.
                            // Without AllowNegStk, the quantity cell is set to the 5 pieces in
                            // quantity form and the batch ClStk to 0; with it, -3 is stored.
                            if (newStk < 0)
                            {
                                if (!GlobalClass.AllowNegStk)
                                {
                                    // A negative ClStk is turned positive before it goes into the
                                    // quantity cell.
                                    if(ClStk<0)
                                        DGVOrdInv.CurrentRow.Cells["ColQnty"].Value = GlobalClass.Lose2Qnty((0 - ClStk),frsUnit);
                                    else
                                        DGVOrdInv.CurrentRow.Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(ClStk ,frsUnit);
                                    dr2[0]["ClStk"] = 0;
                                }
                                else
                                {
                                    dr2[0]["ClStk"] = GlobalClass.Lose2Qnty(newStk ,frsUnit);
                                }
                            }
                            else
                            {
                                dr2[0]["ClStk"] = GlobalClass.Lose2Qnty(newStk ,frsUnit);
                            }
                        }
                        else if (totQnty > oldCldfStk)
                        {
                            // Only the difference is applied, so with 10 booked and a new total of
                            // 14 the batch ClStk rises by 4 pieces.
                            newStk = totQnty - oldCldfStk;
                            dr2[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr2[0]["ClStk"].ToString()), frsUnit) + newStk, frsUnit);
                        }
                        else if (totQnty < oldCldfStk)
                        {
                            // With 10 booked and a new total of 6, the batch ClStk falls by 4
                            // pieces.
                            newStk = oldCldfStk - totQnty;
                            dr2[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr2[0]["ClStk"].ToString()), frsUnit) - newStk, frsUnit);
                        }
                        // Returning here keeps the same-batch branch below from applying the
                        // difference a second time.
                        return;
                    }
                    else if (StypeG == 1 && batchidGlobal != "")
                    {
                        // Same batch and same type: only the current batch row is adjusted by the
                        // change in pieces, and this path has no negative-stock check.
                        DataRow[] dr1 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        if (totQnty == 0 || oldCldfStk == totQnty)
                        {
                            newStk = ClStk - oldCldfStk;
                            dr1[0]["ClStk"] = GlobalClass.Lose2Qnty(newStk ,frsUnit);
                        }
                        else if (totQnty > oldCldfStk)
                        {
                            newStk = totQnty - oldCldfStk;
                            dr1[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr1[0]["ClStk"].ToString()), frsUnit) + newStk, frsUnit);
                        }
                        else if (totQnty < oldCldfStk)
                        {
                            newStk = oldCldfStk - totQnty;
                            dr1[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr1[0]["ClStk"].ToString()), frsUnit) - newStk, frsUnit);
                        }

                        return;
                    }
                }
                else if (StypeG == 8 && batchidGlobal != "")
                {
                    // StypeG 8 follows the same pattern with the signs reversed. The zero or equal
                    // case adds the booked pieces to the row's ClStk, a larger total lowers the
                    // batch ClStk, and a smaller one raises it.
                    if (BatchIDGlbOld != "" && BatchIDGlbOld != batchidGlobal && StypeG == 8 && stypeG != 0 || stypeG != StypeG)
                    {
                        DataRow[] drset = null;
                        try
                        {
                            drset = GlobalDataTable.BatchInfoDt.Select("batchid = '" + BatchIDGlbOld + "'");
                            string aa = drset[0]["ClStk"].ToString();
                        }
                        catch
                        {
                            BatchIDGlbOld = batchidGlobal;
                            drset = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        }
                        // Here only stypeG 1, 8 and 11 reverse the total on the old batch; any
                        // other value leaves it unchanged.
                        if (stypeG == 1)
                            drset[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(drset[0]["ClStk"].ToString()), frsUnit) + totQnty, frsUnit);
                        else if (stypeG == 8)
                            drset[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(drset[0]["ClStk"].ToString()), frsUnit) - totQnty, frsUnit);
                        else if (stypeG == 11)
                            drset[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(drset[0]["cldfstk"].ToString()), frsUnit) - totQnty, frsUnit);

                        DataRow[] dr2 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        if (totQnty == 0 || oldCldfStk == totQnty)
                        {
                            // Example: a row ClStk of 5 pieces with 8 booked stores 13 on the
                            // batch.
                            newStk = ClStk + oldCldfStk;
                            dr2[0]["ClStk"] = GlobalClass.Lose2Qnty(newStk, frsUnit);
                        }
                        else if (totQnty > oldCldfStk)
                        {
                            // With 10 booked and a new total of 14, the batch ClStk drops by 4
                            // pieces.
                            newStk = totQnty - oldCldfStk;
                            dr2[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr2[0]["ClStk"].ToString()), frsUnit) - newStk, frsUnit);
                        }
                        else if (totQnty < oldCldfStk)
                        {
                            newStk = oldCldfStk - totQnty;
                            dr2[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr2[0]["ClStk"].ToString()), frsUnit) + newStk, frsUnit);
                        }
                        return;
                    }
                    else if (StypeG == 8 && batchidGlobal != "")
                    {
                        // Same batch and type for StypeG 8: only the current batch row is
                        // adjusted, with the same signs as the branch above.
                        DataRow[] dr1 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        if (totQnty == 0 || oldCldfStk == totQnty)
                        {
                            newStk = ClStk + oldCldfStk;
                            dr1[0]["ClStk"] = GlobalClass.Lose2Qnty(newStk, frsUnit);
                        }
                        else if (totQnty > oldCldfStk)
                        {
                            newStk = totQnty - oldCldfStk; 
                            dr1[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr1[0]["ClStk"].ToString()), frsUnit) - newStk, frsUnit);
                        }
                        else if (totQnty < oldCldfStk)
                        {
                            newStk = oldCldfStk - totQnty;
                            dr1[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr1[0]["ClStk"].ToString()), frsUnit) + newStk, frsUnit);
                        }
                        return;
                    }
                }
                else if (StypeG == 11 && batchidGlobal != "")
                {
                    // StypeG 11 works on cldfstk instead of ClStk, with the same signs as StypeG
                    // 8.
                    if (BatchIDGlbOld != "" && BatchIDGlbOld != batchidGlobal && StypeG == 11 && stypeG != 0 || stypeG != StypeG)
                    {
                        // With no old batch recorded, this block is entered only through a type
                        // change. It adjusts the current batch alone and returns before any
                        // old-batch lookup. Example: cldfstk of 30 pieces with 8 booked and a zero
                        // total gives 38.
                        if(BatchIDGlbOld == ""){
                            DataRow[] dr2 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                            if (totQnty == 0 || oldCldfStk == totQnty)
                            {
                                // Unlike the ClStk branches, the starting value here is the
                                // batch's own cldfstk, not the row's ClStk.
                                newStk = GlobalClass.Qnty2Lose(Convert.ToDecimal(dr2[0]["cldfstk"].ToString()), frsUnit) + oldCldfStk;
                                dr2[0]["cldfstk"] = GlobalClass.Lose2Qnty(newStk, frsUnit);
                            }
                            else if (totQnty > oldCldfStk)
                            {
                                newStk = totQnty - oldCldfStk;
                                dr2[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr2[0]["cldfstk"].ToString()), frsUnit) - newStk, frsUnit);
                            }
                            else if (totQnty < oldCldfStk)
                            {
                                newStk = oldCldfStk - totQnty;
                                dr2[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr2[0]["cldfstk"].ToString()), frsUnit) + newStk, frsUnit);
                            }
                            return;
                        }
                        // This lookup has no try/catch, so an old batch id with no row makes
                        // drset[0] throw and ends the method.
                        DataRow[] drset = GlobalDataTable.BatchInfoDt.Select("batchid = '" + BatchIDGlbOld + "'");
                        // These are separate if tests rather than else-if, but stypeG holds one
                        // value, so at most one of them applies.
                        if (stypeG == 1)
                            drset[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(drset[0]["ClStk"].ToString()), frsUnit) + totQnty, frsUnit);
                        if (stypeG == 8)
                            drset[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(drset[0]["ClStk"].ToString()), frsUnit) - totQnty, frsUnit);
                        if (stypeG == 11)
                            drset[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(drset[0]["cldfstk"].ToString()), frsUnit) - totQnty, frsUnit);

                        DataRow[] dr3 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        if (totQnty == 0 || oldCldfStk == totQnty)
                        {
                            newStk = GlobalClass.Qnty2Lose(Convert.ToDecimal(dr3[0]["cldfstk"].ToString()), frsUnit) + oldCldfStk;
                            dr3[0]["cldfstk"] = GlobalClass.Lose2Qnty(newStk, frsUnit);
                        }
                        else if (totQnty > oldCldfStk)
                        {
                            newStk = totQnty - oldCldfStk;
                            dr3[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr3[0]["cldfstk"].ToString()), frsUnit) - newStk, frsUnit);
                        }
                        else if (totQnty < oldCldfStk)
                        {
                            newStk = oldCldfStk - totQnty;
                            dr3[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr3[0]["cldfstk"].ToString()), frsUnit) + newStk, frsUnit);
                        }
                        return;
                    }
                    else if (StypeG == 11 && batchidGlobal != "")
                    {
                        // Same batch and type for StypeG 11: only cldfstk of the current batch
                        // changes.
                        DataRow[] dr1 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        // Only a zero total puts the booked pieces back. Equal totals cannot reach
                        // this branch, because the type matches here and the outer test then
                        // requires the total to have changed.
                        if (totQnty == 0)
                        {
                            newStk = GlobalClass.Qnty2Lose(Convert.ToDecimal(dr1[0]["cldfstk"].ToString()), frsUnit) + oldCldfStk;
                            dr1[0]["cldfstk"] = GlobalClass.Lose2Qnty(newStk, frsUnit);
                        }
                        else if (totQnty > oldCldfStk)
                        {
                            newStk = totQnty - oldCldfStk;
                            dr1[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr1[0]["cldfstk"].ToString()), frsUnit) - newStk, frsUnit);
                        }
                        else if (totQnty < oldCldfStk)
                        {
                            newStk = oldCldfStk - totQnty;
                            dr1[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr1[0]["cldfstk"].ToString()), frsUnit) + newStk, frsUnit);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Prices one grid row and writes its amount cells. qnty is the sold quantity and totQnty
        /// is that quantity plus free pieces, both in the case-plus-fraction form that CalcQnty
        /// builds. rate prices the goods and Trate is the rate that tax is counted on. Pdisc, Sdisc
        /// and Bdisc are percentages, each taken on what the earlier ones leave.
        /// </summary>
        private void taxcal(decimal qnty, decimal totQnty, decimal rate, decimal Trate, decimal DiscAmt, decimal Pdisc, decimal Sdisc, decimal Bdisc, decimal TxRt, int TxOQty, int TxORt, int TxBfDis, int ltIncl, int stype, int rowndx, decimal unit)
        {
            try
            {
                decimal baseAmt = 0, SdiscAmt = 0, BdisAmt = 0, taxAmt = 0, taxableamt = 0, NetAmt = 0; ;
                // The whole part is priced per case, and the fraction times DecDvdr gives loose
                // pieces priced at rate/unit. Example: if DecDvdr were 100, then qnty 2.05, rate
                // 120 and unit 12 give 2*120 + 0.05*100*10 = 290.
                baseAmt = decimal.Truncate(qnty) * rate + (qnty - decimal.Truncate(qnty)) * GlobalClass.DecDvdr * ( rate / unit);
                // A positive Pdisc replaces the passed DiscAmt with a percentage of the base. When
                // Pdisc is zero, the DiscAmt read from the row is kept as it is.
                if (Pdisc != 0 && Pdisc > 0)
                {
                    DiscAmt = baseAmt * Pdisc / 100;
                }
                // A negative item discount is not applied as an amount. It is folded into the
                // scheme discount, and the item discount amount becomes zero.
                if (Pdisc < 0)
                {
                    Sdisc = Sdisc + Pdisc;
                    DiscAmt = 0;
                }
                if (Sdisc != 0)
                {
                    // Example: a base of 1000 with Pdisc 10 gives 100, and Sdisc 5 then takes 45
                    // from the remaining 900.
                    SdiscAmt = (baseAmt - DiscAmt) * Sdisc / 100;
                }
                if (Bdisc != 0)
                {
                    // Continuing the example, Bdisc 2 takes 17.10 from the remaining 855.
                    BdisAmt = (baseAmt - SdiscAmt - DiscAmt) * Bdisc / 100;
                }

                // TxOQty 1 taxes the sold quantity only; any other value taxes free pieces too.
                // The quantity is multiplied as it stands, fraction included, unlike the split
                // pricing of baseAmt.
                if (TxOQty == 1)
                {
                    taxableamt = Trate * qnty;
                }
                else
                {
                    taxableamt = Trate * totQnty;
                }

                // TxBfDis 0 takes all three discounts off the taxable amount first; any other
                // value taxes the full amount.
                if (TxBfDis == 0)
                {
                    taxableamt -= (DiscAmt + SdiscAmt + BdisAmt);
                }
                if (ltIncl == 1)
                {
                    if (TxRt != 0)
                    {
                        // This extracts the tax already inside a tax-inclusive amount,
                        // TxRt/(100+TxRt) of it. Example: 118 at 18 gives 118 * 18/118 = 18.
                        taxAmt = (taxableamt) * (100 / ((100 + TxRt) / (TxRt)) / 100);
                    }
                }
                else
                {
                    if (TxRt != 0)
                    {
                        // Here tax is added on top instead: 100 at 18 gives 18.
                        taxAmt = taxableamt * TxRt / 100;
                    }
                }
                // Only ltIncl 2 adds the tax to NetAmt. With 1, which TaxCalcTot passes, the tax
                // is treated as already inside the rate, so NetAmt stays the discounted base.
                if (ltIncl == 2)
                {
                    NetAmt = baseAmt - (DiscAmt + SdiscAmt + BdisAmt) + taxAmt;
                }
                else
                {
                    NetAmt = baseAmt - (DiscAmt + SdiscAmt + BdisAmt);
                }
                // Types 8 and 11 are written as negative amounts, so their ColAmount lowers the
                // sum formed in DGVOrdInv_CellValueChanged.
                if (stype == 8 || stype == 11)
                {
                    DGVOrdInv.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(0 - DiscAmt);
                    DGVOrdInv.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(0 - SdiscAmt);
                    DGVOrdInv.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(0 - BdisAmt);
                    DGVOrdInv.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(0 - baseAmt);
                    DGVOrdInv.Rows[rowndx].Cells["ColTaxamt"].Value = Convert.ToDouble(0 - taxAmt);
                    // ColNetAmt always leaves tax out, while ColAmount takes NetAmt, which
                    // includes tax only when ltIncl is 2.
                    DGVOrdInv.Rows[rowndx].Cells["ColNetAmt"].Value = Convert.ToDouble(0 - (baseAmt - (DiscAmt + SdiscAmt + BdisAmt)));
                    DGVOrdInv.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(0 - NetAmt);
                }
                else
                {
                    DGVOrdInv.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(DiscAmt);
                    DGVOrdInv.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(SdiscAmt);
                    DGVOrdInv.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(BdisAmt);
                    DGVOrdInv.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(baseAmt);
                    DGVOrdInv.Rows[rowndx].Cells["ColTaxamt"].Value = Convert.ToDouble(taxAmt);
                    DGVOrdInv.Rows[rowndx].Cells["ColNetAmt"].Value = Convert.ToDouble((baseAmt - (DiscAmt + SdiscAmt + BdisAmt)));
                    DGVOrdInv.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(NetAmt);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clears txtsubtotal, then adds ColAmount over every grid row into it. Convert.ToDecimal
        /// gives 0 for a null cell, so rows without an amount count as zero.
        /// </summary>
        private void DGVOrdInv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            
            txtsubtotal.Value = 0;
            decimal total = 0;
            for (int i = 0; i < DGVOrdInv.Rows.Count; i++)
            {
                total += Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColAmount"].Value);
            }
            txtsubtotal.Value = Convert.ToDouble(total);
          
        }

        private void txtnote_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus on to txtdsc through GlobalClass.navi.
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, txtdsc);
            }
        }

        private void txtdsc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in txtdsc moves focus on to btnsave.
                GlobalClass.navi(e, btnsave);
            }
        }

        private void txtdsc_ValueChanged(object sender, EventArgs e)
        {
            // Any change to txtdsc reprices every row, because TaxCalcTot passes its value to
            // taxcal for each one.
            TaxCalcTot();
        }

        /// <summary>
        /// Reads each row's quantity, free, unit, discount, rate and tax cells, defaulting empty
        /// cells to zero (unit to 1), and hands them to taxcal with the row index so the results
        /// land on that row. It then copies the rounded subtotal into txttot.
        /// </summary>
        private void TaxCalcTot()
        {
            try
            {
                if (DGVOrdInv.Rows.Count > 0)
                {

                    // Turning off AllowUserToAddRows drops the blank new row, so the loop sees
                    // only real rows; the setting stays off after this method.
                    DGVOrdInv.AllowUserToAddRows = false;
                    for (int i = 0; i < DGVOrdInv.Rows.Count; i++)
                    {
                        decimal Qty = 0, Free = 0, TotalQty = 0, Rate = 0, MRP = 0, taxableRate = 0, DiscAmt = 0, Disc = 0, SDisc = 0, PRate = 0, TaxPer = 0,unit=1;
                        decimal StkRate = 0, TrnRate = 0, Rate1 = 0, Rate2 = 0;
                        int SType = 0, TxOnQty = 0, TxOnRt = 0, TxBfDis = 0, LtInc = 0;
                        if (DGVOrdInv.Rows[i].Cells["ColQnty"].Value != null)
                        {
                            Qty = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColQnty"].Value);
                        }
                        if (DGVOrdInv.Rows[i].Cells["ColFree"].Value != null)
                        {
                            Free = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColFree"].Value);
                        }
                        if(DGVOrdInv.Rows[i].Cells["ColUnit"].Value != null)
                        {
                            unit = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColUnit"].Value);
                        }
                        // TotalQty adds quantity and free in pieces and turns the sum back into
                        // quantity form.
                        TotalQty = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Qty, unit)+ GlobalClass.Qnty2Lose(Free, unit), unit);
                        // ColDisc also skips an empty string, which Convert.ToDecimal cannot
                        // parse.
                        if (DGVOrdInv.Rows[i].Cells["ColDisc"].Value != null && DGVOrdInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
                        {
                            Disc = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColDisc"].Value);
                        }
                        if (DGVOrdInv.Rows[i].Cells["ColSDisc"].Value != null)
                        {
                            SDisc = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColSDisc"].Value);
                        }
                        if (DGVOrdInv.Rows[i].Cells["ColRate"].Value != null)
                        {
                            Rate = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColRate"].Value);
                        }
                        if (DGVOrdInv.Rows[i].Cells["ColMRP"].Value != null)
                        {
                            MRP = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColMRP"].Value);
                        }
                        if (DGVOrdInv.Rows[i].Cells["ColStkRate"].Value != null)
                        {
                            StkRate = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColStkRate"].Value);
                        }
                        if (DGVOrdInv.Rows[i].Cells["ColTrnRate"].Value != null)
                        {
                            TrnRate = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColTrnRate"].Value);
                        }
                        if (DGVOrdInv.Rows[i].Cells["ColRate1"].Value != null)
                        {
                            Rate1 = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColRate1"].Value);
                        }
                        if (DGVOrdInv.Rows[i].Cells["ColRate2"].Value != null)
                        {
                            Rate2 = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColRate2"].Value);
                        }

                        if (DGVOrdInv.Rows[i].Cells["ColPrate"].Value != null)
                        {
                            PRate = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColPrate"].Value);
                        }
                        if (DGVOrdInv.Rows[i].Cells["ColDiscAmt"].Value != null)
                        {
                            DiscAmt = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColDiscAmt"].Value);
                        }
                        if (DGVOrdInv.Rows[i].Cells["ColStype"].Value != null)
                        {
                            SType = Convert.ToInt32(DGVOrdInv.Rows[i].Cells["ColStype"].Value);
                        }
                        if (DGVOrdInv.Rows[i].Cells["ColTxBfDis"].Value != null)
                        {
                            TxBfDis = Convert.ToInt32(DGVOrdInv.Rows[i].Cells["ColTxBfDis"].Value);
                        }
                        if (DGVOrdInv.Rows[i].Cells["ColTxOnRt"].Value != null)
                        {
                            TxOnRt = Convert.ToInt32(DGVOrdInv.Rows[i].Cells["ColTxOnRt"].Value);
                        }
                        if (DGVOrdInv.Rows[i].Cells["ColTxOnQty"].Value != null)
                        {
                            TxOnQty = Convert.ToInt32(DGVOrdInv.Rows[i].Cells["ColTxOnQty"].Value);
                        }
                        if (DGVOrdInv.Rows[i].Cells["ColTxRt"].Value != null)
                        {
                            TaxPer = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColTxRt"].Value);
                        }
                        // SALEON picks the rate that tax is counted on; a value that matches none
                        // of these leaves taxableRate at 0.
                        if (GlobalClass.SALEON == "Retail Rate")
                        {
                            taxableRate = Rate;
                        }
                        else if (GlobalClass.SALEON == "MRP")
                        {
                            taxableRate = MRP;
                        }
                        else if (GlobalClass.SALEON == "Transfer")
                        {
                            taxableRate = TrnRate;
                        }
                        else if (GlobalClass.SALEON == "Stock")
                        {
                            taxableRate = StkRate;
                        }
                        else if(GlobalClass.SALEON == "Rate1")
                        {
                            taxableRate = Rate1;
                        }
                        else if (GlobalClass.SALEON == "Rate2")
                        {
                            taxableRate = Rate2;
                        }
                        // LtInc is fixed at 1, so every row is taxed as rate-inclusive and
                        // ColAmount never has tax added.
                        LtInc = 1;
                        // The same txtdsc percentage is passed as Bdisc to every row.
                        decimal hddis = Convert.ToDecimal(txtdsc.Value);
                        taxcal(Qty, TotalQty, Rate, taxableRate, DiscAmt, Disc, SDisc, hddis, TaxPer, TxOnQty, TxOnRt, TxBfDis, LtInc, SType, i, unit);

                    }
                }
            }
            catch (Exception ex)
            {
                // An error in any row stops the loop and is shown. Rows already priced keep their
                // new values, and the total below is still refreshed.
                MessageBox.Show(ex.Message);
                
            }
               
            decimal Amt = Convert.ToDecimal(txtsubtotal.Value);
            // decimal.Round to 0 places rounds halves to even, so 1234.5 gives 1234 and 1235.5
            // gives 1236.
            txttot.Value = Convert.ToDouble(decimal.Round(Amt, 0));
        }

        private void OrderAdv_Shown(object sender, EventArgs e)
        {
            // Puts the cursor in txtPartyName when the form is first shown.
            txtPartyName.Focus();
        }
        
        /// <summary>
        /// Rebuilds one row's ColQnty from its case and loose cells, first carrying whole cases out
        /// of the loose count.
        /// </summary>
        private void CalcQnty(int rinxd)
        {
            double Unit = 1, Cs = 0, Loose = 0, BoxQty = 1, Qnty = 0;
            // Zero or empty cells keep the defaults, so a zero Unit falls back to 1 before
            // anything is divided by it.
            if (Convert.ToDouble(DGVOrdInv.Rows[rinxd].Cells["ColLoose"].Value) != 0)
                Loose = Convert.ToDouble(DGVOrdInv.Rows[rinxd].Cells["ColLoose"].Value);
            if (Convert.ToDouble(DGVOrdInv.Rows[rinxd].Cells["ColUnit"].Value) != 0)
                Unit = Convert.ToDouble(DGVOrdInv.Rows[rinxd].Cells["ColUnit"].Value);
            if (Convert.ToDouble(DGVOrdInv.Rows[rinxd].Cells["ColCase"].Value) != 0)
                Cs = Convert.ToDouble(DGVOrdInv.Rows[rinxd].Cells["ColCase"].Value);
            if (Convert.ToDouble(DGVOrdInv.Rows[rinxd].Cells["ColBox"].Value) != 0)
                BoxQty = Convert.ToDouble(DGVOrdInv.Rows[rinxd].Cells["ColBox"].Value);


            // Example: Loose 30, Unit 12 and Case 2 become Loose 6 and Case 4. Loose equal to Unit
            // is not carried.
            if (Loose > Unit)
            {
                DGVOrdInv.Rows[rinxd].Cells["ColLoose"].Value = Convert.ToInt32(Loose % Unit);
                DGVOrdInv.Rows[rinxd].Cells["ColCase"].Value = Cs + Convert.ToInt32(Math.Floor(Loose / Unit));

                // Cases form the whole part and loose pieces divided by DecDvdr form the fraction;
                // if DecDvdr were 100, 4 cases and 6 loose would give 4.06.
                Qnty = (Convert.ToDouble(DGVOrdInv.Rows[rinxd].Cells["ColCase"].Value) + (Convert.ToDouble(DGVOrdInv.Rows[rinxd].Cells["ColLoose"].Value) / Convert.ToDouble(GlobalClass.DecDvdr)));
                DGVOrdInv.Rows[rinxd].Cells["ColQnty"].Value = Convert.ToDouble(Qnty);
            }
            else
            { 
                // Without a carry, the cells are read straight from the grid, so a null case or
                // loose cell counts as 0.
                Qnty = (Convert.ToDouble(DGVOrdInv.Rows[rinxd].Cells["ColCase"].Value) + (Convert.ToDouble(DGVOrdInv.Rows[rinxd].Cells["ColLoose"].Value) / Convert.ToDouble(GlobalClass.DecDvdr)));
                DGVOrdInv.Rows[rinxd].Cells["ColQnty"].Value = Convert.ToDouble(Qnty);
            }
        }

    }
}
