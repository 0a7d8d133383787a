/*
 * Splits a requested sale quantity across stock batches of one product and loads row details when
 * a cell of the sale grid is entered. AddPrdBatch reads the batches of sysprdInput that still have
 * closing stock in the current branch and year, in the order set by GlobalClass.batchOrderSale.
 * After the user confirms, it adds up to five grid rows, filling each from the first batch
 * returned until InputQty minus CloseQty is covered. It then recalculates totals with TaxCalcTot.
 * AddBatchQueryParams binds the three query parameters and must run on every new adapter before
 * Fill. DGVSaleInv_CellEnter copies the entered row's values into form-level fields and shows the
 * product's stock group and closing stock.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Fenlevio;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    { void AddPrdBatch()


        {

            #region FIFO

            // Lists the product's batches whose closing stock is above zero after rounding, joined
            // with stockinfo for unitid. The rounding digits are the length of
            // GlobalClass.QntyDecPp, so a three-character value rounds ClStk and opstk to three
            // places. Style 103 turns binvdt into dd/mm/yyyy text. The ORDER BY text comes from
            // GlobalClass.batchOrderSale, so that setting decides which batch is row 0 and is used
            // first.
            string strs = "select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and "
    + "   batchinfo.Brnid=@brnid " +
    "and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + GlobalClass.batchOrderSale + ";";
            // The adapter opens and closes the shared connection on Fill if it is closed, so no
            // explicit Open is needed here.
            SqlDataAdapter  da = new SqlDataAdapter(strs, GlobalClassSqlSev.Sqlcon);
            // The parameters live on this adapter's SelectCommand, so every new adapter below is
            // bound again before Fill.
            AddBatchQueryParams(da);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // An empty result means no batch of this product has stock left in this branch and
            // year, and the else branch warns without adding rows.
            if (dt.Rows.Count > 0)
            {
                
                //To Add Another Batch /////////////////////////////////////
                if (MessageBox.Show("Do you want to add from next batch ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Remaining quantity still to place. For example, InputQty 10 with CloseQty 4
                    // leaves 6 to spread over further batches.
                    decimal cls2add = InputQty - CloseQty;
                    // Closing stock of the first batch, passed with its unitid through
                    // GlobalClass.Qnty2Lose so it can be compared with cls2add.
                    decimal clstk = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(dt.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(dt.Rows[0]["unitid"].ToString())));

                    #region --- if Qnty less than stock

                    // Both must be positive. If either is zero or less, no row is added and the
                    // later blocks see the same cls2add.
                    if (clstk > 0 && cls2add > 0)
                    {
                        ((DataGridView)DGVSaleInv).Rows.Add(1);
                        // The new row is the last one, and CurRowIndex is kept equal to it for the
                        // methods called below.
                        rowindx = ((DataGridView)DGVSaleInv).Rows.Count - 1;
                        CurRowIndex = rowindx;
                        ((DataGridView)DGVSaleInv).Rows[rowindx].Cells["ColSlno"].Value = (((DataGridView)DGVSaleInv).Rows.Count).ToString();
                        // The row takes the smaller of the remainder and this batch's stock. With
                        // 6 to place and 3 in stock, the row gets 3 and 3 stay to place. With 6 in
                        // stock, the row gets 6 and the remainder becomes 0, which skips every
                        // later block.
                        if (cls2add <= clstk)
                        {
                            ((DataGridView)DGVSaleInv).Rows[rowindx].Cells["ColQnty"].Value = cls2add; cls2add = 0;
                        }
                        else
                        {
                            ((DataGridView)DGVSaleInv).Rows[rowindx].Cells["ColQnty"].Value = clstk;
                            // Always positive here, because clstk is smaller than cls2add in this
                            // branch.
                            cls2add = cls2add - clstk;
                        }
                        ((DataGridView)DGVSaleInv).CurrentCell = ((DataGridView)DGVSaleInv).Rows[rowindx].Cells["ColQnty"];
                        // Fills product and batch details into the new row only after ColQnty is
                        // set and the current cell is moved to it, so these calls see the quantity
                        // already in place.
                        GetDataFromStockInfo(sysprdInput, rowindx);
                        GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);
                        // Records the filled row. This runs once per added row, after both detail
                        // loads.
                        UpdateInvtranSingleRow();
                    }

                    #endregion


                    #region --- next to next batch

                    // Runs only if the first batch did not cover the request.
                    if (cls2add > 0)
                    {
                        // Same query as above. It again takes row 0, so it uses a different batch
                        // only if closing stock in the database has changed since the previous
                        // Fill.
                        strs = "select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and "
                        + "   batchinfo.Brnid=@brnid " +
                        "and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + GlobalClass.batchOrderSale + ";";

                        // A fresh adapter and table. The old table's rows are not reused.
                        da = new SqlDataAdapter(strs, GlobalClassSqlSev.Sqlcon);
                        AddBatchQueryParams(da);
                        dt = new DataTable();
                        da.Fill(dt);
                        // If no batch has stock left, this block adds nothing, and the final check
                        // reports the shortfall.
                        if (dt.Rows.Count > 0)
                        {
                            clstk = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(dt.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(dt.Rows[0]["unitid"].ToString())));
                            // The Rows.Count test repeats the outer check and is always true here.
                            if (clstk > 0 && cls2add > 0 && dt.Rows.Count > 0)
                            {
                                ((DataGridView)DGVSaleInv).Rows.Add(1);
                                rowindx = ((DataGridView)DGVSaleInv).Rows.Count - 1;
                                CurRowIndex = rowindx;
                                // In this block the details are loaded both before and after the
                                // quantity is set, whereas the first block loads them only after.
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);

                                // Same split rule as the first block: quantity is min(cls2add,
                                // clstk), and cls2add drops by what was placed.
                                if (cls2add <= clstk)
                                {
                                    ((DataGridView)DGVSaleInv).Rows[rowindx].Cells["ColQnty"].Value = cls2add; cls2add = 0;
                                }
                                else
                                {
                                    ((DataGridView)DGVSaleInv).Rows[rowindx].Cells["ColQnty"].Value = clstk;
                                    cls2add = cls2add - clstk;
                                }
                                ((DataGridView)DGVSaleInv).CurrentCell = ((DataGridView)DGVSaleInv).Rows[rowindx].Cells["ColQnty"];
                                // Reloads the details now that ColQnty holds the split quantity
                                // and the current cell points at it.
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);
                                UpdateInvtranSingleRow();
                            }
                        }
                    }

                    #endregion


                    #region --- next to next batchs

                    // Third attempt, with the same steps as the previous block. Each block runs
                    // only while some quantity is still unplaced.
                    if (cls2add > 0)
                    {
                        strs = "select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and "
                        + "   batchinfo.Brnid=@brnid " +
                        "and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + GlobalClass.batchOrderSale + ";";

                        da = new SqlDataAdapter(strs, GlobalClassSqlSev.Sqlcon);
                        AddBatchQueryParams(da);
                        dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            clstk = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(dt.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(dt.Rows[0]["unitid"].ToString())));
                            if (clstk > 0 && cls2add > 0 && dt.Rows.Count > 0)
                            {
                                ((DataGridView)DGVSaleInv).Rows.Add(1);
                                rowindx = ((DataGridView)DGVSaleInv).Rows.Count - 1;
                                CurRowIndex = rowindx;
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);
                                if (cls2add <= clstk)
                                {
                                    ((DataGridView)DGVSaleInv).Rows[rowindx].Cells["ColQnty"].Value = cls2add; cls2add = 0;
                                }
                                else
                                {
                                    ((DataGridView)DGVSaleInv).Rows[rowindx].Cells["ColQnty"].Value = clstk;
                                    cls2add = cls2add - clstk;
                                }
                                ((DataGridView)DGVSaleInv).CurrentCell = ((DataGridView)DGVSaleInv).Rows[rowindx].Cells["ColQnty"];
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);
                                UpdateInvtranSingleRow();
                            }
                        }
                    }

                    #endregion


                    #region --- next to next batchs
                    // Fourth attempt. The blocks are unrolled rather than looped, so the number of
                    // batches tried is fixed by how many blocks exist.
                    if (cls2add > 0)
                    {
                        strs = "select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and "
                        + "   batchinfo.Brnid=@brnid " +
                        "and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + GlobalClass.batchOrderSale + ";";

                        da = new SqlDataAdapter(strs, GlobalClassSqlSev.Sqlcon);
                        AddBatchQueryParams(da);
                        dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            clstk = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(dt.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(dt.Rows[0]["unitid"].ToString())));
                            if (clstk > 0 && cls2add > 0 && dt.Rows.Count > 0)
                            {
                                ((DataGridView)DGVSaleInv).Rows.Add(1);
                                rowindx = ((DataGridView)DGVSaleInv).Rows.Count - 1;
                                CurRowIndex = rowindx;
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);
                                if (cls2add <= clstk)
                                {
                                    ((DataGridView)DGVSaleInv).Rows[rowindx].Cells["ColQnty"].Value = cls2add; cls2add = 0;
                                }
                                else
                                {
                                    ((DataGridView)DGVSaleInv).Rows[rowindx].Cells["ColQnty"].Value = clstk;
                                    cls2add = cls2add - clstk;
                                }
                                ((DataGridView)DGVSaleInv).CurrentCell = ((DataGridView)DGVSaleInv).Rows[rowindx].Cells["ColQnty"];
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);
                                UpdateInvtranSingleRow();
                            }
                        }
                    }
                    #endregion


                    #region --- if last batch ---


                    // Fifth and last attempt. After it, any remainder is not placed.
                    if (cls2add > 0)
                    {
                        strs = "select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and "
                        + "   batchinfo.Brnid=@brnid " +
                        "and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + GlobalClass.batchOrderSale + ";";

                        da = new SqlDataAdapter(strs, GlobalClassSqlSev.Sqlcon);
                        AddBatchQueryParams(da);
                        dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            clstk = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(dt.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(dt.Rows[0]["unitid"].ToString())));
                            if (clstk > 0 && cls2add > 0 && dt.Rows.Count > 0)
                            {
                                ((DataGridView)DGVSaleInv).Rows.Add(1);
                                rowindx = ((DataGridView)DGVSaleInv).Rows.Count - 1;
                                CurRowIndex = rowindx;
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);
                                if (cls2add <= clstk)
                                {
                                    ((DataGridView)DGVSaleInv).Rows[rowindx].Cells["ColQnty"].Value = cls2add; cls2add = 0;
                                }
                                else
                                {
                                    ((DataGridView)DGVSaleInv).Rows[rowindx].Cells["ColQnty"].Value = clstk;
                                    cls2add = cls2add - clstk;
                                }
                                ((DataGridView)DGVSaleInv).CurrentCell = ((DataGridView)DGVSaleInv).Rows[rowindx].Cells["ColQnty"];
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);
                                UpdateInvtranSingleRow();

                            }
                        }
                    }

                    #endregion

                    // Quantity left after five batches, or after a batch with no stock, is
                    // reported but not added. Rows already added stay in the grid.
                    if (cls2add > 0)
                    {
                        MessageBox.Show("Insufficient Stock", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
            }
            else
            {
                // Shown when the product has no batch with positive rounded stock. If the user
                // answers No to the prompt instead, nothing is shown and no row is added.
                MessageBox.Show("Insufficient Stock", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            #endregion
            // Runs on every path, including the No answer and both warnings, so totals always
            // match the grid after this method.
            TaxCalcTot();
        }

        void AddBatchQueryParams(SqlDataAdapter da)
        {
            // sysprdInput is read at call time, so it must already hold the product being split.
            da.SelectCommand.Parameters.AddWithValue("@sysprd", "" + sysprdInput);
            da.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
        }

        /// <summary>
        /// Runs on every cell entry in the sale grid. It reads the row at e.RowIndex into shared
        /// fields that other methods of the form use, and ends by storing the entered row and
        /// column.
        /// </summary>
        private void DGVSaleInv_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            ( PanelParty).Visible = false;
            // Because && binds tighter than ||, this matches the product-name cell only while
            // PanelPrd is hidden, but matches the serial-number cell at any time.
            if (((DataGridView)DGVSaleInv).CurrentCell == ((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColPrdName"] && (!PanelPrd.Visible) || ((DataGridView)DGVSaleInv).CurrentCell == ((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColSlno"])
            {
                // Resets the shared row index in GlobalClass whenever the product-name or serial
                // cell is entered.
                GlobalClass.SetRowIndex = 0;
                if (((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColBatchid"].Value != null)
                {
                    // Keeps the batch id the row had on entry, so a later change of batch can be
                    // compared with it.
                    BatchIDGlbOld = ((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                }
                if (((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColStype"].Value != null)
                {
                    stypeG = Convert.ToInt32(((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColStype"].Value.ToString());
                }
            }
            // Operator precedence means the row-count and addnextbatch tests apply only to
            // ColRate. Entering any of the other listed cells always runs this block, even while
            // addnextbatch is set.
            if (((DataGridView)DGVSaleInv).Rows.Count > 0 && (!addnextbatch) && ((DataGridView)DGVSaleInv).CurrentCell == ((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColRate"] ||
                (((DataGridView)DGVSaleInv).CurrentCell == ((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColDisc"]) ||
                (((DataGridView)DGVSaleInv).CurrentCell == ((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColMRP"]) ||
                (((DataGridView)DGVSaleInv).CurrentCell == ((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColQnty"]) ||
                (((DataGridView)DGVSaleInv).CurrentCell == ((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColSDisc"]) ||
                (((DataGridView)DGVSaleInv).CurrentCell == ((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColFree"]) ||
                (((DataGridView)DGVSaleInv).CurrentCell == ((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColDiscAmt"]) ||
                (((DataGridView)DGVSaleInv).CurrentCell == ((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColAmount"]) ||
                (((DataGridView)DGVSaleInv).CurrentCell == ((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColTax"]) ||

                (((DataGridView)DGVSaleInv).CurrentCell == ((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColPrdCode"])

                )
            {
                // colindx first receives the row index here, and is overwritten with the column
                // index at the end of the method.
                colindx = CurRowIndex = e.RowIndex;

                #region --- Group Others
                // Each field below changes only when its cell is not null. A null cell leaves the
                // value read from an earlier row in place.
                if (((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColQnty"].Value != null)
                {
                    qntyG = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColQnty"].Value);
                }
                if (((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColFree"].Value != null)
                {
                    freeG = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColFree"].Value);
                }
                // Total quantity is billed plus free: for example, 10 plus 2 free gives 12.
                totQntyG = qntyG + freeG;
                // The discount cells are also skipped when empty. Other cells are converted
                // directly, and non-numeric text makes Convert throw FormatException.
                if (((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColDisc"].Value != null && ((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColDisc"].Value.ToString() != "")
                {
                    PdiscG = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColDisc"].Value);
                }
                if (((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColSDisc"].Value != null && ((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColSDisc"].Value.ToString() != "")
                {
                    SdiscG = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColSDisc"].Value);
                }

                if (((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColRate"].Value != null)
                {
                    rateG = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColRate"].Value);
                }
                if (((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColMRP"].Value != null)
                {
                    MRPG = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColMRP"].Value);
                }

                if (((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColDiscAmt"].Value != null)
                {
                    DiscAmtG = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColDiscAmt"].Value);
                }
                if (((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColStype"].Value != null)
                {
                    stypeG = Convert.ToInt32(((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColStype"].Value);
                }

                if (((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColTxBfDis"].Value != null)
                {
                    TxBfDisG = Convert.ToInt32(((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColTxBfDis"].Value);
                }
                if (((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColTxOnRt"].Value != null)
                {
                    TxORtG = Convert.ToInt32(((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColTxOnRt"].Value);
                }
                if (((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColTxOnQty"].Value != null)
                {
                    TxOQtyG = Convert.ToInt32(((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColTxOnQty"].Value);
                }

                if (((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColTxRt"].Value != null)
                {
                    TxRtG = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColTxRt"].Value);
                }

                if (((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColUnit"].Value != null)
                {
                    UnitG = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColUnit"].Value);
                }

                // Stores the sale-type combo as a one-based value: index 0 becomes 1, and no
                // selection (-1) becomes 0.
                ltInclG=cmbsale.SelectedIndex+1;

                // The bill-level discount comes from the form control, not from the row, so it is
                // the same for every row.
                BdiscG = Convert.ToDecimal(txtdsc.Value);
                #endregion
            }
            // Rows without a batch id, such as a new blank row, skip the stock lookup.
            if (((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColBatchid"].Value != null)
            {

                // A row with a batch id is expected to also have ColPrdid. A null there makes
                // ToString throw.
                string prdidx = ((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString();

                // Reads the product's current details from viewprdlst for this branch. clstk is
                // cast to decimal(8, n), with n taken from the length of GlobalClass.QntyDecPp,
                // the same digit count the batch query uses.
                SqlDataAdapter prddadel = new SqlDataAdapter("select  prdname,prdpack,unqbarcd,staxid,mfgname,sysprd,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,cast(clstk as decimal(8," + GlobalClass.QntyDecPp.Length + ") ) as clstk,mfgid,box,unitid,stkgrpid,h1,ordqty from viewprdlst where Brnid =@brnid and sysprd = @sysprd order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                prddadel.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                prddadel.SelectCommand.Parameters.AddWithValue("@sysprd", prdidx);
                stkprddt = new DataTable();
                prddadel.Fill(stkprddt);
                // The panels and ColPrdClstk change only if the product is found. Otherwise they
                // keep what they showed before.
                if (stkprddt.Rows.Count > 0)
                {
                    (panelTaxPB).Text = stkprddt.Rows[0]["stkgrpName"].ToString().Trim();
                    (PanelStockB).Text = stkprddt.Rows[0]["clstk"].ToString().Trim();
                    ((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColPrdClstk"].Value = (stkprddt.Rows[0]["clstk"]).ToString().Trim();
                    if ((Convert.ToDouble(((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColOrdQty"].Value) != 0) && (Convert.ToDouble(((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColPrdClstk"].Value) < Convert.ToDouble(((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColOrdQty"].Value)))
                    {
                        ((DataGridView)DGVSaleInv).Rows[e.RowIndex].Cells["ColQnty"].Style.BackColor = Color.OrangeRed;


                    }
                }

            }
            // Saved last so that methods run after cell entry see the cell that was just entered.
            colindx = e.ColumnIndex;
            rowindx = e.RowIndex;
        }
        
    }
}
