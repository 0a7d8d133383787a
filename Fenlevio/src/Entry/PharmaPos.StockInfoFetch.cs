/*
 * Fills one row of the sale invoice grid from the product list view for a given product id in the
 * current branch. A parameterised query loads the product into the shared table stkprddt, and only
 * its first row is used. From that row the code copies the descriptive and stock fields into the
 * grid row. It then picks a selling rate through a priority chain chosen by GlobalClass.POSON. Tax
 * settings come from the cached tax table, and discounts come from the manufacturer and discount
 * tables, each later source overwriting the earlier one. Finally the first matching InvrecDt row
 * is shown in lblInvDiry. The row index must already exist in DGVSaleInv, and the GlobalDataTable
 * tables must be loaded before the call. The method also leaves results in form fields: stkprddt,
 * dvFind, sysprdGlobal, SetEnter, PreviousPrdRowIndx and flgTax.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Data;
using System.Data.SqlClient;
using Fenlevio.Properties;
using System.IO.Ports;
using MySql.Data.MySqlClient;
using CrystalDecisions.CrystalReports.Engine;
using Excel = Microsoft.Office.Interop.Excel;
namespace Fenlevio.Entry
{
    partial class PharmaPos
    {
        /// <summary>
        /// sysprd is the product id as text, and RwIndx is an existing row of DGVSaleInv that is
        /// overwritten in place. RwIndx is not range-checked here, so an index outside
        /// DGVSaleInv.Rows throws.
        /// </summary>
        private void GetDataFromStockInfo(string sysprd, int RwIndx)
        {
            
            // The query filters on branch and product id and returns at most 100 rows ordered by
            // name and pack. Only row 0 is read below, so the first row in that order wins when
            // several rows share one id. The rates are rounded to two decimals in SQL, and that
            // text is what the zero tests below compare against.
            var StockPrdIdDa = new SqlDataAdapter("select top 100 prdname,prdpack,hsncode,unqbarcd,staxid,mfgname,sysprd,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,OrdQty,mfgid,box,unitid,stkgrpid,h1 from viewprdlst where Brnid = @brnid and sysprd = @sysprd order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
            // The branch id is sent as a string parameter, so the filter value is never
            // concatenated into the SQL text.
            StockPrdIdDa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // A null product id is sent as an empty string instead of null.
            StockPrdIdDa.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            
            stkprddt = new DataTable();
            // Stores the SQL text in a shared global field, so any code that reads GlobalQry sees
            // this query.
            GlobalClass.GlobalQry = StockPrdIdDa.SelectCommand.CommandText;
            // SqlDataAdapter.Fill opens the shared connection itself when it is closed, and closes
            // it again afterwards.
            StockPrdIdDa.Fill(stkprddt);
            // dvFind is replaced on every call by a view over the fresh table, so other code that
            // uses dvFind sees only this product's rows.
            dvFind = new DataView(stkprddt);
            // With no matching product the method returns at once. The grid row, lblInvDiry and
            // flgTax then keep whatever values they had before.
            if (dvFind.Count <= 0)
            {
                return;
            }
            // After the early return this test always holds. It guards every grid write below, but
            // not the invoice-history lookup that follows it.
            if (stkprddt.Rows.Count > 0)
            {
                SetEnter = true;
                // ColRate starts at "0". If POSON matches none of the six cases below, it stays
                // "0", and ColRateVar and ColActualRt are left unchanged.
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = 0.ToString();
                // DataRow column lookup by name falls back to a case-insensitive match. That is
                // why "Stkgrpid", "Hsncode" and "Srack" find the lower-case columns that the query
                // selected.
                DGVSaleInv.Rows[RwIndx].Cells["ColStkgrpid"].Value = stkprddt.Rows[0]["Stkgrpid"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColHsn"].Value = stkprddt.Rows[0]["Hsncode"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColPrdName"].Value = stkprddt.Rows[0]["prdname"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColPrdid"].Value = stkprddt.Rows[0]["sysprd"].ToString();
                // sysprdGlobal is parsed as an Int32. Convert.ToInt32 throws FormatException if
                // the stored id text is not a whole number.
                sysprdGlobal = Convert.ToInt32(stkprddt.Rows[0]["sysprd"].ToString());
                DGVSaleInv.Rows[RwIndx].Cells["ColPacking"].Value = stkprddt.Rows[0]["prdpack"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColUnit"].Value = stkprddt.Rows[0]["unitid"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColSrack"].Value = stkprddt.Rows[0]["Srack"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColBox"].Value = stkprddt.Rows[0]["box"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["colSsysid"].Value = stkprddt.Rows[0]["ssysid"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["Coltaxid"].Value = stkprddt.Rows[0]["staxid"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTax"].Value = stkprddt.Rows[0]["stkgrpName"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColStkRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTrnRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value = stkprddt.Rows[0]["prate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRate1"].Value = stkprddt.Rows[0]["rate1"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRate2"].Value = stkprddt.Rows[0]["rate2"].ToString();

                // The same closing-stock value is written into both ColClStk and ColPrdClstk.
                DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = stkprddt.Rows[0]["clstk"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColPrdClstk"].Value = stkprddt.Rows[0]["clstk"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColOrdQty"].Value = stkprddt.Rows[0]["OrdQty"].ToString();

                // Records the current row of the DgvPrd grid in PreviousPrdRowIndx, but only when
                // that grid has rows, so other code can return to it.
                if (DgvPrd.Rows.Count > 0)
                {
                    var rowindex = DgvPrd.CurrentRow.Index;
                    PreviousPrdRowIndx = rowindex;
                }

                DGVSaleInv.Rows[RwIndx].Cells["ColMRP"].Value = stkprddt.Rows[0]["mrp"].ToString();
                // ColType is cleared for each newly loaded product.
                DGVSaleInv.Rows[RwIndx].Cells["ColType"].Value = "";

                // Each case writes one rate into both ColRate and ColActualRt and a code into
                // ColRateVar. The codes are 1 prate, 2 retrate, 3 mrp, 4 stkrate, 5 trnrate, 6
                // rate1 and 7 rate2. When that rate's text is "0" or "0.00", the case moves on to
                // the next rate in its chain. prate always comes last and is kept even if it is
                // also zero. Example: with POSON "MRP", mrp "0.00" and retrate "12.50", the row
                // ends with ColRate "12.50" and ColRateVar "2".
                switch (GlobalClass.POSON)
                {
                    // Order for this case: mrp, retrate, stkrate, trnrate, rate1, rate2, then
                    // prate.
                    case "MRP":
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
                        // A rate counts as zero only when its text is exactly "0" or "0.00". Any
                        // other text, even one for a small value, stops the chain at that rate.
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
                                                // This is the last step of the chain, and it runs
                                                // with no zero test on prate.
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Order for this case: retrate, mrp, stkrate, trnrate, rate1, rate2, then
                    // prate.
                    case "Retail Rate":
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
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Order for this case: trnrate, retrate, mrp, stkrate, rate1, rate2, then
                    // prate.
                    case "Transfer Rate":
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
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
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Order for this case: stkrate, retrate, mrp, trnrate, rate1, rate2, then
                    // prate.
                    case "Stock Rate":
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
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Order for this case: rate1, retrate, mrp, trnrate, stkrate, rate2, then
                    // prate. Here stkrate comes after trnrate.
                    case "Rate 1":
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
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Order for this case: rate2, retrate, mrp, trnrate, stkrate, rate1, then
                    // prate.
                    case "Rate 2":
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
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                }
                // ColStype records the sale type held in StypeG. The same value also sets the row
                // colour below.
                DGVSaleInv.Rows[RwIndx].Cells["ColStype"].Value = StypeG.ToString();

                // Looks up the product's tax id, just written into Coltaxid, in the cached tax
                // table. The filter is built as a quoted string for DataTable.Select.
                var Tax = GlobalDataTable.TaxDt.Select("taxid = '" + DGVSaleInv.Rows[RwIndx].Cells["Coltaxid"].Value + "'");
                if (Tax.Length > 0)
                {
                    // Tax fields are copied only when a tax row exists. Otherwise these four cells
                    // keep their earlier contents.
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxRt"].Value = Tax[0]["taxrt"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxOnQty"].Value = Tax[0]["txonqty"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxOnRt"].Value = Tax[0]["txonrt"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxAftDis"].Value = Tax[0]["txaftdisc"].ToString();
                }

                // ColTxBfDis is the inverse of txaftdisc. A txaftdisc of "1" gives "0", and any
                // other value, or no tax row at all, gives "1". The txbfdis column returned by the
                // query is not used for this cell.
                if (Tax.Length > 0 && Tax[0]["txaftdisc"].ToString() == 1.ToString())
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxBfDis"].Value = 0.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxBfDis"].Value = 1.ToString();
                }
                // Row colour follows StypeG: 1 gives white, 8 gives pink and 11 gives light
                // goldenrod yellow. Any other value leaves the row's previous colour in place.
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
                // Discount, discount-amount, RQ and amount cells are reset to numeric 0 before the
                // discount sources below are applied.
                DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColDiscAmt"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColSdamt"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColTdAmt"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColRQ"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColAmount"].Value = 0;

                // Discount precedence runs in four steps, and each later match overwrites ColDisc.
                // First comes the manufacturer's disper, then the product's own nonzero saldis,
                // then a product-level DistranDt row (distyp 2). A manufacturer-level DistranDt
                // row (distyp 1) is used only when no product-level row exists. Example:
                // manufacturer 5, saldis 8 and no DistranDt rows give ColDisc 8.
                var Dist1 = GlobalDataTable.Manufacture.Select("mfgid = '" + stkprddt.Rows[0]["mfgid"] + "'");
                if (Dist1.Length > 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(Dist1[0]["disper"].ToString());
                }

                // An empty saldis is skipped. A zero saldis also leaves the manufacturer value in
                // place, and only a nonzero one replaces it, stored as the original text.
                if (stkprddt.Rows[0]["saldis"].ToString() != "")
                {
                    if (Convert.ToDouble(stkprddt.Rows[0]["saldis"].ToString()) != 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = stkprddt.Rows[0]["saldis"].ToString();
                    }
                }
                // A product-level discount row is matched on Fn_sysid, on the product id as disid
                // and on distyp '2'. It sets both the discount and the second discount from the
                // first row found.
                var Dist =
                                            GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" +
                                                                             stkprddt.Rows[0]["sysprd"] + "' and distyp = '2'");
                if (Dist.Length > 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(Dist[0]["disper"].ToString());
                    DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = Convert.ToDouble(Dist[0]["sqdisper"].ToString());
                }
                else
                {
                    // Dist1 is reused for a manufacturer-level lookup: disid is the manufacturer
                    // id and distyp is '1'. This lookup runs only when no product-level row was
                    // found.
                    Dist1 =
                        GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" +
                                                         stkprddt.Rows[0]["mfgid"] + "' and distyp = '1'");
                    if (Dist1.Length > 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(Dist1[0]["disper"].ToString());
                        DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = Convert.ToDouble(Dist1[0]["sqdisper"].ToString());
                    }
                }
            }
            // The history lookup uses the sysprd argument as passed, scoped to Fn_sysid. It runs
            // only after a product was found, because an empty result returned earlier.
            var BDisc = GlobalDataTable.InvrecDt.Select("fn_sysid = '" + Fn_sysid + "' and sysprd = '" + sysprd + "'");
            if (BDisc.Length > 0)
            {
                // Shows the first matching row's bill number, date, rate, quantity, free quantity
                // and discount fields as one line of text.
                lblInvDiry.Text = "Bill No :- " + BDisc[0]["invno"] + ", Date :- " + BDisc[0]["invdt"] + ", Rate :- " + BDisc[0]["rate"] + ", Qnty :- " + BDisc[0]["qty"] + ", Free :- " + BDisc[0]["free"] + ", Disc% :- " + BDisc[0]["disper"] + ", SDisc% :- " + BDisc[0]["sqper"] + ", DiscAmt. :- " + BDisc[0]["disamt"] + ", BDisc% :- " + BDisc[0]["bdisper"];
            }
            else
            {
                // The label is cleared so that history from a previously loaded product does not
                // stay on screen.
                lblInvDiry.Text = "";
            }
            // flgTax is set to 1 only on this path, which is reached only when a product row was
            // loaded.
            flgTax = 1;
        }

    }
}
