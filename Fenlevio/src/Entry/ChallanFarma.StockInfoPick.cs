/*
 * Fills one row of the DGVSaleInv grid when a product is picked, using the cached tables in
 * GlobalDataTable. GetDataFromStockInfo finds the product in stkprddt for the current branch and
 * copies its fields into the row's cells. It then chooses a selling rate through a fallback chain
 * that starts from the column named by GlobalClass.SALEON. Next it resolves the tax fields from
 * TaxDt and colors the row by StypeG. It clears the discount and amount cells, then applies
 * discount percentages from Manufacture, from the product's own saldis and from DistranDt, with
 * each later source overriding the earlier one. It ends by showing the product's purchase history
 * for Fn_sysid in lblInvDiry and setting flgTax to 1; along the way it also writes the form-level
 * sysprdGlobal.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Xml.XPath;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        /// <summary>
        /// Writes straight into the grid row at RwIndx, which must be a valid row index of
        /// DGVSaleInv. sysprd is matched as text against the sysprd column, together with the
        /// current GlobalClass.GlobalBrID. The method returns nothing; its results are the cell
        /// values, the row color, lblInvDiry.Text, sysprdGlobal and flgTax.
        /// </summary>
        private void GetDataFromStockInfo(String sysprd, String Locsysprd, int RwIndx)
        {
            // Returns before touching the row when the cache has no rows for the current branch,
            // or none for sysprd there, so the row keeps whatever it already showed.
            DataView dv = new DataView(GlobalDataTable.stkprddt)
            {
                RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'"
            };
            // Here dv is used only to count the branch's rows; the product lookup below queries
            // stkprddt again with its own filter.
            if (dv.Count == 0)
            {
                return;
            }
            else
            {
                DataRow[] dr;
                DataRow[] dr1;
                DataRow[] dr2;
                DataRow[] dr3;
                DataRow[] dr4;

                // Only dr[0] is read from here on, so if the branch holds more than one row for
                // this sysprd, the first row in table order supplies every value.
                dr = GlobalDataTable.stkprddt.Select("sysprd = '" + sysprd + "' and brnid='" + GlobalClass.GlobalBrID + "'");
                if (dr.Length == 0) return;
                // The cells filled before the rate chain are plain copies of product columns. They
                // are written even if a later step throws, so a failure further down leaves the
                // row partly updated.
                DGVSaleInv.Rows[RwIndx].Cells["ColPrdName"].Value = dr[0]["prdname"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColPrdid"].Value = dr[0]["sysprd"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColLocSysprd"].Value = dr[0]["LocSysprd"].ToString();
                // sysprdGlobal is form-level state. It is set before the tax lookup, so it already
                // holds this product even if that lookup later ends the method with an exception.
                // Convert.ToInt32 requires the sysprd text to be a whole number.
                sysprdGlobal = Convert.ToInt32(dr[0]["sysprd"].ToString());
                DGVSaleInv.Rows[RwIndx].Cells["ColPacking"].Value = dr[0]["prdpack"].ToString();
                if (dr[0]["unitid"] == null || dr[0]["unitid"] == DBNull.Value || Convert.ToDouble(dr[0]["unitid"].ToString()) == 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColUnit"].Value = 1.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColUnit"].Value = dr[0]["unitid"].ToString();
                }
                DGVSaleInv.Rows[RwIndx].Cells["ColBox"].Value = dr[0]["box"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["colSsysid"].Value = dr[0]["ssysid"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["Coltaxid"].Value = dr[0]["staxid"].ToString();
                // ColTax holds stkgrpName only briefly: once the tax row is found further down,
                // its taxdesc replaces this value.
                DGVSaleInv.Rows[RwIndx].Cells["ColTax"].Value = dr[0]["stkgrpName"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColStkRate"].Value = dr[0]["stkrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTrnRate"].Value = dr[0]["trnrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value = dr[0]["prate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRate1"].Value = dr[0]["rate1"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRate2"].Value = dr[0]["rate2"].ToString();
                // A DBNull clstk turns into "" through ToString, so a missing closing stock shows
                // as "0" rather than blank.
                if (dr[0]["clstk"].ToString() == "")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = 0.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = dr[0]["clstk"].ToString();
                }
                DGVSaleInv.Rows[RwIndx].Cells["ColMRP"].Value = dr[0]["mrp"].ToString();
                // ColType is cleared on every pick, so a value left over from a product previously
                // in this row does not carry over.
                DGVSaleInv.Rows[RwIndx].Cells["ColType"].Value = "";

                // Each SALEON block follows the same pattern. It writes one price column into both
                // ColRate and ColActualRt and a code into ColRateVar, then moves to the next
                // column only while the current text is exactly "0" or "0.00". Codes used: prate
                // 1, retrate 2, mrp 3, stkrate 4, trnrate 5, rate1 6, rate2 7. In MRP mode the
                // order is mrp, retrate, stkrate, trnrate, rate1, rate2, prate.
                if (GlobalClass.SALEON == "MRP")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                    // Example: mrp "0.00" and retrate "45.50" give ColRate 45.50 and ColRateVar 2,
                    // and the chain stops there. An empty value, or text such as "0.000", does not
                    // match either zero string, so the chain stops on it as well.
                    if (dr[0]["mrp"].ToString() == 0.ToString() || dr[0]["mrp"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                        if (dr[0]["retrate"].ToString() == 0.ToString() || dr[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                            if (dr[0]["stkrate"].ToString() == 0.ToString() || dr[0]["stkrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["trnrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["trnrate"].ToString();
                                if (dr[0]["trnrate"].ToString() == 0.ToString() || dr[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();
                                    if (dr[0]["rate1"].ToString() == 0.ToString() || dr[0]["rate1"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();
                                        if (dr[0]["rate2"].ToString() == 0.ToString() || dr[0]["rate2"].ToString() == "0.00")
                                        {
                                            // prate is the last fallback in every chain and is
                                            // written without any test, so a product whose every
                                            // rate is zero ends with ColRate equal to prate and
                                            // ColRateVar 1.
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
                // Retail Rate order: retrate, mrp, stkrate, trnrate, rate1, rate2, prate. The six
                // SALEON blocks are separate ifs, but each compares against a different string, so
                // at most one runs. When SALEON matches none of them, ColRate, ColRateVar and
                // ColActualRt keep whatever the row held before.
                if (GlobalClass.SALEON == "Retail Rate")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                    if (dr[0]["retrate"].ToString() == 0.ToString() || dr[0]["retrate"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                        if (dr[0]["mrp"].ToString() == 0.ToString() || dr[0]["mrp"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                            if (dr[0]["stkrate"].ToString() == 0.ToString() || dr[0]["stkrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["trnrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["trnrate"].ToString();
                                if (dr[0]["trnrate"].ToString() == 0.ToString() || dr[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();
                                    if (dr[0]["rate1"].ToString() == 0.ToString() || dr[0]["rate1"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();
                                        if (dr[0]["rate2"].ToString() == 0.ToString() || dr[0]["rate2"].ToString() == "0.00")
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
                // Transfer order: trnrate, retrate, mrp, stkrate, rate1, rate2, prate. Here
                // stkrate is tried before rate1, whereas the Rate1 and Rate2 chains try trnrate
                // before stkrate.
                if (GlobalClass.SALEON == "Transfer")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["trnrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["trnrate"].ToString();
                    if (dr[0]["trnrate"].ToString() == 0.ToString() || dr[0]["trnrate"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                        if (dr[0]["retrate"].ToString() == 0.ToString() || dr[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                            if (dr[0]["mrp"].ToString() == 0.ToString() || dr[0]["mrp"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                                if (dr[0]["stkrate"].ToString() == 0.ToString() || dr[0]["stkrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();
                                    if (dr[0]["rate1"].ToString() == 0.ToString() || dr[0]["rate1"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();
                                        if (dr[0]["rate2"].ToString() == 0.ToString() || dr[0]["rate2"].ToString() == "0.00")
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
                // Stock order: stkrate, retrate, mrp, trnrate, rate1, rate2, prate.
                if (GlobalClass.SALEON == "Stock")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                    if (dr[0]["stkrate"].ToString() == 0.ToString() || dr[0]["stkrate"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                        if (dr[0]["retrate"].ToString() == 0.ToString() || dr[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                            if (dr[0]["mrp"].ToString() == 0.ToString() || dr[0]["mrp"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["trnrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["trnrate"].ToString();
                                if (dr[0]["trnrate"].ToString() == 0.ToString() || dr[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();
                                    if (dr[0]["rate1"].ToString() == 0.ToString() || dr[0]["rate1"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();
                                        if (dr[0]["rate2"].ToString() == 0.ToString() || dr[0]["rate2"].ToString() == "0.00")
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
                // Rate1 order: rate1, retrate, mrp, trnrate, stkrate, rate2, prate.
                if (GlobalClass.SALEON == "Rate1")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();
                    if (dr[0]["rate1"].ToString() == 0.ToString() || dr[0]["rate1"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                        if (dr[0]["retrate"].ToString() == 0.ToString() || dr[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                            if (dr[0]["mrp"].ToString() == 0.ToString() || dr[0]["mrp"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["trnrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["trnrate"].ToString();
                                if (dr[0]["trnrate"].ToString() == 0.ToString() || dr[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                                    if (dr[0]["stkrate"].ToString() == 0.ToString() || dr[0]["stkrate"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();
                                        if (dr[0]["rate2"].ToString() == 0.ToString() || dr[0]["rate2"].ToString() == "0.00")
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
                // Rate2 order: rate2, retrate, mrp, trnrate, stkrate, rate1, prate. This is the
                // only chain in which rate1 comes directly before prate.
                if (GlobalClass.SALEON == "Rate2")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();
                    if (dr[0]["rate2"].ToString() == 0.ToString() || dr[0]["rate2"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                        if (dr[0]["retrate"].ToString() == 0.ToString() || dr[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                            if (dr[0]["mrp"].ToString() == 0.ToString() || dr[0]["mrp"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["trnrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["trnrate"].ToString();
                                if (dr[0]["trnrate"].ToString() == 0.ToString() || dr[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                                    if (dr[0]["stkrate"].ToString() == 0.ToString() || dr[0]["stkrate"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();
                                        if (dr[0]["rate1"].ToString() == 0.ToString() || dr[0]["rate1"].ToString() == "0.00")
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
                // StypeG is a form-level value read as it stands; the same value also picks the
                // row color below.
                DGVSaleInv.Rows[RwIndx].Cells["ColStype"].Value = StypeG.ToString();
                // The taxid comes from the Coltaxid cell filled from staxid above. dr1[0] is read
                // without a length check, so every staxid needs a matching TaxDt row. Otherwise
                // the method stops here with the cells above already written and flgTax unchanged.
                dr1 = GlobalDataTable.TaxDt.Select("taxid = '" + DGVSaleInv.Rows[RwIndx].Cells["Coltaxid"].Value + "'");
                DGVSaleInv.Rows[RwIndx].Cells["ColTax"].Value = dr1[0]["taxdesc"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTxRt"].Value = dr1[0]["taxrt"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTxOnQty"].Value = dr1[0]["txonqty"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTxOnRt"].Value = dr1[0]["txonrt"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTxAftDis"].Value = dr1[0]["txaftdisc"].ToString();
                // ColTxBfDis is the inverse of txaftdisc: exactly "1" gives "0", and any other
                // text, including "0" or empty, gives "1".
                if (dr1[0]["txaftdisc"].ToString() == 1.ToString())
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxBfDis"].Value = 0.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxBfDis"].Value = 1.ToString();
                }
                // Only StypeG values 1, 8 and 11 set a color: white, pink and light goldenrod
                // yellow. Any other value leaves the row's current back color in place.
                if (StypeG == 1)
                {
                    DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.White;
                }
                if (StypeG == 8)
                {
                    DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.Pink;
                }
                if (StypeG == 11)
                {
                    DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }
                // These cells are set to 0 before the discount sources run. A source that finds
                // nothing then leaves a zero instead of a value from the row's previous product.
                // The amount cells are not recalculated anywhere in this method.
                DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColDiscAmt"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColSdamt"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColTdAmt"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColRQ"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColTaxamt"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColAmount"].Value = 0;
                //Added for Grid Discount
                try
                {
                    // First and weakest discount source: the manufacturer's disper. If no
                    // Manufacture row matches, or disper is not numeric, the exception is
                    // swallowed and ColDisc stays 0.
                    dr2 = GlobalDataTable.Manufacture.Select("mfgid = '" + dr[0]["mfgid"].ToString() + "'");
                    DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(dr2[0]["disper"].ToString());
                }
                catch { }

                //Added for Saledis In Product Information
                if (dr[0]["saldis"].ToString() != "")
                {
                    if (Convert.ToDouble(dr[0]["saldis"].ToString()) != 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = dr[0]["saldis"].ToString();
                    }
                }

                //Added for Discount Transaction

                try
                {
                    // A product-level DistranDt entry (distyp '2', disid = sysprd) for the current
                    // Fn_sysid overrides both earlier sources and also sets ColSDisc. The catch
                    // runs on any exception, including a conversion failure on sqdisper after
                    // ColDisc was already written.
                    dr3 = GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" + dr[0]["sysprd"].ToString() + "' and distyp = '2'");
                    DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(dr3[0]["disper"].ToString());
                    DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = Convert.ToDouble(dr3[0]["sqdisper"].ToString());
                }
                catch
                {
                    try
                    {
                        // The fallback is a manufacturer-level entry (distyp '1', disid = mfgid).
                        // If it is missing too, ColDisc keeps the saldis or manufacturer value and
                        // ColSDisc stays 0. Overall precedence: product entry, then manufacturer
                        // entry, then saldis, then Manufacture disper, then 0.
                        dr4 = GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" + dr[0]["mfgid"].ToString() + "' and distyp = '1'");
                        DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(dr4[0]["disper"].ToString());
                        DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = Convert.ToDouble(dr4[0]["sqdisper"].ToString());

                    }
                    catch
                    {
                    }
                }

                // Shows the last purchase line for this product and Fn_sysid. If none is found,
                // the exception is swallowed and lblInvDiry is cleared.
                try
                {
                    // Only the first matching InvrecDt row is shown. Each field is written as its
                    // raw ToString text, so a DBNull field appears as an empty gap after its
                    // caption.
                    DataRow[] dr5 = GlobalDataTable.InvrecDt.Select("fn_sysid = '" + Fn_sysid + "' and sysprd = '" + sysprd + "'");
                    lblInvDiry.Text = "Bill No :- " + dr5[0]["invno"].ToString() + ", Date :- " + dr5[0]["invdt"].ToString() + ", Rate :- " + dr5[0]["rate"].ToString() + ", Qnty :- " + dr5[0]["qty"].ToString() + ", Free :- " + dr5[0]["free"].ToString() + ", Disc% :- " + dr5[0]["disper"].ToString() + ", SDisc% :- " + dr5[0]["sqper"].ToString() + ", DiscAmt. :- " + dr5[0]["disamt"].ToString() + ", BDisc% :- " + dr5[0]["bdisper"].ToString();
                }
                catch { lblInvDiry.Text = ""; }
                // flgTax becomes 1 only when the method runs to the end. The early returns, and an
                // exception from the tax lookup, leave it as it was.
                flgTax = 1;

            }

        }
    }
}
