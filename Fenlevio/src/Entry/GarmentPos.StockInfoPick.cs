/*
 * Fills one row of the sale-invoice grid DGVSaleInv with a product taken from the in-memory stock
 * table, limited to the branch in GlobalClass.GlobalBrID. GetDataFromStockInfo first copies the
 * product's descriptive, stock and rate columns into the row. It then picks the selling rate
 * through a fallback chain that starts at the rate named by GlobalClass.SALEON, and looks up the
 * tax entry for the product's tax id. Next it clears the row's discount and amount cells and
 * rebuilds the discount in layers, each overriding the one before: manufacturer, the product's own
 * sale discount, then product or manufacturer entries in GlobalDataTable.DistranDt for the form's
 * Fn_sysid. Besides the grid, it reads the form fields StypeG and Fn_sysid and writes sysprdGlobal
 * and flgTax.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using MySql.Data.MySqlClient;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        /// <summary>
        /// Populates row RwIndx of DGVSaleInv from the stock row whose sysprd matches and whose
        /// brnid is the current branch. RwIndx must name an existing grid row, because every step
        /// indexes DGVSaleInv.Rows directly. If the branch has no stock rows at all, the method
        /// returns before writing anything. If rows exist but none matches sysprd, it skips the
        /// product cells but still sets the type, tax and cleared amount cells before returning.
        /// flgTax is set only when the method runs to its end.
        /// </summary>
        private void GetDataFromStockInfo(String sysprd, String Locsysprd, int RwIndx)
        {
            // Filtering on the branch alone acts as a cheap guard: when the shared stock table
            // holds nothing for this branch, there is nothing to look up, so no cell is touched.
            DataView dv_StkProduct = new DataView(GlobalDataTable.stkprddt) { RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'" };
            if (dv_StkProduct.Count == 0)
            {
                return;
            }
            // Only the first matching row, index 0, is used from here on; any further rows for the
            // same product and branch are ignored.
            DataRow[] dr_StockProduct = GlobalDataTable.stkprddt.Select("sysprd = '" + sysprd + "' and brnid='" + GlobalClass.GlobalBrID + "'");
            if (dr_StockProduct.Length > 0)
            {
                // ColRate is primed with "0" before the SALEON branches. If SALEON holds none of
                // the six handled names, ColRate stays "0", and ColRateVar and ColActualRt keep
                // whatever they held before.
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = 0.ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColPrdName"].Value = dr_StockProduct[0]["prdname"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColPrdid"].Value = dr_StockProduct[0]["sysprd"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColLocSysprd"].Value = dr_StockProduct[0]["LocSysprd"].ToString();
                // Stores the product id as an int in the form field sysprdGlobal. Convert.ToInt32
                // throws if the sysprd text is not a whole number, which aborts the method with
                // only the cells above filled.
                sysprdGlobal = Convert.ToInt32(dr_StockProduct[0]["sysprd"].ToString());
                DGVSaleInv.Rows[RwIndx].Cells["ColPacking"].Value = dr_StockProduct[0]["prdpack"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColUnit"].Value = dr_StockProduct[0]["unitid"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColBox"].Value = dr_StockProduct[0]["box"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["colSsysid"].Value = dr_StockProduct[0]["ssysid"].ToString();
                // Coltaxid is filled here and read back from the grid by the tax lookup after rate
                // selection, so this assignment must stay ahead of that lookup.
                DGVSaleInv.Rows[RwIndx].Cells["Coltaxid"].Value = dr_StockProduct[0]["staxid"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTax"].Value = dr_StockProduct[0]["stkgrpName"].ToString();
                // These cells, together with ColMRP, keep most candidate rates visible beside the
                // chosen ColRate; retrate has no cell of its own.
                DGVSaleInv.Rows[RwIndx].Cells["ColStkRate"].Value = dr_StockProduct[0]["stkrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTrnRate"].Value = dr_StockProduct[0]["trnrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value = dr_StockProduct[0]["prate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRate1"].Value = dr_StockProduct[0]["rate1"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRate2"].Value = dr_StockProduct[0]["rate2"].ToString();
                // An empty clstk, which is what ToString gives for a DBNull value, is shown as
                // "0", so the closing-stock cell is never blank. Any other text, including "0.00",
                // is copied as it stands.
                if (dr_StockProduct[0]["clstk"].ToString() == "")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = 0.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = dr_StockProduct[0]["clstk"].ToString();
                }
                // ColMRP is filled from mrp whatever SALEON says, so it shows the stock row's MRP
                // even when a different rate is chosen below.
                DGVSaleInv.Rows[RwIndx].Cells["ColMRP"].Value = dr_StockProduct[0]["mrp"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColType"].Value = "";
                // Each SALEON branch follows the same pattern. It writes a candidate rate into
                // both ColRate and ColActualRt, records its code in ColRateVar, and moves to the
                // next candidate only when the text is exactly "0" or "0.00". The codes are the
                // same in every branch: 1 prate, 2 retrate, 3 mrp, 4 stkrate, 5 trnrate, 6 rate1,
                // 7 rate2. In this MRP branch the order is mrp, retrate, stkrate, trnrate, rate1,
                // rate2, prate.
                if (GlobalClass.SALEON == "MRP")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["mrp"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["mrp"].ToString();
                    // Zero is recognised by exact text only. "0" and "0.00" move on to the next
                    // candidate, while values such as "0.0", "0.000" or an empty string are kept
                    // as the rate. Example: mrp "0.00" and retrate "250" give ColRate "250" and
                    // ColRateVar "2", and the deeper checks are never reached.
                    if (dr_StockProduct[0]["mrp"].ToString() == 0.ToString() || dr_StockProduct[0]["mrp"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["retrate"].ToString();
                        if (dr_StockProduct[0]["retrate"].ToString() == 0.ToString() || dr_StockProduct[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["stkrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["stkrate"].ToString();
                            if (dr_StockProduct[0]["stkrate"].ToString() == 0.ToString() || dr_StockProduct[0]["stkrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["trnrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["trnrate"].ToString();
                                if (dr_StockProduct[0]["trnrate"].ToString() == 0.ToString() || dr_StockProduct[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["rate1"].ToString();
                                    if (dr_StockProduct[0]["rate1"].ToString() == 0.ToString() || dr_StockProduct[0]["rate1"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["rate2"].ToString();
                                        if (dr_StockProduct[0]["rate2"].ToString() == 0.ToString() || dr_StockProduct[0]["rate2"].ToString() == "0.00")
                                        {
                                            // prate is the last candidate in every branch and is
                                            // used as it stands, even when it is itself zero or
                                            // empty. So each handled SALEON mode always ends with
                                            // some value from the stock row in ColRate.
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.SALEON == "Retail Rate")
                {
                    // Retail Rate order: retrate, mrp, stkrate, trnrate, rate1, rate2, prate. It
                    // differs from the MRP chain only in swapping the first two candidates.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["retrate"].ToString();
                    if (dr_StockProduct[0]["retrate"].ToString() == 0.ToString() || dr_StockProduct[0]["retrate"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["mrp"].ToString();
                        if (dr_StockProduct[0]["mrp"].ToString() == 0.ToString() || dr_StockProduct[0]["mrp"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["stkrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["stkrate"].ToString();
                            if (dr_StockProduct[0]["stkrate"].ToString() == 0.ToString() || dr_StockProduct[0]["stkrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["trnrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["trnrate"].ToString();
                                if (dr_StockProduct[0]["trnrate"].ToString() == 0.ToString() || dr_StockProduct[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["rate1"].ToString();
                                    if (dr_StockProduct[0]["rate1"].ToString() == 0.ToString() || dr_StockProduct[0]["rate1"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["rate2"].ToString();
                                        if (dr_StockProduct[0]["rate2"].ToString() == 0.ToString() || dr_StockProduct[0]["rate2"].ToString() == "0.00")
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.SALEON == "Transfer Rate")
                {
                    // Transfer Rate order: trnrate, retrate, mrp, stkrate, rate1, rate2, prate.
                    // Example: trnrate "0", retrate "0.00" and mrp "499" stop at mrp, giving
                    // ColRate "499" and ColRateVar "3".
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["trnrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["trnrate"].ToString();
                    if (dr_StockProduct[0]["trnrate"].ToString() == 0.ToString() || dr_StockProduct[0]["trnrate"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["retrate"].ToString();
                        if (dr_StockProduct[0]["retrate"].ToString() == 0.ToString() || dr_StockProduct[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["mrp"].ToString();
                            if (dr_StockProduct[0]["mrp"].ToString() == 0.ToString() || dr_StockProduct[0]["mrp"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["stkrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["stkrate"].ToString();
                                if (dr_StockProduct[0]["stkrate"].ToString() == 0.ToString() || dr_StockProduct[0]["stkrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["rate1"].ToString();
                                    if (dr_StockProduct[0]["rate1"].ToString() == 0.ToString() || dr_StockProduct[0]["rate1"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["rate2"].ToString();
                                        if (dr_StockProduct[0]["rate2"].ToString() == 0.ToString() || dr_StockProduct[0]["rate2"].ToString() == "0.00")
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.SALEON == "Stock Rate")
                {
                    // Stock Rate order: stkrate, retrate, mrp, trnrate, rate1, rate2, prate. After
                    // the first candidate it matches the Transfer Rate chain, with trnrate in the
                    // place stkrate holds there.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["stkrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["stkrate"].ToString();
                    if (dr_StockProduct[0]["stkrate"].ToString() == 0.ToString() || dr_StockProduct[0]["stkrate"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["retrate"].ToString();
                        if (dr_StockProduct[0]["retrate"].ToString() == 0.ToString() || dr_StockProduct[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["mrp"].ToString();
                            if (dr_StockProduct[0]["mrp"].ToString() == 0.ToString() || dr_StockProduct[0]["mrp"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["trnrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["trnrate"].ToString();
                                if (dr_StockProduct[0]["trnrate"].ToString() == 0.ToString() || dr_StockProduct[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["rate1"].ToString();
                                    if (dr_StockProduct[0]["rate1"].ToString() == 0.ToString() || dr_StockProduct[0]["rate1"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["rate2"].ToString();
                                        if (dr_StockProduct[0]["rate2"].ToString() == 0.ToString() || dr_StockProduct[0]["rate2"].ToString() == "0.00")
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.SALEON == "Rate 1")
                {
                    // Rate 1 order: rate1, retrate, mrp, trnrate, stkrate, rate2, prate. Here
                    // trnrate is tried before stkrate, unlike the MRP and Retail Rate chains.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["rate1"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["rate1"].ToString();
                    if (dr_StockProduct[0]["rate1"].ToString() == 0.ToString() || dr_StockProduct[0]["rate1"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["retrate"].ToString();
                        if (dr_StockProduct[0]["retrate"].ToString() == 0.ToString() || dr_StockProduct[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["mrp"].ToString();
                            if (dr_StockProduct[0]["mrp"].ToString() == 0.ToString() || dr_StockProduct[0]["mrp"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["trnrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["trnrate"].ToString();
                                if (dr_StockProduct[0]["trnrate"].ToString() == 0.ToString() || dr_StockProduct[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["stkrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["stkrate"].ToString();
                                    if (dr_StockProduct[0]["stkrate"].ToString() == 0.ToString() || dr_StockProduct[0]["stkrate"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["rate2"].ToString();
                                        if (dr_StockProduct[0]["rate2"].ToString() == 0.ToString() || dr_StockProduct[0]["rate2"].ToString() == "0.00")
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.SALEON == "Rate 2")
                {
                    // Rate 2 order: rate2, retrate, mrp, trnrate, stkrate, rate1, prate. It
                    // mirrors the Rate 1 chain with rate1 and rate2 swapped.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["rate2"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["rate2"].ToString();
                    if (dr_StockProduct[0]["rate2"].ToString() == 0.ToString() || dr_StockProduct[0]["rate2"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["retrate"].ToString();
                        if (dr_StockProduct[0]["retrate"].ToString() == 0.ToString() || dr_StockProduct[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["mrp"].ToString();
                            if (dr_StockProduct[0]["mrp"].ToString() == 0.ToString() || dr_StockProduct[0]["mrp"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["trnrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["trnrate"].ToString();
                                if (dr_StockProduct[0]["trnrate"].ToString() == 0.ToString() || dr_StockProduct[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["stkrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["stkrate"].ToString();
                                    if (dr_StockProduct[0]["stkrate"].ToString() == 0.ToString() || dr_StockProduct[0]["stkrate"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["rate1"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["rate1"].ToString();
                                        if (dr_StockProduct[0]["rate1"].ToString() == 0.ToString() || dr_StockProduct[0]["rate1"].ToString() == "0.00")
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = dr_StockProduct[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = dr_StockProduct[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // ColStype takes the form-level StypeG for every row handled here, whether or not a
            // stock row matched; the same value chooses the row colour below.
            DGVSaleInv.Rows[RwIndx].Cells["ColStype"].Value = StypeG.ToString();

            // The tax id is read back from the grid cell rather than from the stock row. When no
            // stock row matched, this lookup uses whatever tax id the row already held.
            DataRow[] dr_Tax = GlobalDataTable.TaxDt.Select("taxid = '" + DGVSaleInv.Rows[RwIndx].Cells["Coltaxid"].Value + "'");
            if (dr_Tax.Length > 0)
            {
                // Tax settings are copied only when a tax row exists; otherwise ColTxRt,
                // ColTxOnQty, ColTxOnRt and ColTxAftDis keep their previous values.
                DGVSaleInv.Rows[RwIndx].Cells["ColTxRt"].Value = dr_Tax[0]["taxrt"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTxOnQty"].Value = dr_Tax[0]["txonqty"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTxOnRt"].Value = dr_Tax[0]["txonrt"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTxAftDis"].Value = dr_Tax[0]["txaftdisc"].ToString();
            }
            // The length test comes first, so dr_Tax[0] is never read on an empty result.
            // ColTxBfDis is written as the opposite of txaftdisc: "1" gives 0, and any other text,
            // or no matching tax row, gives 1. Example: txaftdisc "0" gives ColTxBfDis "1".
            if (dr_Tax.Length > 0 && dr_Tax[0]["txaftdisc"].ToString() == 1.ToString())
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColTxBfDis"].Value = 0.ToString();
            }
            else
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColTxBfDis"].Value = 1.ToString();
            }

            // Only StypeG values 1, 8 and 11 change the row colour, to white, pink and light
            // goldenrod yellow; any other value leaves the earlier background in place.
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
            // The discount, tax and amount cells are reset to numeric zero before the early return
            // below, so even a row without a matching stock product starts from cleared totals.
            // These zeros are also the base that the discount layers below override.
            DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColDiscAmt"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColSdamt"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColTdAmt"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColRQ"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColTaxamt"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColAmount"].Value = 0;
            // Everything after this reads dr_StockProduct[0]. Without a matching product the
            // method leaves here, and flgTax is not set.
            if (dr_StockProduct.Length == 0)
            {
                return;
            }

            // First discount layer: the manufacturer's disper from GlobalDataTable.Manufacture,
            // matched on the product's mfgid. There is no try around this conversion, so an empty
            // or non-numeric disper throws out of the method.
            DataRow[] drMfg = GlobalDataTable.Manufacture.Select("mfgid = '" + dr_StockProduct[0]["mfgid"].ToString() + "'");
            if (drMfg.Length > 0)
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(drMfg[0]["disper"].ToString());
            }
            // Second layer: a non-empty, non-zero saldis on the stock row replaces the
            // manufacturer discount, while an empty or zero saldis keeps it. The value is stored
            // as text here, whereas the other layers store a double, and a non-numeric saldis
            // throws in the conversion.
            if (dr_StockProduct[0]["saldis"].ToString() != "")
            {
                if (Convert.ToDouble(dr_StockProduct[0]["saldis"].ToString()) == 0)
                {
                }
                else
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = dr_StockProduct[0]["saldis"].ToString();
                }
            }
            // The lookup order is deliberate. A discount entry for this product (distyp 2) is
            // tried first. When there is none, Select returns an empty array, disPrd[0] throws,
            // and the catch block tries the manufacturer entry (distyp 1) instead. A product entry
            // therefore always wins over a manufacturer entry, even one whose discount does not
            // convert, and ColSDisc is set only from one of these two lookups.
            DataRow[] disPrd = GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" + dr_StockProduct[0]["sysprd"].ToString() + "' and distyp = '2'");
            try
            {
                // A matching product entry overrides both earlier layers. Example: manufacturer
                // disper 5, saldis 8 and a product entry with disper 10 and sqdisper 2 end with
                // ColDisc 10 and ColSDisc 2. If disper converts but sqdisper throws, ColDisc keeps
                // the product value. Because disPrd is then not empty, the catch leaves ColSDisc
                // at the 0 set earlier.
                DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(disPrd[0]["disper"].ToString());
                DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = Convert.ToDouble(disPrd[0]["sqdisper"].ToString());
            }
            catch
            {
                // This branch runs only after the product-level lookup threw. The manufacturer
                // entry is used only when there is no product entry; otherwise, or when no
                // manufacturer entry matches, ColSDisc is left unchanged.
                DataRow[] dis = GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" + dr_StockProduct[0]["mfgid"].ToString() + "' and distyp = '1'");
                if (disPrd.Length == 0 && dis.Length > 0)
                {
                    // Example: with no product entry, a manufacturer entry with disper 12 and
                    // sqdisper 3 gives ColDisc 12 and ColSDisc 3, replacing the manufacturer and
                    // saldis values. A non-numeric value here throws out of the catch and so out
                    // of the method.
                    DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(dis[0]["disper"].ToString());
                    DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = Convert.ToDouble(dis[0]["sqdisper"].ToString());
                }
            }
            // flgTax is set to 1 only on this path: after a product row was found and every
            // discount step finished without an uncaught exception. The early returns leave it as
            // it was.
            flgTax = 1;
        }
    }
}
