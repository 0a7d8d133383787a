/*
 * Fills one row of the sales invoice grid from the in-memory stock table for a product in the
 * current branch. It then picks a selling rate, attaches tax settings and a discount, and shows
 * the latest purchase record for that product. Everything it reads comes from shared tables in
 * GlobalDataTable and settings in GlobalClass. It writes the grid cells, sysprdGlobal, lblInvDiry
 * and flgTax. The steps depend on each other: the product lookup must succeed before any cell is
 * written, and the tax lookup reads the Coltaxid cell written earlier in the same call. Discount
 * sources are applied in a fixed order, so a later source overrides an earlier one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        /// <summary>
        /// Works on the grid row at RwIndx, which must already exist in DGVSaleInv. It returns
        /// without writing anything when the branch has no stock rows or the product is not found.
        /// Otherwise it runs to the end and sets flgTax. Only the first matching stock row, tax
        /// row, discount row and purchase record are used when the tables hold duplicates.
        /// </summary>
        private void GetDataFromStockInfo(string sysprd, string Locsysprd ,int RwIndx)
        {
            // The view acts only as a guard on its Count. When the stock table has no rows at all
            // for the current branch id, the method returns before touching the grid.
            DataView dv = new DataView(GlobalDataTable.stkprddt) { RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'" };
            if (dv.Count == 0) return;
            DataRow[] dr;
            // Matches on both product id and branch, since the stock table holds rows for several
            // branches. Both values are compared as quoted text inside the filter expression.
            dr = GlobalDataTable.stkprddt.Select("sysprd = '" + sysprd + "' and brnid='" + GlobalClass.GlobalBrID + "'");
            // An unknown product leaves the row exactly as it was, including its rate, tax and
            // discount cells.
            if (dr.Length == 0) return;
            // The first cells take plain text copies of the stock row. DBNull fields become empty
            // strings through ToString.
            DGVSaleInv.Rows[RwIndx].Cells["ColPrdName"].Value = dr[0]["prdname"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColPrdCode"].Value = dr[0]["unqbarcd"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColStkGrpid"].Value = dr[0]["Stkgrpid"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColPrdid"].Value = dr[0]["sysprd"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColLocSysprd"].Value = dr[0]["LocSysprd"].ToString();
            // Keeps the last loaded product id for other code in the form. The conversion throws
            // if the stored id is not integer text, and by then the first five cells have already
            // been written.
            sysprdGlobal = Convert.ToInt32(dr[0]["sysprd"].ToString());
            DGVSaleInv.Rows[RwIndx].Cells["ColPacking"].Value = dr[0]["prdpack"].ToString();
            if (dr[0]["unitid"] == null || dr[0]["unitid"] == DBNull.Value || Convert.ToDouble(dr[0]["unitid"].ToString()) == 0)
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColUnit"].Value = "1";
            }
            else
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColUnit"].Value = dr[0]["unitid"].ToString();
            }
            DGVSaleInv.Rows[RwIndx].Cells["ColBox"].Value = dr[0]["box"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["colSsysid"].Value = dr[0]["ssysid"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["Coltaxid"].Value = dr[0]["staxid"].ToString();
            // This cell is only a placeholder. Further down it is overwritten with the tax
            // description from TaxDt.
            DGVSaleInv.Rows[RwIndx].Cells["ColTax"].Value = dr[0]["stkgrpName"].ToString();
            // Each candidate rate is copied into its own cell whatever the sale mode is. The rate
            // actually used goes into ColRate below.
            DGVSaleInv.Rows[RwIndx].Cells["ColStkRate"].Value = dr[0]["stkrate"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColTrnRate"].Value = dr[0]["trnrate"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value = dr[0]["prate"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColRate1"].Value = dr[0]["rate1"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColRate2"].Value = dr[0]["rate2"].ToString();
            // An empty closing stock, including a DBNull field, is shown as "0" so later code
            // reading this cell gets a number.
            if (dr[0]["clstk"].ToString() == "")
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = "0";
            }
            else
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = dr[0]["clstk"].ToString();
            }
            DGVSaleInv.Rows[RwIndx].Cells["ColMRP"].Value = dr[0]["mrp"].ToString();

            DGVSaleInv.Rows[RwIndx].Cells["ColType"].Value = "";

            // Only one of the six SALEON blocks can match, since each compares against a different
            // literal. If SALEON matches none of them, ColRate, ColRateVar and ColActualRt keep
            // whatever they held before. Each block starts from its preferred rate and moves to
            // the next one while the current one reads as zero. ColRateVar records the source: 1
            // prate, 2 retrate, 3 mrp, 4 stkrate, 5 trnrate, 6 rate1, 7 rate2. ColActualRt always
            // mirrors ColRate.
            if (GlobalClass.SALEON == "MRP")
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "3";
                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                // The zero test compares text, so only "0" and "0.00" count as zero. "0.000" or an
                // empty field is kept as the rate. Example: mrp "0.00" and retrate "45.50" give
                // ColRate 45.50 with ColRateVar 2.
                if (dr[0]["mrp"].ToString() == 0.ToString() || dr[0]["mrp"].ToString() == "0.00")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "2";
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                    if (dr[0]["retrate"].ToString() == 0.ToString() || dr[0]["retrate"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "4";
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                        if (dr[0]["stkrate"].ToString() == 0.ToString() || dr[0]["stkrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["trnrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "5";
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["trnrate"].ToString();
                            if (dr[0]["trnrate"].ToString() == 0.ToString() || dr[0]["trnrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "6";
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();
                                if (dr[0]["rate1"].ToString() == 0.ToString() || dr[0]["rate1"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "7";
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();
                                    if (dr[0]["rate2"].ToString() == 0.ToString() || dr[0]["rate2"].ToString() == "0.00")
                                    {
                                        // prate is the last fallback and is written even when it
                                        // is zero too.
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["prate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "1";
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The retail order is retrate, mrp, stkrate, trnrate, rate1, rate2 and then prate. For
            // example, retrate "0" and mrp "120.00" give ColRate 120.00 with ColRateVar 3.
            if (GlobalClass.SALEON == "Retail Rate")
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "2";
                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                if (dr[0]["retrate"].ToString() == 0.ToString() || dr[0]["retrate"].ToString() == "0.00")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "3";
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                    if (dr[0]["mrp"].ToString() == 0.ToString() || dr[0]["mrp"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "4";
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                        if (dr[0]["stkrate"].ToString() == 0.ToString() || dr[0]["stkrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["trnrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "5";
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["trnrate"].ToString();
                            if (dr[0]["trnrate"].ToString() == 0.ToString() || dr[0]["trnrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "6";
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();
                                if (dr[0]["rate1"].ToString() == 0.ToString() || dr[0]["rate1"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "7";
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();
                                    if (dr[0]["rate2"].ToString() == 0.ToString() || dr[0]["rate2"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["prate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "1";
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The transfer order is trnrate, retrate, mrp, stkrate, rate1, rate2 and then prate.
            if (GlobalClass.SALEON == "Transfer")
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["trnrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "5";
                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["trnrate"].ToString();
                if (dr[0]["trnrate"].ToString() == 0.ToString() || dr[0]["trnrate"].ToString() == "0.00")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "2";
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                    if (dr[0]["retrate"].ToString() == 0.ToString() || dr[0]["retrate"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "3";
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                        if (dr[0]["mrp"].ToString() == 0.ToString() || dr[0]["mrp"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "4";
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                            if (dr[0]["stkrate"].ToString() == 0.ToString() || dr[0]["stkrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "6";
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();
                                if (dr[0]["rate1"].ToString() == 0.ToString() || dr[0]["rate1"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "7";
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();
                                    if (dr[0]["rate2"].ToString() == 0.ToString() || dr[0]["rate2"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["prate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "1";
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The stock order is stkrate, retrate, mrp, trnrate, rate1, rate2 and then prate. It
            // differs from the MRP order in placing trnrate after mrp.
            if (GlobalClass.SALEON == "Stock")
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "4";
                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                if (dr[0]["stkrate"].ToString() == 0.ToString() || dr[0]["stkrate"].ToString() == "0.00")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "2";
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                    if (dr[0]["retrate"].ToString() == 0.ToString() || dr[0]["retrate"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "3";
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                        if (dr[0]["mrp"].ToString() == 0.ToString() || dr[0]["mrp"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["trnrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "5";
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["trnrate"].ToString();
                            if (dr[0]["trnrate"].ToString() == 0.ToString() || dr[0]["trnrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "6";
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();
                                if (dr[0]["rate1"].ToString() == 0.ToString() || dr[0]["rate1"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "7";
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();
                                    if (dr[0]["rate2"].ToString() == 0.ToString() || dr[0]["rate2"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["prate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "1";
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The rate1 order is rate1, retrate, mrp, trnrate, stkrate, rate2 and then prate. The
            // other custom rate, rate2, comes near the end.
            if (GlobalClass.SALEON == "Rate1")
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "6";
                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();
                if (dr[0]["rate1"].ToString() == 0.ToString() || dr[0]["rate1"].ToString() == "0.00")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "2";
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                    if (dr[0]["retrate"].ToString() == 0.ToString() || dr[0]["retrate"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "3";
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                        if (dr[0]["mrp"].ToString() == 0.ToString() || dr[0]["mrp"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["trnrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "5";
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["trnrate"].ToString();
                            if (dr[0]["trnrate"].ToString() == 0.ToString() || dr[0]["trnrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "4";
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                                if (dr[0]["stkrate"].ToString() == 0.ToString() || dr[0]["stkrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "7";
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();
                                    if (dr[0]["rate2"].ToString() == 0.ToString() || dr[0]["rate2"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["prate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "1";
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The rate2 order is rate2, retrate, mrp, trnrate, stkrate, rate1 and then prate,
            // mirroring the rate1 block.
            if (GlobalClass.SALEON == "Rate2")
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "7";
                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();
                if (dr[0]["rate2"].ToString() == 0.ToString() || dr[0]["rate2"].ToString() == "0.00")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "2";
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                    if (dr[0]["retrate"].ToString() == 0.ToString() || dr[0]["retrate"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "3";
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                        if (dr[0]["mrp"].ToString() == 0.ToString() || dr[0]["mrp"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["trnrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "5";
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["trnrate"].ToString();
                            if (dr[0]["trnrate"].ToString() == 0.ToString() || dr[0]["trnrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "4";
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                                if (dr[0]["stkrate"].ToString() == 0.ToString() || dr[0]["stkrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "6";
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();
                                    if (dr[0]["rate1"].ToString() == 0.ToString() || dr[0]["rate1"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["prate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "1";
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The sale type comes from the form field StypeG, not from the stock row. The same
            // value picks the row colour below.
            DGVSaleInv.Rows[RwIndx].Cells["ColStype"].Value = StypeG.ToString();

            DataRow[] dvrT;
            // The tax id comes from the Coltaxid cell written from staxid above, so that
            // assignment must run first. A row for this id must exist in TaxDt, because dvrT[0] is
            // read with no length check.
            dvrT = GlobalDataTable.TaxDt.Select("taxid = '" + DGVSaleInv.Rows[RwIndx].Cells["Coltaxid"].Value + "'");
            // This replaces the stock group name placed in ColTax earlier.
            DGVSaleInv.Rows[RwIndx].Cells["ColTax"].Value = dvrT[0]["taxdesc"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColTxRt"].Value = dvrT[0]["taxrt"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColTxOnQty"].Value = dvrT[0]["txonqty"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColTxOnRt"].Value = dvrT[0]["txonrt"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColTxAftDis"].Value = dvrT[0]["txaftdisc"].ToString();
            // ColTxBfDis is the inverse of txaftdisc. "1" gives "0", and any other text, including
            // "0" or an empty value, gives "1".
            if (dvrT[0]["txaftdisc"].ToString() == "1")
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColTxBfDis"].Value = "0";
            }
            else
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColTxBfDis"].Value = "1";
            }
            // Only sale types 1, 8 and 11 set a colour. Any other StypeG leaves the row's current
            // back colour.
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
            // The discount, tax and amount cells all start at 0, so a discount source that is not
            // found leaves a defined value rather than an older one.
            DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColDiscAmt"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColSdamt"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColTdAmt"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColRQ"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColTaxamt"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColAmount"].Value = 0;
            DataRow[] dr2;
            // Discounts are applied from lowest to highest precedence. The manufacturer's
            // percentage goes first, a non-zero product saldis replaces it, and a matching
            // DistranDt entry replaces both. Example: manufacturer 5, saldis "2.5" and no
            // DistranDt entry give ColDisc "2.5". Adding an entry with 7 and 1 gives ColDisc 7 and
            // ColSDisc 1.
            dr2 = GlobalDataTable.Manufacture.Select("mfgid = '" + dr[0]["mfgid"].ToString() + "'");
            if (dr2.Length > 0)
            {
                // This stores a double, while the saldis branch below stores a string, so readers
                // of ColDisc convert the cell value rather than cast it.
                DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(dr2[0]["disper"].ToString());
            }
            if (dr[0]["saldis"].ToString() != "")
            {
                if (Convert.ToDouble(dr[0]["saldis"].ToString()) != 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = dr[0]["saldis"].ToString();
                }
            }

            DataRow[] dr1;
            // The lookup is scoped to the current Fn_sysid, with disid matched against the product
            // id and distyp fixed at '2'. Only the first match is used.
            dr1 = GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" + dr[0]["sysprd"].ToString() + "' and distyp = '2'");
            if (dr1.Length > 0)
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(dr1[0]["disper"].ToString());
                // ColSDisc is written only when a discount entry exists. Otherwise it keeps the 0
                // set above.
                DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = Convert.ToDouble(dr1[0]["sqdisper"].ToString());
            }
            DataRow[] dr3;
            // The latest purchase record is found by the Fn_sysid field and the sysprd argument,
            // not by the id read back from the stock row.
            dr3 = GlobalDataTable.InvrecDt.Select("fn_sysid = '" + Fn_sysid + "' and sysprd = '" + sysprd + "'");
            // With no purchase record the label is cleared.
            if (dr3.Length > 0)
            {
                // The label shows invoice number, date, rate, quantity, free quantity and the
                // three discount figures of the first matching record, each taken as raw text.
                lblInvDiry.Text = "Bill No :- " + dr3[0]["invno"].ToString() + ", Date :- " + dr3[0]["invdt"].ToString() + ", Rate :- " + dr3[0]["rate"].ToString() + ", Qnty :- " + dr3[0]["qty"].ToString() + ", Free :- " + dr3[0]["free"].ToString() + ", Disc% :- " + dr3[0]["disper"].ToString() + ", SDisc% :- " + dr3[0]["sqper"].ToString() + ", DiscAmt. :- " + dr3[0]["disamt"].ToString() + ", BDisc% :- " + dr3[0]["bdisper"].ToString();
            }
            else
            {
                lblInvDiry.Text = "";
            }

            // Set only on a full run. The early returns above leave flgTax unchanged.
            flgTax = 1;

        }
    }
}
