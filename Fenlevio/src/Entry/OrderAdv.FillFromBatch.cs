/*
 * Copies one batch's prices, closing stock and expiry from the shared GlobalDataTable.BatchInfoDt
 * into one row of the order grid DGVOrdInv, then sets that row's selling rate and marks it with
 * the sale type. The selling rate comes from a fallback chain. It starts at the column named by
 * GlobalClass.SALEON, and while the value taken converts to zero, the next rate column in a fixed
 * order for that mode replaces it. The caller must make sure row RwIndx exists and that the form's
 * StypeG already holds the sale type, because neither is checked. Every cell is written as a
 * string, so readers of these cells must parse them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class OrderAdv : Form
    {
        /// <summary>
        /// Fills row RwIndx of DGVOrdInv from the single BatchInfoDt row whose batchid matches,
        /// then picks the selling rate by GlobalClass.SALEON and shades the row by StypeG. batchid
        /// is quoted in the Select filter, as the screen's other lookups quote it: the list a new
        /// company's login makes holds it as text. At least one row must match, because an empty
        /// result makes FBatch[0] throw IndexOutOfRangeException before any cell is written.
        /// </summary>
        private void GetDataFromBatchInfo(string batchid, string LocBatchIdG, int RwIndx)
        {
            // Select returns every row whose batchid equals the text, but only the first is used.
            // If two rows shared a batchid, the one Select yields first would fill the grid.
            DataRow[] FBatch = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchid + "'");
            // These cells keep the raw batch figures for the row. ColRate is filled further down
            // from the same fields, so each rate stays visible here even when the selling rate
            // came from a different column.
            DGVOrdInv.Rows[RwIndx].Cells["ColStkRate"].Value = FBatch[0]["stkrate"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["ColTrnRate"].Value = FBatch[0]["transrate"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["ColPrate"].Value = FBatch[0]["prate"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["ColRate1"].Value = FBatch[0]["rate1"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["ColRate2"].Value = FBatch[0]["rate2"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["ColType"].Value = FBatch[0]["batchno"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["ColMRP"].Value = FBatch[0]["mrp"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["ColSize"].Value = FBatch[0]["size"].ToString();
            // An empty ClStk shows as "0". A DBNull value also gives an empty string from
            // ToString. For example, a null closing stock yields "0", while "12.5" is copied
            // unchanged.
            if (FBatch[0]["ClStk"].ToString() == "")
            {
                DGVOrdInv.Rows[RwIndx].Cells["ColClStk"].Value = 0.ToString();
            }
            else
            {
                DGVOrdInv.Rows[RwIndx].Cells["ColClStk"].Value = FBatch[0]["ClStk"].ToString();
            }
            // Trim strips leading and trailing spaces from the stored expiry text, so the cell
            // holds only its visible characters.
            DGVOrdInv.Rows[RwIndx].Cells["ColExDt"].Value = FBatch[0]["expmnth"].ToString().Trim();
            // Each of the six SALEON blocks is a separate if, not else-if, and each compares an
            // exact, case-sensitive string. A SALEON value that matches none of them leaves
            // ColRate, ColRateVar and ColActualRt with whatever the row held before.
            if (GlobalClass.SALEON == "MRP")
            {
                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["mrp"].ToString();
                // ColRateVar follows one mapping in every block: 1 prate, 2 retrate, 3 mrp, 4
                // stkrate, 5 transrate, 6 rate1, 7 rate2. It records which column finally supplied
                // ColRate and ColActualRt, and those two cells always receive the same value.
                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["mrp"].ToString();
                if (Convert.ToDouble(FBatch[0]["MRP"].ToString()) == 0)
                {
                    // The MRP chain runs mrp, retrate, stkrate, transrate, rate1, rate2, then
                    // prate. Each step overwrites all three rate cells, so only the last column
                    // reached remains. Example: mrp 0, retrate 0 and stkrate 38 give ColRate "38"
                    // and ColRateVar "4".
                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["retrate"].ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["retrate"].ToString();
                    if (Convert.ToDouble(FBatch[0]["retrate"].ToString()) == 0)
                    {
                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["stkrate"].ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["stkrate"].ToString();
                        if (Convert.ToDouble(FBatch[0]["stkrate"]) == 0)
                        {
                            DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["transrate"].ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["transrate"].ToString();
                            if (Convert.ToDouble(FBatch[0]["transrate"]) == 0)
                            {
                                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["rate1"].ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["rate1"].ToString();
                                if (Convert.ToDouble(FBatch[0]["rate1"]) == 0)
                                {
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["rate2"].ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["rate2"].ToString();
                                    if (Convert.ToDouble(FBatch[0]["rate2"]) == 0)
                                    {
                                        // prate ends every chain and is written with no zero test.
                                        // When all six earlier columns are zero, the rate becomes
                                        // prate even if it is zero too, with ColRateVar "1".
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["prate"].ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The Retail Rate chain runs retrate, mrp, stkrate, transrate, rate1, rate2, prate. It
            // differs from the MRP chain only by swapping the first two columns.
            if (GlobalClass.SALEON == "Retail Rate")
            {
                // retrate is never copied into a cell of its own above, so for this row it appears
                // only through ColRate and ColActualRt.
                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["retrate"].ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["retrate"].ToString();
                if (Convert.ToDouble(FBatch[0]["retrate"].ToString()) == 0)
                {
                    // Example: SALEON "Retail Rate" with retrate 0 and mrp 45.5 stops here with
                    // ColRate "45.5" and ColRateVar "3", because the mrp test below is false.
                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["mrp"].ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["mrp"].ToString();
                    if (Convert.ToDouble(FBatch[0]["MRP"].ToString()) == 0)
                    {
                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["stkrate"].ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["stkrate"].ToString();
                        if (Convert.ToDouble(FBatch[0]["stkrate"]) == 0)
                        {
                            DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["transrate"].ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["transrate"].ToString();
                            if (Convert.ToDouble(FBatch[0]["transrate"]) == 0)
                            {
                                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["rate1"].ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["rate1"].ToString();
                                if (Convert.ToDouble(FBatch[0]["rate1"]) == 0)
                                {
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["rate2"].ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["rate2"].ToString();
                                    if (Convert.ToDouble(FBatch[0]["rate2"]) == 0)
                                    {
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["prate"].ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The Transfer chain runs transrate, retrate, mrp, stkrate, rate1, rate2, prate.
            if (GlobalClass.SALEON == "Transfer")
            {
                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["transrate"].ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["transrate"].ToString();
                if (Convert.ToDouble(FBatch[0]["transrate"]) == 0)
                {
                    // Stock, Transfer, Rate1 and Rate2 all fall back to retrate first and mrp
                    // second when their own column is zero. Only the MRP chain begins with mrp.
                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["retrate"].ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["retrate"].ToString();
                    if (Convert.ToDouble(FBatch[0]["retrate"].ToString()) == 0)
                    {
                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["mrp"].ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["mrp"].ToString();
                        if (Convert.ToDouble(FBatch[0]["MRP"].ToString()) == 0)
                        {
                            DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["stkrate"].ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["stkrate"].ToString();
                            if (Convert.ToDouble(FBatch[0]["stkrate"]) == 0)
                            {
                                // transrate was already tried first in this chain, so after
                                // stkrate it goes straight to rate1.
                                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["rate1"].ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["rate1"].ToString();
                                if (Convert.ToDouble(FBatch[0]["rate1"]) == 0)
                                {
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["rate2"].ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["rate2"].ToString();
                                    if (Convert.ToDouble(FBatch[0]["rate2"]) == 0)
                                    {
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["prate"].ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The Stock chain runs stkrate, retrate, mrp, transrate, rate1, rate2, prate.
            if (GlobalClass.SALEON == "Stock")
            {
                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["stkrate"].ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["stkrate"].ToString();
                if (Convert.ToDouble(FBatch[0]["stkrate"]) == 0)
                {
                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["retrate"].ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["retrate"].ToString();
                    if (Convert.ToDouble(FBatch[0]["retrate"].ToString()) == 0)
                    {
                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["mrp"].ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["mrp"].ToString();
                        if (Convert.ToDouble(FBatch[0]["MRP"].ToString()) == 0)
                        {
                            // Example: SALEON "Stock" with stkrate, retrate and mrp all 0 and
                            // transrate 12 ends here with ColRate "12" and ColRateVar "5".
                            DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["transrate"].ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["transrate"].ToString();
                            if (Convert.ToDouble(FBatch[0]["transrate"]) == 0)
                            {
                                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["rate1"].ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["rate1"].ToString();
                                if (Convert.ToDouble(FBatch[0]["rate1"]) == 0)
                                {
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["rate2"].ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["rate2"].ToString();
                                    if (Convert.ToDouble(FBatch[0]["rate2"]) == 0)
                                    {
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["prate"].ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The Rate1 chain runs rate1, retrate, mrp, transrate, stkrate, rate2, prate. Unlike
            // the Stock and Transfer chains, it tries transrate before stkrate.
            if (GlobalClass.SALEON == "Rate1")
            {
                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["rate1"].ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["rate1"].ToString();
                if (Convert.ToDouble(FBatch[0]["rate1"]) == 0)
                {
                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["retrate"].ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["retrate"].ToString();
                    if (Convert.ToDouble(FBatch[0]["retrate"].ToString()) == 0)
                    {
                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["mrp"].ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["mrp"].ToString();
                        if (Convert.ToDouble(FBatch[0]["MRP"].ToString()) == 0)
                        {
                            DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["transrate"].ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["transrate"].ToString();
                            if (Convert.ToDouble(FBatch[0]["transrate"]) == 0)
                            {
                                // In the Rate1 chain, stkrate is reached only after rate1,
                                // retrate, mrp and transrate have all converted to zero.
                                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["stkrate"].ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["stkrate"].ToString();
                                if (Convert.ToDouble(FBatch[0]["stkrate"]) == 0)
                                {
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["rate2"].ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["rate2"].ToString();
                                    if (Convert.ToDouble(FBatch[0]["rate2"]) == 0)
                                    {
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["prate"].ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The Rate2 chain runs rate2, retrate, mrp, transrate, stkrate, rate1, prate. It is
            // the Rate1 chain with rate1 and rate2 exchanged.
            if (GlobalClass.SALEON == "Rate2")
            {
                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["rate2"].ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["rate2"].ToString();
                if (Convert.ToDouble(FBatch[0]["rate2"]) == 0)
                {
                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["retrate"].ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["retrate"].ToString();
                    if (Convert.ToDouble(FBatch[0]["retrate"].ToString()) == 0)
                    {
                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["mrp"].ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["mrp"].ToString();
                        if (Convert.ToDouble(FBatch[0]["MRP"].ToString()) == 0)
                        {
                            DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["transrate"].ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["transrate"].ToString();
                            if (Convert.ToDouble(FBatch[0]["transrate"]) == 0)
                            {
                                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["stkrate"].ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["stkrate"].ToString();
                                if (Convert.ToDouble(FBatch[0]["stkrate"]) == 0)
                                {
                                    // rate1 is the last column tried here before prate, the same
                                    // slot rate2 holds in the Rate1 chain.
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["rate1"].ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["rate1"].ToString();
                                    if (Convert.ToDouble(FBatch[0]["rate1"]) == 0)
                                    {
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = FBatch[0]["prate"].ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = FBatch[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // These identifiers are written after the rate and come from the matched row, so
            // ColBatchid holds batchid as the table stores it.
            DGVOrdInv.Rows[RwIndx].Cells["ColBatchid"].Value = FBatch[0]["batchid"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["ColLocBatchid"].Value = FBatch[0]["LocBatchid"].ToString();
            // StypeG is a form field, not a batch column. The row records whatever sale type the
            // form holds when this runs.
            DGVOrdInv.Rows[RwIndx].Cells["ColStype"].Value = StypeG.ToString();
            // Only StypeG 1, 8 and 11 set a background: 1 white, 8 pink, 11 light goldenrod
            // yellow. Any other value leaves DefaultCellStyle.BackColor unchanged, so a row filled
            // again keeps its earlier shade.
            if (StypeG == 1)
            {
                DGVOrdInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.White;
            }
            // Pink marks rows filled while StypeG is 8, separating them from white StypeG 1 rows.
            if (StypeG == 8)
            {
                DGVOrdInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.Pink;
            }
            // Light goldenrod yellow marks rows filled while StypeG is 11. The three tests are
            // independent ifs, but one value can satisfy at most one of them.
            if (StypeG == 11)
            {
                DGVOrdInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
            }
        }
    }
}
