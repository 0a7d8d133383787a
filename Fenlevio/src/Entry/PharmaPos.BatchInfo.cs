/*
 * Looks up one batch record for the current branch and accounting year and copies its codes,
 * prices, stock and expiry into one row of the sales invoice grid. The method fills the shared
 * BatchInfoDt field from the batchinfo table, writes cells of the DGVSaleInv row chosen by index,
 * and may run CheckExpiry and show purchase details in lblMsg. The selling rate comes from the
 * rate column named by GlobalClass.POSON, falling back through the other rate columns while the
 * picked value is zero. Each pick stamps a fixed code into ColRateVar. Flags in GlobalClass decide
 * which optional steps run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using RtnPrice;

namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        /// <summary>
        /// Fills grid row RwIndx from the batchinfo row whose batchid equals batchid. RwIndx must
        /// be a valid index into DGVSaleInv.Rows, or the indexer throws. The grid needs every
        /// column name used below, or the cell lookup throws. Nothing is returned: the effects are
        /// the refilled BatchInfoDt field, the row's cells and back colour, and possibly lblMsg.
        /// Calling it again for the same row overwrites the cells it sets but leaves any cell it
        /// skips, such as ColHsn when the batch has no HSN code.
        /// </summary>
        private void GetDataFromBatchInfo(string batchid, int RwIndx)
        {
            // The stock columns are rounded in SQL to as many decimals as GlobalClass.QntyDecPp
            // has characters. A four-character QntyDecPp, for example, yields round(ClStk,4).
            // Money columns are always rounded to 2 places. SQL Server style 103 renders binvdt as
            // dd/mm/yyyy text. Branch, year and batch id are bound as parameters. Only row 0 of
            // the result is read later.
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select hsncode,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid,saldis,schqty,schfree from batchinfo where  Brnid=@brnid and acyear=@acyear and batchid=@batchid order by batchid desc", GlobalClassSqlSev.Sqlcon);
            // A null value here is sent as DBNull rather than as an unset parameter.
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", (object)Convert.ToString(GlobalClass.GlobalBrID) ?? DBNull.Value);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", (object)Convert.ToString(GlobalClass.GlobalAcYear) ?? DBNull.Value);
            // If batchid is null it is bound as DBNull. Under standard SQL null comparison,
            // batchid = NULL matches no row, so the fill returns nothing and the grid row is left
            // as it was.
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@batchid", (object)batchid ?? DBNull.Value);
            // A new table is made on every call, so after it returns BatchInfoDt holds only this
            // lookup's rows. That includes an empty table when the batch is not found.
            this.BatchInfoDt = new DataTable();
            // The query text is stored in the shared GlobalClass.GlobalQry before the fill. Any
            // code that reads GlobalQry afterwards sees this statement.
            GlobalClass.GlobalQry = sqlDataAdapter.SelectCommand.CommandText;
            // SqlDataAdapter.Fill opens the shared connection if it is closed and restores its
            // previous state afterwards. A database error propagates from here before any cell is
            // touched.
            sqlDataAdapter.Fill(this.BatchInfoDt);
            // With no matching row nothing below runs. The grid row, its colour and lblMsg all
            // keep their earlier values.
            if (this.BatchInfoDt.Rows.Count > 0)
            {
                // A blank HSN code does not clear ColHsn, so a value already in the cell survives.
                // A NULL column also reads as "" through ToString, so it is treated the same way.
                if (this.BatchInfoDt.Rows[0]["hsncode"].ToString() != "")
                {
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColHsn"].Value = this.BatchInfoDt.Rows[0]["hsncode"].ToString();
                }
                // The discount comes from saldis, which the query also returns under the alias
                // SDisc.
                this.DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = this.BatchInfoDt.Rows[0]["saldis"].ToString();
                this.DGVSaleInv.Rows[RwIndx].Cells["ColStkRate"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                this.DGVSaleInv.Rows[RwIndx].Cells["ColTrnRate"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                // ColPrate is filled from stkrate, the same value as ColStkRate. The prate column
                // only reaches the grid as the last rate fallback below.
                this.DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                this.DGVSaleInv.Rows[RwIndx].Cells["ColRate1"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                this.DGVSaleInv.Rows[RwIndx].Cells["ColRate2"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                // ColType receives the batch number text.
                this.DGVSaleInv.Rows[RwIndx].Cells["ColType"].Value = this.BatchInfoDt.Rows[0]["batchno"].ToString();
                this.DGVSaleInv.Rows[RwIndx].Cells["ColMRP"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                this.DGVSaleInv.Rows[RwIndx].Cells["ColSize"].Value = this.BatchInfoDt.Rows[0]["size"].ToString();
                // ToString on a NULL ClStk gives "", so a batch with no closing stock shows "0"
                // instead of an empty cell.
                if (this.BatchInfoDt.Rows[0]["ClStk"].ToString() == "")
                {
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = 0.ToString();
                }
                else
                {
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = this.BatchInfoDt.Rows[0]["ClStk"].ToString();
                }
                // Expiry is trimmed of surrounding spaces before display.
                this.DGVSaleInv.Rows[RwIndx].Cells["ColExDt"].Value = this.BatchInfoDt.Rows[0]["expmnth"].ToString().Trim();
                // CheckExpiry runs only after ColExDt has been written, so any check it makes on
                // this row sees the current batch's expiry. When AllowExpiry is off, no check is
                // made here.
                if (GlobalClass.AllowExpiry)
                {
                    this.CheckExpiry(RwIndx);
                }
                // Only DisplayPRateInSales decides this block, because the row count was already
                // checked above. The label is made visible here but never hidden in this method.
                if (this.BatchInfoDt.Rows.Count > 0 && GlobalClass.DisplayPRateInSales)
                {
                    this.lblMsg.Visible = true;
                    // The test compares text, so only the exact string "0" selects the shorter
                    // message. A NULL SchFree becomes "" and still shows the scheme part. Example:
                    // stkrate 12.5, prate 10, SchQty 10 and SchFree 1 give "<binvdt>    12.5   10,
                    // 10 + 1".
                    if (this.BatchInfoDt.Rows[0]["SchFree"].ToString() != "0")
                    {
                        this.lblMsg.Text = string.Concat(new string[]
                        {
                            this.BatchInfoDt.Rows[0]["binvdt"].ToString(),
                            "    ",
                            this.BatchInfoDt.Rows[0]["stkrate"].ToString(),
                            "   ",
                            this.BatchInfoDt.Rows[0]["prate"].ToString(),
                            ", ",
                            this.BatchInfoDt.Rows[0]["SchQty"].ToString(),
                            " + ",
                            this.BatchInfoDt.Rows[0]["SchFree"].ToString()
                        });
                    }
                    else
                    {
                        // Without a free quantity the label shows only invoice date, stock rate
                        // and purchase rate, separated by four and three spaces.
                        this.lblMsg.Text = string.Concat(new string[]
                        {
                            this.BatchInfoDt.Rows[0]["binvdt"].ToString(),
                            "    ",
                            this.BatchInfoDt.Rows[0]["stkrate"].ToString(),
                            "   ",
                            this.BatchInfoDt.Rows[0]["prate"].ToString()
                        });
                    }
                }
                // Each POSON mode tries its own first column and falls back while the value is
                // zero. Every step writes the same value to ColRate and ColActualRt and a fixed
                // code to ColRateVar: mrp 3, retrate 2, stkrate 4, transrate 5, rate1 6, rate2 7,
                // prate 1. If POSON matches none of the six strings, these three cells are left
                // unchanged.
                if (GlobalClass.POSON == "MRP")
                {
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["MRP"].ToString()) == 0.0)
                    {
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["retrate"].ToString()) == 0.0)
                        {
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                            if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["stkrate"]) == 0.0)
                            {
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["transrate"]) == 0.0)
                                {
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate1"]) == 0.0)
                                    {
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate2"]) == 0.0)
                                        {
                                            // prate is the last resort and is not tested. If every
                                            // rate is zero, the row keeps prate, even a zero one,
                                            // with code "1".
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.POSON == "Retail Rate")
                {
                    // The Retail Rate order is retrate, mrp, stkrate, transrate, rate1, rate2 and
                    // then prate. It differs from the MRP mode only in which of the first two
                    // columns is tried first.
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["retrate"].ToString()) == 0.0)
                    {
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["MRP"].ToString()) == 0.0)
                        {
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                            if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["stkrate"]) == 0.0)
                            {
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["transrate"]) == 0.0)
                                {
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate1"]) == 0.0)
                                    {
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate2"]) == 0.0)
                                        {
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.POSON == "Transfer Rate")
                {
                    // The Transfer Rate order is transrate, retrate, mrp, stkrate, rate1, rate2
                    // and then prate.
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["transrate"]) == 0.0)
                    {
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["retrate"].ToString()) == 0.0)
                        {
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["MRP"].ToString()) == 0.0)
                            {
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                                if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["stkrate"]) == 0.0)
                                {
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate1"]) == 0.0)
                                    {
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate2"]) == 0.0)
                                        {
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.POSON == "Stock Rate")
                {
                    // The Stock Rate order is stkrate, retrate, mrp, transrate, rate1, rate2 and
                    // then prate.
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["stkrate"]) == 0.0)
                    {
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["retrate"].ToString()) == 0.0)
                        {
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["MRP"].ToString()) == 0.0)
                            {
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["transrate"]) == 0.0)
                                {
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate1"]) == 0.0)
                                    {
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate2"]) == 0.0)
                                        {
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.POSON == "Rate 1")
                {
                    // The Rate 1 order is rate1, retrate, mrp, transrate, stkrate, rate2 and then
                    // prate. Here stkrate comes after transrate, unlike in the other modes.
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate1"]) == 0.0)
                    {
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["retrate"].ToString()) == 0.0)
                        {
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["MRP"].ToString()) == 0.0)
                            {
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["transrate"]) == 0.0)
                                {
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["stkrate"]) == 0.0)
                                    {
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate2"]) == 0.0)
                                        {
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.POSON == "Rate 2")
                {
                    // The Rate 2 order is rate2, retrate, mrp, transrate, stkrate, rate1 and then
                    // prate.
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate2"]) == 0.0)
                    {
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["retrate"].ToString()) == 0.0)
                        {
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["MRP"].ToString()) == 0.0)
                            {
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["transrate"]) == 0.0)
                                {
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["stkrate"]) == 0.0)
                                    {
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate1"]) == 0.0)
                                        {
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The batch id is written back from the fetched row, not from the argument, so
                // ColBatchid holds the database's text for the batch.
                this.DGVSaleInv.Rows[RwIndx].Cells["ColBatchid"].Value = this.BatchInfoDt.Rows[0]["batchid"].ToString();
                // ColPrdCode shows the barcode only while RemoveRoundoffSaleInvamt is false. When
                // that flag is set, the cell is blanked.
                if (!GlobalClass.RemoveRoundoffSaleInvamt)
                {
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColPrdCode"].Value = this.BatchInfoDt.Rows[0]["barcode"].ToString();
                }
                else
                {
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColPrdCode"].Value = "";
                }
                // The row is tagged with the form's current StypeG value, so it keeps that type
                // even if StypeG later changes.
                this.DGVSaleInv.Rows[RwIndx].Cells["ColStype"].Value = this.StypeG.ToString();
                // Only types 1, 8 and 11 set a back colour: white, pink and light goldenrod
                // yellow. Any other StypeG leaves the row's existing colour.
                if (this.StypeG == 1)
                {
                    this.DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.White;
                }
                // Because these are separate checks rather than an else chain, each value sets at
                // most one colour. A row reused from type 8 to type 1 is repainted white.
                if (this.StypeG == 8)
                {
                    this.DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.Pink;
                }
                // A row that moves from type 11 to a type outside 1, 8 and 11 keeps the yellow
                // colour, because no branch resets it.
                if (this.StypeG == 11)
                {
                    this.DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }
            }
        }
    }
}
