/*
 * Fills one row of the sales invoice grid DGVSaleInv from the cached batch table and warns when
 * that batch is expired or close to expiry. GetDataFromBatchInfo finds the batch in
 * GlobalDataTable.BatchInfoDt and copies its rates, closing stock, size and expiry text into the
 * row. It then picks a selling rate according to GlobalClass.SALEON, moving down a fixed order of
 * rate columns while the current one is zero, and colours the row by StypeG. Finally it calls
 * CheckExpiry, which reads the expiry text just written to the row and compares it with the
 * invoice date in txtInvDt. Both methods address the row by index, so that row must already exist
 * in the grid.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Net.NetworkInformation;
using System.Data.SQLite;
using System.Globalization;
using System.Net.Mail;
using System.Net.Mime;
using Ionic.Zip;
namespace Fenlevio.Entry
{
    public partial class SalesSqlite : System.Windows.Forms.Form
    {
        /// <summary>
        /// Get Data From Batchinfo
        /// </summary>
        private void GetDataFromBatchInfo(string batchid, string LocBatchIdG, int RwIndx)
        {
            // Rows of the batch table that match the given batch id; only the first match is ever
            // used, so any further rows with the same id are ignored.
            DataRow[] dr;
            // The id is placed unquoted into the DataTable filter expression, so it is read by
            // expression syntax as a literal or a name. If nothing matches, the method returns
            // without touching the row.
            dr = GlobalDataTable.BatchInfoDt.Select("batchid =" + batchid);
            if (dr.Length > 0)
            {
                // Every rate column of the batch is copied into the row as text before a selling
                // rate is chosen, so the row keeps all alternatives whichever rate ends up in
                // ColRate.
                DGVSaleInv.Rows[RwIndx].Cells["ColStkRate"].Value = dr[0]["stkrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTrnRate"].Value = dr[0]["transrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value = dr[0]["prate"].ToString();

                DGVSaleInv.Rows[RwIndx].Cells["ColRate1"].Value = dr[0]["rate1"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRate2"].Value = dr[0]["rate2"].ToString();
                // The batch number goes into the column named ColType.
                DGVSaleInv.Rows[RwIndx].Cells["ColType"].Value = dr[0]["batchno"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColMRP"].Value = dr[0]["mrp"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColSize"].Value = dr[0]["size"].ToString();

                // A blank closing stock, which includes a DBNull value because DBNull.ToString()
                // is empty, is shown as "0" instead of an empty cell.
                if (dr[0]["ClStk"].ToString() == "")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = 0.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = dr[0]["ClStk"].ToString();
                }
                // The expiry text is trimmed here because CheckExpiry splits this exact cell value
                // on '/' to build the expiry date.
                DGVSaleInv.Rows[RwIndx].Cells["ColExDt"].Value = dr[0]["expmnth"].ToString().Trim();
                // Each block below sets ColRate and ColActualRt to the same value and records in
                // ColRateVar which column it came from: 1 prate, 2 retrate, 3 mrp, 4 stkrate, 5
                // transrate, 6 rate1, 7 rate2. The blocks test GlobalClass.SALEON for exact string
                // equality, so at most one runs. If none matches, this method leaves those three
                // cells unchanged.
                if (GlobalClass.SALEON == "MRP")
                {
                    if (dr.Length > 0)
                    {
                        {
                            // In MRP mode the order is mrp, retrate, stkrate, transrate, rate1,
                            // rate2 and then prate. Each step runs only when the value before it
                            // converts to exactly 0.
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                            if (Convert.ToDouble(dr[0]["MRP"].ToString()) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                                // Example: with mrp 0 and retrate 45, the row ends with ColRate
                                // and ColActualRt at 45 and ColRateVar at 2, and the stkrate step
                                // is never reached.
                                if (Convert.ToDouble(dr[0]["retrate"].ToString()) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                                    if (Convert.ToDouble(dr[0]["stkrate"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["transrate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["transrate"].ToString();
                                        if (Convert.ToDouble(dr[0]["transrate"]) == 0)
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();
                                            if (Convert.ToDouble(dr[0]["rate1"]) == 0)
                                            {
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();
                                                if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                                                {
                                                    // prate is the last fallback in every mode and is
                                                    // written even when it is also zero, so the row
                                                    // always ends with some rate and code once a mode
                                                    // matches.
                                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["prate"].ToString();
                                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["prate"].ToString();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // In Retail Rate mode the order is retrate, mrp, stkrate, transrate, rate1, rate2,
                // prate. Example: retrate 0 and mrp 120 give ColRate 120 with ColRateVar 3.
                if (GlobalClass.SALEON == "Retail Rate")
                {
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                        // MRP is read through the differently cased "MRP" name at the next level
                        // down. DataRow column lookup by name falls back to a case-insensitive
                        // match, so it reaches the same mrp column.
                        if (Convert.ToDouble(dr[0]["retrate"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                            if (Convert.ToDouble(dr[0]["MRP"].ToString()) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                                if (Convert.ToDouble(dr[0]["stkrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["transrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["transrate"].ToString();
                                    if (Convert.ToDouble(dr[0]["transrate"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();
                                        if (Convert.ToDouble(dr[0]["rate1"]) == 0)
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();
                                            if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                                            {
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["prate"].ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // In Transfer mode the order is transrate, retrate, mrp, stkrate, rate1, rate2,
                // prate.
                if (GlobalClass.SALEON == "Transfer")
                {
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["transrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["transrate"].ToString();
                        if (Convert.ToDouble(dr[0]["transrate"]) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                            if (Convert.ToDouble(dr[0]["retrate"].ToString()) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                                if (Convert.ToDouble(dr[0]["MRP"].ToString()) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                                    if (Convert.ToDouble(dr[0]["stkrate"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();
                                        if (Convert.ToDouble(dr[0]["rate1"]) == 0)
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();
                                            if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                                            {
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["prate"].ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                }

                // In Stock mode the order is stkrate, retrate, mrp, transrate, rate1, rate2,
                // prate.
                if (GlobalClass.SALEON == "Stock")
                {
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                        if (Convert.ToDouble(dr[0]["stkrate"]) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                            if (Convert.ToDouble(dr[0]["retrate"].ToString()) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                                if (Convert.ToDouble(dr[0]["MRP"].ToString()) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["transrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["transrate"].ToString();
                                    if (Convert.ToDouble(dr[0]["transrate"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();
                                        if (Convert.ToDouble(dr[0]["rate1"]) == 0)
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();
                                            if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                                            {
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["prate"].ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // In Rate1 mode the order is rate1, retrate, mrp, transrate, stkrate, rate2,
                // prate. Unlike Stock mode, transrate is tried before stkrate.
                if (GlobalClass.SALEON == "Rate1")
                {
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();
                        if (Convert.ToDouble(dr[0]["rate1"]) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                            if (Convert.ToDouble(dr[0]["retrate"].ToString()) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                                if (Convert.ToDouble(dr[0]["MRP"].ToString()) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["transrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["transrate"].ToString();
                                    if (Convert.ToDouble(dr[0]["transrate"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                                        if (Convert.ToDouble(dr[0]["stkrate"]) == 0)
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();
                                            if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                                            {
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["prate"].ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // In Rate2 mode the order is rate2, retrate, mrp, transrate, stkrate, rate1,
                // prate.
                if (GlobalClass.SALEON == "Rate2")
                {
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();
                        if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                            if (Convert.ToDouble(dr[0]["retrate"].ToString()) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                                if (Convert.ToDouble(dr[0]["MRP"].ToString()) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["transrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["transrate"].ToString();
                                    if (Convert.ToDouble(dr[0]["transrate"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                                        if (Convert.ToDouble(dr[0]["stkrate"]) == 0)
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();
                                            if (Convert.ToDouble(dr[0]["rate1"]) == 0)
                                            {
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["prate"].ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // dr still holds the batch found at the start, so this test always passes inside
                // the outer block. The batch ids are copied from the table row, not from the
                // method's arguments.
                if (dr.Length > 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColBatchid"].Value = dr[0]["batchid"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColLocBatchid"].Value = dr[0]["LocBatchid"].ToString();
                }
                // The sale type comes from the form-level StypeG. It is written to the row for
                // every lookup, but only the values 1, 8 and 11 change the row's background, and
                // any other value keeps the current colour.
                DGVSaleInv.Rows[RwIndx].Cells["ColStype"].Value = StypeG.ToString();
                if (StypeG == 1)//Normal
                {
                    DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.White;
                }
                if (StypeG == 8)//Price Diff
                {
                    DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.Pink;
                }
                if (StypeG == 11)//New Product- In Purchase
                {
                    DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }
                // The empty catch swallows any error from the purchase rate text and from
                // CheckExpiry. A malformed expiry value or invoice date therefore gives no message
                // and does not stop the caller.
                try
                {
                    // Reads back the purchase rate just written to the grid. If it does not parse
                    // as a number, the exception skips both the label update and the expiry check.
                    if (Convert.ToDouble(DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value.ToString()) != 0)
                    {
                        // Appends to the existing label text rather than replacing it, so each
                        // lookup with a non-zero purchase rate adds another " : PRate. :-"
                        // segment.
                        lblInvDiry.Text = lblInvDiry.Text + " : PRate. :-" + DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value.ToString();
                    }
                    // Runs only after the row holds the trimmed expiry text, because CheckExpiry
                    // reads ColExDt from the grid rather than from the batch table.
                    CheckExpiry(RwIndx);
                }
                catch { }
            }
        }
        /// <summary>
        /// Compares the expiry month in the given grid row with the invoice date and shows a
        /// message box for an expired or short-dated batch. It returns nothing, so callers cannot
        /// tell whether a warning was shown.
        /// </summary>
        private void CheckExpiry(int indx)
        {
            string AA = "";
            // A null expiry cell skips all checks. An empty string is not null and still goes on
            // to be parsed.
            if (DGVSaleInv.Rows[indx].Cells["ColExDt"].Value != null)
            {
                AA = DGVSaleInv.Rows[indx].Cells["ColExDt"].Value.ToString();
                string[] ss = null;
                // The expiry text is expected as month and year separated by '/'. The year part
                // must be two digits so that, once the century is added, it forms the four-digit
                // year that "yyyy" needs.
                ss = AA.Split('/');
                // The invoice date is rebuilt from its day, month and year alone, which drops any
                // time of day from the picker value before the comparisons below.
                string mn = txtInvDt.Value.Month.ToString();
                string dt = txtInvDt.Value.Day.ToString();
                string yr = txtInvDt.Value.Year.ToString();
                // A fixed en-US culture makes parsing with the "d/M/yyyy" pattern independent of
                // the machine's regional settings.
                string DF = "en-US";
                System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo(DF);
                DateTime InvDt = DateTime.ParseExact(dt + "/" + mn + "/" + yr, "d/M/yyyy", enUS);
                // The expiry text is read as "month/two-digit year". The century comes from the
                // first two digits of the invoice year, and the day is borrowed from the invoice
                // date, capped at the last day of the expiry month. Example: invoice 15/4/2024 with
                // expiry "6/24" gives 15/6/2024. A value without a '/' makes ss[1] fail.
                DateTime ExDate = DateTime.ParseExact("1/" + ss[0] + "/" + yr.Substring(0, 2) + ss[1], "d/M/yyyy", enUS);
                // The day cap in a worked case: invoice 31/1/2024 with expiry "2/24" starts at
                // 1/2/2024, adds min(31, 29) - 1 = 28 days and gives 29/2/2024.
                ExDate = ExDate.AddDays(Math.Min(txtInvDt.Value.Day, DateTime.DaysInMonth(ExDate.Year, ExDate.Month)) - 1);
                // An expiry falling on the invoice date itself counts as expired, because the test
                // uses less-than-or-equal.
                if (ExDate <= InvDt)
                {
                    MessageBox.Show("Batch alredy Expired");
                }
                // This test does not depend on the one above, and any expired batch also satisfies
                // it, so an expired batch raises both messages. Example: invoice 15/4/2024 with
                // expiry "7/24" gives 15/7/2024, which equals the invoice date plus three months
                // and so warns, while "8/24" gives 15/8/2024 and shows nothing.
                if (InvDt.AddMonths(3) >= ExDate)// If Expiry is less than 3 month
                {
                    MessageBox.Show("Short Expired Batch");
                }
            }
        }
    }
}
