/*
 * Fills one line of the sales grid from a stored batch record. The batch is looked up by id for
 * the current branch and accounting year, and its identifiers, stock, scheme and price columns are
 * copied into cells of row rowindx. A selling rate is then picked according to the global SALEON
 * mode. The form-level fields dtBatch and daBatch hold the query result, while rowindx and StypeG
 * must already be set by the caller and the grid's named columns must exist. Each mode walks its
 * own fixed fallback order, skipping rates that round to zero, and records which rate won as a
 * numeric code in ColRateVar. After that the row colour is set from StypeG and CheckExpiry runs on
 * the same row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using RtnPrice;
using ServiceProcess = System.ServiceProcess;
using CrystalDecisions.Shared;
using Fenlevio;
using System.Data.SqlClient;
using Ionic.Zip;
using System.Web.Script.Serialization;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        /// <summary>
        /// Loads the batch identified by batchid and writes it into DGVSaleInv row rowindx. Only
        /// row 0 of the result is read, so if the distinct select returns several rows for one id
        /// the rest are ignored. Rate cells can be written many times in one call: first retrate
        /// unconditionally, then the matching SALEON branch overwrites them step by step until a
        /// non-zero rate is found.
        /// </summary>
        private void GetDataFromBatchInfo(string batchid)
        {
            // A new table on each call, so columns and rows from an earlier batch never carry
            // over; dtBatch and daBatch remain in form fields after the method returns.
            dtBatch = new System.Data.DataTable();
            // Prices are rounded to two decimals in SQL, so the zero tests further down see the
            // rounded value: an mrp of 0.004 comes back as 0.00 and is skipped. Opening stock is
            // rounded to as many places as GlobalClass.QntyDecPp has characters, so a
            // four-character string gives four decimals. binvdt is converted with style 103,
            // giving dd/mm/yyyy text.
            string strbatch = "select distinct stkgrpid,HSNCode,prdbarcd,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,ClStk as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid,schqty,schfree from batchinfo where  Brnid =@Brnid and acyear=@acyear and batchid=@batchid";
            // The adapter runs on the shared connection GlobalClassSqlSev.Sqlcon;
            // SqlDataAdapter.Fill opens and closes that connection itself when it finds it closed.
            daBatch = new System.Data.SqlClient.SqlDataAdapter(strbatch, GlobalClassSqlSev.Sqlcon);
            // Branch and year are sent as text by concatenating each with an empty string.
            daBatch.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID + "");
            daBatch.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear + "");
            // A null batchid is sent as an empty string, so it matches only a batch stored with an
            // empty id.
            daBatch.SelectCommand.Parameters.AddWithValue("@batchid", batchid ?? "");
            // Fill adds rows to dtBatch; because the table was just recreated, it holds only this
            // batch's rows.
            daBatch.Fill(dtBatch);
            // All the cell copies in this block happen only when the batch was found; with no row,
            // these cells keep whatever values the grid row already had.
            if (dtBatch.Rows.Count > 0)
            {
                // A stock group is written only when it is positive, so a zero in the batch leaves
                // the group already on the row untouched.
                if (Convert.ToInt32(dtBatch.Rows[0]["stkgrpid"].ToString()) > 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColStkGrpid"].Value = dtBatch.Rows[0]["stkgrpid"].ToString().Trim();
                }
                // Scheme quantity and free quantity go into ColQntySq and ColQntySf as trimmed
                // text.
                DGVSaleInv.Rows[rowindx].Cells["ColQntySq"].Value = dtBatch.Rows[0]["schqty"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColQntySf"].Value = dtBatch.Rows[0]["schfree"].ToString().Trim();

                // An empty HSN code in the batch does not blank out an HSN code already on the
                // row.
                if (dtBatch.Rows[0]["HSNCode"].ToString().Trim() != "")
                {
                    DGVSaleInv.Rows[rowindx].Cells["Colhsncode"].Value = dtBatch.Rows[0]["HSNCode"].ToString().Trim();
                }
                // ColPrdCode takes prdbarcd and ColBarcode takes Barcode; both are copied as
                // trimmed text, even when empty.
                DGVSaleInv.Rows[rowindx].Cells["ColPrdCode"].Value = dtBatch.Rows[0]["prdbarcd"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColBarcode"].Value = dtBatch.Rows[0]["Barcode"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColBatchid"].Value = dtBatch.Rows[0]["batchid"].ToString().Trim();
                // retrate is written here as the starting rate; if SALEON matches one of the modes
                // below, ColRate is replaced, otherwise this value stays.
                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["retrate"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColStkRate"].Value = dtBatch.Rows[0]["stkrate"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColTrnRate"].Value = dtBatch.Rows[0]["transrate"].ToString().Trim();
                // The select aliases this column as PRate. DataRow name lookup falls back to a
                // case-insensitive match, so prate resolves to it, as mrp resolves to MRP.
                DGVSaleInv.Rows[rowindx].Cells["ColPrate"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColRate1"].Value = dtBatch.Rows[0]["rate1"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColRate2"].Value = dtBatch.Rows[0]["rate2"].ToString().Trim();
                // ColType receives the batch number, not a type code.
                DGVSaleInv.Rows[rowindx].Cells["ColType"].Value = dtBatch.Rows[0]["batchno"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColMRP"].Value = dtBatch.Rows[0]["mrp"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColSize"].Value = dtBatch.Rows[0]["size"].ToString().Trim();

                // A null ClStk reads back as an empty string, so the row shows 0 instead of a
                // blank closing stock.
                if (dtBatch.Rows[0]["ClStk"].ToString() == "")
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColClStk"].Value = 0.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColClStk"].Value = dtBatch.Rows[0]["ClStk"].ToString().Trim();
                }
                // The expiry month is copied into ColExDt only when GlobalClass.AllowExpiry is
                // true; an empty expmnth is copied as an empty string.
                if (GlobalClass.AllowExpiry == true && dtBatch.Rows[0]["expmnth"].ToString().Trim() != null)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColExDt"].Value = dtBatch.Rows[0]["expmnth"].ToString().Trim();
                }
            }
            // When purchase-rate display is on, lblMsg is made visible and PaneOldInv shows the
            // batch's invoice date, stock rate and purchase rate.
            if (dtBatch.Rows.Count > 0 && GlobalClass.DisplayPRateInSales == true)
            {
                lblMsg.Visible = true;

                // The scheme part is added only when SchFree is not the text 0. Example: with
                // stkrate 12.50, prate 10.00, schqty 10 and schfree 1, the text after the date
                // reads 12.50   10.00, 10 + 1. SchFree and SchQty resolve to the lower-case select
                // columns through case-insensitive lookup.
                if (dtBatch.Rows[0]["SchFree"].ToString() != "0")
                {
                    PaneOldInv.Text = dtBatch.Rows[0]["binvdt"].ToString() + "    " +
                    dtBatch.Rows[0]["stkrate"].ToString() + "   " +
                    dtBatch.Rows[0]["prate"].ToString() + ", " +
                    dtBatch.Rows[0]["SchQty"].ToString() + " + " +
                    dtBatch.Rows[0]["SchFree"].ToString();
                }
                else
                {
                    PaneOldInv.Text = dtBatch.Rows[0]["binvdt"].ToString() + "    " +
                    dtBatch.Rows[0]["stkrate"].ToString() + "   " +
                    dtBatch.Rows[0]["prate"].ToString();
                }
            }

            // In MRP mode the order is mrp, retrate, stkrate, transrate, rate1, rate2, then prate,
            // with ColRateVar set to 3, 2, 4, 5, 6, 7 and 1 in turn. Each step runs only when the
            // previous rate is exactly zero after rounding. In every step ColRate and ColActualRt
            // receive the same value.
            if (GlobalClass.SALEON == "MRP")
            {
                // Only this mode checks the row count. The later modes read row 0 directly, so
                // they depend on the batch having been found.
                if (dtBatch.Rows.Count > 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["mrp"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["mrp"].ToString().Trim();
                    // Example: mrp 0, retrate 0 and stkrate 45.50 end at the next level, with
                    // ColRate 45.50 and ColRateVar 4 after two overwrites.
                    if (Convert.ToDouble(dtBatch.Rows[0]["MRP"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["retrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["retrate"].ToString().Trim();
                        if (Convert.ToDouble(dtBatch.Rows[0]["retrate"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["stkrate"].ToString().Trim();
                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["stkrate"].ToString().Trim();
                            if (Convert.ToDouble(dtBatch.Rows[0]["stkrate"]) == 0)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["transrate"].ToString().Trim();
                                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["transrate"].ToString().Trim();
                                if (Convert.ToDouble(dtBatch.Rows[0]["transrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["rate1"].ToString().Trim();
                                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["rate1"].ToString().Trim();
                                    if (Convert.ToDouble(dtBatch.Rows[0]["rate1"]) == 0)
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["rate2"].ToString().Trim();
                                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["rate2"].ToString().Trim();
                                        if (Convert.ToDouble(dtBatch.Rows[0]["rate2"]) == 0)
                                        {
                                            // When every other rate is zero, the purchase rate is
                                            // used even if it is also zero, so the row ends with
                                            // code 1 and possibly a zero rate.
                                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Retail Rate mode tries retrate, mrp, stkrate, transrate, rate1, rate2 and prate.
            // Only the first two places differ from the MRP order.
            if (GlobalClass.SALEON == "Retail Rate")
            {
                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["retrate"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["retrate"].ToString().Trim();
                // Example: retrate 0 and mrp 99.00 stop at the next level with ColRate 99.00 and
                // ColRateVar 3.
                if (Convert.ToDouble(dtBatch.Rows[0]["retrate"].ToString()) == 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["mrp"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["mrp"].ToString().Trim();
                    if (Convert.ToDouble(dtBatch.Rows[0]["MRP"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["stkrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["stkrate"].ToString().Trim();
                        if (Convert.ToDouble(dtBatch.Rows[0]["stkrate"]) == 0)
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["transrate"].ToString().Trim();
                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["transrate"].ToString().Trim();
                            if (Convert.ToDouble(dtBatch.Rows[0]["transrate"]) == 0)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["rate1"].ToString().Trim();
                                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["rate1"].ToString().Trim();
                                if (Convert.ToDouble(dtBatch.Rows[0]["rate1"]) == 0)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["rate2"].ToString().Trim();
                                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["rate2"].ToString().Trim();
                                    if (Convert.ToDouble(dtBatch.Rows[0]["rate2"]) == 0)
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Transfer mode tries transrate, retrate, mrp, stkrate, rate1, rate2 and prate,
            // keeping the same code per rate as the other modes.
            if (GlobalClass.SALEON == "Transfer")
            {
                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["transrate"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["transrate"].ToString().Trim();
                // Example: transrate 0 and retrate 20.00 stop here with ColRate 20.00 and code 2,
                // so the numbered rates are never reached.
                if (Convert.ToDouble(dtBatch.Rows[0]["transrate"]) == 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["retrate"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["retrate"].ToString().Trim();
                    if (Convert.ToDouble(dtBatch.Rows[0]["retrate"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["mrp"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["mrp"].ToString().Trim();
                        if (Convert.ToDouble(dtBatch.Rows[0]["MRP"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["stkrate"].ToString().Trim();
                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["stkrate"].ToString().Trim();
                            if (Convert.ToDouble(dtBatch.Rows[0]["stkrate"]) == 0)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["rate1"].ToString().Trim();
                                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["rate1"].ToString().Trim();
                                if (Convert.ToDouble(dtBatch.Rows[0]["rate1"]) == 0)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["rate2"].ToString().Trim();
                                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["rate2"].ToString().Trim();
                                    if (Convert.ToDouble(dtBatch.Rows[0]["rate2"]) == 0)
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Stock mode tries stkrate, retrate, mrp, transrate, rate1, rate2 and prate. Here
            // transrate comes after mrp, whereas in the Transfer chain stkrate sits in that place.
            if (GlobalClass.SALEON == "Stock")
            {
                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["stkrate"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["stkrate"].ToString().Trim();
                // Example: stkrate 0, retrate 0, mrp 0 and transrate 8.75 end with ColRate 8.75
                // and ColRateVar 5.
                if (Convert.ToDouble(dtBatch.Rows[0]["stkrate"]) == 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["retrate"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["retrate"].ToString().Trim();
                    if (Convert.ToDouble(dtBatch.Rows[0]["retrate"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["mrp"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["mrp"].ToString().Trim();
                        if (Convert.ToDouble(dtBatch.Rows[0]["MRP"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["transrate"].ToString().Trim();
                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["transrate"].ToString().Trim();
                            if (Convert.ToDouble(dtBatch.Rows[0]["transrate"]) == 0)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["rate1"].ToString().Trim();
                                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["rate1"].ToString().Trim();
                                if (Convert.ToDouble(dtBatch.Rows[0]["rate1"]) == 0)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["rate2"].ToString().Trim();
                                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["rate2"].ToString().Trim();
                                    if (Convert.ToDouble(dtBatch.Rows[0]["rate2"]) == 0)
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The mode text must match exactly, including the space in Rate 1. This chain tries
            // rate1, retrate, mrp, transrate, stkrate, rate2 and prate, so stkrate comes after
            // transrate here.
            if (GlobalClass.SALEON == "Rate 1")
            {
                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["rate1"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["rate1"].ToString().Trim();
                // Example: rate1 0 and retrate 30.00 give ColRate 30.00 with code 2, overriding
                // the code 6 written just above.
                if (Convert.ToDouble(dtBatch.Rows[0]["rate1"]) == 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["retrate"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["retrate"].ToString().Trim();
                    if (Convert.ToDouble(dtBatch.Rows[0]["retrate"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["mrp"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["mrp"].ToString().Trim();
                        if (Convert.ToDouble(dtBatch.Rows[0]["MRP"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["transrate"].ToString().Trim();
                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["transrate"].ToString().Trim();
                            if (Convert.ToDouble(dtBatch.Rows[0]["transrate"]) == 0)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["stkrate"].ToString().Trim();
                                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["stkrate"].ToString().Trim();
                                if (Convert.ToDouble(dtBatch.Rows[0]["stkrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["rate2"].ToString().Trim();
                                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["rate2"].ToString().Trim();
                                    if (Convert.ToDouble(dtBatch.Rows[0]["rate2"]) == 0)
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // This mode is matched as Rate2, with no space. The order is rate2, retrate, mrp,
            // transrate, stkrate, rate1 and prate. If SALEON equals none of the seven strings,
            // ColRate keeps the retrate written earlier, and ColRateVar and ColActualRt are left
            // as they were.
            if (GlobalClass.SALEON == "Rate2")
            {
                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["rate2"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["rate2"].ToString().Trim();
                // Example: rate2 0, retrate 0, mrp 0, transrate 0 and stkrate 14.00 end with
                // ColRate 14.00 and ColRateVar 4.
                if (Convert.ToDouble(dtBatch.Rows[0]["rate2"]) == 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["retrate"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["retrate"].ToString().Trim();
                    if (Convert.ToDouble(dtBatch.Rows[0]["retrate"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["mrp"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["mrp"].ToString().Trim();
                        if (Convert.ToDouble(dtBatch.Rows[0]["MRP"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["transrate"].ToString().Trim();
                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["transrate"].ToString().Trim();
                            if (Convert.ToDouble(dtBatch.Rows[0]["transrate"]) == 0)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["stkrate"].ToString().Trim();
                                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["stkrate"].ToString().Trim();
                                if (Convert.ToDouble(dtBatch.Rows[0]["stkrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["rate1"].ToString().Trim();
                                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["rate1"].ToString().Trim();
                                    if (Convert.ToDouble(dtBatch.Rows[0]["rate1"]) == 0)
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Purchase Rate mode starts at prate, then tries retrate, mrp, transrate, stkrate and
            // rate1. If all of these are zero it returns to prate with code 1, so a batch with
            // every rate at zero ends with the same cells as the first step.
            if (GlobalClass.SALEON == "Purchase Rate")
            {
                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                // Example: prate 0 and retrate 18.00 stop here with ColRate 18.00 and ColRateVar
                // 2.
                if (Convert.ToDouble(dtBatch.Rows[0]["prate"]) == 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["retrate"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["retrate"].ToString().Trim();
                    if (Convert.ToDouble(dtBatch.Rows[0]["retrate"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["mrp"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["mrp"].ToString().Trim();
                        if (Convert.ToDouble(dtBatch.Rows[0]["MRP"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["transrate"].ToString().Trim();
                            DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                            DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["transrate"].ToString().Trim();
                            if (Convert.ToDouble(dtBatch.Rows[0]["transrate"]) == 0)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["stkrate"].ToString().Trim();
                                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["stkrate"].ToString().Trim();
                                if (Convert.ToDouble(dtBatch.Rows[0]["stkrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["rate1"].ToString().Trim();
                                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["rate1"].ToString().Trim();
                                    if (Convert.ToDouble(dtBatch.Rows[0]["rate1"]) == 0)
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The sale type held in StypeG is stored on the row as text, whatever its value.
            DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value = StypeG.ToString();

            // Only types 1, 8 and 11 change the row colour. Any other value leaves the existing
            // background, which may be a colour set for an earlier type on the same row.
            if (StypeG == 1)
            {
                DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = Color.White;
            }
            if (StypeG == 8)
            {
                // Type 8 rows are painted with the fully opaque RGB colour 147, 160, 219.
                DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = Color.FromArgb(147, 160, 219);
            }
            if (StypeG == 11)
            {
                DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = Color.Pink;
            }
            // Expiry checking runs last, on the same row index, after ColExDt may have been filled
            // above.
            CheckExpiry(rowindx);
        }
    }
}
