/*
 * Appends one row to the invoice grid DGVSaleInv from a cached batch record and warns when that
 * batch is expired or close to expiry. GetDataFromBatchInfo adds the row and looks the batch up in
 * GlobalDataTable.BatchInfoDt. It copies the batch's rates, closing stock, size and expiry into
 * the row, then picks the selling rate through a fallback chain chosen by GlobalClass.SALEON. It
 * then tags and colors the row by StypeG, appends the purchase rate to lblInvDiry and calls
 * CheckExpiry, which compares the expiry cell with the date in txtInvDt. When OnOkP is set, the
 * quantity comes from DgvPrd at row PrdStack, and move2nextline moves focus to a quantity cell and
 * calls GetItems under the same OnOkP condition.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Linq;
using DevComponents.Editors;
using Excel = Microsoft.Office.Interop.Excel;
using System.Globalization;
using System.Data.SqlClient;
using Fenlevio.Properties;



namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        #region FUNCTIONS

        /// <summary>
        /// Adds a new grid row for the batch and fills it; the incoming RwIndx value is replaced by
        /// the new row's index, and LocBatchIdG is not read. The order is fixed: the row exists
        /// first, GetDataFromStockInfo is called, batch cells are written, the rate chain runs,
        /// then styling, the expiry check and the optional quantity follow.
        /// </summary>
        private void GetDataFromBatchInfo(string batchid, string LocBatchIdG, int RwIndx)
        {
            // With AllowUserToAddRows on, the grid keeps an uncommitted new-row placeholder as its
            // last row and Rows.Add inserts before it; switching it off first makes Count - 1
            // point at the row just added.
            this.DGVSaleInv.AllowUserToAddRows = false;
            this.DGVSaleInv.Rows.Add(1);
            // The new row is always the last one, so its index is recomputed here instead of
            // trusting the caller's value.
            RwIndx = DGVSaleInv.Rows.Count - 1;
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[RwIndx].Cells["ColPrdName"];
            // Hands the new row index to GetDataFromStockInfo with the form's SysprdL and
            // LocSysprdL before any batch cell is written, so the batch values below are written
            // after whatever that call sets.
            GetDataFromStockInfo(SysprdL, LocSysprdL, RwIndx);

            // The filter expression is built by concatenation, so batchid must form a valid
            // DataTable expression such as a number; if no row matches, the [0] index below throws
            // and the row stays partly filled.
            DataRow[] foundObjJ = GlobalDataTable.BatchInfoDt.Select("batchid =" + batchid);
            DGVSaleInv.Rows[RwIndx].Cells["ColStkRate"].Value = foundObjJ[0]["stkrate"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColTrnRate"].Value = foundObjJ[0]["transrate"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value = foundObjJ[0]["prate"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColRate1"].Value = foundObjJ[0]["rate1"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColRate2"].Value = foundObjJ[0]["rate2"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColType"].Value = foundObjJ[0]["batchno"].ToString();

            DGVSaleInv.Rows[RwIndx].Cells["ColMRP"].Value = foundObjJ[0]["mrp"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColSize"].Value = foundObjJ[0]["size"].ToString();

            // An empty closing stock, which includes a DBNull value since its ToString is empty,
            // is shown as "0" rather than left blank.
            if (foundObjJ[0]["ClStk"].ToString() == "")
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = 0.ToString();
            }
            else
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = foundObjJ[0]["ClStk"].ToString();
            }

            // Expiry is trimmed here because CheckExpiry splits this text on '/' and parses the
            // pieces, so stray spaces would reach the date parse.
            DGVSaleInv.Rows[RwIndx].Cells["ColExDt"].Value = foundObjJ[0]["expmnth"].ToString().Trim();
            // Each SALEON block sets ColRate and ColActualRt to the same source column and
            // ColRateVar to a code naming that column: 1 prate, 2 retrate, 3 mrp, 4 stkrate, 5
            // transrate, 6 rate1, 7 rate2. A zero value moves to the next column in that mode's
            // order; prate is the last stop and is kept even when it is zero.
            if (GlobalClass.SALEON == "MRP")
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["mrp"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["mrp"].ToString();
                if (Convert.ToDouble(foundObjJ[0]["MRP"].ToString()) == 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["retrate"].ToString();

                    // MRP order: mrp, retrate, stkrate, transrate, rate1, rate2, prate. For
                    // example, with mrp 0 and retrate 45.5 the chain stops here with ColRate
                    // "45.5" and ColRateVar "2".
                    if (Convert.ToDouble(foundObjJ[0]["retrate"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["stkrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["stkrate"].ToString();
                        if (Convert.ToDouble(foundObjJ[0]["stkrate"]) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["transrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["transrate"].ToString();
                            if (Convert.ToDouble(foundObjJ[0]["transrate"]) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["rate1"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["rate1"].ToString();
                                if (Convert.ToDouble(foundObjJ[0]["rate1"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["rate2"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["rate2"].ToString();
                                    if (Convert.ToDouble(foundObjJ[0]["rate2"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["prate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The SALEON tests are separate ifs on distinct strings, so at most one block runs; a
            // value matching none leaves ColRate, ColRateVar and ColActualRt unset by this method.
            if (GlobalClass.SALEON == "Retail Rate")
            {
                //  Rate =RetailRate, MRP, StockRate,  Transfer, 1, 2,  ProductPurchaseRate
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["retrate"].ToString();
                // Starts the retail chain with code 2. Each zero rate overwrites all three cells
                // with the next column's value, so the last non-zero column reached wins.
                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["retrate"].ToString();
                if (Convert.ToDouble(foundObjJ[0]["retrate"].ToString()) == 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["mrp"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["mrp"].ToString();
                    if (Convert.ToDouble(foundObjJ[0]["MRP"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["stkrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["stkrate"].ToString();
                        if (Convert.ToDouble(foundObjJ[0]["stkrate"]) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["transrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["transrate"].ToString();
                            if (Convert.ToDouble(foundObjJ[0]["transrate"]) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["rate1"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["rate1"].ToString();
                                if (Convert.ToDouble(foundObjJ[0]["rate1"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["rate2"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["rate2"].ToString();

                                    if (Convert.ToDouble(foundObjJ[0]["rate2"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["prate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }

            }
            // Same cascade, led by the transfer rate, with code 5 written first.
            if (GlobalClass.SALEON == "Transfer")
            {
                ///  Rate =Transfer, RetailRate, MRP, StockRate, 1, 2,  ProductPurchaseRate
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["transrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["transrate"].ToString();
                if (Convert.ToDouble(foundObjJ[0]["transrate"]) == 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["retrate"].ToString();
                    if (Convert.ToDouble(foundObjJ[0]["retrate"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["mrp"].ToString();
                        if (Convert.ToDouble(foundObjJ[0]["MRP"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["stkrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["stkrate"].ToString();
                            if (Convert.ToDouble(foundObjJ[0]["stkrate"]) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["rate1"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["rate1"].ToString();
                                if (Convert.ToDouble(foundObjJ[0]["rate1"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["rate2"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["rate2"].ToString();
                                    if (Convert.ToDouble(foundObjJ[0]["rate2"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["prate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Same cascade, led by the stock rate. Mode names compare exactly, so a differently
            // cased SALEON value matches no block.
            if (GlobalClass.SALEON == "Stock")
            {
                ///  Rate =StockRate, RetailRate, MRP, Transfer,1, 2,   ProductPurchaseRate
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["stkrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["stkrate"].ToString();
                if (Convert.ToDouble(foundObjJ[0]["stkrate"]) == 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["retrate"].ToString();
                    if (Convert.ToDouble(foundObjJ[0]["retrate"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["mrp"].ToString();

                        if (Convert.ToDouble(foundObjJ[0]["MRP"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["transrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["transrate"].ToString();
                            if (Convert.ToDouble(foundObjJ[0]["transrate"]) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["rate1"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["rate1"].ToString();
                                if (Convert.ToDouble(foundObjJ[0]["rate1"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["rate2"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["rate2"].ToString();
                                    if (Convert.ToDouble(foundObjJ[0]["rate2"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["prate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Rate1 order: rate1, retrate, mrp, transrate, stkrate, rate2, prate. Unlike the Stock
            // and Transfer chains, transrate is tried before stkrate here.
            if (GlobalClass.SALEON == "Rate1")
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["rate1"].ToString();
                // With rate1 at 12 the chain ends at once with ColRateVar "6"; with rate1 0,
                // retrate 0 and mrp 30 it ends with ColRate "30" and ColRateVar "3".
                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["rate1"].ToString();
                if (Convert.ToDouble(foundObjJ[0]["rate1"]) == 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["retrate"].ToString();
                    if (Convert.ToDouble(foundObjJ[0]["retrate"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["mrp"].ToString();

                        if (Convert.ToDouble(foundObjJ[0]["MRP"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["transrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["transrate"].ToString();
                            if (Convert.ToDouble(foundObjJ[0]["transrate"]) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["stkrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["stkrate"].ToString();
                                if (Convert.ToDouble(foundObjJ[0]["stkrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["rate2"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["rate2"].ToString();
                                    if (Convert.ToDouble(foundObjJ[0]["rate2"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["prate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Rate2 order: rate2, retrate, mrp, transrate, stkrate, rate1, prate, which mirrors
            // the Rate1 chain with rate1 and rate2 swapped.
            if (GlobalClass.SALEON == "Rate2")
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["rate2"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["rate2"].ToString();
                if (Convert.ToDouble(foundObjJ[0]["rate2"]) == 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["retrate"].ToString();
                    if (Convert.ToDouble(foundObjJ[0]["retrate"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["mrp"].ToString();
                        if (Convert.ToDouble(foundObjJ[0]["MRP"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["transrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["transrate"].ToString();
                            if (Convert.ToDouble(foundObjJ[0]["transrate"]) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["stkrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["stkrate"].ToString();
                                if (Convert.ToDouble(foundObjJ[0]["stkrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["rate1"].ToString();
                                    if (Convert.ToDouble(foundObjJ[0]["rate1"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = foundObjJ[0]["prate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = foundObjJ[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }


            // Both batch identifiers are taken from the matched record itself, not from the
            // method's parameters.
            DGVSaleInv.Rows[RwIndx].Cells["ColBatchid"].Value = foundObjJ[0]["batchid"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColLocBatchid"].Value = foundObjJ[0]["LocBatchid"].ToString();
            // The current StypeG is stored on the row as text, so each row keeps the type that was
            // active when it was added.
            DGVSaleInv.Rows[RwIndx].Cells["ColStype"].Value = StypeG.ToString();

            // Only StypeG values 1, 8 and 11 set a row color; any other value leaves the grid's
            // default row style.
            if (StypeG == 1)
            {
                DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }

            if (StypeG == 8)
            {
                DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
            }

            if (StypeG == 11)
            {
                DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            }

            // The empty catch swallows any failure from the purchase-rate conversion or from
            // CheckExpiry, such as a malformed expiry text, so the row stays in the grid without
            // the label update or the expiry warnings.
            try
            {
                // ColPrate was filled from the batch's prate above. A zero purchase rate adds
                // nothing to the label.
                if (Convert.ToDouble(DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value.ToString()) != 0)
                {
                    // Text is appended, not replaced, so each added batch with a non-zero purchase
                    // rate extends lblInvDiry further.
                    lblInvDiry.Text += " : PRate. :-" + DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value.ToString();
                }

                CheckExpiry(RwIndx);
            }
            catch
            { 
            }

            if (OnOkP)
            {
                // The quantity is written as a double, unlike the other cells in this row, which
                // receive strings.
                DGVSaleInv.Rows[RwIndx].Cells["ColQnty"].Value = Convert.ToDouble(DgvPrd.Rows[PrdStack].Cells["ColumnQnty"].Value);
            }
        }
                
        /// <summary>
        /// Warns about the batch in grid row indx by comparing its expiry with the invoice date; it
        /// only shows messages and changes no cell. A null expiry cell skips the check entirely.
        /// </summary>
        private void CheckExpiry(int indx)
        {
            string enteredDate = "";

            if (DGVSaleInv.Rows[indx].Cells["ColExDt"].Value != null)
            {
                // The text must hold at least one '/' with month before it and a two-digit year
                // after it; an empty string or a missing part makes the parse or the data[1]
                // access throw to the caller.
                enteredDate = DGVSaleInv.Rows[indx].Cells["ColExDt"].Value.ToString();
                String[] data = null;
                data = enteredDate.Split('/');

                // The invoice date is split into parts and rebuilt as day/month/year text parsed
                // with en-GB, so d lands on the invoice calendar date whatever the machine's
                // current culture is.
                string mon = txtInvDt.Value.Month.ToString();
                string day = txtInvDt.Value.Day.ToString();
                string yr = txtInvDt.Value.Year.ToString();

                string culture = "en-GB";
                CultureInfo culture2 = new CultureInfo(culture);
                DateTime d, d3;

                d = Convert.ToDateTime(day + "/" + mon + "/" + yr, culture2);
                // The expiry cell holds "month/two-digit-year"; the century is taken from the
                // first two digits of the invoice year and the day from the invoice date, capped at
                // the expiry month's last day. For
                // example, an invoice dated 15/06/2024 and expiry "08/25" give 15/08/2025.
                d3 = Convert.ToDateTime("1/" + data[0] + "/" + yr.Substring(0, 2) + data[1], culture2);
                d3 = d3.AddDays(Math.Min(txtInvDt.Value.Day, DateTime.DaysInMonth(d3.Year, d3.Month)) - 1);
                // Expired means the computed expiry date is on or before the invoice date.
                if (d3 <= d)
                {
                    // A batch that fails this test also passes the next one, because d3 <= d
                    // implies d3 <= d + 3 months, so an expired batch shows both messages one
                    // after the other.
                    MessageBox.Show("Batch alredy Expired");
                }
                // Short expiry means the expiry falls within three months of the invoice date.
                // With an invoice dated 15/06/2024, expiry "08/24" gives 15/08/2024, which is on
                // or before 15/09/2024, so only this message appears; expiry "08/25" triggers
                // neither.
                if ((d.AddMonths(3)) >= d3)
                {
                    MessageBox.Show("Short Expired Batch");
                }
            }
        }



        #endregion

        /// <summary>
        /// Moves focus back to a quantity cell and loads the next items, but only while PrdStack is
        /// still below the DgvPrd row count and OnOkP is set; otherwise it does nothing.
        /// </summary>
        private void move2nextline()
        {
            if (PrdStack < DgvPrd.Rows.Count)
            {
                if (OnOkP == true)
                {
                    // GlobalClass.SetRowIndex is reset to 0 before the quantity cell is focused
                    // and GetItems runs.
                    GlobalClass.SetRowIndex = 0;
                    // The target row comes from the form field rowindx, not from the row just
                    // added by GetDataFromBatchInfo, so rowindx must be a valid DGVSaleInv index
                    // here.
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                    this.GetItems();
                }
            }
        }
    }
}
