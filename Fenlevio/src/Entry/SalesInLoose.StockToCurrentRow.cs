/*
 * Fills one row of the sales invoice grid with a product's details, chosen rate, tax settings and
 * discounts, read for the current branch from viewprdlst and from in-memory lookup tables.
 * GetDataFromStockInfo puts the query result into the shared field dtstkPrd and reads only its
 * first row. It also sets sysprdGlobal, PaneOldInv.Text and lblMsg from dtBatch and
 * GlobalDataTable.InvrecDt. The sale rate comes from the GlobalClass.SALEON setting through a
 * fixed fallback chain of rate columns, and ColRateVar records which column supplied it. Tax and
 * discount values come from GlobalDataTable.TaxDt, Manufacture and DistranDt, keyed by the
 * product's tax, manufacturer and product ids together with Fn_sysid. DisplayDetails then runs for
 * DgvPrd's current row whenever the branch check passes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Web.Script.Serialization;
using System.Linq;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// Writes the product whose id matches sysprd into row rowindx of DGVSaleInv. rowindx,
        /// StypeG, Fn_sysid and dtBatch are only read here, so they must already hold the intended
        /// values. When the branch view is empty the method returns with no grid, label or
        /// DisplayDetails change. An out-of-range rowindx skips only the grid fill.
        /// </summary>
        private void GetDataFromStockInfo(string sysprd)
        {
            // A new table replaces dtstkPrd on every call, so later readers of the field see only
            // this lookup's rows.
            dtstkPrd = new DataTable();
            // The TOP limit is GlobalClass.RowFilterRange joined into the SQL text, while branch
            // and product are bound parameters. Rates are rounded to two decimals in the query,
            // and only row 0 of the result is used below.
            SqlDataAdapter da = new SqlDataAdapter("select top " + GlobalClass.RowFilterRange +
                " HsnCode,prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry "
                         + "from viewprdlst where brnid=@branchId And sysprd=@sysprd ", GlobalClassSqlSev.Sqlcon);
            // The branch id is bound as a string parameter.
            da.SelectCommand.Parameters.AddWithValue("@branchId", Convert.ToString(GlobalClass.GlobalBrID));
            // A null argument is sent as the empty string, so the parameter always carries a
            // value.
            da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? string.Empty);
            // SqlDataAdapter.Fill opens the connection if it is closed and returns it to its
            // earlier state afterwards.
            da.Fill(dtstkPrd);
            // Repeats the branch test on the loaded rows by comparing brnid as text with
            // GlobalBrID. An empty view ends the method before any cell or label is written and
            // before DisplayDetails runs.
            DataView dv = new DataView(dtstkPrd) { RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'" };
            if (dv.Count == 0)
            {
                return;
            }
            // The view above passes only when rows exist, but the grid row must also exist. When
            // rowindx is beyond the last grid row, the whole fill is skipped and execution
            // continues to the DisplayDetails call.
            if (dtstkPrd.Rows.Count > 0 && rowindx < DGVSaleInv.Rows.Count)
            {
                // Each product column is copied into its cell as trimmed text taken from row 0 of
                // dtstkPrd.
                DGVSaleInv.Rows[rowindx].Cells["Colhsncode"].Value = dtstkPrd.Rows[0]["hsncode"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value = dtstkPrd.Rows[0]["prdname"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColPrdCode"].Value = dtstkPrd.Rows[0]["unqbarcd"].ToString().Trim();
                // ColPrdid holds the product id as text, while sysprdGlobal below keeps the same
                // id as an int.
                DGVSaleInv.Rows[rowindx].Cells["ColPrdid"].Value = dtstkPrd.Rows[0]["sysprd"].ToString().Trim();
                // Convert.ToInt32 throws a FormatException when the id text is not a whole number,
                // which stops the method with every cell after this one left unset.
                sysprdGlobal = Convert.ToInt32(dtstkPrd.Rows[0]["sysprd"].ToString().Trim());
                DGVSaleInv.Rows[rowindx].Cells["ColPacking"].Value = dtstkPrd.Rows[0]["prdpack"].ToString().Trim();
                if (dtstkPrd.Rows[0]["unitid"] == null || dtstkPrd.Rows[0]["unitid"] == DBNull.Value || Convert.ToDouble(dtstkPrd.Rows[0]["unitid"].ToString()) == 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColUnit"].Value = 1.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColUnit"].Value = dtstkPrd.Rows[0]["unitid"].ToString().Trim();
                }
                DGVSaleInv.Rows[rowindx].Cells["ColBox"].Value = dtstkPrd.Rows[0]["box"].ToString().Trim();

                DGVSaleInv.Rows[rowindx].Cells["colSsysid"].Value = dtstkPrd.Rows[0]["ssysid"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColStkGrpid"].Value = dtstkPrd.Rows[0]["StkGrpid"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["Coltaxid"].Value = dtstkPrd.Rows[0]["staxid"].ToString().Trim();
                // ColTax first receives the stock group name. The tax block below replaces it with
                // taxdesc only when TaxDt has a matching tax id.
                DGVSaleInv.Rows[rowindx].Cells["ColTax"].Value = dtstkPrd.Rows[0]["stkgrpName"].ToString().Trim();
                //fill stock rate
                DGVSaleInv.Rows[rowindx].Cells["ColStkRate"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                //fill transfer rate
                DGVSaleInv.Rows[rowindx].Cells["ColTrnRate"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                //fill purchase rate
                DGVSaleInv.Rows[rowindx].Cells["ColPrate"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                //fill rate 1
                DGVSaleInv.Rows[rowindx].Cells["ColRate1"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                //fill rate 2
                DGVSaleInv.Rows[rowindx].Cells["ColRate2"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                //fill closing stock
                if (dtstkPrd.Rows[0]["clstk"].ToString() == "")
                {
                    // Empty text, which is what a DBNull closing stock becomes, is shown as "0".
                    // Any other value is copied trimmed.
                    DGVSaleInv.Rows[rowindx].Cells["ColClStk"].Value = 0.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColClStk"].Value = dtstkPrd.Rows[0]["clstk"].ToString().Trim();
                }
                //fill MRP               
                DGVSaleInv.Rows[rowindx].Cells["ColMRP"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                // The old purchase pane is filled only when dtBatch already holds rows and
                // DisplayPRateInSales is on. This method reads dtBatch but never loads it, so the
                // pane shows dtBatch's first row as it stands at call time.
                if (dtBatch.Rows.Count > 0 && GlobalClass.DisplayPRateInSales == true)
                {
                    // lblMsg is made visible only on this path. Its text is set later from
                    // InvrecDt, regardless of this test.
                    lblMsg.Visible = true;
                    // The scheme part is added only when dtBatch has a SchFree column and row 0's
                    // value is not the text "0". For example, stkrate 40, prate 38, SchQty 10 and
                    // SchFree 1 give the invoice date, then "40   38, 10 + 1".
                    if (dtBatch.Columns.Contains("SchFree") && dtBatch.Rows[0]["SchFree"].ToString() != "0")
                    {
                        PaneOldInv.Text = dtBatch.Rows[0]["binvdt"].ToString() + "    " + dtBatch.Rows[0]["stkrate"].ToString() + "   " + dtBatch.Rows[0]["prate"].ToString() + ", " + dtBatch.Rows[0]["SchQty"].ToString() + " + " + dtBatch.Rows[0]["SchFree"].ToString();
                    }
                    else
                    {
                        // Without a scheme, the pane shows only the invoice date, stock rate and
                        // purchase rate separated by spaces.
                        PaneOldInv.Text = dtBatch.Rows[0]["binvdt"].ToString() + "    " + dtBatch.Rows[0]["stkrate"].ToString() + "   " + dtBatch.Rows[0]["prate"].ToString();
                    }
                }
                //HOW DATA FILED ON SALE RATE SELECTION
                if (GlobalClass.SALEON == "MRP")
                {
                    // In each SALEON branch, ColRate and ColActualRt get the same value, and
                    // ColRateVar records its source column as a code. The codes are 1 prate, 2
                    // retrate, 3 mrp, 4 stkrate, 5 trnrate, 6 rate1 and 7 rate2. Each level checks
                    // the value it just wrote, and only the exact texts "0" or "0.00" count as
                    // zero, so an empty value ends the chain. The MRP order is mrp, retrate,
                    // stkrate, trnrate, rate1, rate2, prate. For example, mrp "0.00" and retrate
                    // "45.50" give ColRate 45.50 with code 2.
                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                    // A nonzero MRP stops here, so the fallbacks below are tried only while every
                    // earlier column in this order reads as zero.
                    if (dtstkPrd.Rows[0]["mrp"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["mrp"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();
                        if (dtstkPrd.Rows[0]["retrate"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                            if (dtstkPrd.Rows[0]["stkrate"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["stkrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                                if (dtstkPrd.Rows[0]["trnrate"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                                    if (dtstkPrd.Rows[0]["rate1"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["rate1"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                                        if (dtstkPrd.Rows[0]["rate2"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["rate2"].ToString() == "0.00")
                                        {
                                            // prate ends every chain and is written even when it
                                            // is zero too, leaving code 1 in ColRateVar.
                                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The Retail Rate order is retrate, mrp, stkrate, trnrate, rate1, rate2, prate.
                // For example, retrate "0" with mrp "60.00" gives ColRate 60.00 and code 3.
                if (GlobalClass.SALEON == "Retail Rate")
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();
                    if (dtstkPrd.Rows[0]["retrate"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["retrate"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                        if (dtstkPrd.Rows[0]["mrp"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["mrp"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                            if (dtstkPrd.Rows[0]["stkrate"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["stkrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                                if (dtstkPrd.Rows[0]["trnrate"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                                    if (dtstkPrd.Rows[0]["rate1"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["rate1"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                                        if (dtstkPrd.Rows[0]["rate2"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["rate2"].ToString() == "0.00")
                                        {
                                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The Transfer order is trnrate, retrate, mrp, stkrate, rate1, rate2, prate. This
                // differs from the MRP chain only in where trnrate sits.
                if (GlobalClass.SALEON == "Transfer")
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                    if (dtstkPrd.Rows[0]["trnrate"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["trnrate"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();
                        if (dtstkPrd.Rows[0]["retrate"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                            if (dtstkPrd.Rows[0]["mrp"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["mrp"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                                if (dtstkPrd.Rows[0]["stkrate"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["stkrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                                    if (dtstkPrd.Rows[0]["rate1"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["rate1"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                                        if (dtstkPrd.Rows[0]["rate2"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["rate2"].ToString() == "0.00")
                                        {
                                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The Stock order is stkrate, retrate, mrp, trnrate, rate1, rate2, prate. For
                // example, zero stkrate and retrate with mrp "25.00" give code 3.
                if (GlobalClass.SALEON == "Stock")
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                    if (dtstkPrd.Rows[0]["stkrate"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["stkrate"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();
                        if (dtstkPrd.Rows[0]["retrate"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                            if (dtstkPrd.Rows[0]["mrp"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["mrp"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                                if (dtstkPrd.Rows[0]["trnrate"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                                    if (dtstkPrd.Rows[0]["rate1"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["rate1"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                                        if (dtstkPrd.Rows[0]["rate2"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["rate2"].ToString() == "0.00")
                                        {
                                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The Rate 1 order is rate1, retrate, mrp, trnrate, stkrate, rate2, prate, so here
                // trnrate is tried before stkrate. The setting text must be exactly "Rate 1", with
                // the space.
                if (GlobalClass.SALEON == "Rate 1")
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                    if (dtstkPrd.Rows[0]["rate1"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["rate1"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();
                        if (dtstkPrd.Rows[0]["retrate"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                            if (dtstkPrd.Rows[0]["mrp"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["mrp"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                                if (dtstkPrd.Rows[0]["trnrate"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                                    if (dtstkPrd.Rows[0]["stkrate"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["stkrate"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                                        if (dtstkPrd.Rows[0]["rate2"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["rate2"].ToString() == "0.00")
                                        {
                                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The Rate2 order is rate2, retrate, mrp, trnrate, stkrate, rate1, prate, and this
                // setting text has no space. The comparisons are exact and case-sensitive, so a
                // SALEON value matching none of the six branches leaves ColRate, ColRateVar and
                // ColActualRt as they were.
                if (GlobalClass.SALEON == "Rate2")
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                    if (dtstkPrd.Rows[0]["rate2"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["rate2"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();
                        if (dtstkPrd.Rows[0]["retrate"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                            if (dtstkPrd.Rows[0]["mrp"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["mrp"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                                if (dtstkPrd.Rows[0]["trnrate"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                                    if (dtstkPrd.Rows[0]["stkrate"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["stkrate"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                                        if (dtstkPrd.Rows[0]["rate1"].ToString() == 0.ToString() || dtstkPrd.Rows[0]["rate1"].ToString() == "0.00")
                                        {
                                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                //fill SType
                DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value = StypeG.ToString();
                //fill tax 
                DataRow[] dr = GlobalDataTable.TaxDt.Select("taxid = '" + DGVSaleInv.Rows[rowindx].Cells["Coltaxid"].Value + "'");
                // The lookup in TaxDt uses the tax id already copied into Coltaxid. On a match,
                // the description replaces the stock group name in ColTax and four tax flags are
                // copied. With no match, those cells keep whatever they held before.
                if (dr.Length > 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColTax"].Value = dr[0]["taxdesc"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColTxRt"].Value = dr[0]["taxrt"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColTxOnQty"].Value = dr[0]["txonqty"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColTxOnRt"].Value = dr[0]["txonrt"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColTxAftDis"].Value = dr[0]["txaftdisc"].ToString().Trim();
                }
                // ColTxBfDis is set to the opposite of txaftdisc: "1" gives 0, and any other value
                // gives 1, including the case where TaxDt has no matching row.
                if ((dr.Length) > 0 && dr[0]["txaftdisc"].ToString() == 1.ToString())
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColTxBfDis"].Value = 0.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColTxBfDis"].Value = 1.ToString();
                }



                //fill stype back color
                if (StypeG == 1)
                {
                    // The row back color follows the sale type. StypeG 1, 8 and 11 each set a
                    // color, and any other value leaves the row's current color unchanged.
                    DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = Color.White;
                }
                if (StypeG == 8)
                {
                    DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = Color.FromArgb(147, 160, 219);
                }
                if (StypeG == 11)
                {
                    DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = Color.Pink;
                }
                //fill Discount
                DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value = 0;
                // Discount, amount and tax amount cells are reset to 0 so nothing from an earlier
                // product in this row remains. ColDisc is filled again just below.
                DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value = 0;
                DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value = 0;
                DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value = 0;
                DGVSaleInv.Rows[rowindx].Cells["ColTdAmt"].Value = 0;
                DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value = 0;
                DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"].Value = 0;
                DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value = 0;


                // ColDisc is taken from up to three sources, each overwriting the last. First
                // comes the manufacturer's disper from Manufacture, then the product's nonzero
                // saldis, then a DistranDt entry for Fn_sysid. For example, manufacturer 5 and
                // saldis 7.5 with no DistranDt row give 7.5. Adding a manufacturer-level DistranDt
                // row with disper 10 gives 10.
                DataRow[] dr1 = GlobalDataTable.Manufacture.Select("mfgid = '" + dtstkPrd.Rows[0]["mfgid"].ToString() + "'");

                if (dr1.Length > 0)
                {
                    // This path stores a double, while the saldis path below stores text, so the
                    // cell's value type depends on which source set it last.
                    DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value = Convert.ToDouble(dr1[0]["disper"].ToString().Trim());
                }
                if (dtstkPrd.Rows[0]["saldis"].ToString() != "" && Convert.ToDouble(dtstkPrd.Rows[0]["saldis"].ToString()) != 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value = dtstkPrd.Rows[0]["saldis"].ToString().Trim();
                }
                // A distyp 2 entry is keyed by the product id. When one exists, it sets both
                // ColDisc and ColSDisc.
                DataRow[] dr2 = GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" + dtstkPrd.Rows[0]["sysprd"].ToString() + "' and distyp = '2'");

                // ColSDisc is set only from the discount table. When neither entry matches, it
                // stays 0.
                if (dr2.Length > 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value = Convert.ToDouble(dr2[0]["disper"].ToString().Trim());
                    DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value = Convert.ToDouble(dr2[0]["sqdisper"].ToString().Trim());

                }
                else
                {
                    // The distyp 1 entry, keyed by manufacturer id, is consulted only when no
                    // product-level entry exists, so a product entry always takes precedence.
                    DataRow[] dr3 = GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" + dtstkPrd.Rows[0]["mfgid"].ToString() + "' and distyp = '1'");

                    if (dr3.Length > 0)
                    {
                        DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value = Convert.ToDouble(dr3[0]["disper"].ToString().Trim());
                        DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value = Convert.ToDouble(dr3[0]["sqdisper"].ToString().Trim());
                    }
                }
                // The lookup uses the sysprd argument as passed, not the trimmed id from the
                // query. The first matching InvrecDt row supplies earlier bill details for lblMsg.
                // With no match, lblMsg keeps its previous text.
                DataRow[] drInvrec = GlobalDataTable.InvrecDt.Select("fn_sysid = '" + Fn_sysid + "' and sysprd = '" + sysprd + "'");
                if (drInvrec.Length > 0)
                {
                    lblMsg.Text = "Bill No :- " + drInvrec[0]["invno"].ToString() + ", Date :- " + drInvrec[0]["invdt"].ToString() +
                          ", Rate :- " + drInvrec[0]["rate"].ToString() + ", Qnty :- " + drInvrec[0]["qty"].ToString() +
                          ", Free :- " + drInvrec[0]["free"].ToString() + ", Disc% :- " + drInvrec[0]["disper"].ToString() +
                          ", SDisc% :- " + drInvrec[0]["sqper"].ToString() + ", DiscAmt. :- " + drInvrec[0]["disamt"].ToString() +
                          ", BDisc% :- " + drInvrec[0]["bdisper"].ToString().Trim();
                }

            }
            // Runs after both a full fill and a skipped fill caused by an out-of-range rowindx. It
            // uses the sysprd of DgvPrd's current row, which need not equal the argument.
            if (DgvPrd.Rows.Count > 0)
            {
                DisplayDetails(DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString());
            }

        }
    }
}
