/*
 * Fills one row of the sale grid DGV_Sale from a batch record held in the in-memory table
 * DtFilterBatchs, then fetches that row's tax settings from SQL Server. The batch is found by its
 * id, and product, batch, scheme, stock and rate columns are copied into the row. Form state
 * decides the rest: salesman fields, sale type, the quantity policy (addnextbatch, UnitIdGlobal,
 * PosQntyDecial) and row colour. A selling rate is then picked through a fallback chain chosen by
 * GlobalClass.POSON. The tax id left in the row keys a taxmast/taxinfo query whose first row sets
 * the tax columns, and finally the search state gbstr and BarSearch is cleared.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Fenlevio.Properties;
using CrystalDecisions.CrystalReports.Engine;
using System.Web;
using RtnPrice;
using System.Media;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        /// <summary>
        /// RwIndx must be an existing row index of DGV_Sale, because every cell write and the tax
        /// lookup go through DGV_Sale.Rows[RwIndx]. The method returns nothing and works only by
        /// writing that row and a few form labels.
        /// </summary>
        private void GetDataFromBatchInfo(string batchid, int RwIndx)
        {
            // An empty batch id returns at once, leaving the grid, gbstr and BarSearch untouched.
            // A null id passes this test and then throws on the Replace call below.
            if (batchid != "")
            {

                // Single quotes are doubled so the id can sit inside the quoted literal of a
                // DataTable.Select filter, e.g. O'1 becomes batchid ='O''1'. When several cached
                // rows match, only Dr[0] is used from here on.
                DataRow[] Dr = DtFilterBatchs.Select("batchid ='" + batchid.Replace("'", "''") + "'");

                // With no match the whole fill is skipped, but the tax section below still runs.
                // Dt then stays empty, so the only write is ColTxBfDis set to "1", and gbstr and
                // BarSearch are still reset.
                if (Dr.Length > 0)
                {
                    // The product search panel is hidden once a batch is found, so the grid row is
                    // what the user sees next.
                    panelPrdSrch.Visible = false;
                    // The serial number is one-based, so row index 0 shows 1 and row index 4 shows
                    // 5.
                    DGV_Sale.Rows[RwIndx].Cells["ColSlNo"].Value = RwIndx + 1;
                    // Salesman code and id come from form-level state, not from the batch, so
                    // whatever salesman is current at call time is stamped on the row.
                    DGV_Sale.Rows[RwIndx].Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.Rows[RwIndx].Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColPrdCode"].Value = Dr[0]["prdbarcd"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColBarcd"].Value = Dr[0]["barcode"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColBrnId"].Value = Dr[0]["brnid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColPrd"].Value = Dr[0]["PrdName"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColPacking"].Value = Dr[0]["Prdpack"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColH1"].Value = Dr[0]["h1"].ToString();
                    // When addnextbatch is set, the quantity already in the row is kept. Otherwise
                    // the quantity is seeded from the batch's unitid value.
                    if (!addnextbatch)
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColQnty"].Value = Dr[0]["unitid"].ToString();
                    }
                    DGV_Sale.Rows[RwIndx].Cells["ColMRP"].Value = Dr[0]["MRP"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColDisc"].Value = Dr[0]["SalDis"].ToString();
                    // The sale type in stypeG is stored per row. The value 8 also selects the pink
                    // row colour further down.
                    DGV_Sale.Rows[RwIndx].Cells["ColSType"].Value = stypeG;
                    DGV_Sale.Rows[RwIndx].Cells["ColBatchID"].Value = Dr[0]["batchid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColSysPrd"].Value = Dr[0]["sysprd"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColMfgID"].Value = Dr[0]["mfgid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColStkGrpId"].Value = Dr[0]["stkgrpid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColBatchNo"].Value = Dr[0]["batchno"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["Colhsncode"].Value = Dr[0]["HSNCode"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["colSsysid"].Value = Dr[0]["ssysid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColTaxid"].Value = Dr[0]["staxid"].ToString();
                    // The stock group name, not a tax description, is written to ColTax. The
                    // numeric rate comes later from taxmast.
                    DGV_Sale.Rows[RwIndx].Cells["ColTax"].Value = Dr[0]["StkGrpName"].ToString();
                    // The scheme quantity and free quantity are copied as text. They also feed the
                    // purchase-rate label built just below.
                    DGV_Sale.Rows[RwIndx].Cells["ColSchQty"].Value = Dr[0]["SchQty"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColSchFree"].Value = Dr[0]["SchFree"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColSRack"].Value = Dr[0]["Srack"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColRemarks"].Value = Dr[0]["Remarks"].ToString();

                    // These two labels describe the batch rather than the sale: the bill date from
                    // the batch record and its purchase rate.
                    lblInvdt.Text = Dr[0]["BillDate"].ToString();
                    panelPrate.Text = Dr[0]["prate"].ToString();
                    // This is a text comparison, so only the exact string "0" suppresses the
                    // scheme suffix. For example, prate 50, SchQty 10 and SchFree 1 give the label
                    // "50 : 10 + 1".
                    if (Dr[0]["SchFree"].ToString() != "0")
                    {
                        panelPrate.Text = panelPrate.Text + " : " + Dr[0]["SchQty"].ToString() + " + " + Dr[0]["SchFree"].ToString();
                    }
                    // When TaxesOn is 2, the tax id copied from the batch is replaced by the one
                    // DispStaxId loads for the stock group. This assumes dtSTaxId has at least one
                    // row afterwards, otherwise Rows[0] throws. The tax query further down uses
                    // this replaced id.
                    if (GlobalClass.TaxesOn == 2)
                    {
                        DispStaxId(Dr[0]["stkgrpid"].ToString());
                        DGV_Sale.Rows[RwIndx].Cells["ColTaxid"].Value = dtSTaxId.Rows[0]["staxid"].ToString();
                    }

                    //------Type = BatchNo
                    DGV_Sale.Rows[RwIndx].Cells["ColType"].Value = Dr[0]["batchno"].ToString();
                    // Size, the internal rates, the closing stock and expiry are copied before
                    // rate selection. The fallback chains below read the rates from Dr[0], not
                    // from these cells.
                    DGV_Sale.Rows[RwIndx].Cells["ColSize"].Value = Dr[0]["Size"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColStkRate"].Value = Dr[0]["stkrate"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColTrnRate"].Value = Dr[0]["transrate"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColPrate"].Value = Dr[0]["prate"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColRate1"].Value = Dr[0]["rate1"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColRate2"].Value = Dr[0]["rate2"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColClStk"].Value = Dr[0]["ClStk"].ToString();
                    // The expiry text is trimmed, so padded values from the source table appear
                    // without surrounding spaces.
                    DGV_Sale.Rows[RwIndx].Cells["ColExDt"].Value = Dr[0]["expmnth"].ToString().Trim();

                    // Sale type 8 always gives a pink row, whatever the invoice switch says. For
                    // other types the BtnSwitchInv toggle picks white when on and light yellow
                    // when off.
                    if (stypeG == 8)
                    {
                        DGV_Sale.Rows[RwIndx].DefaultCellStyle.BackColor = Color.Pink;
                    }
                    else
                    {
                        if (BtnSwitchInv.Value)
                        {
                            DGV_Sale.Rows[RwIndx].DefaultCellStyle.BackColor = Color.White;
                        }
                        else
                        {
                            DGV_Sale.Rows[RwIndx].DefaultCellStyle.BackColor = Color.LightYellow;
                        }
                    }

                    if (Convert.ToDouble(UnitIdGlobal) == 0)
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColUnit"].Value = 1.ToString();
                    }
                    else
                    {
                        // With a non-zero UnitIdGlobal the quantity is seeded from unitid again
                        // under the same addnextbatch rule as above. A row that is adding another
                        // batch keeps its quantity.
                        if (!addnextbatch)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColQnty"].Value = Dr[0]["unitid"].ToString();
                        }

                        // The unit column follows PosQntyDecial: when it is off the unit is the
                        // batch's unitid, and when it is on the unit is fixed at "1".
                        if (!GlobalClass.PosQntyDecial)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColUnit"].Value = Dr[0]["unitid"].ToString();
                        }
                        else
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColUnit"].Value = "1";
                        }

                    }

                    // The box value from the batch is copied as text with no conversion.
                    DGV_Sale.Rows[RwIndx].Cells["ColBox"].Value = Dr[0]["box"].ToString();

                    // Each POSON mode tries rates in its own order and falls back to the next
                    // while the current one converts to 0. ColRate and ColActualRt always receive
                    // the same value. ColRateVar records the source: 1 prate, 2 retrate, 3 mrp, 4
                    // stkrate, 5 transrate, 6 rate1, 7 rate2. In MRP mode the order is mrp,
                    // retrate, stkrate, transrate, rate1, rate2, prate. For example, mrp 0 and
                    // retrate 45 give ColRate 45 and ColRateVar 2.
                    if (GlobalClass.POSON == "MRP")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["mrp"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["mrp"].ToString();

                        if (Convert.ToDouble(Dr[0]["MRP"].ToString()) == 0)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["retrate"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["retrate"].ToString();

                            if (Convert.ToDouble(Dr[0]["retrate"].ToString()) == 0)
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["stkrate"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["stkrate"].ToString();

                                if (Convert.ToDouble(Dr[0]["stkrate"]) == 0)
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["transrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["transrate"].ToString();

                                    if (Convert.ToDouble(Dr[0]["transrate"]) == 0)
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["rate1"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["rate1"].ToString();

                                        if (Convert.ToDouble(Dr[0]["rate1"]) == 0)
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["rate2"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["rate2"].ToString();

                                            if (Convert.ToDouble(Dr[0]["rate2"]) == 0)
                                            {
                                                // The purchase rate is the last step in every chain
                                                // and is written even when it is also 0. A batch
                                                // with all rates at zero therefore ends with ColRate
                                                // 0 and ColRateVar 1.
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["prate"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // In Retail Rate mode the order is retrate, mrp, stkrate, transrate, rate1,
                    // rate2, prate. The POSON comparisons are exact and case-sensitive. A POSON
                    // value matching none of the six modes leaves ColRate, ColRateVar and
                    // ColActualRt unwritten by this method.
                    if (GlobalClass.POSON == "Retail Rate")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["retrate"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["retrate"].ToString();

                        if (Convert.ToDouble(Dr[0]["retrate"].ToString()) == 0)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["mrp"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["mrp"].ToString();

                            if (Convert.ToDouble(Dr[0]["MRP"].ToString()) == 0)
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["stkrate"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["stkrate"].ToString();

                                if (Convert.ToDouble(Dr[0]["stkrate"]) == 0)
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["transrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["transrate"].ToString();

                                    if (Convert.ToDouble(Dr[0]["transrate"]) == 0)
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["rate1"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["rate1"].ToString();

                                        if (Convert.ToDouble(Dr[0]["rate1"]) == 0)
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["rate2"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["rate2"].ToString();

                                            if (Convert.ToDouble(Dr[0]["rate2"]) == 0)
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["prate"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // In Transfer mode the order is transrate, retrate, mrp, stkrate, rate1,
                    // rate2, prate. For example, transrate 0, retrate 0 and mrp 60 give ColRate 60
                    // with ColRateVar 3.
                    if (GlobalClass.POSON == "Transfer")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["transrate"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["transrate"].ToString();

                        if (Convert.ToDouble(Dr[0]["transrate"]) == 0)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["retrate"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["retrate"].ToString();

                            if (Convert.ToDouble(Dr[0]["retrate"].ToString()) == 0)
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["mrp"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["mrp"].ToString();

                                if (Convert.ToDouble(Dr[0]["MRP"].ToString()) == 0)
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["stkrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["stkrate"].ToString();

                                    if (Convert.ToDouble(Dr[0]["stkrate"]) == 0)
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["rate1"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["rate1"].ToString();

                                        if (Convert.ToDouble(Dr[0]["rate1"]) == 0)
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["rate2"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["rate2"].ToString();

                                            if (Convert.ToDouble(Dr[0]["rate2"]) == 0)
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["prate"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // In Stock mode the order is stkrate, retrate, mrp, transrate, rate1, rate2,
                    // prate.
                    if (GlobalClass.POSON == "Stock")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["stkrate"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["stkrate"].ToString();

                        if (Convert.ToDouble(Dr[0]["stkrate"]) == 0)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["retrate"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["retrate"].ToString();

                            if (Convert.ToDouble(Dr[0]["retrate"].ToString()) == 0)
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["mrp"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["mrp"].ToString();

                                if (Convert.ToDouble(Dr[0]["MRP"].ToString()) == 0)
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["transrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["transrate"].ToString();

                                    if (Convert.ToDouble(Dr[0]["transrate"]) == 0)
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["rate1"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["rate1"].ToString();

                                        if (Convert.ToDouble(Dr[0]["rate1"]) == 0)
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["rate2"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["rate2"].ToString();

                                            if (Convert.ToDouble(Dr[0]["rate2"]) == 0)
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["prate"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // In Rate1 mode the order is rate1, retrate, mrp, transrate, stkrate, rate2,
                    // prate. Here stkrate comes after transrate, unlike in the MRP and Retail Rate
                    // chains.
                    if (GlobalClass.POSON == "Rate1")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["rate1"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["rate1"].ToString();

                        if (Convert.ToDouble(Dr[0]["rate1"]) == 0)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["retrate"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["retrate"].ToString();

                            if (Convert.ToDouble(Dr[0]["retrate"].ToString()) == 0)
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["mrp"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["mrp"].ToString();

                                if (Convert.ToDouble(Dr[0]["MRP"].ToString()) == 0)
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["transrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["transrate"].ToString();

                                    if (Convert.ToDouble(Dr[0]["transrate"]) == 0)
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["stkrate"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["stkrate"].ToString();

                                        if (Convert.ToDouble(Dr[0]["stkrate"]) == 0)
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["rate2"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["rate2"].ToString();

                                            if (Convert.ToDouble(Dr[0]["rate2"]) == 0)
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["prate"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // In Rate2 mode the order is rate2, retrate, mrp, transrate, stkrate, rate1,
                    // prate. The POSON strings are exclusive, so only one of these six blocks can
                    // run per call.
                    if (GlobalClass.POSON == "Rate2")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["rate2"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["rate2"].ToString();

                        if (Convert.ToDouble(Dr[0]["rate2"]) == 0)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["retrate"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["retrate"].ToString();

                            if (Convert.ToDouble(Dr[0]["retrate"].ToString()) == 0)
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["mrp"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["mrp"].ToString();

                                if (Convert.ToDouble(Dr[0]["MRP"].ToString()) == 0)
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["transrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["transrate"].ToString();

                                    if (Convert.ToDouble(Dr[0]["transrate"]) == 0)
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["stkrate"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["stkrate"].ToString();

                                        if (Convert.ToDouble(Dr[0]["stkrate"]) == 0)
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["rate1"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["rate1"].ToString();

                                            if (Convert.ToDouble(Dr[0]["rate1"]) == 0)
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = Dr[0]["prate"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = Dr[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The tax lookup runs only after a batch match, so an unmatched id never opens the
                // connection. In that case Dt stays empty for the checks below.
                DataTable Dt = new DataTable();
                SqlDataAdapter Da;
                if (Dr.Length > 0)
                {
                    // This joins the tax master with its detail rows on the tax id and passes the
                    // id as a parameter rather than splicing it into the SQL. SqlDataAdapter.Fill
                    // opens the shared connection if it is closed and restores its state
                    // afterwards.
                    Da = new SqlDataAdapter("select taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxinfo.taxrt," +
                                            "taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid " +
                                            "from taxmast,taxinfo where taxmast.taxid = @taxid and taxmast.taxid=taxinfo.taxid ", GlobalClassSqlSev.Sqlcon);
                    // The id is read back from the grid cell, not from Dr[0]. It is therefore the
                    // id that replaced the batch's own when TaxesOn is 2. The cell was filled from
                    // the batch earlier in the call, so it is non-null here.
                    Da.SelectCommand.Parameters.AddWithValue("@taxid", DGV_Sale.Rows[RwIndx].Cells["ColTaxid"].Value.ToString());
                    Da.Fill(Dt);
                }
                // Only the first returned row is used. If a tax id has several taxinfo rows, the
                // others are ignored. With no rows the four tax cells keep whatever they held
                // before.
                if (Dt.Rows.Count > 0)
                {
                    DGV_Sale.Rows[RwIndx].Cells["ColTxRt"].Value = Dt.Rows[0]["taxrate"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColTxOnQty"].Value = Dt.Rows[0]["txonqty"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColTxOnRt"].Value = Dt.Rows[0]["txonrt"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColTxAftDis"].Value = Dt.Rows[0]["txaftdisc"].ToString();
                }

                // ColTxBfDis is the inverse of txaftdisc. For example, txaftdisc "1" sets it to
                // "0", and any other text, or no tax row at all, sets it to "1".
                if ((Dt.Rows.Count > 0) && Dt.Rows[0]["txaftdisc"].ToString() == 1.ToString())
                {
                    DGV_Sale.Rows[RwIndx].Cells["ColTxBfDis"].Value = 0.ToString();
                }
                else
                {
                    DGV_Sale.Rows[RwIndx].Cells["ColTxBfDis"].Value = 1.ToString();
                }

                // The barcode and search state is cleared after every non-empty batch id, matched
                // or not, so the next scan or search starts fresh.
                gbstr = "";
                BarSearch = 0;

            }
        }
    }

}
