/*
 * Builds sale-invoice rows for a product when the entered quantity is more than the current batch
 * holds, and refreshes cached row values whenever a cell of the sales grid is entered. AddPrdBatch
 * queries the batches of sysprdInput that still have positive closing stock, sorted by
 * GlobalClass.batchOrderSale. It fills up to five new grid rows from them until the shortfall of
 * InputQty minus CloseQty is used up, and TaxCalcTot then recomputes the totals. Each row is
 * filled by GetDataFromStockInfo and GetDataFromBatchInfo and written by UpdateInvtranSingleRow.
 * DGVSaleInv_CellEnter copies the entered row's quantity, rate, discount and tax flags into form
 * fields such as qntyG and rateG, and looks up the product's current closing stock. Both methods
 * set the shared fields rowindx and CurRowIndex to the row they work on.
 */
#region NameSpaces

using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using Fenlevio;
using Fenlevio.Reports;

#endregion NameSpaces



namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        #region [Methods]


        #region[Methods For Details]

        /// <summary>
        /// Binds the three parameters that every batch query in AddPrdBatch needs: the product id,
        /// the global branch id and the accounting year, all passed as strings. It must be called
        /// on each newly built adapter, because the parameters belong to that adapter's
        /// SelectCommand.
        /// </summary>
        private static void AddBatchQueryParams(SqlDataAdapter da, object sysprd)
        {
            da.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(sysprd));
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
        }

        /// <summary>
        /// Splits a quantity the current batch cannot cover across further batches of the same
        /// product. Each pass takes the first batch the query returns, puts the smaller of the
        /// shortfall and that batch's available quantity into a new row, and subtracts it. Example:
        /// InputQty 30 and CloseQty 10 give 20; a first batch with 12 available yields a row of 12
        /// and leaves 8, then a batch with 15 yields a row of 8 and leaves 0, so the remaining
        /// passes do nothing.
        /// </summary>
        private void AddPrdBatch()
        {
            // Lists only batches of this product in the current branch and accounting year whose
            // closing stock is above zero after rounding to as many decimals as
            // GlobalClass.QntyDecPp has length. A batch whose stock rounds to 0 therefore never
            // appears. The sort order comes from GlobalClass.batchOrderSale and decides which
            // batch is used first. binvdt is returned as day/month/year text through SQL Server
            // style 103.
            SqlDataAdapter da = new SqlDataAdapter("select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd"
             + " and   batchinfo.Brnid=@brnid and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + GlobalClass.batchOrderSale + ";", GlobalClassSqlSev.Sqlcon);
            AddBatchQueryParams(da, sysprdInput);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // When no batch has stock, the user is not asked and the else branch warns
            // Insufficient Stock; TaxCalcTot still runs afterwards.
            if (dt.Rows.Count > 0)
            {
                // Answering No adds no row, but the method still falls through to TaxCalcTot.
                if (MessageBox.Show("Do you want to add from next batch ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // This is the shortfall still to place; each pass below reduces it, and the
                    // later passes stop acting once it reaches 0.
                    decimal qnty = InputQty - CloseQty;
                    // The available quantity of the first listed batch is its ClStk run through
                    // GlobalClass.Qnty2Lose together with the product's unitid. This is the value
                    // compared against and subtracted from the shortfall.
                    decimal rqnty = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(dt.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(dt.Rows[0]["unitid"].ToString())));
                    // A zero or negative shortfall or batch quantity skips this row, but the later
                    // passes still re-query and test qnty themselves.
                    if (rqnty > 0 && qnty > 0)
                    {
                        // The new row is always appended at the end, so its index is the count
                        // minus one; CurRowIndex is pointed at it as well before the helper calls
                        // below.
                        DGVSaleInv.Rows.Add(1);
                        rowindx = DGVSaleInv.Rows.Count - 1;
                        CurRowIndex = rowindx;

                        // The serial number is the 1-based position of the new last row.
                        DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value = (DGVSaleInv.Rows.Count).ToString();
                        // The whole shortfall fits in this batch, so all of it is taken and the
                        // split ends.
                        if (qnty <= rqnty)
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = qnty;
                            qnty = 0;
                        }
                        else
                        {
                            // The batch is too small, so all it has is taken and the rest carries
                            // over to the next pass.
                            DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = rqnty;
                            qnty = qnty - rqnty;
                        }
                        // Moves grid focus to the new row's quantity cell before the row is filled
                        // and written.
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                        // Product columns are filled from stock data first, then batch columns for
                        // the chosen batchid, and only then does UpdateInvtranSingleRow write the
                        // row.
                        GetDataFromStockInfo(sysprdInput, rowindx);
                        GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);
                        UpdateInvtranSingleRow();
                    }
                    // The second pass runs the identical query on a new adapter and table and
                    // again takes its first row, so the batch used is whichever now sorts first
                    // with positive stock.
                    if (qnty > 0)
                    {
                        da = new SqlDataAdapter("select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk,"
                             + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd"
                             + " and   batchinfo.Brnid=@brnid and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + GlobalClass.batchOrderSale + ";", GlobalClassSqlSev.Sqlcon);
                        // A new adapter starts with an empty parameter collection, so the
                        // parameters are bound again.
                        AddBatchQueryParams(da, sysprdInput);
                        dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            // Recomputes the available quantity for the row that is now listed
                            // first.
                            rqnty = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(dt.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(dt.Rows[0]["unitid"].ToString())));
                            if (rqnty > 0 && qnty > 0 && dt.Rows.Count > 0)
                            {
                                DGVSaleInv.Rows.Add(1);
                                rowindx = DGVSaleInv.Rows.Count - 1;
                                CurRowIndex = rowindx;
                                // In this and the later passes the row is filled from stock and
                                // batch data both before and after its quantity is set.
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);
                                // Same split as the first pass: the whole remainder is taken if it
                                // fits, otherwise all of this batch's quantity.
                                if (qnty <= rqnty)
                                {

                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = qnty;
                                    qnty = 0;
                                }
                                else
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = rqnty;
                                    qnty = qnty - rqnty;
                                }
                                // Focus moves to the quantity cell; the row is then filled again
                                // and written by UpdateInvtranSingleRow.
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);
                                UpdateInvtranSingleRow();
                            }
                        }
                    }

                    // Third pass, identical to the second and run only while a shortfall remains.
                    if (qnty > 0)
                    {
                        da = new SqlDataAdapter("select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk,"
                             + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd"
                             + " and   batchinfo.Brnid=@brnid and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + GlobalClass.batchOrderSale + ";", GlobalClassSqlSev.Sqlcon);
                        AddBatchQueryParams(da, sysprdInput);
                        dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            rqnty = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(dt.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(dt.Rows[0]["unitid"].ToString())));
                            if (rqnty > 0 && qnty > 0 && dt.Rows.Count > 0)
                            {
                                DGVSaleInv.Rows.Add(1);
                                rowindx = DGVSaleInv.Rows.Count - 1;
                                CurRowIndex = rowindx;
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);
                                if (qnty <= rqnty)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = qnty;
                                    qnty = 0;
                                }
                                else
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = rqnty;
                                    qnty = qnty - rqnty;
                                }
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);
                                UpdateInvtranSingleRow();
                            }
                        }
                    }
                    // Fourth pass, identical to the second.
                    if (qnty > 0)
                    {
                        da = new SqlDataAdapter("select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk,"
                             + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd"
                             + " and   batchinfo.Brnid=@brnid and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + GlobalClass.batchOrderSale + ";", GlobalClassSqlSev.Sqlcon);
                        AddBatchQueryParams(da, sysprdInput);
                        dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            rqnty = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(dt.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(dt.Rows[0]["unitid"].ToString())));
                            if (rqnty > 0 && qnty > 0 && dt.Rows.Count > 0)
                            {
                                DGVSaleInv.Rows.Add(1);
                                rowindx = DGVSaleInv.Rows.Count - 1;
                                CurRowIndex = rowindx;
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);
                                if (qnty <= rqnty)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = qnty;
                                    qnty = 0;
                                }
                                else
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = rqnty;
                                    qnty = qnty - rqnty;
                                }
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);
                                UpdateInvtranSingleRow();
                            }
                        }
                    }
                    // Fifth and last pass; counting the first, a single call adds at most five
                    // rows.
                    if (qnty > 0)
                    {
                        da = new SqlDataAdapter("select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk,"
                             + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd"
                             + " and   batchinfo.Brnid=@brnid and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + GlobalClass.batchOrderSale + ";", GlobalClassSqlSev.Sqlcon);
                        AddBatchQueryParams(da, sysprdInput);
                        dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            rqnty = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(dt.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(dt.Rows[0]["unitid"].ToString())));
                            if (rqnty > 0 && qnty > 0 && dt.Rows.Count > 0)
                            {
                                DGVSaleInv.Rows.Add(1);
                                rowindx = DGVSaleInv.Rows.Count - 1;
                                CurRowIndex = rowindx;
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);
                                if (qnty <= rqnty)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = qnty;
                                    qnty = 0;
                                }
                                else
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = rqnty;
                                    qnty = qnty - rqnty;
                                }
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);
                                UpdateInvtranSingleRow();
                            }
                        }
                    }
                    // Any quantity left after the last pass goes into no row. The user is only
                    // warned, and the rows already added stay in the grid.
                    if (qnty > 0) MessageBox.Show("Insufficient Stock", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else MessageBox.Show("Insufficient Stock", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            // Runs on every path, including No and Insufficient Stock, so the totals are
            // recomputed even when no row was added.
            TaxCalcTot();
        }
        #endregion[Methods For Details]
        #endregion [Methods]

        #region [EventHandlers]
        /// <summary>
        /// Runs whenever a cell of the sales grid gets focus. When the name or serial cell is
        /// entered, it remembers the row's batch and sale type. When one of the value cells is
        /// entered, it caches the row's values into form fields. For rows that carry a batch, it
        /// refreshes the closing stock display and flags the quantity cell when stock is below the
        /// ordered quantity.
        /// </summary>
        private void DGVSaleInv_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The party panel is hidden on every cell entry.
            PanelParty.Visible = false;
            // The product name cell counts only while PanelPrd is hidden; the serial cell counts
            // every time.
            if ((DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdName"] && !PanelPrd.Visible) || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColSlno"])
            {
                // Resets GlobalClass.SetRowIndex to 0 and keeps the row's batchid in BatchIDGlbOld
                // and its sale type in stypeG; a null cell leaves the earlier value unchanged.
                GlobalClass.SetRowIndex = 0;
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null) BatchIDGlbOld = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value != null) stypeG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value.ToString());
            }

            // Because && binds tighter than ||, the row-count and addnextbatch checks guard only
            // the ColRate test. Entering any other listed cell takes this branch even while
            // addnextbatch is true.
            if (DGVSaleInv.Rows.Count > 0 && !addnextbatch && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"] ||
                    DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"] ||
                    DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"] ||
                    DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"] ||
                    DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColAmount"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColTax"] ||
                    DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdCode"])
            {
                // colindx briefly holds the row index here; it is overwritten with the column
                // index at the end of the handler.
                colindx = CurRowIndex = e.RowIndex;
                // Each cached field is updated only when its cell is non-null, so a null cell
                // keeps whatever value was cached from an earlier row.
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value != null) qntyG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value);
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value != null) freeG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value);
                // The total quantity includes free goods: for example, 10 sold and 2 free give 12.
                totQntyG = qntyG + freeG;
                // Discount cells are also skipped when blank, because Convert.ToDecimal throws on
                // an empty string.
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value.ToString() != "") PdiscG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value);
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value.ToString() != "") SdiscG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value);
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"].Value != null) rateG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"].Value);
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"].Value != null) MRPG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"].Value);
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"].Value != null) DiscAmtG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"].Value);
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value != null) stypeG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value);
                // Tax flags are read as integers; the tax rate and unit are read as decimals.
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColTxBfDis"].Value != null) TxBfDisG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColTxBfDis"].Value);
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnRt"].Value != null) TxORtG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnRt"].Value);
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnQty"].Value != null) TxOQtyG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnQty"].Value);
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColTxRt"].Value != null) TxRtG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value != null) UnitG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value);
                // Combo positions are 0-based, so the first entry becomes 1.
                ltInclG = cmbsale.SelectedIndex + 1;
                // The bill discount comes from the form's discount control, not from the row.
                BdiscG = Convert.ToDecimal(txtdsc.Value);
            }
            // Only rows that already carry a batch get the stock refresh; the row's ColPrdid cell
            // supplies the product id for the lookup.
            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null)
            {
                string Sysprd = DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString();
                // Reads the product's row from viewprdlst for this branch. clstk is cast to
                // decimal(8, n), where n is the length of GlobalClass.QntyDecPp, so with a length
                // of 3 a stock of 4.5 comes back as 4.500.
                SqlDataAdapter da = new SqlDataAdapter("select  prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,cast(clstk as decimal(8," + GlobalClass.QntyDecPp.Length + ") ) as clstk,mfgid,box,unitid,stkgrpid,h1,ordqty from viewprdlst where Brnid =@brnid and sysprd = @sysprd order by prdname,prdpack"
                    , GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@sysprd", Sysprd);
                // stkprddt is replaced on every entry into a batch row, so it always holds the
                // product of the last such row entered.
                stkprddt = new DataTable();
                da.Fill(stkprddt);
                if (stkprddt.Rows.Count > 0)
                {
                    // Shows the stock group name and closing stock in the panels and copies the
                    // stock into the row's ColPrdClstk cell, which the check below compares.
                    panelTaxPB.Text = stkprddt.Rows[0]["stkgrpName"].ToString().Trim();
                    PanelStockB.Text = stkprddt.Rows[0]["clstk"].ToString().Trim();
                    DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdClstk"].Value = stkprddt.Rows[0]["clstk"].ToString().Trim();
                    if (Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColOrdQty"].Value) != 0 && Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdClstk"].Value) < Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColOrdQty"].Value))
                    {
                        DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Style.BackColor = Color.OrangeRed;
                    }

                }
            }
            // Records the entered cell's column and row; this runs for every cell, whichever
            // branches above were taken.
            colindx = e.ColumnIndex;
            rowindx = e.RowIndex;
        }
        #endregion [EventHandlers]

    }



}
