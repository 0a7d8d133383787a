/*
 * Handles edits in the challan invoice grid DGVSaleInv and a few form controls around it. After a
 * cell edit, the grid handler checks the row's quantity and free quantity against batch stock in
 * GlobalDataTable.BatchInfoDt and updates that stock. When stock runs short, it can split the sale
 * onto another batch row. It then colours the rate, resets the discount and moves the cursor. Form
 * fields such as rowindx, colindx, batchidGlobal, totQntyG and StypeG carry state between this
 * handler and the helpers it calls. The other handlers move focus, recompute the rounded total,
 * load the party list, and write or delete the text backup of dtChlPharma.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Linq;
using DevComponents.DotNetBar;
using System.Net.NetworkInformation;
using System.Web.UI.WebControls;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;
using RtnPrice;


namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        #region Event Handling for DataGridCellEndEdit
        /// <summary>
        /// Runs after each invoice cell edit. It handles the stock check and batch split for
        /// quantity, free and product cells, rate colouring, discount reset and cursor movement.
        /// Any exception ends the handler with its message shown.
        /// </summary>
        private void DGVSaleInv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            // These two flags are set before the try block, so they stay set even when the handler
            // returns early or an exception is caught.
            BeginEdit = false;
            DataSaleLoad = true;
            //Start Qty and Free Qnty Sstock Checking
            try
            {
                if (DGVSaleInv.Rows.Count > 0)
                {
                    // New-row placeholder editing is switched off here, so Rows.Count - 1 below is
                    // the last real row. In the handler, only the quantity navigation branch turns
                    // it back on.
                    DGVSaleInv.AllowUserToAddRows = false;
                    // rowindx and colindx are form fields, not locals. The branches below
                    // overwrite them to choose the target cell, which is applied near the end of
                    // the handler.
                    rowindx = e.RowIndex;

                    colindx = e.ColumnIndex;
                    // Because && binds tighter than ||, this reads as: the amount cell is current,
                    // or the quantity cell is current and GlobalClass.Qnty2AddRow is set.
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"] && GlobalClass.Qnty2AddRow)
                    {
                        // A missing quantity sends the cursor back to ColQnty and ends the
                        // handler, so no stock check, discount reset or navigation runs.
                        if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value == null)
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                            colindx = DGVSaleInv.Columns["ColQnty"].Index;
                            return;
                        }
                        if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value) == 0)
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                            colindx = DGVSaleInv.Columns["ColQnty"].Index;
                            return;
                        }
                    }
                    // Leaving the amount cell of a row that has a product clears the remarks box
                    // and aims the cursor at ColPrdName. The row index is advanced later in the
                    // ColAmount navigation branch.
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"])
                    {
                        if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null)
                        {
                            txtRemks.Text = "";
                            DGVSaleInv.Focus();
                            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                        }

                    }
                    else
                    {

                        // After a change to the ColLoose or ColCase cell, CalcQnty(rowindx) runs
                        // before the rate and stock steps read ColQnty.
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColLoose"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColCase"])
                        {
                            CalcQnty(rowindx);
                        }
                         decimal crt = 0;
                        decimal actrt = 0;
                        int rv = 0;
                        // Rate colouring runs only when the quantity cell is current. Null rate
                        // cells convert to 0 and leave crt and actrt at 0, so two empty rates
                        // count as equal.
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"])
                        {
                            actrt = 0;
                            crt = 0;
                            rv = 0;
                          if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value) != 0)
                            {
                                crt = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value);
                            }
                            if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value) != 0)
                            {
                                actrt = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value);
                            }
                            if (DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value != null)
                                rv = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value);
                            // When the entered rate equals ColActualRt, the colour comes from
                            // ColRateVar values 1 to 7. Any other value leaves the existing back
                            // colour. A changed rate is always painted LightSteelBlue.
                            if (crt == actrt)
                            {
                                if (rv == 1)
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightCoral;
                                else if (rv == 2)
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightCyan;
                                else if (rv == 3)
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                                else if (rv == 4)
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGray;
                                else if (rv == 5)
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGreen;
                                else if (rv == 6)
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                                else if (rv == 7)
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                            }
                            else
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
                            }
                        }

                        decimal totqnty = 0;
                        decimal qnty = 0;
                        decimal fQnty = 0;
                        decimal qnty1 = 0;
                        decimal UnitCnv = 1;
                        // The stock check runs for edits to free quantity, quantity or product.
                        // Every stock figure below goes through GlobalClass.Qnty2Lose with UnitCnv
                        // before comparing, and back through Lose2Qnty before storing.
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdName"])
                        {
                            // UnitCnv stays 1 when the row has no ColUnit value.
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value != null)
                            {
                                UnitCnv = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value);
                            }

                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value != null)
                            {
                                qnty = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value), UnitCnv));
                            }
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value != null)
                            {
                                fQnty = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value), UnitCnv));
                            }
                            // With no batch id on the row, batchidGlobal is blanked and, when
                            // GlobalClass.AllowNegStk is set, InsBatch runs for the row. A present
                            // id is copied into batchidGlobal for the BatchInfoDt lookup below.
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value == null)
                            {
                                batchidGlobal = "";
                                if ((batchidGlobal == "") && GlobalClass.AllowNegStk)
                                {
                                    if (InsBatch(e.RowIndex))
                                    {
                                    }
                                    else
                                    {
                                    }

                                }
                            }
                            else if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() == "")
                            {
                                batchidGlobal = "";
                                if ((batchidGlobal == "") && GlobalClass.AllowNegStk)
                                {
                                    if (InsBatch(e.RowIndex))
                                    {
                                    }
                                    else
                                    {
                                    }

                                }
                            }
                            else
                            {
                                batchidGlobal = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                            }
                            // A null ColBatchid makes ToString throw here, and the catch ends the
                            // handler with its message. An empty or "0" batch id paints the row red
                            // and forces the quantity to 0.
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() == "" || DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() == "0")
                            {
                                DGVSaleInv.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                                DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value = Convert.ToDouble(0);
                            }

                            // BatchInfo[0] is used below without a length check. If no batch row
                            // matches batchidGlobal, the index throws and the catch ends the
                            // handler with its message.
                            DataRow[] BatchInfo = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                            // qnty1 is the stock figure from the row's ColClStk cell. If that cell
                            // is null or zero, the ClStk column of the matched batch row is used.
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColClStk"].Value != null)
                            {
                                qnty1 = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColClStk"].Value), UnitCnv));
                            }

                            if (qnty1 == 0)
                            {
                                qnty1 = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(BatchInfo[0]["ClStk"].ToString()), UnitCnv));
                            }
                            // Paid and free quantities are checked together against stock.
                            totqnty = qnty + fQnty;

                            // The limit is the Qnty2Lose value of totQntyG plus qnty1. Example
                            // with converted values: qnty 10, fQnty 2, totQntyG 0, qnty1 8 gives
                            // 12 > 8, so the shortage branch runs. With qnty 6 instead, 8 > 8 is
                            // false and no stock is touched here.
                            if (totqnty > Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(totQntyG), UnitCnv)) + qnty1)
                            {
                                // When negative stock is allowed, the batch's ClStk becomes qnty1
                                // minus qnty, so free quantity is not deducted from it. No
                                // quantities in the grid are changed.
                                if (GlobalClass.AllowNegStk)
                                {
                                    BatchInfo[0]["ClStk"] = GlobalClass.Lose2Qnty(qnty1 - qnty, UnitCnv);
                                }
                                else if (StypeG == 1 && GlobalClass.ShowBatches)
                                {

                                    // Only for StypeG 1 with GlobalClass.ShowBatches does the user
                                    // get the choice. Yes splits the shortfall onto further rows.
                                    // No caps the current row at the available stock.
                                    if (MessageBox.Show(" Do you want to adjust in next batch ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {

                                        // TaxCalculation runs on the current row before its
                                        // quantity is cut to the available stock. totQntyG is
                                        // zeroed first.
                                        totQntyG = 0;
                                        TaxCalculation(rowindx);
                                        DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value = Convert.ToDouble(0);
                                        // The current row keeps the magnitude of qnty1, so a
                                        // negative stock of -3 still gives a quantity of 3. Its
                                        // batch ClStk is then set to "0".
                                        if (qnty1 < 0)
                                            DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(0 - qnty1, UnitCnv);
                                        else
                                            DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(qnty1, UnitCnv);
                                        BatchInfo[0]["ClStk"] = 0.ToString();
                                        SysprdL = BatchInfo[0]["sysprd"].ToString();
                                        LocSysprdL = BatchInfo[0]["Locsysprd"].ToString();
                                        // This branch only runs with AllowNegStk false and StypeG
                                        // 1, so the first filter applies. It keeps batches of the
                                        // same sysprd whose ClStk is above zero, sorted by
                                        // batchno. The batch just set to "0" drops out.
                                        DataView SView = new DataView(GlobalDataTable.BatchInfoDt);
                                        SView.Sort = "batchno";
                                        if (!GlobalClass.AllowNegStk && StypeG == 1)
                                            SView.RowFilter = "sysprd=" + SysprdL + " and CONVERT(CLSTK, System.Decimal) > 0";
                                        else
                                            SView.RowFilter = "sysprd=" + SysprdL;
                                        // When no other batch has stock, only a message is shown.
                                        // Execution continues to StockCalc with the current row
                                        // already capped.
                                        if (SView.Count == 0)
                                        {
                                            System.Windows.Forms.MessageBox.Show("Sorry Stock Not Found.");
                                        }
                                        else if (SView.Count == 1)
                                        {
                                            // With exactly one candidate batch, the view is bound
                                            // to DgvBatch so that its single row can supply
                                            // batchid and LocBatchid for an exact lookup.
                                            DgvBatch.DataSource = SView;
                                            // A new grid row is appended and filled from
                                            // GetDataFromStockInfo and GetDataFromBatchInfo before
                                            // its quantity is set.
                                            DGVSaleInv.Rows.Add(1);
                                            rowindx = DGVSaleInv.Rows.Count - 1;
                                            DataRow[] BrowInfo = GlobalDataTable.BatchInfoDt.Select("batchid = '" + DgvBatch.Rows[0].Cells["batchid"].Value.ToString() + "' and LocBatchId='" + DgvBatch.Rows[0].Cells["LocBatchid"].Value.ToString() + "'");
                                            GetDataFromStockInfo(BrowInfo[0]["sysprd"].ToString(), BrowInfo[0]["Locsysprd"].ToString(), rowindx);
                                            GetDataFromBatchInfo(BrowInfo[0]["batchid"].ToString(), BrowInfo[0]["LocBatchid"].ToString(), rowindx);
                                            // The new row takes the smaller of the shortfall
                                            // (totqnty - qnty1) and that batch's stock. Example:
                                            // totqnty 12, qnty1 8, so the shortfall is 4. A batch
                                            // holding 10 gets quantity 4 and its ClStk becomes 6.
                                            // A batch holding 3 gets quantity 3 and ClStk "0".
                                            if ((totqnty - qnty1) > GlobalClass.Qnty2Lose(Convert.ToDecimal(BrowInfo[0]["ClStk"]), UnitCnv))
                                            {
                                                if (Convert.ToDouble(BrowInfo[0]["ClStk"]) < 0)
                                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(0 - GlobalClass.Qnty2Lose(Convert.ToDecimal(BrowInfo[0]["ClStk"]), UnitCnv), UnitCnv);
                                                else
                                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(BrowInfo[0]["ClStk"]), UnitCnv), UnitCnv);
                                                BrowInfo[0]["ClStk"] = 0.ToString();
                                            }
                                            else
                                            {
                                                if (Convert.ToDouble(totqnty - qnty1) < 0)
                                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(0 - Convert.ToDecimal(totqnty - qnty1), UnitCnv);
                                                else
                                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(Convert.ToDecimal(totqnty - qnty1), UnitCnv);
                                                BrowInfo[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(BrowInfo[0]["ClStk"]), UnitCnv) - (totqnty - qnty1), UnitCnv);


                                            }
                                            // The cursor lands on ColQnty, or on ColRate when
                                            // GlobalClass.AllowMultiRate is set. Tax is then
                                            // calculated for the new row, and one more empty row
                                            // is added with the cursor in its product cell. The
                                            // early return skips the discount and navigation
                                            // logic.
                                            if (!GlobalClass.AllowMultiRate)
                                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                                            else
                                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColRate"];
                                            totQntyG = 0;
                                            TaxCalculation(rowindx);
                                            DGVSaleInv.Rows.Add(1);
                                            rowindx = DGVSaleInv.Rows.Count - 1;
                                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
                                            return;
                                        }
                                        else
                                        {
                                            // With several candidate batches, the split row is
                                            // created and pre-filled with the shortfall quantity.
                                            // The product and batch picker is then opened so the
                                            // user can choose the batch.
                                            GlobalClass.SetRowIndex = 0;
                                            totQntyG = 0;
                                            TaxCalculation(rowindx);
                                            DGVSaleInv.Rows.Add(1);
                                            rowindx = DGVSaleInv.Rows.Count - 1;
                                            if (!GlobalClass.AllowMultiRate)
                                            {
                                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                                                colindx = DGVSaleInv.Columns["ColQnty"].Index;
                                            }
                                            else
                                            {
                                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColRate"];
                                                colindx = DGVSaleInv.Columns["ColRate"].Index;
                                            }
                                            // The shortfall is stored as a positive quantity
                                            // whatever its sign.
                                            if (Convert.ToDouble(totqnty - qnty1) < 0)
                                                DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(0 - Convert.ToDecimal(totqnty - qnty1), UnitCnv);
                                            else
                                                DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(Convert.ToDecimal(totqnty - qnty1), UnitCnv);
                                            // The new row gets the product's stock data from
                                            // SysprdL and LocSysprdL saved above. Its batch is not
                                            // filled here.
                                            GetDataFromStockInfo(SysprdL, LocSysprdL, rowindx);
                                            // The picker is opened with the stock detail panel
                                            // hidden and the invoice grid disabled. txtProduct is
                                            // cleared and focused, and the first batch row's mrp
                                            // cell is selected, so DgvBatch needs at least one row
                                            // here.
                                            DgvBatch.Height = PanelPrd.Height;
                                            PanelStkDtlB.Visible = false;
                                            DGVSaleInv.Enabled = false;
                                            txtProduct.Text = "";
                                            GlobalClass.showPrdTableBatch(DgvPrd, DgvBatch, PanelPrd);
                                            if (!GlobalClass.AllowMultiRate)
                                            {
                                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                                                colindx = DGVSaleInv.Columns["ColQnty"].Index;
                                            }
                                            else
                                            {
                                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColRate"];
                                                colindx = DGVSaleInv.Columns["ColRate"].Index;
                                            }
                                            txtProduct.Focus();
                                            DgvBatch.CurrentCell = DgvBatch.Rows[0].Cells["mrp"];
                                            return;
                                        }
                                    }
                                    else
                                    {

                                        // Answering No caps the row under the cursor at the
                                        // available stock and clears its free quantity. The
                                        // batch's ClStk is set to "0" and no new row is added.
                                        DGVSaleInv.CurrentRow.Cells["ColFree"].Value = Convert.ToDouble(0);
                                        if (Convert.ToDouble(qnty1) < 0)
                                            DGVSaleInv.CurrentRow.Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(0 - Convert.ToDecimal(qnty1), UnitCnv);
                                        else
                                            DGVSaleInv.CurrentRow.Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(Convert.ToDecimal(qnty1), UnitCnv);
                                        BatchInfo[0]["ClStk"] = 0.ToString();
                                    }
                                }
                                else if (StypeG == 8)
                                {
                                    BatchInfo[0]["ClStk"] = GlobalClass.Lose2Qnty(qnty1 + totqnty, UnitCnv);
                                }
                                else if (StypeG == 11)
                                {
                                    BatchInfo[0]["cldfstk"] = GlobalClass.Lose2Qnty(qnty1 + totqnty, UnitCnv);

                                }
                            }
                            // After any stock change, StockCalc runs and the batch id globals used
                            // in this block are cleared.
                            StockCalc();
                            BatchIDGlbOld = "";
                            batchidGlobal = "";
                            LocBatchidGlobal = "";
                        }
                    }
                    // An empty, null or zero discount percentage on the ColDisc cell resets the
                    // row's ColDiscAmt to 0. A non-zero value leaves the discount amount to other
                    // code.
                    double disc = 0;
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"])
                    {
                        if (DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) != 0)
                        {
                            disc = Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value);
                        }
                        if (disc == 0)
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value = 0;
                        }
                    }

                    // In quantity-adds-row mode with SetEnter, finishing ColQnty moves to the next
                    // row's product cell and returns. On the last row, placeholder editing is
                    // re-enabled first, so the next row exists.
                    if (GlobalClass.Qnty2AddRow && SetEnter)
                    {
                        if (DGVSaleInv.Columns["ColQnty"].Index == colindx)
                        {
                            if (DGVSaleInv.CurrentCell.RowIndex == DGVSaleInv.Rows.Count - 1)
                                DGVSaleInv.AllowUserToAddRows = true;
                            rowindx = rowindx + 1;
                            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                            return;
                        }
                    }
                    else if (DGVSaleInv.Columns["ColAmount"].Index == colindx)
                    {
                        rowindx = rowindx + 1;
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                    }
                    else
                    {
                        // A positive discount percentage moves to ColSDisc when that column is
                        // visible and SetEnter is set, or to ColAmount when it is hidden.
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"] && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) > 0)
                        {

                            if (DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Visible)
                            {
                                if (SetEnter)
                                {
                                    colindx = DGVSaleInv.Columns["ColSDisc"].Index;
                                }
                            }
                            else
                                colindx = DGVSaleInv.Columns["ColAmount"].Index;
                        }
                        else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColSDisc"] && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value) > 0)
                        {
                            if (SetEnter)
                            {
                                colindx = DGVSaleInv.Columns["ColSDisc"].Index;
                            }
                        }
                        else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColSDisc"])
                        {
                            colindx = DGVSaleInv.Columns["ColAmount"].Index;
                        }
                    }
                    // The row and column chosen in the steps above are applied here.
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                    // When FlgEdit is 0 and SetEnter is set, this runs once: FlgEdit becomes 1,
                    // and on the last row the cursor moves from the edited column to the next
                    // visible one. Example: if column 3 was edited and columns 4 and 5 are hidden,
                    // CIndex stops at 5 and the cursor goes to column 6.
                    if (FlgEdit == 0 && SetEnter)
                    {
                        FlgEdit = 1;
                        CIndex = e.ColumnIndex;
                        RIndex = e.RowIndex;
                        // Columns[CIndex + 1] is read before the bound on ColAmount's index is
                        // compared.
                        while (!DGVSaleInv.Columns[CIndex + 1].Visible && CIndex < DGVSaleInv.Columns["ColAmount"].Index)
                        {
                            CIndex++;
                        }

                        if (RIndex == DGVSaleInv.Rows.Count - 1)
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[RIndex].Cells[CIndex + 1];
                            colindx = CIndex + 1;
                        }
                        rowindx = RIndex;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception only shows its message. Rows added, values changed and
                // AllowUserToAddRows set before the failure stay as they are.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region Event Handling for TextBoxKeyPress
        /// <summary>
        /// The key goes through GlobalClass.LockCharacter and then GlobalClass.navi with txtpan as
        /// the target control.
        /// </summary>
        private void txttown_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtpan);
        }

        /// <summary>
        /// GlobalClass.navi is called with txtRefNo as the target control.
        /// </summary>
        private void txtpan_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtRefNo);
        }
        #endregion

        /// <summary>
        /// The Up key from the note box returns to the product cell of the grid's first row, so the
        /// grid must have at least one row.
        /// </summary>
        private void txtnote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Up)
            {
                DGVSaleInv.Focus();
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[0].Cells["ColPrdName"];
                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            }
        }

        /// <summary>
        /// The total is subtotal + (DrAmt - CrAmt), rounded to a whole number by decimal.Round,
        /// which sends halves to the even neighbour. Example: 1000.5 + 10 - 0 = 1010.5 becomes
        /// 1010, while 1011.5 would become 1012.
        /// </summary>
        private void txtrt_ValueChanged(object sender, EventArgs e)
        {
            if (txtsubtotal.Value == 0 || txtsubtotal.Value != 0)
            {
                decimal tAmt = Convert.ToDecimal(txtsubtotal.Value);
                double DrCr = txtDrAmt.Value - txtCrAmt.Value;
                tAmt = tAmt + Convert.ToDecimal(DrCr);
                txttot.Value = Convert.ToDouble(decimal.Round(tAmt, 0));
            }
        }

        /// <summary>
        /// FlgDis is reset whether or not the cancel is confirmed.
        /// </summary>
        private void btncancel_Click(object sender, EventArgs e)
        {
            FlgDis = 0;
            if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // The file names follow the same pattern that txtrt_Leave writes: prefix, branch
                // id, accounting year, SaleTypeV, ".txt". File.Delete raises no error for a file
                // that does not exist.
                System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("ChallanPharma".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                // Clear(true) runs only after both backup files are deleted. Answering No moves
                // focus to cmbcrd instead.
                Clear(true);
            }
            else
                cmbcrd.Focus();
        }

        /// <summary>
        /// Both checks run on dtChlPharma before it is written to the ChallanPharma backup file, so
        /// the backup holds the checked table.
        /// </summary>
        private void txtrt_Leave(object sender, EventArgs e)
        {
            CheckInvMast(dtChlPharma);
            CheckInvTran(dtChlPharma);
            GlobalClass.DtToBachUpTxtFile(dtChlPharma, "ChallanPharma".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
        }

        /// <summary>
        /// Entering the party box shows the party list from GlobalDataTable.FMastersale in
        /// DgvParty.
        /// </summary>
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            DataView dvPt = new DataView(GlobalDataTable.FMastersale);
            try
            {
                // Typed text filters names by prefix. Single quotes are doubled for the RowFilter
                // literal, so A'B becomes Name like 'A''B%'. Empty text shows all parties sorted
                // by Name.
                if (txtPartyName.Text != "")
                {
                    gbstr = txtPartyName.Text.Trim();
                    dvPt.RowFilter = "Name like '" + gbstr.Replace("'", "''") + "%'";
                }
                else dvPt.Sort = "Name";
                DgvParty.DataSource = dvPt;
                PanelPart.Visible = false;
                PanelParty.Visible = true;
                PanelParty.BringToFront();
                DgvParty.Visible = true;
                btnNewParty.Text = "&New Party";
                btnEditParty.Text = "&Edit";
                btnNewParty.Enabled = true;
                btnEditParty.Enabled = true;
                GlobalClass.DgvPartyCustom(DgvParty);
                // When flg is 1 and the category combo is visible, the bill number box is filled
                // from FetchLBillNo.
                if (flg == 1 && cmbCatagory.Visible)
                {
                    txtbill.Text = FetchLBillNo();
                }
            }
            catch
            {
            }
        }
    }
}
