/*
 * Looks up one product for the current branch and fills a row of the DGVSaleInv sales grid with
 * it. The product's fields are copied into the row first. A selling rate is then chosen by a
 * zero-fallback chain whose order depends on GlobalClass.POSON. Tax flags come from the cached
 * GlobalDataTable.TaxDt and a row colour from StypeG. A discount is layered from the manufacturer,
 * the product's saldis and GlobalDataTable.DistranDt, and the last purchase found in
 * GlobalDataTable.InvrecDt is shown in lblMsg. The call also sets the form fields stkprddt,
 * dvFind, sysprdGlobal, SetEnter and PreviousPrdRowIndx, and reads StypeG and Fn_sysid, so those
 * must be set before it is called.
 */
#region Imports

using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using System.Security.Cryptography;
using System.Web.Script.Serialization;
using System.Data.Sql;
using System.Data.SqlTypes;

using Microsoft.Win32;
using RtnPrice;
using System.ServiceProcess;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using JioMoneyWinSDK;
using System.Dynamic;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Ionic.Zip;



#endregion

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {

        /// <summary>
        /// Fills grid row RwIndx from the product whose sysprd matches the argument. RwIndx must be
        /// an existing row index in DGVSaleInv, or the first cell write throws. When the query
        /// returns nothing the method returns at once and leaves the row, lblMsg and the tax and
        /// discount cells exactly as they were.
        /// </summary>
        private void GetDataFromStockInfo(string sysprd, int RwIndx)
        {
            SqlDataAdapter e;

            // GlobalClass.RowFilterRange is joined into the SQL text as the TOP count, while
            // branch and product go in as parameters. The SQL rounds every rate to two decimals
            // before the rate chain below compares their text with "0" and "0.00".
            e = new SqlDataAdapter("select top " + GlobalClass.RowFilterRange + " HsnCode,prdname,prdpack,unqbarcd,staxid,mfgname,"
                                        + " sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) "
                                        + " as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,"
                                        + " clstk,OrdQty,mfgid,box,unitid,stkgrpid,h1,PrdSumry "
                                        + " from viewprdlst where brnid=@brnid and sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
            // A null branch id is sent as an empty string rather than null, so the filter then
            // compares brnid with ''.
            e.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? "");
            // As with the branch, a null sysprd argument becomes an empty string in the query.
            e.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");

            // stkprddt is a form field replaced on every call, so any other code that reads it
            // sees only the most recent lookup.
            stkprddt = new DataTable();
            // Only the command text is kept in GlobalQry, so it holds the @brnid and @sysprd
            // placeholders, not their values.
            GlobalClass.GlobalQry = e.SelectCommand.CommandText;

            // Fill opens the connection itself if it is closed and returns it to that state
            // afterwards.
            e.Fill(stkprddt);

            // dvFind has no filter or sort, so its Count equals the number of rows fetched.
            dvFind = new DataView(stkprddt);
            if (dvFind.Count == 0)
            {
                return;
            }
            else
            {

                // Only the first fetched row is used. Any further rows that TOP lets through are
                // ignored.
                if (stkprddt.Rows.Count > 0)
                {
                    
                    // SetEnter is raised once a product has been found. Nothing in this method
                    // lowers it again.
                    SetEnter = true;

                    // ColRate is reset to "0" first. It keeps that value only when POSON matches
                    // none of the six modes below, in which case ColRateVar and ColActualRt also
                    // keep whatever they held before.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = 0.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColStkgrpid"].Value = stkprddt.Rows[0]["Stkgrpid"].ToString();
                    
                    DGVSaleInv.Rows[RwIndx].Cells["Colhsncode"].Value = stkprddt.Rows[0]["hsncode"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColPrdName"].Value = stkprddt.Rows[0]["prdname"].ToString();
                    // The product key goes into ColPrdid as text and, on the next step, into
                    // sysprdGlobal as an integer.
                    DGVSaleInv.Rows[RwIndx].Cells["ColPrdid"].Value = stkprddt.Rows[0]["sysprd"].ToString(); ;

                    // Convert.ToInt32 throws a FormatException if the stored sysprd is not plain
                    // integer text.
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
                    // The same closing stock figure is written to both ColClStk and ColPrdClstk.
                    DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = stkprddt.Rows[0]["clstk"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColPrdClstk"].Value = stkprddt.Rows[0]["clstk"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColOrdQty"].Value = stkprddt.Rows[0]["OrdQty"].ToString();

                    // Records the selected product-list row when one is selected.
                    if (DgvPrd.Rows.Count > 0 && DgvPrd.CurrentRow != null)
                        PreviousPrdRowIndx = DgvPrd.CurrentRow.Index;

                    // ColMRP is filled from mrp whatever rate mode is active, and ColType is
                    // cleared for the new product.
                    DGVSaleInv.Rows[RwIndx].Cells["ColMRP"].Value = stkprddt.Rows[0]["mrp"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColType"].Value = "";

                    // Each POSON mode tries a fixed order of rate columns. Every step writes the
                    // rate to ColRate and ColActualRt and a code to ColRateVar: 1 prate, 2
                    // retrate, 3 mrp, 4 stkrate, 5 trnrate, 6 rate1, 7 rate2. A step moves on only
                    // when the value's text is exactly "0" or "0.00". A null value gives "", which
                    // stops the chain and leaves an empty rate.
                    if (GlobalClass.POSON == "MRP")
                    {
                        // In MRP mode the order is mrp, retrate, stkrate, trnrate, rate1, rate2,
                        // prate. For example, mrp "0.00" with retrate "45.50" stops at retrate,
                        // giving ColRate 45.50 and ColRateVar "2".
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "3";
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();

                        // This test fails for any mrp other than the exact texts "0" and "0.00",
                        // so mrp "12.00" stays with code 3.
                        if (stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "2";
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();

                            if (stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "4";
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();

                                if (stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "5";
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();

                                    if (stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "6";
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();

                                        if (stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00")
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "7";
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();

                                            if (stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00")
                                            {
                                                // prate is the last step and is written
                                                // unconditionally, so if every earlier rate is zero
                                                // the row gets prate with code "1" even when prate
                                                // is zero too.
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "1";
                                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
                                                
                                            }
                                        }
                                    }
                                }
                            }
                        }


                    }
                    else if (GlobalClass.POSON == "Retail Rate")
                    {
                        // In Retail Rate mode retrate is tried first, then mrp, stkrate, trnrate,
                        // rate1, rate2 and finally prate.
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "2";
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();


                        if (stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00")
                        {
                            // Here mrp is the first fallback, the reverse of the MRP mode's first
                            // two steps.
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "3";
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();

                            if (stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "4";
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();

                                if (stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "5";
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();

                                    if (stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "6";
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();

                                        if (stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00")
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "7";
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();

                                            if (stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00")
                                            {
                                                // prate closes this chain unconditionally, just as
                                                // it does in every other mode.
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "1";
                                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();

                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                    else if (GlobalClass.POSON == "Transfer Rate")
                    {

                        // In Transfer Rate mode the order is trnrate, retrate, mrp, stkrate,
                        // rate1, rate2, prate.
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "5";
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();

                        if (stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "2";
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();

                            if (stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "3";
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();

                                if (stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00")
                                {
                                    // stkrate comes after mrp here because trnrate has already
                                    // been tried at the top of this mode.
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "4";
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();

                                    if (stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "6";
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();

                                        if (stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00")
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "7";
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();

                                            if (stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00")
                                            {
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "1";
                                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();

                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                    else if (GlobalClass.POSON == "Stock Rate")
                    {

                        // In Stock Rate mode the order is stkrate, retrate, mrp, trnrate, rate1,
                        // rate2, prate.
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "4";
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();

                        if (stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "2";
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();

                            if (stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "3";
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();

                                if (stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00")
                                {
                                    // trnrate takes the slot after mrp that stkrate holds in the
                                    // Transfer Rate mode.
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "5";
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();

                                    if (stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "6";
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();

                                        if (stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00")
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "7";
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();

                                            if (stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00")
                                            {
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "1";
                                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();

                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                    else if (GlobalClass.POSON == "Rate 1")
                    {

                        // In Rate 1 mode the order is rate1, retrate, mrp, trnrate, stkrate,
                        // rate2, prate. rate2 is the only other numbered rate in the chain.
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "6";
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();

                        if (stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "2";
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();

                            if (stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "3";
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();

                                if (stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "5";
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();

                                    if (stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "4";
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();

                                        if (stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00")
                                        {
                                            // rate2 is reached only after rate1, retrate, mrp,
                                            // trnrate and stkrate all read as zero.
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "7";
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();

                                            if (stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00")
                                            {
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "1";
                                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();

                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                    else if (GlobalClass.POSON == "Rate 2")
                    {

                        // In Rate 2 mode the order is rate2, retrate, mrp, trnrate, stkrate,
                        // rate1, prate.
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "7";
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();



                        if (stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00")
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "2";
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();

                            if (stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00")
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "3";
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();

                                if (stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00")
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "5";
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();

                                    if (stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00")
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "4";
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();

                                        if (stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00")
                                        {
                                            // rate1 is the second-to-last step here, mirroring
                                            // rate2's place in the Rate 1 mode.
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "6";
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();

                                            if (stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00")
                                            {
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
                                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = "1";
                                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();

                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }

                }

                // This and everything below runs only when a product was found, because the empty
                // case returned earlier. The sale type written here is whatever StypeG holds at
                // call time.
                DGVSaleInv.Rows[RwIndx].Cells["ColStype"].Value = StypeG.ToString();

                DataRow[] ctaxdtrw;

                // The tax row is found through the Coltaxid cell, which was filled from staxid
                // just above, so it must be written before this lookup.
                ctaxdtrw = GlobalDataTable.TaxDt.Select("taxid = '" + DGVSaleInv.Rows[RwIndx].Cells["Coltaxid"].Value + "'");
                
                // If no tax row matches, the four tax cells keep their previous values from
                // whatever was in this row before.
                if (ctaxdtrw.Length > 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxRt"].Value = ctaxdtrw[0]["taxrt"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxOnQty"].Value = ctaxdtrw[0]["txonqty"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxOnRt"].Value = ctaxdtrw[0]["txonrt"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxAftDis"].Value = ctaxdtrw[0]["txaftdisc"].ToString();

                }

                // ColTxBfDis is always the opposite of a txaftdisc of "1". A missing tax row, or
                // any other txaftdisc text, sets it to "1".
                if (ctaxdtrw.Length > 0 && ctaxdtrw[0]["txaftdisc"].ToString() == "1")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxBfDis"].Value = "0";
                }
                else
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColTxBfDis"].Value = "1";
                }

                // Only sale types 1, 8 and 11 set a back colour. Any other StypeG leaves the row's
                // existing colour in place.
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



                // All discount, amount and ColRQ cells are zeroed before the discount lookups, so
                // nothing from a product previously shown in this row survives. ColDisc is then
                // overwritten step by step below.
                DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColDiscAmt"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColSdamt"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColTdAmt"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColRQ"].Value = 0;
                DGVSaleInv.Rows[RwIndx].Cells["ColAmount"].Value = 0;

                DataRow[] cmfgdtrw;
                cmfgdtrw = GlobalDataTable.Manufacture.Select("mfgid = '" + stkprddt.Rows[0]["mfgid"].ToString() + "'");
                
                if (cmfgdtrw.Length > 0)
                { DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(cmfgdtrw[0]["disper"].ToString()); }

                // A non-empty, non-zero saldis on the product replaces the manufacturer discount.
                // It is stored as text here, while the other discount sources store doubles.
                if (stkprddt.Rows[0]["saldis"].ToString() != ""){
                    if (Convert.ToDouble(stkprddt.Rows[0]["saldis"].ToString()) != Convert.ToDouble(0.00))
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = stkprddt.Rows[0]["saldis"].ToString();
                    }
                }
                
                DataRow[] cdistrndtrw;
                
                // A DistranDt entry for this Fn_sysid with distyp 2, keyed by the product's
                // sysprd, overrides both earlier discounts. For example, manufacturer 5, saldis 8
                // and a distyp 2 entry of 10 leave ColDisc at 10.
                cdistrndtrw = GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" + stkprddt.Rows[0]["sysprd"].ToString() + "' and distyp = '2'");
                
                if (cdistrndtrw.Length > 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(cdistrndtrw[0]["disper"].ToString());
                    // ColSDisc is set only when a discount-table entry matches. If none does, it
                    // stays 0.
                    DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = Convert.ToDouble(cdistrndtrw[0]["sqdisper"].ToString());
                }
                else
                {
                    // Without a product entry, a distyp 1 entry keyed by the manufacturer id is
                    // tried. If neither kind matches, ColDisc keeps the saldis or manufacturer
                    // value and ColSDisc stays 0.
                    cdistrndtrw = GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" + stkprddt.Rows[0]["mfgid"].ToString() + "' and distyp = '1'");
                    if (cdistrndtrw.Length > 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(cdistrndtrw[0]["disper"].ToString());
                        DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = Convert.ToDouble(cdistrndtrw[0]["sqdisper"].ToString());
                    }
                }




                // The purchase lookup uses the sysprd argument, not the value fetched from the
                // database, and matches it as text within the current Fn_sysid.
                DataRow[] cInvRecdtrw = GlobalDataTable.InvrecDt.Select("fn_sysid = '"+Fn_sysid+"' and sysprd = '" + sysprd + "'");

                // When no purchase record matches, lblMsg is left unchanged and may still show
                // details of an earlier product.
                if (cInvRecdtrw.Length > 0)
                {
                    // Only the first matching record is shown, so which purchase appears depends
                    // on the row order of the cached InvrecDt.
                    lblMsg.Text = "Bill No :- " + cInvRecdtrw[0]["invno"].ToString() + ", Date :- " + cInvRecdtrw[0]["invdt"].ToString() + ", Rate :- " + cInvRecdtrw[0]["rate"].ToString() + ", Qnty :- " + cInvRecdtrw[0]["qty"].ToString() + ", Free :- " + cInvRecdtrw[0]["free"].ToString() + ", Disc% :- " + cInvRecdtrw[0]["disper"].ToString() + ", SDisc% :- " + cInvRecdtrw[0]["sqper"].ToString() + ", DiscAmt. :- " + cInvRecdtrw[0]["disamt"].ToString() + ", BDisc% :- " + cInvRecdtrw[0]["bdisper"].ToString();
                    
                }

            }
        }



    }
}
