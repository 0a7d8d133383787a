/*
 * Fills one row of the order grid DGVOrdInv with a product's details from the current branch's
 * in-memory stock table, then picks a sale rate, tax settings and discounts for that row.
 * GetDataFromStockInfo reads only cached tables held by GlobalDataTable (stkprddt, TaxDt,
 * Manufacture, DistranDt, InvrecDt). It writes grid cells, the label lblInvDiry and the form
 * fields sysprdGlobal and flgTax. The sale rate follows GlobalClass.SALEON, and a fixed fallback
 * order takes over when the preferred rate is zero. Discounts are applied in layers, and each
 * later source that matches replaces the one before it.
 */
#region NameSpaces
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SQLite;
using DevComponents.DotNetBar.SuperGrid;
using Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar;
using RtnPrice;
#endregion

namespace Fenlevio.Entry
{
    public partial class OrderAdv : Form
    {
        #region Auto Fill on LostFocus From stkprddt To InvOrdDt
        /// <summary>
        /// Copies the stock row whose sysprd matches the given id into grid row RwIndx, then
        /// derives the rate, tax, colour and discount cells from it. RwIndx must be a valid index
        /// into DGVOrdInv.Rows, because every cell write goes through DGVOrdInv.Rows[RwIndx]
        /// without a bounds check.
        /// </summary>
        private void GetDataFromStockInfo(string sysprd, string Locsysprd, int RwIndx)
        {
            DataView myDataView;
            // The view is built only to count the branch's rows in stkprddt; the product row
            // itself is fetched by the Select below.
            myDataView = new DataView(GlobalDataTable.stkprddt);
            myDataView.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";

            // An empty stock cache for this branch, or one with no row for sysprd, leaves the row
            // untouched and also skips setting flgTax.
            if (myDataView.Count == 0)
            {
                return;
            }

            DataRow[] drSrch;
            // The filter needs both the product id and the branch to match; if the table holds
            // several such rows, only drSrch[0] is used, in the table's own row order.
            drSrch = GlobalDataTable.stkprddt.Select("sysprd = '" + sysprd + "' and brnid='" + GlobalClass.GlobalBrID + "'");
            if (drSrch.Length == 0) return;

            // Text cells get each column's ToString, so a DBNull column shows as an empty string
            // instead of throwing.
            DGVOrdInv.Rows[RwIndx].Cells["ColPrdName"].Value = drSrch[0]["prdname"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["ColPrdid"].Value = drSrch[0]["sysprd"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["ColLocSysprd"].Value = drSrch[0]["LocSysprd"].ToString();
            // Stores the product id as an int in the form field sysprdGlobal. A sysprd that is not
            // an integer string throws here, after the name, id and LocSysprd cells are written
            // but before any rate or tax cell is set.
            sysprdGlobal = Convert.ToInt32((drSrch[0]["sysprd"].ToString()));
            DGVOrdInv.Rows[RwIndx].Cells["ColPacking"].Value = drSrch[0]["prdpack"].ToString();
            if ((drSrch[0]["unitid"] == null) || Convert.IsDBNull(drSrch[0]["unitid"]) || (Convert.ToDouble(drSrch[0]["unitid"].ToString()) == 0))
            {
                DGVOrdInv.Rows[RwIndx].Cells["ColUnit"].Value = 1.ToString();
            }
            else { DGVOrdInv.Rows[RwIndx].Cells["ColUnit"].Value = drSrch[0]["unitid"].ToString(); }
            DGVOrdInv.Rows[RwIndx].Cells["ColBox"].Value = drSrch[0]["box"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["colSsysid"].Value = drSrch[0]["ssysid"].ToString();
            // Coltaxid is the key for the TaxDt lookup further down; the stkgrpName text written
            // into ColTax next is replaced there by taxdesc.
            DGVOrdInv.Rows[RwIndx].Cells["Coltaxid"].Value = drSrch[0]["staxid"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["ColTax"].Value = drSrch[0]["stkgrpName"].ToString();
            // These cells copy each rate column of the stock row as stored, whatever SALEON is, so
            // they keep every rate even after ColRate takes one of them.
            DGVOrdInv.Rows[RwIndx].Cells["ColStkRate"].Value = drSrch[0]["stkrate"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["ColTrnRate"].Value = drSrch[0]["trnrate"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["ColPrate"].Value = drSrch[0]["prate"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["ColRate1"].Value = drSrch[0]["rate1"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["ColRate2"].Value = drSrch[0]["rate2"].ToString();
            // A DBNull clstk also reaches this branch, because DBNull turns into an empty string,
            // so closing stock shows "0" instead of a blank.
            if (drSrch[0]["clstk"].ToString() == "")
            {
                DGVOrdInv.Rows[RwIndx].Cells["ColClStk"].Value = 0.ToString();
            }
            else
            {
                DGVOrdInv.Rows[RwIndx].Cells["ColClStk"].Value = drSrch[0]["clstk"].ToString();
            }

            // ColMRP always shows the stock row's mrp, so it can differ from ColRate when SALEON
            // picks another column. ColType is cleared on every fill.
            DGVOrdInv.Rows[RwIndx].Cells["ColMRP"].Value = drSrch[0]["mrp"].ToString();//MRP
            DGVOrdInv.Rows[RwIndx].Cells["ColType"].Value = "";//Type
            // SALEON picks the preferred rate column. The six modes compare against distinct
            // strings, so at most one block below runs; with any other value, ColRate, ColRateVar
            // and ColActualRt keep what they held before. Each step writes the same source into
            // ColRate and ColActualRt and sets ColRateVar to the column used: 1 prate, 2 retrate,
            // 3 mrp, 4 stkrate, 5 trnrate, 6 rate1, 7 rate2. In MRP mode the order is mrp,
            // retrate, stkrate, trnrate, rate1, rate2, prate.
            if (GlobalClass.SALEON == "MRP")
            {
                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["mrp"].ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["mrp"].ToString();
                // A rate counts as zero only when its text is exactly "0" or "0.00". Text such as
                // "0.0", or the empty string from DBNull, does not match, so that value is kept
                // and the chain stops there. Example: mrp "0.00" and retrate "45.50" give ColRate
                // "45.50" and ColRateVar "2".
                if ((drSrch[0]["mrp"].ToString() == 0.ToString()) || (drSrch[0]["mrp"].ToString() == "0.00"))
                {
                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["retrate"].ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["retrate"].ToString();
                    if ((drSrch[0]["retrate"].ToString() == 0.ToString()) || (drSrch[0]["retrate"].ToString() == "0.00"))
                    {
                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["stkrate"].ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["stkrate"].ToString();
                        if ((drSrch[0]["stkrate"].ToString() == 0.ToString()) || (drSrch[0]["stkrate"].ToString() == "0.00"))
                        {
                            DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["trnrate"].ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["trnrate"].ToString();
                            if ((drSrch[0]["trnrate"].ToString() == 0.ToString()) || (drSrch[0]["trnrate"].ToString() == "0.00"))
                            {
                                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["rate1"].ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["rate1"].ToString();
                                if ((drSrch[0]["rate1"].ToString() == 0.ToString()) || (drSrch[0]["rate1"].ToString() == "0.00"))
                                {
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["rate2"].ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["rate2"].ToString();
                                    if ((drSrch[0]["rate2"].ToString() == 0.ToString()) || (drSrch[0]["rate2"].ToString() == "0.00"))
                                    {
                                        // prate is the last fallback and is taken without a zero
                                        // check, so a row whose other six rates are all zero ends
                                        // with ColRate from prate and ColRateVar "1".
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["prate"].ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Retail Rate mode tries retrate first, then mrp, stkrate, trnrate, rate1, rate2 and
            // finally prate, with the same ColRateVar codes as the MRP chain.
            if (GlobalClass.SALEON == "Retail Rate")
            {
                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["retrate"].ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["retrate"].ToString();
                if ((drSrch[0]["retrate"].ToString() == 0.ToString()) || (drSrch[0]["retrate"].ToString() == "0.00"))
                {
                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["mrp"].ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["mrp"].ToString();
                    if ((drSrch[0]["mrp"].ToString() == 0.ToString()) || (drSrch[0]["mrp"].ToString() == "0.00"))
                    {
                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["stkrate"].ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["stkrate"].ToString();
                        if ((drSrch[0]["stkrate"].ToString() == 0.ToString()) || (drSrch[0]["stkrate"].ToString() == "0.00"))
                        {
                            DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["trnrate"].ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["trnrate"].ToString();
                            if ((drSrch[0]["trnrate"].ToString() == 0.ToString()) || (drSrch[0]["trnrate"].ToString() == "0.00"))
                            {
                                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["rate1"].ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["rate1"].ToString();
                                if ((drSrch[0]["rate1"].ToString() == 0.ToString()) || (drSrch[0]["rate1"].ToString() == "0.00"))
                                {
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["rate2"].ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["rate2"].ToString();
                                    if ((drSrch[0]["rate2"].ToString() == 0.ToString()) || (drSrch[0]["rate2"].ToString() == "0.00"))
                                    {
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["prate"].ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }

                }
            }
            // Transfer mode order is trnrate, retrate, mrp, stkrate, rate1, rate2, prate. Example:
            // trnrate "0", retrate "0.00" and mrp "120" give ColRate "120" with ColRateVar "3".
            if (GlobalClass.SALEON == "Transfer")
            {
                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["trnrate"].ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["trnrate"].ToString();
                if ((drSrch[0]["trnrate"].ToString() == 0.ToString()) || (drSrch[0]["trnrate"].ToString() == "0.00"))
                {
                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["retrate"].ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["retrate"].ToString();
                    if ((drSrch[0]["retrate"].ToString() == 0.ToString()) || (drSrch[0]["retrate"].ToString() == "0.00"))
                    {
                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["mrp"].ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["mrp"].ToString();
                        if ((drSrch[0]["mrp"].ToString() == 0.ToString()) || (drSrch[0]["mrp"].ToString() == "0.00"))
                        {
                            DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["stkrate"].ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["stkrate"].ToString();
                            if ((drSrch[0]["stkrate"].ToString() == 0.ToString()) || (drSrch[0]["stkrate"].ToString() == "0.00"))
                            {
                                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["rate1"].ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["rate1"].ToString();
                                if ((drSrch[0]["rate1"].ToString() == 0.ToString()) || (drSrch[0]["rate1"].ToString() == "0.00"))
                                {
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["rate2"].ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["rate2"].ToString();
                                    if ((drSrch[0]["rate2"].ToString() == 0.ToString()) || (drSrch[0]["rate2"].ToString() == "0.00"))
                                    {
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["prate"].ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Stock mode order is stkrate, retrate, mrp, trnrate, rate1, rate2, prate.
            if (GlobalClass.SALEON == "Stock")
            {
                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["stkrate"].ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["stkrate"].ToString();
                if ((drSrch[0]["stkrate"].ToString() == 0.ToString()) || (drSrch[0]["stkrate"].ToString() == "0.00"))
                {
                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["retrate"].ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["retrate"].ToString();
                    if ((drSrch[0]["retrate"].ToString() == 0.ToString()) || (drSrch[0]["retrate"].ToString() == "0.00"))
                    {
                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["mrp"].ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["mrp"].ToString();
                        if ((drSrch[0]["mrp"].ToString() == 0.ToString()) || (drSrch[0]["mrp"].ToString() == "0.00"))
                        {
                            DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["trnrate"].ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["trnrate"].ToString();
                            if ((drSrch[0]["trnrate"].ToString() == 0.ToString()) || (drSrch[0]["trnrate"].ToString() == "0.00"))
                            {
                                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["rate1"].ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["rate1"].ToString();
                                if ((drSrch[0]["rate1"].ToString() == 0.ToString()) || (drSrch[0]["rate1"].ToString() == "0.00"))
                                {
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["rate2"].ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["rate2"].ToString();
                                    if ((drSrch[0]["rate2"].ToString() == 0.ToString()) || (drSrch[0]["rate2"].ToString() == "0.00"))
                                    {
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["prate"].ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Rate1 mode order is rate1, retrate, mrp, trnrate, stkrate, rate2, prate; here
            // trnrate is tried before stkrate, the reverse of the MRP and Retail Rate chains.
            if (GlobalClass.SALEON == "Rate1")
            {
                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["rate1"].ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["rate1"].ToString();
                if ((drSrch[0]["rate1"].ToString() == 0.ToString()) || (drSrch[0]["rate1"].ToString() == "0.00"))
                {
                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["retrate"].ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["retrate"].ToString();
                    if ((drSrch[0]["retrate"].ToString() == 0.ToString()) || (drSrch[0]["retrate"].ToString() == "0.00"))
                    {
                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["mrp"].ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["mrp"].ToString();
                        if ((drSrch[0]["mrp"].ToString() == 0.ToString()) || (drSrch[0]["mrp"].ToString() == "0.00"))
                        {
                            DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["trnrate"].ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["trnrate"].ToString();
                            if ((drSrch[0]["trnrate"].ToString() == 0.ToString()) || (drSrch[0]["trnrate"].ToString() == "0.00"))
                            {
                                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["stkrate"].ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["stkrate"].ToString();
                                if ((drSrch[0]["stkrate"].ToString() == 0.ToString()) || (drSrch[0]["stkrate"].ToString() == "0.00"))
                                {
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["rate2"].ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["rate2"].ToString();
                                    if ((drSrch[0]["rate2"].ToString() == 0.ToString()) || (drSrch[0]["rate2"].ToString() == "0.00"))
                                    {
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["prate"].ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Rate2 mode order is rate2, retrate, mrp, trnrate, stkrate, rate1, prate.
            if (GlobalClass.SALEON == "Rate2")
            {
                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["rate2"].ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["rate2"].ToString();
                if ((drSrch[0]["rate2"].ToString() == 0.ToString()) || (drSrch[0]["rate2"].ToString() == "0.00"))
                {
                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["retrate"].ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["retrate"].ToString();
                    if ((drSrch[0]["retrate"].ToString() == 0.ToString()) || (drSrch[0]["retrate"].ToString() == "0.00"))
                    {
                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["mrp"].ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["mrp"].ToString();
                        if ((drSrch[0]["mrp"].ToString() == 0.ToString()) || (drSrch[0]["mrp"].ToString() == "0.00"))
                        {
                            DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["trnrate"].ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["trnrate"].ToString();
                            if ((drSrch[0]["trnrate"].ToString() == 0.ToString()) || (drSrch[0]["trnrate"].ToString() == "0.00"))
                            {
                                DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["stkrate"].ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["stkrate"].ToString();
                                if ((drSrch[0]["stkrate"].ToString() == 0.ToString()) || (drSrch[0]["stkrate"].ToString() == "0.00"))
                                {
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["rate1"].ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["rate1"].ToString();
                                    if ((drSrch[0]["rate1"].ToString() == 0.ToString()) || (drSrch[0]["rate1"].ToString() == "0.00"))
                                    {
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRate"].Value = drSrch[0]["prate"].ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVOrdInv.Rows[RwIndx].Cells["ColActualRt"].Value = drSrch[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // ColStype takes the form's current StypeG, which also picks the row colour further
            // down.
            DGVOrdInv.Rows[RwIndx].Cells["ColStype"].Value = StypeG.ToString();

            // This step needs TaxDt to hold a row for the taxid copied into Coltaxid. The row is
            // read as drSrchTax[0] without a length check and outside any try, so an exception
            // here ends the method before the amount, discount, lblInvDiry and flgTax steps run.
            DataRow[] drSrchTax = GlobalDataTable.TaxDt.Select("taxid = '" + DGVOrdInv.Rows[RwIndx].Cells["Coltaxid"].Value + "'");
            DGVOrdInv.Rows[RwIndx].Cells["ColTax"].Value = drSrchTax[0]["taxdesc"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["ColTxRt"].Value = drSrchTax[0]["taxrt"].ToString();

            DGVOrdInv.Rows[RwIndx].Cells["ColTxOnQty"].Value = drSrchTax[0]["txonqty"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["ColTxOnRt"].Value = drSrchTax[0]["txonrt"].ToString();
            DGVOrdInv.Rows[RwIndx].Cells["ColTxAftDis"].Value = drSrchTax[0]["txaftdisc"].ToString();
            // ColTxBfDis is kept as the inverse of ColTxAftDis: txaftdisc "1" gives "0", and any
            // other text, including "0" or empty, gives "1".
            if (drSrchTax[0]["txaftdisc"].ToString() == 1.ToString())
            {
                DGVOrdInv.Rows[RwIndx].Cells["ColTxBfDis"].Value = 0.ToString();
            }
            else
            {
                DGVOrdInv.Rows[RwIndx].Cells["ColTxBfDis"].Value = 1.ToString();
            }

            // Only StypeG values 1, 8 and 11 set a back colour (white, pink, light goldenrod
            // yellow); any other value leaves the row's earlier colour as it was.
            if (StypeG == 1)
            {
                DGVOrdInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.White;
            }
            if (StypeG == 8)
            {
                DGVOrdInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.Pink;
            }
            if (StypeG == 11)
            {
                DGVOrdInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
            }
            // Amount, tax and discount cells are reset to zero so that nothing from a product
            // picked earlier on this row carries over. ColSDisc stays at zero unless a DistranDt
            // match below sets it.
            DGVOrdInv.Rows[RwIndx].Cells["ColDisc"].Value = 0;
            DGVOrdInv.Rows[RwIndx].Cells["ColSDisc"].Value = 0;
            DGVOrdInv.Rows[RwIndx].Cells["ColDiscAmt"].Value = 0;
            DGVOrdInv.Rows[RwIndx].Cells["ColSdamt"].Value = 0;
            DGVOrdInv.Rows[RwIndx].Cells["ColTdAmt"].Value = 0;
            DGVOrdInv.Rows[RwIndx].Cells["ColRQ"].Value = 0;
            DGVOrdInv.Rows[RwIndx].Cells["ColTaxamt"].Value = 0;
            DGVOrdInv.Rows[RwIndx].Cells["ColAmount"].Value = 0;

            try
            {
                // The manufacturer discount is the first layer: the stock row's mfgid selects a
                // Manufacture row, and its disper replaces the zero set above. If there is no
                // matching row, or disper is not a number, an exception is thrown inside the try
                // and ColDisc stays 0.
                DataRow[] drmfg = GlobalDataTable.Manufacture.Select("mfgid = '" + drSrch[0]["mfgid"] + "'");

                DGVOrdInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(drmfg[0]["disper"].ToString());
            }
            catch { }
            // The product's own saldis replaces the manufacturer value when it is present and not
            // zero. For example, manufacturer disper 5 with saldis "0" keeps 5, while saldis "2.5"
            // makes ColDisc "2.5". An empty or DBNull saldis is skipped.
            if (drSrch[0]["saldis"].ToString() != "")
            {
                if (Convert.ToDouble(drSrch[0]["saldis"].ToString()) != 0)
                {
                    DGVOrdInv.Rows[RwIndx].Cells["ColDisc"].Value = drSrch[0]["saldis"].ToString();
                }
            }

            try
            {
                // DistranDt is tried last and is keyed by the form field Fn_sysid. A product-level
                // row (distyp '2', disid equal to the product's sysprd) sets ColDisc and ColSDisc
                // and wins over the layers above; for example, manufacturer 5 with a product row
                // of disper 10 and sqdisper 1 gives ColDisc 10 and ColSDisc 1. If there is no such
                // row, drDistran[0] throws and control passes to the catch.
                DataRow[] drDistran = GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" + drSrch[0]["sysprd"] + "' and distyp = '2'");
                DGVOrdInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(drDistran[0]["disper"].ToString());
                DGVOrdInv.Rows[RwIndx].Cells["ColSDisc"].Value = Convert.ToDouble(drDistran[0]["sqdisper"].ToString());
            }
            catch
            {
                // Falls back to a manufacturer-level row (distyp '1', disid equal to mfgid). If a
                // product-level row had a numeric disper but a non-numeric sqdisper, ColDisc was
                // already written before the throw and may be replaced here. With no match at
                // either level, ColDisc keeps its earlier value and ColSDisc stays 0.
                try
                {
                    DataRow[] drDistran = GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" + drSrch[0]["mfgid"] + "' and distyp = '1'");
                    DGVOrdInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(drDistran[0]["disper"].ToString());
                    DGVOrdInv.Rows[RwIndx].Cells["ColSDisc"].Value = Convert.ToDouble(drDistran[0]["sqdisper"].ToString());
                }
                catch { }
            }

            //Supply Bill Entry Information
            try
            {
                DataRow[] drInvRec;
                // Only the first matching receipt row is shown. Which receipt that is depends on
                // the row order in InvrecDt, because the Select has no sort. If there is no match,
                // lblInvDiry is cleared.
                drInvRec = GlobalDataTable.InvrecDt.Select("fn_sysid = '" + Fn_sysid + "' and sysprd = '" + sysprd + "'");
                // Builds one summary line from the receipt row, such as "Bill No :- 17, Date :-
                // ..., Rate :- 40, Qnty :- 10, ...", with each field as its stored text. A DBNull
                // field shows as nothing after its label, and a missing column also ends in the
                // catch.
                lblInvDiry.Text = "Bill No :- " + drInvRec[0]["invno"].ToString() + ", Date :- " + drInvRec[0]["invdt"].ToString() + ", Rate :- " + drInvRec[0]["rate"].ToString() + ", Qnty :- " + drInvRec[0]["qty"].ToString() + ", Free :- " + drInvRec[0]["free"].ToString() + ", Disc% :- " + drInvRec[0]["disper"].ToString() + ", SDisc% :- " + drInvRec[0]["sqper"].ToString() + ", DiscAmt. :- " + drInvRec[0]["disamt"].ToString() + ", BDisc% :- " + drInvRec[0]["bdisper"].ToString();
            }
            catch { lblInvDiry.Text = ""; }
            // Reached only after the tax lookup and the unchecked conversions above (sysprd,
            // unitid, saldis) have succeeded; an exception from any step outside a try ends the
            // method before this assignment.
            flgTax = 1;
        }
        #endregion
    }
}
