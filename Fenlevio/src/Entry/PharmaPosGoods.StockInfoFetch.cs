/*
 * Looks up one product for the current branch and copies its details into a chosen row of the
 * DGVSaleInv grid, picking a selling rate, tax settings and starting discounts along the way. A
 * SQL query fills the form fields stkprddt and dvFind, and only the first result row is copied
 * into the grid cells. In-memory tables in GlobalDataTable then supply tax settings, manufacturer
 * discounts, discount entries keyed by Fn_sysid, and a past record shown in lblInvDiry.
 * GlobalClass.POSON names the preferred rate column and fixes the order of fallbacks used when
 * that column reads as zero. The method also sets the form fields SetEnter, sysprdGlobal,
 * PreviousPrdRowIndx and flgTax.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        #region GetDataFromStockInfo
        /// <summary>
        /// Fills row RwIndx of DGVSaleInv from the product whose sysprd matches, in the branch held
        /// in GlobalClass.GlobalBrID. RwIndx must be a valid row index of DGVSaleInv, or the first
        /// cell write throws ArgumentOutOfRangeException. The other cells of the row are
        /// overwritten only when the query returns a row. The sysprd argument is used twice: once
        /// as the query parameter and once, as raw text, in the InvrecDt filter near the end.
        /// </summary>
        private void GetDataFromStockInfo(string sysprd, int RwIndx)
        {
            // The query filters on branch and product id through parameters, sorts by name and
            // pack, and rounds every rate column to two places in SQL. All later steps read only
            // Rows[0], so when several rows match, the first in prdname, prdpack order wins. Fill
            // opens and closes the shared connection itself if that connection is closed.
            SqlDataAdapter daSpRow = new SqlDataAdapter("select top 100 prdname,prdpack,hsncode,unqbarcd,staxid,mfgname,sysprd,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,OrdQty,mfgid,box,unitid,stkgrpid,h1 from viewprdlst where Brnid = @brnid and sysprd = @sysprd order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
            daSpRow.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // A null sysprd is sent as an empty string, so the parameter always carries a value.
            daSpRow.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            // The table is replaced on every call, even when nothing is found. Any earlier product
            // data held in stkprddt is dropped.
            stkprddt = new DataTable();
            // Stores the command text with its @brnid and @sysprd placeholders still in place. The
            // actual parameter values are not written into GlobalClass.GlobalQry.
            GlobalClass.GlobalQry = daSpRow.SelectCommand.CommandText;
            daSpRow.Fill(stkprddt);
            // The view has no row filter, so its count matches the row count of stkprddt.
            dvFind = new DataView(stkprddt);

            // When no product matches, the method ends here. The grid row, lblInvDiry, SetEnter
            // and flgTax are all left as they were.
            if (dvFind.Count == 0)
            {

            }
            else
            {

                if (stkprddt.Rows.Count > 0)
                {
                    // SetEnter is raised only on this path, where a product row was found.
                    SetEnter = true;

                    // ColRate starts at "0" before the rate choice below. If POSON matches none of
                    // the six mode names, ColRate stays "0", while ColRateVar and ColActualRt keep
                    // whatever values the row already held.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = "0";
                    DGVSaleInv.Rows[RwIndx].Cells["ColStkgrpid"].Value = stkprddt.Rows[0]["Stkgrpid"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColHsn"].Value = stkprddt.Rows[0]["Hsncode"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColPrdName"].Value = stkprddt.Rows[0]["prdname"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColPrdid"].Value = stkprddt.Rows[0]["sysprd"].ToString();
                    // Parses the product id as an int. Text that is not an integer throws
                    // FormatException here, before any rate, tax or discount cell is written.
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
                    DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = stkprddt.Rows[0]["clstk"].ToString();
                    // The same closing-stock value goes into both ColClStk and ColPrdClstk.
                    DGVSaleInv.Rows[RwIndx].Cells["ColPrdClstk"].Value = stkprddt.Rows[0]["clstk"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColOrdQty"].Value = stkprddt.Rows[0]["OrdQty"].ToString();
                    // The product grid's current row is remembered only when one is current.
                    if (DgvPrd.Rows.Count > 0 && DgvPrd.CurrentRow != null)
                    {
                        PreviousPrdRowIndx = DgvPrd.CurrentRow.Index;
                    }
                    #region ColRate
                    // ColMRP always receives the mrp value, whichever rate mode is active. ColType
                    // is cleared for the new product.
                    DGVSaleInv.Rows[RwIndx].Cells["ColMRP"].Value = stkprddt.Rows[0]["mrp"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColType"].Value = "";
                    // Each mode tries its own column first, then falls through a fixed list of
                    // other rate columns while the current one reads as zero. Every step writes
                    // ColRate and ColActualRt together and records in ColRateVar a code for the
                    // column used: mrp 3, retrate 2, stkrate 4, trnrate 5, rate1 6, rate2 7, prate
                    // 1. Example in this mode: mrp "0.00" and retrate "45.5" give ColRate "45.5"
                    // with ColRateVar "2".
                    if ((GlobalClass.POSON == "MRP"))
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
                        // A rate counts as zero only when its text is exactly "0" or "0.00". A
                        // DBNull value reads as "" and a value such as "0.000" is not matched, so
                        // the chain stops there and that value is used as the rate.
                        if ((stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00"))
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();
                            if ((stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00"))
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                if ((stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00"))
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                    if ((stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00"))
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                        if ((stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00"))
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                            if ((stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00"))
                                            {
                                                // prate is the last fallback in every mode. It is
                                                // used even when it is zero too, so ColRate always
                                                // ends with some column's text once a mode name
                                                // matches.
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
                    else if ((GlobalClass.POSON == "Retail Rate"))
                    {
                        // Retail Rate mode tries retrate, then mrp, stkrate, trnrate, rate1, rate2
                        // and finally prate. Example: retrate "0", mrp "0.00", stkrate "30" end
                        // with ColRate "30" and ColRateVar "4".
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();
                        if ((stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00"))
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
                            if ((stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00"))
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                if ((stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00"))
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                    if ((stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00"))
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                        if ((stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00"))
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                            if ((stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00"))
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
                    }
                    else if ((GlobalClass.POSON == "Transfer Rate"))
                    {
                        // Transfer Rate mode tries trnrate, then retrate, mrp, stkrate, rate1,
                        // rate2 and prate. Unlike the MRP and Retail Rate modes, retrate comes
                        // before mrp here.
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                        if ((stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00"))
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();
                            if ((stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00"))
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
                                if ((stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00"))
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                    if ((stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00"))
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                        if ((stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00"))
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                            if ((stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00"))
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
                    }
                    else if ((GlobalClass.POSON == "Stock Rate"))
                    {
                        // Stock Rate mode tries stkrate, then retrate, mrp, trnrate, rate1, rate2
                        // and prate.
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                        if ((stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00"))
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();
                            if ((stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00"))
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
                                if ((stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00"))
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                    if ((stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00"))
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                        if ((stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00"))
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                            if ((stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00"))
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
                    }
                    else if ((GlobalClass.POSON == "Rate 1"))
                    {
                        // Rate 1 mode tries rate1, then retrate, mrp, trnrate, stkrate, rate2 and
                        // prate. In this mode and the Rate 2 mode, trnrate is tried before
                        // stkrate.
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();
                        if ((stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00"))
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();
                            if ((stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00"))
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
                                if ((stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00"))
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                    if ((stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00"))
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                        if ((stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00"))
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                            if ((stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00"))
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
                    }
                    else if ((GlobalClass.POSON == "Rate 2"))
                    {
                        // Rate 2 mode tries rate2, then retrate, mrp, trnrate, stkrate, rate1 and
                        // prate.
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();
                        if ((stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00"))
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();
                            if ((stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00"))
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
                                if ((stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00"))
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                    if ((stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00"))
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                        if ((stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00"))
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                            if ((stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00"))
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
                    }
                    #endregion
                }

                // From here to the end, the steps run for the found product whatever rate mode was
                // used.
                DGVSaleInv.Rows[RwIndx].Cells["ColStype"].Value = StypeG.ToString();
                // The tax lookup reads the tax id just written to Coltaxid and compares it as
                // quoted text in a DataTable filter. Only the first matching tax row is used.
                DataRow[] foundRows = GlobalDataTable.TaxDt.Select("taxid = '" + DGVSaleInv.Rows[RwIndx].Cells["Coltaxid"].Value + "'");
                if (foundRows.Length > 0)
                {
                    // When no tax row matches, the four tax cells keep whatever values the grid
                    // row already held.
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxRt"].Value = foundRows[0]["taxrt"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxOnQty"].Value = foundRows[0]["txonqty"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxOnRt"].Value = foundRows[0]["txonrt"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxAftDis"].Value = foundRows[0]["txaftdisc"].ToString();
                }

                // ColTxBfDis is the opposite of txaftdisc. Only a txaftdisc text of exactly "1"
                // gives "0". Any other value, or no tax row at all, gives "1". Example: txaftdisc
                // "0" sets ColTxBfDis to "1".
                if (foundRows.Length > 0 && foundRows[0]["txaftdisc"].ToString() == 1.ToString())
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxBfDis"].Value = 0.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxBfDis"].Value = 1.ToString();
                }

                // Only StypeG values 1, 8 and 11 set a row colour. Any other value leaves the
                // row's existing background in place.
                if ((StypeG == 1))
                {
                    DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.White;
                }

                if ((StypeG == 8))
                {
                    DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.Pink;
                }

                if ((StypeG == 11))
                {
                    DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }

                // All discount, amount and ColRQ cells are reset to numeric 0 before the discount
                // steps. Each step below overwrites ColDisc only when its source applies. The
                // result is that a DistranDt entry beats a non-zero saldis, which beats the
                // manufacturer's disper.
                DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColDiscAmt"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColSdamt"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColTdAmt"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColRQ"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColAmount"].Value = 0;

                DataRow[] mfcDisc;
                mfcDisc = GlobalDataTable.Manufacture.Select("mfgid = '" + stkprddt.Rows[0]["mfgid"].ToString() + "'");
                if (mfcDisc.Length > 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(mfcDisc[0]["disper"].ToString());
                }

                // A non-empty, non-zero saldis on the product replaces the manufacturer discount.
                // Example: manufacturer disper 5 and saldis "8" leave ColDisc "8", while saldis
                // "0" keeps the 5. The value is stored as the original text, not as a double.
                if (!stkprddt.Rows[0]["saldis"].ToString().Equals(""))
                {
                    // A saldis that is not numeric text throws FormatException here.
                    if (!(Convert.ToDouble(stkprddt.Rows[0]["saldis"].ToString()) == 0))
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = stkprddt.Rows[0]["saldis"].ToString();
                    }
                }

                DataRow[] fndDist;
                // A product-level entry first: distyp 2, keyed on Fn_sysid and the product's
                // sysprd. It sets both ColDisc and ColSDisc from the first match and overrides
                // both the saldis and manufacturer discounts.
                fndDist = GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" + stkprddt.Rows[0]["sysprd"].ToString() + "' and distyp = '2'");
                if (fndDist.Length > 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(fndDist[0]["disper"].ToString());
                    // ColSDisc is written only when a DistranDt entry matches. Otherwise it
                    // keeps the 0 set above.
                    DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = Convert.ToDouble(fndDist[0]["sqdisper"].ToString());
                }
                else
                {
                    // Without a product-level entry, a manufacturer-level entry is tried: distyp
                    // 1, keyed on Fn_sysid and the product's mfgid. If neither kind matches,
                    // ColDisc keeps the saldis or manufacturer value and ColSDisc stays 0.
                    fndDist = GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" + stkprddt.Rows[0]["mfgid"].ToString() + "' and distyp = '1'");
                    if (fndDist.Length > 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(fndDist[0]["disper"].ToString());
                        DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = Convert.ToDouble(fndDist[0]["sqdisper"].ToString());
                    }
                }

                DataRow[] fndRows;
                // Matches on the sysprd argument passed in, not the sysprd column read from the
                // query. Only the first matching InvrecDt row is shown.
                fndRows = GlobalDataTable.InvrecDt.Select("fn_sysid = '" + Fn_sysid + "' and sysprd = '" + sysprd + "'");
                if (fndRows.Length > 0)
                {
                    // The label is overwritten when a record is found, and cleared otherwise.
                    lblInvDiry.Text = "Bill No :- " + fndRows[0]["invno"].ToString() + ", Date :- " + fndRows[0]["invdt"].ToString() + ", Rate :- " + fndRows[0]["rate"].ToString() + ", Qnty :- " + fndRows[0]["qty"].ToString() + ", Free :- " + fndRows[0]["free"].ToString() + ", Disc% :- " + fndRows[0]["disper"].ToString() + ", SDisc% :- " + fndRows[0]["sqper"].ToString() + ", DiscAmt. :- " + fndRows[0]["disamt"].ToString() + ", BDisc% :- " + fndRows[0]["bdisper"].ToString();
                }
                else
                {
                    lblInvDiry.Text = "";
                }

                // flgTax is set to 1 only after a product was found and the row has been filled.
                // The no-match path leaves it unchanged.
                flgTax = 1;
            }
        }
        #endregion
    }
}
