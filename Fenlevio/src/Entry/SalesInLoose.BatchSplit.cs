/*
 * Spreads the part of a sale quantity that the current row could not cover across further batches
 * of the same product in the DGVSaleInv invoice grid. AddPrdBatch works on form state it shares
 * with the rest of the class: it reads InputQty, CloseQty, sysprdGlobal and sysprdInput, and it
 * moves rowindx, CurRowIndex and colindx as it appends rows. For each batch it draws from, it adds
 * a grid row, writes the quantity taken, fills the row through GetDataFromStockInfo and
 * GetDataFromBatchInfo, and then calls UpdateInvtranSingleRow. It adds at most five batch rows,
 * warns when quantity is still left over, and ends by calling TaxCalcTot.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// The shortfall is InputQty minus CloseQty, carried in DiffQty and reduced by each batch
        /// row. sysprdInput is set to "0" once the user has answered the prompt.
        /// </summary>
        private void AddPrdBatch()
        {
            // Lists batches of the product in sysprdGlobal for the current branch and accounting
            // year whose closing stock is above zero. That stock is rounded to as many decimals as
            // GlobalClass.QntyDecPp has characters, so with three decimals a ClStk of 0.0004
            // rounds to 0 and the batch is left out. The sort order is GlobalClass.batchOrderSale
            // spliced into the text, so row 0 is the batch that setting ranks first. binvdt comes
            // back as text in SQL Server style 103 (dd/mm/yyyy).
            SqlDataAdapter Sqldata = new SqlDataAdapter("select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and   batchinfo.Brnid=@brnid and batchinfo.acyear=@acyear and  round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by "+ GlobalClass.batchOrderSale + ";", GlobalClassSqlSev.Sqlcon);
            // All three values are sent as strings. Concatenating with "" turns a null branch or
            // year into an empty string rather than a null parameter.
            Sqldata.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            Sqldata.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            Sqldata.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
            DataTable DT1 = new DataTable();
            // SqlDataAdapter.Fill opens the shared connection if it is closed and restores that
            // state afterwards.
            Sqldata.Fill(DT1);

            // If no batch has stock above zero, the else branch only warns and opens a fresh row,
            // and no quantity is moved.
            if (DT1.Rows.Count > 0)
            {
                // Answering No adds no batch rows, but sysprdInput is still reset and tax is still
                // recalculated below.
                DialogResult dr = MessageBox.Show("Do you want to add from next batch ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    decimal DiffQty, available, availabledummy;
                    // With InputQty 25 and CloseQty 10, DiffQty starts at 15. Each block that adds
                    // a row subtracts what it placed, and once DiffQty reaches 0 every later block
                    // is skipped.
                    DiffQty = InputQty - CloseQty;

                    // Stock of the first listed batch, passed with its unitid through
                    // GlobalClass.Qnty2Lose. The converted value is what DiffQty is measured
                    // against from here on.
                    available = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DT1.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(DT1.Rows[0]["unitid"].ToString())));
                    // If either the shortfall or the converted stock is not positive, no row is
                    // added here. The blocks below still test DiffQty on their own.
                    if (available > 0 && DiffQty > 0)
                    {
                        DGVSaleInv.Rows.Add();
                        // The new row is the last row of the grid. rowindx and CurRowIndex both
                        // point at it, so the helper calls below act on this row.
                        rowindx = DGVSaleInv.Rows.Count - 1;
                        CurRowIndex = rowindx;

                        // The serial number is the row count after the Add, so the first grid row
                        // shows 1.
                        DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value = DGVSaleInv.Rows.Count.ToString();

                        // The row takes the lesser of shortfall and batch stock. With DiffQty 15
                        // and 8 available, the row gets 8 and 7 remain; with 20 available, it gets
                        // all 15 and nothing remains.
                        if (DiffQty <= available)
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value =DiffQty;
                            DiffQty = 0;
                        }
                        else
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = available;
                            DiffQty = DiffQty - available;
                        }
                        // The quantity cell of the new row becomes the current cell before the row
                        // is filled from stock and batch data.
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];

                        // Product details are loaded from sysprdInput first, then the chosen batch
                        // by its batchid. UpdateInvtranSingleRow is called only after both have
                        // filled the row.
                        GetDataFromStockInfo(sysprdInput, rowindx);
                        GetDataFromBatchInfo(DT1.Rows[0]["batchid"].ToString(), rowindx);
                        UpdateInvtranSingleRow();

                    }
                    // This block and the three after it repeat one step. Each re-runs the batch
                    // query, now keyed by sysprdInput, takes its first row, and places as much of
                    // DiffQty as that batch holds.
                    if (DiffQty > 0)
                    {
                        // The query is re-run rather than reading further rows of DT1. Row 0 is
                        // therefore whichever batch the database ranks first at this point, under
                        // the same stock filter and batchOrderSale order.
                        Sqldata = new SqlDataAdapter("select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and   batchinfo.Brnid=@brnid and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + GlobalClass.batchOrderSale + ";", GlobalClassSqlSev.Sqlcon);
                        // A null sysprdInput is sent as an empty string. If nothing matches, DT2
                        // stays empty and this block adds no row.
                        Sqldata.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdInput ?? "");
                        Sqldata.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                        Sqldata.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                        
                        DataTable DT2 = new DataTable();
                        Sqldata.Fill(DT2);
                        if (DT2.Rows.Count > 0)
                        {
                            availabledummy = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DT2.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(DT2.Rows[0]["unitid"].ToString())));
                            // DT2.Rows.Count > 0 repeats the enclosing test, so only the converted
                            // stock and the remaining DiffQty decide here.
                            if (availabledummy > 0 && DiffQty > 0 && DT2.Rows.Count > 0)
                            {
                                DGVSaleInv.Rows.Add();
                                rowindx = DGVSaleInv.Rows.Count - 1;
                                CurRowIndex = rowindx;
                                // In these repeat blocks the row is filled from stock and batch
                                // data before its quantity is written, and the same two calls run
                                // again afterwards. ColSlno is not written in these rows.
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(DT2.Rows[0]["batchid"].ToString(), rowindx);

                                // This applies the same lesser-of rule. Continuing the example, 7
                                // left against 20 available puts 7 in this row and sets DiffQty to
                                // 0, so the remaining blocks are skipped.
                                if (DiffQty <= availabledummy)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = DiffQty;
                                    DiffQty = 0;
                                }
                                else
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = availabledummy;
                                    DiffQty = DiffQty - availabledummy;
                                }
                                // Focus moves to the quantity cell of the row just added, so after
                                // several blocks it ends on the last batch row.
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];

                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(DT2.Rows[0]["batchid"].ToString(), rowindx);
                                // Called once per added row, after that row's quantity and data
                                // are in place.
                                UpdateInvtranSingleRow();
                            }
                        }
                    }

                    // Third batch attempt. It is reached only while quantity is still unplaced
                    // after the two attempts before it.
                    if (DiffQty > 0)
                    {
                        Sqldata = new SqlDataAdapter("select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and   batchinfo.Brnid=@brnid and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + GlobalClass.batchOrderSale + ";", GlobalClassSqlSev.Sqlcon);
                        Sqldata.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdInput ?? "");
                        Sqldata.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                        Sqldata.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                        // DT2 is declared inside each block's own scope, so no table carries over
                        // from the previous attempt.
                        DataTable DT2 = new DataTable();
                        Sqldata.Fill(DT2);
                        if (DT2.Rows.Count > 0)
                        {

                            // The same conversion as for the first batch, applied to whatever row
                            // 0 holds now.
                            availabledummy = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DT2.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(DT2.Rows[0]["unitid"].ToString())));
                            if (availabledummy > 0 && DiffQty > 0 && DT2.Rows.Count > 0)
                            {
                                DGVSaleInv.Rows.Add();
                                rowindx = DGVSaleInv.Rows.Count - 1;
                                CurRowIndex = rowindx;
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(DT2.Rows[0]["batchid"].ToString(), rowindx);
                                // Here the quantity is capped at the converted stock of this
                                // batch, and only that amount is subtracted from DiffQty.
                                if (DiffQty <= availabledummy)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = DiffQty;
                                    DiffQty = 0;
                                }
                                else
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = availabledummy;
                                    DiffQty = DiffQty - availabledummy;
                                }
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];

                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(DT2.Rows[0]["batchid"].ToString(), rowindx);
                                // Runs after the second pair of fill calls, so it sees the row
                                // with its quantity set.
                                UpdateInvtranSingleRow();
                            }
                        }
                    }

                    // Fourth batch attempt, under the same rules as the blocks above.
                    if (DiffQty > 0)
                    {
                        Sqldata = new SqlDataAdapter("select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and   batchinfo.Brnid=@brnid and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + GlobalClass.batchOrderSale + ";", GlobalClassSqlSev.Sqlcon);
                        Sqldata.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdInput ?? "");
                        Sqldata.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                        Sqldata.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                        DataTable DT2 = new DataTable();
                        Sqldata.Fill(DT2);

                        if (DT2.Rows.Count > 0)
                        {
                            availabledummy = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DT2.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(DT2.Rows[0]["unitid"].ToString())));
                            // A batch whose converted stock is zero or less adds no row, and
                            // DiffQty carries on unchanged to the next block.
                            if (availabledummy > 0 && DiffQty > 0 && DT2.Rows.Count > 0)
                            {
                                DGVSaleInv.Rows.Add();
                                rowindx = DGVSaleInv.Rows.Count - 1;
                                CurRowIndex = rowindx;
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(DT2.Rows[0]["batchid"].ToString(), rowindx);
                                if (DiffQty <= availabledummy)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = DiffQty;
                                    DiffQty = 0;
                                }
                                else
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = availabledummy;
                                    DiffQty = DiffQty - availabledummy;
                                }
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];

                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(DT2.Rows[0]["batchid"].ToString(), rowindx);
                                // Same per-row update as in the earlier blocks.
                                UpdateInvtranSingleRow();
                            }
                        }
                    }

                    // Fifth and last batch attempt. Any quantity still left after it is not
                    // placed.
                    if (DiffQty > 0)
                    {
                        Sqldata = new SqlDataAdapter("select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and   batchinfo.Brnid=@brnid and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + GlobalClass.batchOrderSale + ";", GlobalClassSqlSev.Sqlcon);
                        Sqldata.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdInput ?? "");
                        Sqldata.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                        Sqldata.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                        DataTable DT2 = new DataTable();
                        Sqldata.Fill(DT2);

                        if (DT2.Rows.Count > 0)
                        {

                            availabledummy = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DT2.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(DT2.Rows[0]["unitid"].ToString())));
                            // If this test fails, the remainder is left in DiffQty and reaches the
                            // warning below.
                            if (availabledummy > 0 && DiffQty > 0 && DT2.Rows.Count > 0)
                            {
                                DGVSaleInv.Rows.Add();
                                rowindx = DGVSaleInv.Rows.Count - 1;
                                CurRowIndex = rowindx;
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(DT2.Rows[0]["batchid"].ToString(), rowindx);
                                if (DiffQty <= availabledummy)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = DiffQty;
                                    DiffQty = 0;
                                }
                                else
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = availabledummy;
                                    DiffQty = DiffQty - availabledummy;
                                }
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];

                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(DT2.Rows[0]["batchid"].ToString(), rowindx);
                                UpdateInvtranSingleRow();
                            }
                        }
                    }

                    // Repeats the attempt once more for whatever DiffQty is still open.
                    if (DiffQty > 0)
                    {
                        Sqldata = new SqlDataAdapter("select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and   batchinfo.Brnid=@brnid and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + GlobalClass.batchOrderSale + ";", GlobalClassSqlSev.Sqlcon);
                        Sqldata.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdInput ?? "");
                        Sqldata.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                        Sqldata.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                        DataTable DT2 = new DataTable();
                        Sqldata.Fill(DT2);

                        if (DT2.Rows.Count > 0)
                        {
                            availabledummy = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DT2.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(DT2.Rows[0]["unitid"].ToString())));
                            if (availabledummy > 0 && DiffQty > 0 && DT2.Rows.Count > 0)
                            {
                                DGVSaleInv.Rows.Add();
                                rowindx = DGVSaleInv.Rows.Count - 1;
                                CurRowIndex = rowindx;
                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(DT2.Rows[0]["batchid"].ToString(), rowindx);
                                if (DiffQty <= availabledummy)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = DiffQty;
                                    DiffQty = 0;
                                }
                                else
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = availabledummy;
                                    DiffQty = DiffQty - availabledummy;
                                }
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];

                                GetDataFromStockInfo(sysprdInput, rowindx);
                                GetDataFromBatchInfo(DT2.Rows[0]["batchid"].ToString(), rowindx);
                                // Last per-row update before the remainder check.
                                UpdateInvtranSingleRow();
                            }
                        }
                    }

                    // Rows already added are kept. The user is warned about the unplaced amount,
                    // and a blank row is opened for the next product.
                    if (DiffQty > 0)
                    {
                        MessageBox.Show("Insufficient Stock", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        DGVSaleInv.Rows.Add();
                        // rowindx is stepped by one rather than reread from the grid. It lands on
                        // the blank row only if it held the index of the last row before the Add.
                        rowindx++;
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
                    }
                }
                // Reset once the prompt is answered, after both Yes and No, but not in the
                // no-stock branch below.
                sysprdInput = "0";
            }
            else
            {
                // No batch of sysprdGlobal has closing stock above zero at the configured rounding
                // precision.
                MessageBox.Show("Insufficient Stock", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                DGVSaleInv.Rows.Add();
                // Same stepping as in the remainder case: rowindx moves one past its previous
                // value to reach the row just added.
                rowindx++;
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
            }

            // Called on every path, including the No answer and the no-stock branch, after all
            // rows have been added.
            TaxCalcTot();
            // colindx is left on the index of the quantity column for the rest of the form.
            colindx = DGVSaleInv.Columns["ColQnty"].Index;
            
        }
    }
}
