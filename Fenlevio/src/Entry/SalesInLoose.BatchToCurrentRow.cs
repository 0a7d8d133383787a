/*
 * Looks up one batch row from the batchinfo table for the current branch and accounting year and
 * copies its codes, stock, scheme quantities and rates into one row of the sales grid. The target
 * row comes from the form's rowindx field and the row type from StypeG, so both must be set before
 * GetDataFromBatchInfo runs. The query result stays in the shared dtBatch and daBatch fields after
 * the call. The selling rate is picked by the global SALEON setting: it names a preferred rate
 * column and falls back along a fixed list of other columns while the current one is zero. Last,
 * the row is tagged and coloured by StypeG, and an expiry check decides whether the product picker
 * is shown again.
 */
#region Using

using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;

using System.Xml.Xsl;
using System.Xml.XPath;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
using System.Security.Cryptography;

using System.Web.Script.Serialization;

using CrystalDecisions.Shared;


#endregion

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// Fills the grid row at rowindx from the batchinfo record whose batchid matches. Identity
        /// and stock cells are written first, then the optional purchase-info pane, then one SALEON
        /// block that overwrites ColRate, ColRateVar and ColActualRt, and finally the row type,
        /// colour and expiry check. Every cell value is written as text, including numbers such as
        /// 0 or the rate codes. If no batch row is found, the identity cells are left as they were.
        /// Callers must point rowindx at an existing grid row, because every write indexes
        /// DGVSaleInv.Rows with it.
        /// </summary>
        private void GetDataFromBatchInfo(string batchid)
        {
            // A new table is made on every call, so rows from an earlier batch never mix with this
            // one's. Rows[0] below is always this call's first match.
            dtBatch = new System.Data.DataTable();
            // Rates are rounded to two decimals in SQL, so the zero tests further down run on the
            // rounded values; a stored rate of 0.004 comes back as 0 and counts as missing. opstk
            // is rounded to as many places as GlobalClass.QntyDecPp has characters, so a
            // three-character pattern gives three decimals. Style 103 in the convert makes binvdt
            // a dd/mm/yyyy string of at most ten characters, which is the form shown later in
            // PaneOldInv. DISTINCT collapses duplicate rows, but only the first remaining row is
            // read.
            string sqlString = "select distinct stkgrpid,HSNCode,prdbarcd,Barcode,batchid,round(prate,2) as PRate,"
              + "round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,"
              + "batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,ClStk,SalDis as SDisc,expmnth,round(opstk," +
              GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,ClStk as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,"
              + "bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid,schqty,schfree "
              + " from batchinfo where  Brnid =@brnid and acyear=@acyear "
              + " and batchid=@batchid";
            // The adapter is kept in the daBatch field and shares the global connection. Fill
            // opens that connection if it is closed and closes it again afterwards, so no explicit
            // Open is needed here.
            daBatch = new SqlDataAdapter(sqlString, GlobalClassSqlSev.Sqlcon);
            // Branch and year are bound as strings through parameters instead of being pasted into
            // the SQL text. Only batches of the active branch and accounting year can match.
            daBatch.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            daBatch.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            // A null batchid is sent as an empty string, so the query still runs and simply finds
            // whatever rows have an empty batchid, usually none.
            daBatch.SelectCommand.Parameters.AddWithValue("@batchid", batchid ?? "");
            daBatch.Fill(dtBatch);
            // Every copy below reads only Rows[0]. When the lookup returns nothing, this block is
            // skipped and the row keeps its earlier identity and stock values.
            if (dtBatch.Rows.Count > 0)
            {
                // The stock group is copied only when it parses to a positive integer. A zero
                // keeps whatever group the cell already held, for example one set when the product
                // was picked.
                if (Convert.ToInt32(dtBatch.Rows[0]["stkgrpid"].ToString()) > 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColStkGrpid"].Value = dtBatch.Rows[0]["stkgrpid"].ToString().Trim();
                }
                // Scheme quantity and scheme free quantity are always overwritten, even when
                // empty, so a batch without a scheme clears any scheme left from a previous batch
                // on this row.
                DGVSaleInv.Rows[rowindx].Cells["ColQntySq"].Value = dtBatch.Rows[0]["schqty"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColQntySf"].Value = dtBatch.Rows[0]["schfree"].ToString().Trim();
                // An empty HSN code on the batch does not erase an HSN code already in the row.
                if (dtBatch.Rows[0]["HSNCode"].ToString().Trim() != "")
                {
                    DGVSaleInv.Rows[rowindx].Cells["Colhsncode"].Value = dtBatch.Rows[0]["HSNCode"].ToString().Trim();
                }
                DGVSaleInv.Rows[rowindx].Cells["ColPrdCode"].Value = dtBatch.Rows[0]["prdbarcd"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColBarcode"].Value = dtBatch.Rows[0]["Barcode"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColBatchid"].Value = dtBatch.Rows[0]["batchid"].ToString().Trim();
                // retrate is the default selling rate. If SALEON matches one of the blocks below,
                // that block overwrites it; otherwise this value stays and ColRateVar and
                // ColActualRt are not touched.
                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["retrate"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColStkRate"].Value = dtBatch.Rows[0]["stkrate"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColTrnRate"].Value = dtBatch.Rows[0]["transrate"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColPrate"].Value = dtBatch.Rows[0]["prate"].ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColRate1"].Value = dtBatch.Rows[0]["rate1"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColRate2"].Value = dtBatch.Rows[0]["rate2"].ToString().Trim();
                // The batch number column is written into the cell named ColType.
                DGVSaleInv.Rows[rowindx].Cells["ColType"].Value = dtBatch.Rows[0]["batchno"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColMRP"].Value = dtBatch.Rows[0]["mrp"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColSize"].Value = dtBatch.Rows[0]["size"].ToString().Trim();
                // A NULL closing stock reads back as an empty string, and that is stored as "0" so
                // later numeric reads of ColClStk get a number.
                if (dtBatch.Rows[0]["ClStk"].ToString() == "")
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColClStk"].Value = 0.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColClStk"].Value = dtBatch.Rows[0]["ClStk"].ToString().Trim();
                }
                // Expiry is copied only when expiry tracking is switched on globally; otherwise
                // ColExDt is left unchanged.
                if (GlobalClass.AllowExpiry)
                {
                    if (dtBatch.Rows[0]["expmnth"].ToString().Trim() != null)
                    {
                        DGVSaleInv.Rows[rowindx].Cells["ColExDt"].Value = dtBatch.Rows[0]["expmnth"].ToString().Trim();
                    }
                }

            }
            if (dtBatch.Rows.Count > 0)
            {
                // When purchase rates may be shown in sales, the message label is turned on and
                // PaneOldInv shows the batch's invoice date, stock rate and purchase rate.
                if (GlobalClass.DisplayPRateInSales)
        {
          lblMsg.Visible = true;
          // When SchFree is anything other than the text "0", the scheme is added as "qty + free".
          // For example, stkrate 40.00, prate 38.50, SchQty 10 and SchFree 1 give the tail "40.00
          // 38.50, 10 + 1". The test compares text, so a stored "0.00" also takes the scheme
          // branch.
          if(dtBatch.Rows[0]["SchFree"].ToString()!="0")
            PaneOldInv.Text = dtBatch.Rows[0]["binvdt"].ToString() + "    " + dtBatch.Rows[0]["stkrate"].ToString() + "   " +
              dtBatch.Rows[0]["prate"].ToString() + ", " + dtBatch.Rows[0]["SchQty"].ToString()+ " + " + dtBatch.Rows[0]["SchFree"].ToString();
          else
                        PaneOldInv.Text = dtBatch.Rows[0]["binvdt"].ToString() + "    " + dtBatch.Rows[0]["stkrate"].ToString() + "   " +
              dtBatch.Rows[0]["prate"].ToString(); 
                }
            }

            // Each SALEON block follows the same pattern. It writes one rate into ColRate and
            // ColActualRt along with a code in ColRateVar, then moves to the next column only if
            // the one just written is zero. Across all blocks, code 1 pairs with prate, 2 with
            // retrate, 3 with mrp, 4 with stkrate, 5 with transrate, 6 with rate1 and 7 with
            // rate2. The SALEON tests are exact, case-sensitive string comparisons, so the
            // configured spelling must match the literal exactly.
            if (GlobalClass.SALEON == "MRP")
            {
                // Order here is mrp, retrate, stkrate, transrate, rate1, rate2, then prate. For
                // example, mrp 0, retrate 0 and stkrate 32.00 leave ColRate 32.00 and ColRateVar
                // "4".
                if (dtBatch.Rows.Count > 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["mrp"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                    DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["mrp"].ToString().Trim();
                    // The cells are written before the zero test, so if every later rate is zero
                    // too, the last column tried stays in the row with its code.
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

            // Retail Rate order is retrate, mrp, stkrate, transrate, rate1, rate2, prate. Unlike
            // the MRP block, this block and all the ones after it read Rows[0] without checking
            // the row count first.
            if (GlobalClass.SALEON == "Retail Rate")
            {
                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["retrate"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["retrate"].ToString().Trim();
                // Example: retrate 0 and mrp 60.00 give ColRate 60.00 and ColRateVar "3", and no
                // later column is consulted.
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
            // Transfer order is transrate, retrate, mrp, stkrate, rate1, rate2, prate.
            if (GlobalClass.SALEON == "Transfer")
            {
                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["transrate"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["transrate"].ToString().Trim();
                // Only an exact zero after SQL rounding moves the choice on; any positive transfer
                // rate, however small, is kept.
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
            // Stock order is stkrate, retrate, mrp, transrate, rate1, rate2, prate. transrate
            // comes after mrp here, but before it in the MRP and Retail Rate blocks.
            if (GlobalClass.SALEON == "Stock")
            {
                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["stkrate"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["stkrate"].ToString().Trim();
                // Example: stkrate 0, retrate 0, mrp 0 and transrate 25.00 give ColRate 25.00 with
                // code "5".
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
            // Rate 1 order is rate1, retrate, mrp, transrate, stkrate, rate2, prate. From the
            // fourth step on it tries transrate before stkrate.
            if (GlobalClass.SALEON == "Rate 1")
            {
                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["rate1"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["rate1"].ToString().Trim();
                // Example: rate1 0 and retrate 48.00 stop here with ColRate 48.00 and code "2";
                // rate2 is reached only if five earlier rates are all zero.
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
            // Rate2 order is rate2, retrate, mrp, transrate, stkrate, rate1, prate. Note that the
            // literal has no space, unlike "Rate 1".
            if (GlobalClass.SALEON == "Rate2")
            {
                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["rate2"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["rate2"].ToString().Trim();
                // The first non-zero rate ends the chain. rate1 is reached only when rate2,
                // retrate, mrp, transrate and stkrate are all zero.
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
            // Purchase Rate order is prate, retrate, mrp, transrate, stkrate, rate1, then prate
            // again with code 1.
            if (GlobalClass.SALEON == "Purchase Rate")
            {
                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtBatch.Rows[0]["prate"].ToString().Trim();
                // Example: prate 0, retrate 0 and mrp 55.00 give ColRate 55.00 and code "3".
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
            // The row type from StypeG is stored on every call, whether or not the batch was
            // found.
            DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value = StypeG.ToString();
            // Only StypeG values 1, 8 and 11 change the row's background colour. Any other value
            // keeps the colour the row already had.
            if (StypeG == 1)
            {
                DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }
            if (StypeG == 8)
            {
                // Type 8 rows get a custom colour built from explicit RGB components.
                DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(147, 160, 219);

            }
            if (StypeG == 11)
            {
                DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
            }
            // CheckExpiry runs on the row just filled. When it returns false, the product panel
            // and its grid are shown again and focus goes back to the product text box, so another
            // product or batch can be picked for this row.
            if (!CheckExpiry(rowindx))
            {
                PanelPrd.Visible = true; DgvPrd.Visible = true; txtProduct.Focus();
            }
        }

        
    }
}
