/*
 * Fills one row of the sale grid DGV_Sale from a batch record already held in the in-memory table
 * DtFilterBatchs, then reads that row's tax settings from the database. The method copies the
 * batch's product, scheme, stock, expiry and rate columns into named cells. It picks the selling
 * rate by the GlobalClass.POSON setting, moving to a fixed next column whenever a rate is zero,
 * and shows the purchase rate with any scheme in panelPrate. It reads form state shared with the
 * rest of PhPosChallan (SMCode, slmidGlobal, stypeG, UnitIdGlobal, dtSTaxId) and clears gbstr and
 * BarSearch at the end. The grid row at the given index must exist before the call, since every
 * write indexes it directly.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

using CrystalDecisions.CrystalReports.Engine;

using Fenlevio.Reports;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
namespace Fenlevio.Entry
{
    public partial class PhPosChallan
    {
        /// <summary>
        /// Copies the batch whose id is batchid into grid row RwIndx and returns nothing; its
        /// output is cell values, panelPrate's text and the two cleared fields. Cells are written
        /// as strings through ToString(), including the serial number and the rate codes, so code
        /// reading them back has to convert from text. Nothing happens unless batchid is non-empty.
        /// Within that, the batch cells are written only when a match is found, while the
        /// tax-before-discount flag and the cleared fields are set either way.
        /// </summary>
        private void GetDataFromBatchInfo(string batchid, int RwIndx)
        {
            // An empty batch id leaves the row, panelPrate, gbstr and BarSearch all untouched.
            if ((batchid != ""))
            {
                // Filters the cached batch table in memory instead of querying the server,
                // comparing the id as quoted text. Only the first matching row, Sqlbtits[0], is
                // read below, so any further rows with the same id are ignored.
                DataRow[] Sqlbtits = DtFilterBatchs.Select("batchid ='" + batchid + "'");
                // When no batch matches, none of the batch cells below are written and the tax
                // query is skipped.
                if ((Sqlbtits.Length > 0))
                {
                        // The serial number is one-based: row index 0 shows 1, and index 4 shows
                        // 5.
                        DGV_Sale.Rows[RwIndx].Cells["ColSlNo"].Value = (RwIndx + 1);
                        // The salesman code, salesman id and stypeG come from form fields rather
                        // than from the batch, so each row filled here takes whatever values those
                        // fields hold at the time of the call.
                        DGV_Sale.Rows[RwIndx].Cells["ColSMan"].Value = SMCode;
                        DGV_Sale.Rows[RwIndx].Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColPrdCode"].Value = Sqlbtits[0]["prdbarcd"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColBarcd"].Value = Sqlbtits[0]["barcode"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColBrnId"].Value = Sqlbtits[0]["brnid"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColPrd"].Value = Sqlbtits[0]["PrdName"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColPacking"].Value = Sqlbtits[0]["Prdpack"].ToString();
                        // ColQnty starts as the batch's unitid. When UnitIdGlobal is non-zero, the
                        // unit branch further down writes the same value again.
                        DGV_Sale.Rows[RwIndx].Cells["ColQnty"].Value = Sqlbtits[0]["unitid"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColMRP"].Value = Sqlbtits[0]["MRP"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColDisc"].Value = Sqlbtits[0]["SalDis"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColSType"].Value = stypeG;
                        DGV_Sale.Rows[RwIndx].Cells["ColBatchID"].Value = Sqlbtits[0]["batchid"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColSysPrd"].Value = Sqlbtits[0]["sysprd"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColMfgID"].Value = Sqlbtits[0]["mfgid"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColStkGrpId"].Value = Sqlbtits[0]["stkgrpid"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColBatchNo"].Value = Sqlbtits[0]["batchno"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["Colhsncode"].Value = Sqlbtits[0]["HSNCode"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["colSsysid"].Value = Sqlbtits[0]["ssysid"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColTaxid"].Value = Sqlbtits[0]["staxid"].ToString();
                        // ColTax is given the stock-group name, not a tax description.
                        DGV_Sale.Rows[RwIndx].Cells["ColTax"].Value = Sqlbtits[0]["StkGrpName"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColSchQty"].Value = Sqlbtits[0]["SchQty"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColSchFree"].Value = Sqlbtits[0]["SchFree"].ToString();
                        // panelPrate shows the purchase rate of the most recently filled batch,
                        // because each call overwrites its text.
                        panelPrate.Text = Sqlbtits[0]["prate"].ToString();
                        // The test compares the text of SchFree, so only the exact text "0" counts
                        // as no free quantity. For example, prate 12.5, SchQty 10 and SchFree 1
                        // give the panel text "12.5 : 10 + 1".
                        if ((Sqlbtits[0]["SchFree"].ToString() != "0"))
                        {
                            panelPrate.Text = (panelPrate.Text + (" : " + (Sqlbtits[0]["SchQty"].ToString() + (" + " + Sqlbtits[0]["SchFree"].ToString()))));
                        }

                        // With TaxesOn set to 2, the tax id written from staxid a few lines up is
                        // replaced. DispStaxId is called with the batch's stock-group id, and the
                        // first row of dtSTaxId is read straight after. This line therefore relies
                        // on that call leaving at least one row in dtSTaxId; an empty table makes
                        // Rows[0] throw.
                        if ((GlobalClass.TaxesOn == 2))
                        {
                            DispStaxId(Sqlbtits[0]["stkgrpid"].ToString());
                            DGV_Sale.Rows[RwIndx].Cells["ColTaxid"].Value = dtSTaxId.Rows[0]["staxid"].ToString();
                        }

                        // ColType is also given the batch number, the same value as ColBatchNo.
                        DGV_Sale.Rows[RwIndx].Cells["ColType"].Value = Sqlbtits[0]["batchno"].ToString();
                        // The batch size is written when the grid has a "ColSize" column and the
                        // batch query read the size (the return-item queries, stype 8, read none).
                        if ((DGV_Sale.Columns.Contains("ColSize") == true) && Sqlbtits[0].Table.Columns.Contains("Size"))
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColSize"].Value = Sqlbtits[0]["Size"].ToString();
                        }

                        // Every raw rate of the batch is stored in its own cell, whichever one is
                        // chosen as the selling rate below. The row thus carries all of the
                        // batch's rates, not only the chosen one.
                        DGV_Sale.Rows[RwIndx].Cells["ColStkRate"].Value = Sqlbtits[0]["stkrate"].ToString(); 
                        DGV_Sale.Rows[RwIndx].Cells["ColTrnRate"].Value = Sqlbtits[0]["transrate"].ToString(); 
                        DGV_Sale.Rows[RwIndx].Cells["ColPrate"].Value = Sqlbtits[0]["prate"].ToString(); 
                        DGV_Sale.Rows[RwIndx].Cells["ColRate1"].Value = Sqlbtits[0]["rate1"].ToString(); 
                        DGV_Sale.Rows[RwIndx].Cells["ColRate2"].Value = Sqlbtits[0]["rate2"].ToString(); 
                        DGV_Sale.Rows[RwIndx].Cells["ColClStk"].Value = Sqlbtits[0]["ClStk"].ToString();
                        // The expiry text is trimmed of surrounding spaces before it is stored.
                        DGV_Sale.Rows[RwIndx].Cells["ColExDt"].Value = Sqlbtits[0]["expmnth"].ToString().Trim(); 

                        // The row's background colour depends on stypeG: the value 8 gives pink
                        // and every other value gives light yellow. The style is set on this row
                        // only.
                        if ((stypeG == 8))
                        {
                            DGV_Sale.Rows[RwIndx].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                        }
                        else
                        {
                            DGV_Sale.Rows[RwIndx].DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
                        }
                        
                        if ((Convert.ToDouble(UnitIdGlobal) == 0))
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColUnit"].Value = 1.ToString();
                        }
                        else
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColQnty"].Value = Sqlbtits[0]["unitid"].ToString();
                            // With PosQntyDecial false, the unit cell copies the batch's unitid.
                            // With it true, the unit is fixed at "1" whatever unitid the batch
                            // has.
                            if ((GlobalClass.PosQntyDecial == false))
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColUnit"].Value = Sqlbtits[0]["unitid"].ToString();
                            }
                            else
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColUnit"].Value = "1";
                            }
                        }

                        // The box cell is written after the unit logic and does not depend on it.
                        DGV_Sale.Rows[RwIndx].Cells["ColBox"].Value = Sqlbtits[0]["box"].ToString();
                    
                        // Selects the selling rate. Each POSON mode starts from its own column;
                        // while the value just written is zero, it moves to the next column,
                        // overwriting ColRate, ColActualRt and ColRateVar each time. ColRateVar
                        // records the source: 1 prate, 2 retrate, 3 mrp, 4 stkrate, 5 transrate, 6
                        // rate1, 7 rate2. In MRP mode the order is mrp, retrate, stkrate,
                        // transrate, rate1, rate2, prate. prate is the last step and is written
                        // even when it is zero too. If POSON matches none of the six modes, no
                        // rate cell is written here.
                        if ((GlobalClass.POSON == "MRP"))
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["mrp"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["mrp"].ToString();
                            if ((Convert.ToDouble(Sqlbtits[0]["MRP"].ToString()) == 0))
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["retrate"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["retrate"].ToString();
                                if ((Convert.ToDouble(Sqlbtits[0]["retrate"].ToString()) == 0))
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["stkrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["stkrate"].ToString();
                                    if ((Convert.ToDouble(Sqlbtits[0]["stkrate"]) == 0))
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["transrate"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["transrate"].ToString();
                                        if ((Convert.ToDouble(Sqlbtits[0]["transrate"]) == 0))
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["rate1"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["rate1"].ToString();
                                            if ((Convert.ToDouble(Sqlbtits[0]["rate1"]) == 0))
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["rate2"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["rate2"].ToString();
                                                if ((Convert.ToDouble(Sqlbtits[0]["rate2"]) == 0))
                                                {
                                                    // This is the final fallback: prate, with code 1, is
                                                    // used only when all six other rates are zero.
                                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["prate"].ToString();
                                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["prate"].ToString();
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        // This test starts a new if chain instead of continuing the MRP one. In
                        // MRP mode it and the else-if branches below are still checked, and none
                        // of them match. The Retail Rate order is retrate, mrp, stkrate,
                        // transrate, rate1, rate2, prate.
                        if ((GlobalClass.POSON == "Retail Rate"))
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["retrate"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["retrate"].ToString();
                            if ((Convert.ToDouble(Sqlbtits[0]["retrate"].ToString()) == 0))
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["mrp"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["mrp"].ToString();
                                if ((Convert.ToDouble(Sqlbtits[0]["MRP"].ToString()) == 0))
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["stkrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["stkrate"].ToString();
                                    if ((Convert.ToDouble(Sqlbtits[0]["stkrate"]) == 0))
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["transrate"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["transrate"].ToString();
                                        if ((Convert.ToDouble(Sqlbtits[0]["transrate"]) == 0))
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["rate1"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["rate1"].ToString();
                                            if ((Convert.ToDouble(Sqlbtits[0]["rate1"]) == 0))
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["rate2"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["rate2"].ToString();
                                                if ((Convert.ToDouble(Sqlbtits[0]["rate2"]) == 0))
                                                {
                                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["prate"].ToString();
                                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["prate"].ToString();
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        else if ((GlobalClass.POSON == "Transfer"))
                        {
                            // The Transfer order is transrate, retrate, mrp, stkrate, rate1,
                            // rate2, prate. For example, transrate 0, retrate 0 and mrp 55 leave
                            // ColRate and ColActualRt at 55 with ColRateVar 3.
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["transrate"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["transrate"].ToString();
                            if ((Convert.ToDouble(Sqlbtits[0]["transrate"]) == 0))
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["retrate"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["retrate"].ToString();
                                if ((Convert.ToDouble(Sqlbtits[0]["retrate"].ToString()) == 0))
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["mrp"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["mrp"].ToString();
                                    if ((Convert.ToDouble(Sqlbtits[0]["MRP"].ToString()) == 0))
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["stkrate"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["stkrate"].ToString();
                                        if ((Convert.ToDouble(Sqlbtits[0]["stkrate"]) == 0))
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["rate1"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["rate1"].ToString();
                                            if ((Convert.ToDouble(Sqlbtits[0]["rate1"]) == 0))
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["rate2"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["rate2"].ToString();
                                                if ((Convert.ToDouble(Sqlbtits[0]["rate2"]) == 0))
                                                {
                                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["prate"].ToString();
                                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["prate"].ToString();
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        else if ((GlobalClass.POSON == "Stock"))
                        {
                            // The Stock order is stkrate, retrate, mrp, transrate, rate1, rate2,
                            // prate.
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["stkrate"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["stkrate"].ToString();
                            if ((Convert.ToDouble(Sqlbtits[0]["stkrate"]) == 0))
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["retrate"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["retrate"].ToString();
                                if ((Convert.ToDouble(Sqlbtits[0]["retrate"].ToString()) == 0))
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["mrp"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["mrp"].ToString();
                                    if ((Convert.ToDouble(Sqlbtits[0]["MRP"].ToString()) == 0))
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["transrate"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["transrate"].ToString();
                                        if ((Convert.ToDouble(Sqlbtits[0]["transrate"]) == 0))
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["rate1"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["rate1"].ToString();
                                            if ((Convert.ToDouble(Sqlbtits[0]["rate1"]) == 0))
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["rate2"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["rate2"].ToString();
                                                if ((Convert.ToDouble(Sqlbtits[0]["rate2"]) == 0))
                                                {
                                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["prate"].ToString();
                                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["prate"].ToString();
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        else if ((GlobalClass.POSON == "Rate1"))
                        {
                            // The Rate1 order is rate1, retrate, mrp, transrate, stkrate, rate2,
                            // prate. Here stkrate comes after transrate, unlike in the MRP and
                            // Stock modes.
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["rate1"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["rate1"].ToString();
                            if ((Convert.ToDouble(Sqlbtits[0]["rate1"]) == 0))
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["retrate"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["retrate"].ToString();
                                if ((Convert.ToDouble(Sqlbtits[0]["retrate"].ToString()) == 0))
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["mrp"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["mrp"].ToString();
                                    if ((Convert.ToDouble(Sqlbtits[0]["MRP"].ToString()) == 0))
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["transrate"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["transrate"].ToString();
                                        if ((Convert.ToDouble(Sqlbtits[0]["transrate"]) == 0))
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["stkrate"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["stkrate"].ToString();
                                            if ((Convert.ToDouble(Sqlbtits[0]["stkrate"]) == 0))
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["rate2"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["rate2"].ToString();
                                                if ((Convert.ToDouble(Sqlbtits[0]["rate2"]) == 0))
                                                {
                                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["prate"].ToString();
                                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["prate"].ToString();
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        else if ((GlobalClass.POSON == "Rate2"))
                        {
                            // The Rate2 order is rate2, retrate, mrp, transrate, stkrate, rate1,
                            // prate. In every mode ColRate and ColActualRt end equal, since each
                            // step writes both from the same column.
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["rate2"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["rate2"].ToString();
                            if ((Convert.ToDouble(Sqlbtits[0]["rate2"]) == 0))
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["retrate"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["retrate"].ToString();
                                if ((Convert.ToDouble(Sqlbtits[0]["retrate"].ToString()) == 0))
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["mrp"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["mrp"].ToString();
                                    if ((Convert.ToDouble(Sqlbtits[0]["MRP"].ToString()) == 0))
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["transrate"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["transrate"].ToString();
                                        if ((Convert.ToDouble(Sqlbtits[0]["transrate"]) == 0))
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["stkrate"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["stkrate"].ToString();
                                            if ((Convert.ToDouble(Sqlbtits[0]["stkrate"]) == 0))
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["rate1"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["rate1"].ToString();
                                                if ((Convert.ToDouble(Sqlbtits[0]["rate1"]) == 0))
                                                {
                                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Sqlbtits[0]["prate"].ToString();
                                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Sqlbtits[0]["prate"].ToString();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                }

                // The tax lookup uses the tax id in ColTaxid, which is the stock-group id when
                // the stock-group rule above applies.
                DataTable dtStx = new DataTable();
                // The tax query runs only when a batch was found. Otherwise dtStx stays empty, and
                // only the tax-before-discount flag below is set.
                if ((Sqlbtits.Length > 0))
                {
                    // The query joins taxmast to taxinfo on taxid. The rate is the tax's whole rate
                    // (taxmast.taxrate, as PhPos reads it); the other settings come from the first row.
                    SqlDataAdapter Sqltax = new SqlDataAdapter("select taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxinfo.taxrt,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxid=taxinfo.taxid and taxmast.taxid = @taxid", GlobalClassSqlSev.Sqlcon);
                    // The tax id is read back from the cell, so it is either the batch's staxid
                    // or, with TaxesOn 2, the id taken from dtSTaxId. It is passed as a text
                    // parameter rather than joined into the SQL.
                    Sqltax.SelectCommand.Parameters.AddWithValue("@taxid", DGV_Sale.Rows[RwIndx].Cells["ColTaxid"].Value.ToString());
                    // Fill uses the shared connection GlobalClassSqlSev.Sqlcon. If that connection
                    // is closed, Fill opens it and closes it again; if it is already open, Fill
                    // leaves it open. A database error propagates out of the method and skips the
                    // remaining cell writes and the field reset.
                    Sqltax.Fill(dtStx);
                }

                // Only the first row of the join is read, so when one taxid has several taxinfo
                // rows the others are ignored. If no tax matches, the four tax cells keep whatever
                // values they already had.
                if ((dtStx.Rows.Count > 0))
                {
                    DGV_Sale.Rows[RwIndx].Cells["ColTxRt"].Value = dtStx.Rows[0]["taxrate"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColTxOnQty"].Value = dtStx.Rows[0]["txonqty"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColTxOnRt"].Value = dtStx.Rows[0]["txonrt"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColTxAftDis"].Value = dtStx.Rows[0]["txaftdisc"].ToString();
                }

                // ColTxBfDis is the opposite of txaftdisc: the text "1" gives "0", and anything
                // else gives "1". The flag is set even when no tax row or no batch was found, and
                // in that case it is "1".
                if ((dtStx.Rows.Count > 0) && (dtStx.Rows[0]["txaftdisc"].ToString() == 1.ToString()))
                {
                    DGV_Sale.Rows[RwIndx].Cells["ColTxBfDis"].Value = 0.ToString();
                }
                else
                {
                    DGV_Sale.Rows[RwIndx].Cells["ColTxBfDis"].Value = 1.ToString();
                }

                // Clears gbstr and resets BarSearch to 0 after any lookup with a non-empty batch
                // id, whether or not a batch matched.
                gbstr = "";
                BarSearch = 0;
            }
        }
    }
}
