/*
 * Handles the end of a cell edit in the invoice grid DGVSaleInv: it reads the edited row's cells,
 * updates shared form fields such as rowindx, colindx, batchidGlobal and totQntyG, and then
 * chooses the next current cell. Which work runs depends on the current cell. Amount checks that
 * quantity and product are set. Loose and Case call CalcQnty, and Qnty colours the rate cell.
 * Free, Qnty and PrdName compare the line's need with the batch stock in
 * GlobalDataTable.BatchInfoDt. When stock falls short, GlobalClass.AllowNegStk and StypeG decide
 * whether the batch row is rewritten or, for StypeG 1, the line is carried onto new rows filled by
 * GetDataFromStockInfo, GetDataFromBatchInfo and TaxCalculation. The final cell move reads
 * colindx, so every earlier step that wants a different destination must set colindx before it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        /// <summary>
        /// Runs after any invoice cell leaves edit mode: recomputes quantity, colours the rate,
        /// checks stock against the batch, then picks the next cell. Any exception ends the handler
        /// with its message shown, and the grid is left where it stopped.
        /// </summary>
        private void DGVSaleInv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so such events are ignored entirely.
            if (e.RowIndex != -1)
            {
                try
                {
                    // Every step below indexes DGVSaleInv.Rows, so an empty grid skips the
                    // handler.
                    if (DGVSaleInv.Rows.Count > 0)
                    {
                        // Once an edit of the ColExDt cell ends, that cell is made read-only, so
                        // the same cell can't be edited again through the grid.
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"])
                        {
                            DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"].ReadOnly = true;
                        }
                        // New-row entry stays off unless the Amount branch below turns it back on.
                        // Later steps that compute the last row as Rows.Count - 1 depend on this.
                        DGVSaleInv.AllowUserToAddRows = false;
                        // rowindx and colindx are form fields, not locals, and together they name
                        // the cell chosen at the end. colindx starts as the edited column, so with
                        // no change below the current cell is set back to the edited cell.
                        rowindx = e.RowIndex;
                        colindx = e.ColumnIndex;
                        // Leaving Amount with an empty quantity sends the user back to ColQnty in
                        // the same row. Because CurrentCell changes here, the second Amount check
                        // and the later column tests no longer match.
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"])
                        {
                            if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value == null)
                            {
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                                colindx = DGVSaleInv.Columns["ColQnty"].Index; //ColQnty
                            }
                            if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value != null)
                            {
                                // When the line has both a quantity and a product name, it counts
                                // as complete. New-row entry is re-enabled, the product search
                                // state (gbstr, SelRowIndex, remarks) is reset, and the product
                                // panel is shown for the next item.
                                if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null)
                                {
                                    DGVSaleInv.AllowUserToAddRows = true;
                                    gbstr = "";
                                    SelRowIndex = 0;
                                    txtRemks.Text = "";
                                    PanelPrd.Visible = true;
                                    DgvPrd.Visible = true;
                                    DGVSaleInv.Focus();
                                }
                            }
                        }
                        // With a product present, colindx is pointed at ColPrdName, so the
                        // Amount-column step near the end doesn't fire. Without one, colindx is
                        // still the Amount column, and that step moves to ColPrdName of the next
                        // row.
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"])
                        {
                            if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null)
                            {
                                txtRemks.Text = "";
                                DGVSaleInv.Focus();
                                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                            }
                        }
                        // CalcQnty receives the edited row. After a Loose or Case edit the current
                        // cell is neither Qnty, Free nor PrdName, so the rate colouring and stock
                        // check below don't run for it.
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColLoose"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColCase"])
                        {
                            CalcQnty(rowindx);
                        }
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"])
                        {
                            decimal chk1 = 0;
                            decimal chk2 = 0;
                            int sRt = 0;
                            if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value) != 0)
                                chk2 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value);
                            if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value) != 0)
                                chk1 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value);
                            // ColRateVar picks which of seven colours marks a rate that matches
                            // the actual rate. A null leaves sRt at 0, which matches no colour.
                            if (DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value != null)
                                sRt = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value);
                            // Only a rate equal to ColActualRt is coloured by ColRateVar. For
                            // example, sRt 3 gives LightGoldenrodYellow, and a value outside 1 to
                            // 7 leaves the cell's existing colour unchanged.
                            if (chk2 == chk1)
                            {
                                if (sRt == 1)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightCoral;
                                }
                                else if (sRt == 2)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightCyan;
                                }
                                else if (sRt == 3)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                                }
                                else if (sRt == 4)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGray;
                                }
                                else if (sRt == 5)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGreen;
                                }
                                else if (sRt == 6)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                                }
                                else if (sRt == 7)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                                }
                            }
                            else
                            {
                                // Any rate that differs from the actual rate is marked
                                // LightSteelBlue, whatever ColRateVar holds.
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
                            }
                        }
                        // All quantities start at zero, so an empty Qnty, Free or ClStk cell
                        // counts as nothing in the stock comparison.
                        decimal PrdClStk = 0, BalQty = 0, Netqtyqnty = 0, SumQty = 0;
                        // PrdUnit defaults to 1 when ColUnit is empty, and it is the unit passed
                        // to every Qnty2Lose and Lose2Qnty conversion below.
                        decimal PrdUnit = 1;
                        // The stock check runs for edits of Free, Qnty or PrdName. On a Qnty edit
                        // it runs after the rate colouring above.
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdName"])
                        {
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value != null)
                            {
                                PrdUnit = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value);
                            }
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value != null)
                            {
                                Netqtyqnty = Convert.ToDecimal(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value));
                            }
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value != null)
                            {
                                SumQty = Convert.ToDecimal(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value));
                            }
                            // batchidGlobal and LocBatchidGlobal both take the ColBatchid value. A
                            // null or empty cell clears both, and the batch lookup below is keyed
                            // on batchidGlobal.
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value == null)
                            {
                                batchidGlobal = ""; LocBatchidGlobal = "";
                            }
                            else if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() == "")
                            {
                                batchidGlobal = ""; LocBatchidGlobal = "";
                            }
                            else
                            {
                                batchidGlobal = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                                LocBatchidGlobal = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                            }
                            // A null batch id reads as "" here; "" or "0" marks the row red as
                            // having no batch.
                            if (Convert.ToString(DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value) == "" || Convert.ToString(DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value) == "0")
                            {
                                // This sets the row's default style. Nothing in this handler sets
                                // it back once the row has a batch id.
                                DGVSaleInv.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                            }
                            //Here We Are Getting Batch Info
                            DataRow[] eNAl = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                            // The grid's closing stock is converted to loose units with PrdUnit,
                            // so it can be added to totQntyG and compared with BalQty.
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColClStk"].Value != null)
                            {
                                PrdClStk = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColClStk"].Value), PrdUnit));
                            }
                            // When the grid has no closing stock for the line, the stock in the
                            // batch table is used instead when a matching batch row exists.
                            if (PrdClStk == 0 && eNAl.Length > 0)
                            {
                                PrdClStk = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(eNAl[0]["ClStk"].ToString()), PrdUnit));
                            }
                            // The need counts free goods as well as sold quantity; for example,
                            // quantity 8 and free 2 make BalQty 10.
                            BalQty = Netqtyqnty + SumQty;
                            // Available stock is the batch stock plus totQntyG, both in loose
                            // units; e.g. stock 6 and totQntyG 0 against a need of 10 goes into
                            // the shortfall branch. A line with no matching batch row has no
                            // batch stock to adjust there.
                            if (eNAl.Length > 0 && !(BalQty <= Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(totQntyG), PrdUnit)) + PrdClStk))
                            {
                                #region Batching
                                // When negative stock is allowed, the batch row takes its stock
                                // minus the sold quantity only, converted back with Lose2Qnty.
                                // Stock 6 less quantity 8 gives -2 loose units, and the free
                                // quantity is not deducted here.
                                if (GlobalClass.AllowNegStk)
                                {
                                    eNAl[0]["ClStk"] = GlobalClass.Lose2Qnty(PrdClStk - Netqtyqnty, PrdUnit);
                                }
                                else if (StypeG == 1)
                                {
                                    // For StypeG 1 the user chooses whether the shortfall moves to
                                    // another batch. Only this branch can add rows and leave the
                                    // handler early.
                                    if (MessageBox.Show(" Do You Want To Adjust In Next Batch ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // totQntyG is cleared and tax is recalculated for the
                                        // current line. The current batch's stock is then set to
                                        // "0", which removes it from the positive-stock filter
                                        // that follows.
                                        totQntyG = 0;
                                        TaxCalculation(rowindx);
                                        eNAl[0]["ClStk"] = (0).ToString();
                                        // The product keys are read from the exhausted batch row,
                                        // so the view lists only batches of that same product,
                                        // ordered by batchno.
                                        SysprdL = eNAl[0]["sysprd"].ToString();
                                        LocSysprdL = eNAl[0]["LocSysprd"].ToString();
                                        DataView dv = new DataView(GlobalDataTable.BatchInfoDt);
                                        dv.Sort = "batchno";
                                        if (!GlobalClass.AllowNegStk && StypeG == 1)
                                        {
                                            // SysprdL is inserted without quotes and LocSysprdL
                                            // inside quotes. CLSTK is converted to decimal, so
                                            // only batches with stock above zero remain.
                                            dv.RowFilter = "sysprd=" + SysprdL + " and LocSysprd='" + LocSysprdL + "' and CONVERT(CLSTK, System.Decimal) > 0";
                                        }
                                        else
                                        {
                                            dv.RowFilter = "sysprd=" + SysprdL + " and LocSysprd='" + LocSysprdL + "'";
                                        }
                                        // With no other stocked batch, a message is shown and
                                        // control falls through to StockCalc and the globals reset
                                        // below.
                                        if (dv.Count == 0)
                                        {
                                            MessageBox.Show("Sorry Stock Not Found", "Message");
                                        }
                                        else
                                        {
                                            if (dv.Count == 1)
                                            {
                                                // Exactly one batch remains, so it is bound to
                                                // DgvBatch, and row 0 of that grid is the batch to
                                                // use.
                                                DgvBatch.DataSource = dv;
                                                // Because new-row entry is off in this path,
                                                // Rows.Count - 1 is the row just added, and rowindx
                                                // now points at it rather than at the edited line.
                                                DGVSaleInv.Rows.Add(1);
                                                rowindx = DGVSaleInv.Rows.Count - 1;
                                                // The batch id is read back from DgvBatch to fetch
                                                // the full BatchInfoDt row. Product data and then
                                                // batch data are loaded into the new row.
                                                DataRow[] RoW1 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + DgvBatch.Rows[0].Cells["batchid"].Value.ToString() + "'");
                                                GetDataFromStockInfo(RoW1[0]["sysprd"].ToString(), RoW1[0]["LocSysprd"].ToString(), rowindx);
                                                GetDataFromBatchInfo(RoW1[0]["batchid"].ToString(), RoW1[0]["LocBatchid"].ToString(), rowindx);
                                                // With GlobalClass.AllowMultiRate the new line opens
                                                // on ColRate so a rate can be entered. Otherwise it
                                                // opens on quantity.
                                                if (!GlobalClass.AllowMultiRate)
                                                {
                                                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["Colqnty"];
                                                }
                                                else
                                                {
                                                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColRate"];
                                                }

                                                // The new line's tax is computed. A further blank
                                                // row is then added and focused on ColPrdName, ready
                                                // for the next product.
                                                totQntyG = 0;
                                                TaxCalculation(rowindx);
                                                DGVSaleInv.Rows.Add(1);
                                                rowindx = DGVSaleInv.Rows.Count - 1;
                                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
                                                // Returning here skips StockCalc, the clearing of
                                                // the batch globals and the final cell move, so the
                                                // cells chosen above stay current.
                                                return;
                                            }

                                            else if (dv.Count > 1)
                                            {
                                                // With several candidate batches, a new row is added
                                                // and filled with product data only; the batch is
                                                // picked later from DgvBatch.
                                                GlobalClass.SetRowIndex = 0;

                                                totQntyG = 0;
                                                TaxCalculation(rowindx);
                                                DGVSaleInv.Rows.Add(1);
                                                rowindx = DGVSaleInv.Rows.Count - 1;
                                                if (!GlobalClass.AllowMultiRate)
                                                {
                                                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["Colqnty"];
                                                    colindx = DGVSaleInv.Columns["ColQnty"].Index;
                                                }
                                                else
                                                {
                                                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColRate"];
                                                    colindx = DGVSaleInv.Columns["ColRate"].Index;
                                                }
                                                // GetDataFromStockInfo gets the keys saved from the
                                                // exhausted batch, not values from the new row.
                                                GetDataFromStockInfo(SysprdL, LocSysprdL, rowindx);
                                                DgvBatch.Height = PanelPrd.Height;
                                                txtProduct.Text = "";
                                                // The batch picker is shown and txtProduct focused
                                                // only when GlobalClass.ShowBatches is set. Either
                                                // way the invoice cell is assigned again afterwards.
                                                if (GlobalClass.ShowBatches)
                                                {
                                                    GlobalClass.showPrdTableBatch(DgvPrd, DgvBatch, PanelPrd);
                                                    txtProduct.Focus();
                                                }

                                                if (!GlobalClass.AllowMultiRate)
                                                {
                                                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["Colqnty"];
                                                    colindx = DGVSaleInv.Columns["ColQnty"].Index;
                                                }
                                                else
                                                {
                                                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColRate"];
                                                    colindx = DGVSaleInv.Columns["ColRate"].Index;
                                                }

                                                // DgvBatch's first row is selected on its mrp cell.
                                                // The early return leaves the batch globals and the
                                                // final cell move as they are.
                                                DgvBatch.CurrentCell = DgvBatch.Rows[0].Cells["mrp"];
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Answering No still sets the batch's stock to "0", then
                                        // continues to StockCalc.
                                        eNAl[0]["ClStk"] = (0).ToString();
                                    }
                                }
                                else if (StypeG == 8)
                                {
                                    // For StypeG 8 the need is added to the batch stock instead of
                                    // taken from it; stock 6 with BalQty 10 is written back as 16
                                    // loose units, converted with Lose2Qnty.
                                    eNAl[0]["ClStk"] = GlobalClass.Lose2Qnty(PrdClStk + BalQty, PrdUnit);
                                }
                                else if (StypeG == 11)
                                {
                                    // StypeG 11 writes the same sum to the cldfstk column and
                                    // leaves ClStk unchanged. Other StypeG values change no batch
                                    // row in the shortfall case.
                                    eNAl[0]["cldfstk"] = GlobalClass.Lose2Qnty(PrdClStk + BalQty, PrdUnit);
                                }
                                #endregion
                            }

                            // After StockCalc, the batch id globals are cleared so the next edit
                            // doesn't reuse this row's batch.
                            StockCalc();
                            BatchIDGlbOld = "";
                            batchidGlobal = "";
                            LocBatchidGlobal = "";
                        }
                        double dis = 0;
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"])
                        {
                            // A discount is read only when the cell holds a non-empty, non-zero
                            // value. Any other value zeroes ColDiscAmt, and text that can't be
                            // converted throws into the catch below.
                            if (DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) != 0)
                                dis = Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value);
                            if (dis == 0)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value = 0;
                            }
                        }
                        // With GlobalClass.Qnty2AddRow and SetEnter, finishing quantity jumps
                        // straight to the next line's product name and skips every later column.
                        if (GlobalClass.Qnty2AddRow && SetEnter)
                        {
                            if (DGVSaleInv.Columns["ColQnty"].Index == colindx)
                            {
                                // On the last row, enabling new-row entry creates the new-row
                                // placeholder, which is what makes rowindx + 1 a valid row index.
                                if (DGVSaleInv.CurrentCell.RowIndex == DGVSaleInv.Rows.Count - 1)
                                {
                                    DGVSaleInv.AllowUserToAddRows = true;
                                }
                                rowindx = rowindx + 1;
                                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                                return;
                            }
                        }
                        // After Amount the next cell is the following row's ColPrdName. A colindx
                        // already changed by an earlier step is left as it is.
                        if (DGVSaleInv.Columns["ColAmount"].Index == colindx)
                        {
                            rowindx = rowindx + 1;
                            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                        }
                        else
                        {
                            // A positive discount moves on to ColSDisc when that column is
                            // visible, and otherwise to ColAmount.
                            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"] && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) > 0)
                            {
                                if (DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Visible)
                                {
                                    colindx = DGVSaleInv.Columns["ColSDisc"].Index;
                                }
                                else
                                {
                                    colindx = DGVSaleInv.Columns["ColAmount"].Index;
                                }
                            }
                            else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColSDisc"])
                            {
                                // Leaving ColDiscAmt or ColSDisc always goes to ColAmount. Any
                                // other column keeps colindx unchanged, so the edited cell stays
                                // current.
                                colindx = DGVSaleInv.Columns["ColAmount"].Index;
                            }
                        }
                        // The cell chosen by colindx becomes current here, on the row held in
                        // rowindx, which an earlier step may have advanced.
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                        // This step runs only while FlgEdit is 0, and it sets FlgEdit to 1 before
                        // moving. It moves only when the edited row is the grid's last row.
                        if (FlgEdit == 0)
                        {
                            if (SetEnter == true)
                            {
                                FlgEdit = 1;
                                CIndex = e.ColumnIndex;
                                RIndex = e.RowIndex;
                                // Hidden columns after the edited one are skipped, stopping once
                                // CIndex reaches ColAmount's index. For example, if column 5 was
                                // edited and columns 6 and 7 are hidden, CIndex ends at 7 and
                                // column 8 becomes current.
                                while (!DGVSaleInv.Columns[CIndex + 1].Visible && CIndex < DGVSaleInv.Columns["ColAmount"].Index)
                                {
                                    CIndex = CIndex + 1;
                                }
                                if (RIndex == DGVSaleInv.Rows.Count - 1)
                                {
                                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[RIndex].Cells[CIndex + 1];
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Anything already written before the exception stays as it is, including
                    // batch rows in BatchInfoDt, added rows and cell colours.
                    MessageBox.Show(ex.Message);
                }
            }
        }
    }
}
