/*
 * Fills one row of the sale grid from a batch already loaded in DtFilterBatchs, then reads that
 * batch's tax from the database and sets the row's tax columns. GetDataFromBatchInfo finds the
 * batch row by id and copies its product, batch, stock and rate fields into named cells of
 * DGV_Sale at the given row index. It picks the selling rate from the price mode in
 * GlobalClass.POSON, moving along a fixed chain of rate fields past any that are zero. It also
 * reads form state (SMCode, slmidGlobal, UnitIdGlobal) and writes panelPrate, gbstr and BarSearch.
 * The caller must fill DtFilterBatchs and create the grid row before calling.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using CrystalDecisions.Shared;

namespace Fenlevio.Entry
{
    public partial class Resturant : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes the batch id to look up and the zero-based grid row to fill. An empty id does
        /// nothing at all, not even the reset of gbstr and BarSearch at the end. A null id passes
        /// the empty check and then throws NullReferenceException on Replace. The row must already
        /// exist in DGV_Sale, because every cell write indexes Rows[RwIndx] directly.
        /// </summary>
        void GetDataFromBatchInfo(string batchid, int RwIndx)
        {
            if (batchid != "")
            {
                // DataTable.Select filter text puts string literals in single quotes, so each
                // apostrophe in the id is doubled to keep the filter valid and match the id
                // literally. For example, an id of 12'A becomes the filter batchid ='12''A'. Only
                // slctdrow[0] is used below, so if ids repeat, whichever matching row Select
                // returns first wins.
                DataRow[] slctdrow = DtFilterBatchs.Select("batchid ='" + batchid.Replace("'", "''") + "'");
                // When no batch row matches, no cell is written and the tax lookup below is
                // skipped, but gbstr and BarSearch are still reset at the end.
                if (slctdrow.Length > 0)
                {
                    // The serial number is one-based, so grid row 0 shows 1 and row 4 shows 5.
                    DGV_Sale.Rows[RwIndx].Cells["ColSlNo"].Value = RwIndx + 1;
                    DGV_Sale.Rows[RwIndx].Cells["ColSMan"].Value = SMCode;
                    // The salesman id is stored as text, like every other value copied into the
                    // row.
                    DGV_Sale.Rows[RwIndx].Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColBarcd"].Value = slctdrow[0]["barcode"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColBrnId"].Value = slctdrow[0]["brnid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColPrd"].Value = slctdrow[0]["PrdName"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColPacking"].Value = slctdrow[0]["Prdpack"].ToString();
                    // The quantity cell starts as the batch's unitid here; the UnitIdGlobal check
                    // further down decides what ColUnit gets.
                    DGV_Sale.Rows[RwIndx].Cells["ColQnty"].Value = slctdrow[0]["unitid"].ToString();

                    DGV_Sale.Rows[RwIndx].Cells["ColMRP"].Value = slctdrow[0]["MRP"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColDisc"].Value = slctdrow[0]["SalDis"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColSType"].Value = 1;
                    DGV_Sale.Rows[RwIndx].Cells["ColBatchID"].Value = slctdrow[0]["batchid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColSysPrd"].Value = slctdrow[0]["sysprd"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColMfgID"].Value = slctdrow[0]["mfgid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColStkGrpId"].Value = slctdrow[0]["stkgrpid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColBatchNo"].Value = slctdrow[0]["batchno"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["colSsysid"].Value = slctdrow[0]["ssysid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColTaxid"].Value = slctdrow[0]["staxid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColType"].Value = slctdrow[0]["batchno"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColStkRate"].Value = slctdrow[0]["stkrate"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColTrnRate"].Value = slctdrow[0]["transrate"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColPrate"].Value = slctdrow[0]["prate"].ToString();
                    // Besides the grid cell, the batch's purchase rate is shown on panelPrate, so
                    // the panel shows the rate of the batch filled most recently.
                    panelPrate.Text = slctdrow[0]["prate"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColRate1"].Value = slctdrow[0]["rate1"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColRate2"].Value = slctdrow[0]["rate2"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColClStk"].Value = slctdrow[0]["ClStk"].ToString();
                    // Trimmed so padding around the stored expiry text does not reach the grid.
                    DGV_Sale.Rows[RwIndx].Cells["ColExDt"].Value = slctdrow[0]["expmnth"].ToString().Trim();
                    // When UnitIdGlobal converts to zero, the unit cell is set to 1 and the
                    // quantity keeps the unitid copied above. Otherwise unit and quantity both
                    // take the batch's unitid. If UnitIdGlobal cannot be converted to a number,
                    // this throws before any rate is chosen.
                    if (Convert.ToDouble(UnitIdGlobal) == 0)
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColUnit"].Value = 1.ToString();
                    }
                    else
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColUnit"].Value = slctdrow[0]["unitid"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColQnty"].Value = slctdrow[0]["unitid"].ToString();
                    }

                    DGV_Sale.Rows[RwIndx].Cells["ColBox"].Value = slctdrow[0]["box"].ToString();
                    // Each price mode below sets ColRate and ColActualRt to the same value and
                    // records in ColRateVar which batch field it came from. The codes are 1 prate,
                    // 2 retrate, 3 mrp, 4 stkrate, 5 transrate, 6 rate1 and 7 rate2. If the chosen
                    // field is zero, the next field in that mode's chain overwrites all three
                    // cells. MRP mode tries mrp, retrate, stkrate, transrate, rate1, rate2, then
                    // prate. For example, mrp 0 and retrate 45.5 leave ColRate 45.5 and ColRateVar
                    // 2.
                    if (GlobalClass.POSON == "MRP")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["mrp"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["mrp"].ToString();
                        if (Convert.ToDouble(slctdrow[0]["MRP"].ToString()) == 0)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["retrate"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["retrate"].ToString();
                            // Trace in MRP mode: mrp 0, retrate 0 and stkrate 12 end with ColRate
                            // 12 and ColRateVar 4, because each zero hands over to the next field.
                            if (Convert.ToDouble(slctdrow[0]["retrate"].ToString()) == 0)
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["stkrate"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["stkrate"].ToString();
                                if (Convert.ToDouble(slctdrow[0]["stkrate"]) == 0)
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["transrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["transrate"].ToString();
                                    if (Convert.ToDouble(slctdrow[0]["transrate"]) == 0)
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["rate1"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["rate1"].ToString();
                                        if (Convert.ToDouble(slctdrow[0]["rate1"]) == 0)
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["rate2"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["rate2"].ToString();
                                            if (Convert.ToDouble(slctdrow[0]["rate2"]) == 0)
                                            {
                                                // Purchase rate ends the chain and is used without a
                                                // zero check. An item whose seven rate fields are
                                                // all zero therefore gets a rate of 0 with
                                                // ColRateVar 1.
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["prate"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }

                        }

                    }
                    // The mode checks are separate ifs, not else-if, but POSON holds one value, so
                    // at most one block runs. The comparison is exact and case-sensitive. A POSON
                    // matching none of the six strings leaves ColRate, ColRateVar and ColActualRt
                    // as this method found them. Retail Rate mode tries retrate, mrp, stkrate,
                    // transrate, rate1, rate2, then prate.
                    if (GlobalClass.POSON == "Retail Rate")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["retrate"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["retrate"].ToString();
                        // Example for Retail Rate: retrate 0 and mrp 60 give ColRate 60 and
                        // ColRateVar 3; if mrp is also 0, stkrate is tried next.
                        if (Convert.ToDouble(slctdrow[0]["retrate"].ToString()) == 0)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["mrp"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["mrp"].ToString();
                            if (Convert.ToDouble(slctdrow[0]["MRP"].ToString()) == 0)
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["stkrate"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["stkrate"].ToString();
                                if (Convert.ToDouble(slctdrow[0]["stkrate"]) == 0)
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["transrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["transrate"].ToString();
                                    if (Convert.ToDouble(slctdrow[0]["transrate"]) == 0)
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["rate1"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["rate1"].ToString();
                                        if (Convert.ToDouble(slctdrow[0]["rate1"]) == 0)
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["rate2"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["rate2"].ToString();
                                            if (Convert.ToDouble(slctdrow[0]["rate2"]) == 0)
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["prate"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }

                        }

                    }
                    // Transfer mode tries transrate, retrate, mrp, stkrate, rate1, rate2, then
                    // prate. Here retrate comes ahead of mrp, the reverse of the MRP chain, and
                    // transrate is skipped later because it was tried first.
                    if (GlobalClass.POSON == "Transfer")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["transrate"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["transrate"].ToString();
                        // Example for Transfer: transrate 0 and retrate 50 give ColRate 50 and
                        // ColRateVar 2, and mrp is never read.
                        if (Convert.ToDouble(slctdrow[0]["transrate"]) == 0)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["retrate"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["retrate"].ToString();
                            if (Convert.ToDouble(slctdrow[0]["retrate"].ToString()) == 0)
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["mrp"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["mrp"].ToString();
                                if (Convert.ToDouble(slctdrow[0]["MRP"].ToString()) == 0)
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["stkrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["stkrate"].ToString();
                                    if (Convert.ToDouble(slctdrow[0]["stkrate"]) == 0)
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["rate1"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["rate1"].ToString();
                                        if (Convert.ToDouble(slctdrow[0]["rate1"]) == 0)
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["rate2"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["rate2"].ToString();
                                            if (Convert.ToDouble(slctdrow[0]["rate2"]) == 0)
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["prate"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }

                        }

                    }
                    // Stock mode tries stkrate, retrate, mrp, transrate, rate1, rate2, then prate.
                    // For example, stkrate, retrate and mrp all 0 with transrate 30 give ColRate
                    // 30 and ColRateVar 5.
                    if (GlobalClass.POSON == "Stock")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["stkrate"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["stkrate"].ToString();
                        if (Convert.ToDouble(slctdrow[0]["stkrate"]) == 0)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["retrate"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["retrate"].ToString();
                            if (Convert.ToDouble(slctdrow[0]["retrate"].ToString()) == 0)
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["mrp"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["mrp"].ToString();
                                if (Convert.ToDouble(slctdrow[0]["MRP"].ToString()) == 0)
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["transrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["transrate"].ToString();
                                    if (Convert.ToDouble(slctdrow[0]["transrate"]) == 0)
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["rate1"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["rate1"].ToString();
                                        if (Convert.ToDouble(slctdrow[0]["rate1"]) == 0)
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["rate2"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["rate2"].ToString();
                                            if (Convert.ToDouble(slctdrow[0]["rate2"]) == 0)
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["prate"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }

                        }

                    }

                    // Rate1 mode tries rate1, retrate, mrp, transrate, stkrate, rate2, then prate.
                    // In this chain transrate comes before stkrate, unlike the Retail Rate and MRP
                    // chains.
                    if (GlobalClass.POSON == "Rate1")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["rate1"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["rate1"].ToString();
                        // Example for Rate1: rate1 0, retrate 0 and mrp 80 give ColRate 80 and
                        // ColRateVar 3.
                        if (Convert.ToDouble(slctdrow[0]["rate1"]) == 0)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["retrate"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["retrate"].ToString();
                            if (Convert.ToDouble(slctdrow[0]["retrate"].ToString()) == 0)
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["mrp"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["mrp"].ToString();
                                if (Convert.ToDouble(slctdrow[0]["MRP"].ToString()) == 0)
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["transrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["transrate"].ToString();
                                    if (Convert.ToDouble(slctdrow[0]["transrate"]) == 0)
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["stkrate"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["stkrate"].ToString();
                                        if (Convert.ToDouble(slctdrow[0]["stkrate"]) == 0)
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["rate2"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["rate2"].ToString();
                                            if (Convert.ToDouble(slctdrow[0]["rate2"]) == 0)
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["prate"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }

                        }

                    }
                    // Rate2 mode tries rate2, retrate, mrp, transrate, stkrate, rate1, then prate.
                    // In this chain rate1 is the last field before the purchase rate.
                    if (GlobalClass.POSON == "Rate2")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["rate2"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["rate2"].ToString();
                        if (Convert.ToDouble(slctdrow[0]["rate2"]) == 0)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["retrate"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["retrate"].ToString();
                            if (Convert.ToDouble(slctdrow[0]["retrate"].ToString()) == 0)
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["mrp"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["mrp"].ToString();
                                if (Convert.ToDouble(slctdrow[0]["MRP"].ToString()) == 0)
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["transrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["transrate"].ToString();
                                    if (Convert.ToDouble(slctdrow[0]["transrate"]) == 0)
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["stkrate"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["stkrate"].ToString();
                                        if (Convert.ToDouble(slctdrow[0]["stkrate"]) == 0)
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["rate1"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["rate1"].ToString();
                                            if (Convert.ToDouble(slctdrow[0]["rate1"]) == 0)
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = slctdrow[0]["prate"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = slctdrow[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }

                        }

                    }
                }
                // The tax columns are filled only when a batch row was found. The batch's staxid
                // is passed to the query as the @taxid parameter, not concatenated into the SQL
                // text.
                if (slctdrow.Length > 0)
                {
                    // A new DataTable and adapter are made on each call, so tax rows from an
                    // earlier call never mix with this one.
                    DataTable txdt = new DataTable();
                    // The query joins taxmast to taxinfo on taxid and keeps the rows for one tax
                    // id. It uses the shared connection GlobalClassSqlSev.Sqlcon.
                    // SqlDataAdapter.Fill opens a closed connection and closes it afterwards, and
                    // leaves an open connection open. A database error here reaches the caller
                    // after the grid cells above have already been written.
                    SqlDataAdapter txad = new SqlDataAdapter("select taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxinfo.taxrt,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxid=taxinfo.taxid and taxmast.taxid = @taxid", GlobalClassSqlSev.Sqlcon);
                    txad.SelectCommand.Parameters.AddWithValue("@taxid", slctdrow[0]["staxid"].ToString());
                    txad.Fill(txdt);
                    // If the tax id has no joined rows, the tax cells keep whatever they held
                    // before this call.
                    if (txdt.Rows.Count > 0)
                    {
                        // The line's rate is the tax's whole rate (CGST and SGST together), as the
                        // POS screen reads it; the other flags come from the first joined row.
                        DGV_Sale.Rows[RwIndx].Cells["ColTxRt"].Value = txdt.Rows[0]["taxrate"].ToString();
                        // The quantity-based, rate-based and after-discount flags are copied as
                        // text, exactly as the database row renders them.
                        DGV_Sale.Rows[RwIndx].Cells["ColTxOnQty"].Value = txdt.Rows[0]["txonqty"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColTxOnRt"].Value = txdt.Rows[0]["txonrt"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColTxAftDis"].Value = txdt.Rows[0]["txaftdisc"].ToString();
                        // The flag is compared as text against "1". Only "1" sets ColTxBfDis to 0;
                        // any other text, including an empty value, sets it to 1. So when
                        // txaftdisc is 0 or 1, ColTxBfDis is its opposite: txaftdisc 1 gives
                        // ColTxAftDis 1 and ColTxBfDis 0.
                        if (txdt.Rows[0]["txaftdisc"].ToString() == 1.ToString())
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColTxBfDis"].Value = 0.ToString();

                        }
                        else
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColTxBfDis"].Value = 1.ToString();

                        }
                    }
                }
                // These resets run for any non-empty batch id, whether or not a matching batch row
                // or tax row was found.
                gbstr = "";
                BarSearch = 0;
            }
                
        }

    }
}
