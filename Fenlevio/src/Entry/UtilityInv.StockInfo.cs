/*
 * Looks up one product for the current branch by its sysprd key and fills one row of the
 * DGVSaleInv grid from it. The row gets identity and packing fields, stock, a sale rate picked by
 * a fallback chain keyed on GlobalClass.SALEON, tax settings from dtTaxMst, discount percentages
 * from manufacturer, product and scheme tables, and a purchase-history label. GetDataFromStockInfo
 * runs these steps in a fixed order, and later discount sources overwrite earlier ones. It reads
 * form state held elsewhere in the partial class (StypeG, Fn_sysid, dtTaxMst) and the in-memory
 * tables in GlobalDataTable, and writes the stkprddt, dvFind, sysprdGlobal and flgTax fields. When
 * the query finds no product it returns before touching the grid, the label or flgTax.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SQLite;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {
        #region Self Defined Function
        /// <summary>
        /// Fills grid row RwIndx from the product whose key is sysprd. RwIndx must already be a row
        /// of DGVSaleInv, or the first cell write throws. StypeG, Fn_sysid and dtTaxMst are read as
        /// they stand, so they must be set before this is called. The cells are written by column
        /// name, so each named column must exist in the grid.
        /// </summary>
        private void GetDataFromStockInfo(string sysprd,int RwIndx)
        {
            // Only the branch in GlobalClass.GlobalBrID and the given sysprd are read. The
            // ordering by prdname then prdpack decides which row becomes row 0 when several rows
            // share the key, and row 0 is the only row used below.
            SqlDataAdapter da = new SqlDataAdapter("select top 100 prdname,prdpack,hsncode,unqbarcd,staxid,mfgname,sysprd,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid = @brnid and sysprd = @sysprd order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
            // The branch id is passed as a string, so the comparison against Brnid follows the
            // server's conversion rules for that column.
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // A null key becomes an empty string, so the query still runs and simply matches
            // whatever rows have an empty sysprd, usually none, which leads to the early return
            // below.
            da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            // stkprddt is replaced on every call, so any other code reading it afterwards sees
            // only the last looked-up product. SqlDataAdapter.Fill opens and closes the shared
            // connection itself when it is closed.
            stkprddt = new DataTable(); da.Fill(stkprddt);
            // dvFind is rebuilt over the same fresh table each time. Here it only serves the
            // emptiness check.
            dvFind = new DataView(stkprddt);
            // With no product found the method leaves the grid row, lblInvDiry and flgTax exactly
            // as they were.
            if (dvFind.Count == 0)
            {
                return;
            }
            if (stkprddt.Rows.Count > 0)
            {
                // ColRate is reset to "0" first. If SALEON matches none of the six mode strings
                // below, it stays "0" and ColRateVar and ColActualRt keep whatever they held
                // before.
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = 0.ToString();
                // DataTable column lookup ignores case when the name is unique, so "Hsncode" finds
                // the hsncode column of the query.
                DGVSaleInv.Rows[RwIndx].Cells["ColHsn"].Value = stkprddt.Rows[0]["Hsncode"].ToString();
                // ColSysprd and ColPrdid both receive the same sysprd value.
                DGVSaleInv.Rows[RwIndx].Cells["ColSysprd"].Value = stkprddt.Rows[0]["Sysprd"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColPrdName"].Value = stkprddt.Rows[0]["prdname"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColPrdid"].Value = stkprddt.Rows[0]["sysprd"].ToString();
                // sysprdGlobal keeps the numeric key of the last product loaded. Convert.ToInt32
                // throws a FormatException if sysprd is not an integer string.
                sysprdGlobal = Convert.ToInt32(stkprddt.Rows[0]["sysprd"].ToString());
                DGVSaleInv.Rows[RwIndx].Cells["ColPacking"].Value = stkprddt.Rows[0]["prdpack"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColUnit"].Value = stkprddt.Rows[0]["unitid"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColBox"].Value = stkprddt.Rows[0]["box"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["colSsysid"].Value = stkprddt.Rows[0]["ssysid"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["Coltaxid"].Value = stkprddt.Rows[0]["staxid"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTax"].Value = stkprddt.Rows[0]["stkgrpName"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColStkRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTrnRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value = stkprddt.Rows[0]["prate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRate1"].Value = stkprddt.Rows[0]["rate1"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRate2"].Value = stkprddt.Rows[0]["rate2"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColStkgrpid"].Value = stkprddt.Rows[0]["stkgrpid"].ToString();

                // A NULL clstk reads back as DBNull, whose ToString is empty, so a missing closing
                // stock is shown as "0" instead of a blank cell.
                if (stkprddt.Rows[0]["clstk"].ToString() == "")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = 0.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = stkprddt.Rows[0]["clstk"].ToString();
                }
                // ColMRP always gets the MRP whichever rate mode is active. ColType is cleared for
                // the newly loaded product.
                DGVSaleInv.Rows[RwIndx].Cells["ColMRP"].Value = stkprddt.Rows[0]["mrp"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColType"].Value = "";
                // Every mode below follows the same pattern: take the preferred rate, and while
                // the chosen value's text is exactly "0" or "0.00", step to the next rate in that
                // mode's list. ColRate and ColActualRt always get the same value, and ColRateVar
                // records which source won, coded 1 prate, 2 retrate, 3 mrp, 4 stkrate, 5 trnrate,
                // 6 rate1, 7 rate2. For MRP the order is mrp, retrate, stkrate, trnrate, rate1,
                // rate2, prate.
                if (GlobalClass.SALEON == "MRP")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
                    // Zero is detected by string comparison, so a DBNull (empty text) or any other
                    // spelling of zero counts as a real price and stops the chain. Example: mrp
                    // "0.00", retrate "45.50" gives ColRate "45.50" and ColRateVar "2".
                    if (stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();
                        if (stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                            if (stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                if (stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                    if (stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                        if (stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00")
                                        {
                                            // prate is the last resort and is taken without a
                                            // check, so a product with every rate at zero ends
                                            // with ColRate equal to prate, possibly zero, and
                                            // ColRateVar "1".
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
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
                    // differs from the MRP chain only in swapping the first two sources.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();
                    // Example: retrate "0", mrp "120.00" gives ColRate "120.00" with ColRateVar
                    // "3".
                    if (stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
                        if (stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                            if (stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                if (stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                    if (stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                        if (stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00")
                                        {
                                            // As in every chain, prate is assigned without a
                                            // further zero test.
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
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
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                    // Example: trnrate "0.00", retrate "0.00", mrp "99.00" stops at the third
                    // step, giving ColRate "99.00" and ColRateVar "3".
                    if (stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();
                        if (stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
                            if (stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                if (stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                    if (stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                        if (stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00")
                                        {
                                            // Reached only when trnrate, retrate, mrp, stkrate,
                                            // rate1 and rate2 all read as "0" or "0.00".
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.SALEON == "Stock Rate")
                {
                    // Stock Rate order: stkrate, retrate, mrp, trnrate, rate1, rate2, prate.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                    if (stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();
                        if (stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
                            if (stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                if (stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                    if (stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                        if (stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00")
                                        {
                                            // Final fallback for the Stock Rate chain, taken
                                            // unchecked.
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.SALEON == "Rate 1")
                {
                    // Rate 1 order: rate1, retrate, mrp, trnrate, stkrate, rate2, prate. In this
                    // chain trnrate is tried before stkrate, unlike the MRP and Retail Rate
                    // chains.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();
                    if (stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();
                        if (stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
                            if (stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                if (stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                    if (stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                        if (stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00")
                                        {
                                            // Final fallback for the Rate 1 chain, taken
                                            // unchecked.
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.SALEON == "Rate 2")
                {
                    // Rate 2 order: rate2, retrate, mrp, trnrate, stkrate, rate1, prate.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();
                    if (stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00")
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();
                        if (stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
                            if (stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                if (stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                    if (stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                        if (stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00")
                                        {
                                            // Final fallback for the Rate 2 chain, taken
                                            // unchecked.
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }


            // From here on each step runs for every found product, whatever the rate mode.
            // ColStype copies the form's current StypeG.
            DGVSaleInv.Rows[RwIndx].Cells["ColStype"].Value = StypeG.ToString();

            // Matches the tax master on the staxid already written to Coltaxid. The value is
            // placed inside quotes in the filter expression.
            DataRow[] dr122 = dtTaxMst.Select("taxid = '" + DGVSaleInv.Rows[RwIndx].Cells["Coltaxid"].Value + "'");
            if (dr122.Length > 0)
            {
                // The stored tax rate is halved, so taxrate 18 becomes 9 in ColTxRt.
                // Convert.ToDecimal throws if taxrate is empty or not numeric. With no matching
                // tax row, these four cells keep their previous values.
                DGVSaleInv.Rows[RwIndx].Cells["ColTxRt"].Value = Convert.ToDecimal(dr122[0]["taxrate"].ToString()) / 2;
                DGVSaleInv.Rows[RwIndx].Cells["ColTxOnQty"].Value = dr122[0]["txonqty"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTxOnRt"].Value = dr122[0]["txonrt"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTxAftDis"].Value = dr122[0]["txaftdisc"].ToString();
            }
            // ColTxBfDis is the inverse of txaftdisc: "0" only when a tax row exists and its
            // txaftdisc text is "1", otherwise "1", including when no tax row matched.
            if (dr122.Length > 0 && dr122[0]["txaftdisc"].ToString() == 1.ToString())
            { DGVSaleInv.Rows[RwIndx].Cells["ColTxBfDis"].Value = 0.ToString(); }
            else
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColTxBfDis"].Value = 1.ToString();
            }

            // Row colour follows StypeG: 1 white, 8 pink, 11 light goldenrod yellow. Any other
            // value leaves the row's back colour as it was.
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

            // All discount, amount and quantity cells are zeroed before the discount lookups, so
            // values from a product previously on this row cannot carry over. These are numeric
            // zeros, unlike the string "0" used for rates.
            DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColDiscAmt"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColSdamt"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColTdAmt"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColRQ"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColTaxamt"].Value = 0;
            DGVSaleInv.Rows[RwIndx].Cells["ColAmount"].Value = 0;

            // Lowest-priority discount: the manufacturer's default disper. Each later source that
            // matches overwrites ColDisc, so the last match wins.
            DataRow[] dr = GlobalDataTable.Manufacture.Select("mfgid = '" + stkprddt.Rows[0]["mfgid"].ToString() + "'");
            if (dr.Length > 0)
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(dr[0]["disper"].ToString());
            }
            if (stkprddt.Rows[0]["saldis"].ToString() != "" && Convert.ToDouble(stkprddt.Rows[0]["saldis"].ToString()) != 0)
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = stkprddt.Rows[0]["saldis"].ToString();
            }
            // A product-level scheme (distyp '2', disid equal to sysprd) for the current Fn_sysid
            // takes precedence over everything above. Example: manufacturer 5, saldis 8 and
            // product scheme 10 give ColDisc 10.
            DataRow[] dr1 = GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" + stkprddt.Rows[0]["sysprd"].ToString() + "' and distyp = '2'");
            if (dr1.Length > 0)
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(dr1[0]["disper"].ToString());
                // ColSDisc is set only when a scheme row matches. Otherwise it keeps the 0 set
                // above.
                DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = Convert.ToDouble(dr1[0]["sqdisper"].ToString());
            }
            else
            {
                // Only when no product-level scheme exists, a manufacturer-level scheme (distyp
                // '1', disid equal to mfgid) is tried. It also overrides saldis, and when it
                // matches it sets ColSDisc from its sqdisper.
                DataRow[] dr2 = GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" + stkprddt.Rows[0]["mfgid"].ToString() + "' and distyp = '1'");
                if (dr2.Length > 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(dr2[0]["disper"].ToString());
                    DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = Convert.ToDouble(dr2[0]["sqdisper"].ToString());
                }
            }
            // Shows the first matching purchase row for this product in the current Fn_sysid. With
            // no match the label is cleared.
            DataRow[] dr3 = GlobalDataTable.InvrecDt.Select("fn_sysid = '" + Fn_sysid + "' and sysprd = '" + sysprd + "'");
            if (dr3.Length > 0)
            {
                // Purchase details from the first matching row are joined into one line of text.
                // Every column is converted with ToString, so a NULL field shows as empty.
                lblInvDiry.Text = "Bill No :- " + dr3[0]["invno"].ToString() + ", Date :- " + dr3[0]["invdt"].ToString() + ", Rate :- " + dr3[0]["rate"].ToString() + ", Qnty :- " + dr3[0]["qty"].ToString() + ", Free :- " + dr3[0]["free"].ToString() + ", Disc% :- " + dr3[0]["disper"].ToString() + ", SDisc% :- " + dr3[0]["sqper"].ToString() + ", DiscAmt. :- " + dr3[0]["disamt"].ToString() + ", BDisc% :- " + dr3[0]["bdisper"].ToString();
            }
            else
            {
                // Clearing the label keeps details of a previously loaded product from remaining
                // on screen.
                lblInvDiry.Text = "";
            }
            // flgTax is set to 1 only on this success path. The early return for an unknown
            // product leaves it unchanged.
            flgTax = 1;
        }
        #endregion
    }
}
