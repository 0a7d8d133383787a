/*
 * Handles the end of a cell edit in the sales invoice grid, plus the key, value-change, cancel,
 * leave and enter handlers of the surrounding sales form. When a quantity, free or product cell is
 * committed, the grid handler compares the demand against closing stock. It reads that stock from
 * the row or from the shared GlobalDataTable.BatchInfoDt. It then either lets stock go negative,
 * caps the row, or moves the shortfall into new rows taken from other batches of the same product.
 * All handlers share form fields such as rowindx, colindx, totQntyG, SysprdL, batchidGlobal,
 * FlgEdit and SetEnter, and the grid handler ends by writing rowindx and colindx into CurrentCell.
 * The cancel and txtrt leave handlers work on the same backup text file, named from the branch,
 * accounting year and sale type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web.Script.Serialization;
using Fenlevio;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Finisar.SQLite;
using Ionic.Zip;


namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        /// <summary>
        /// Runs when a DGVSaleInv cell leaves edit mode. A quantity is required before Amount, or
        /// before Quantity when Qnty2AddRow is set, can be committed. Quantity, free and product
        /// edits then go through a stock check that may rewrite quantities and ClStk values and add
        /// rows. The method finally picks the next cell through rowindx and colindx. Several
        /// branches return early, and those skip the shared tax, stock and navigation steps at the
        /// end.
        /// </summary>
        private void DGVSaleInv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BeginEdit = false;
            DataSaleLoad = true;
            // Nothing runs on an empty grid, so the Rows[rowindx] lookups below never meet an
            // empty collection.
            if (DGVSaleInv.Rows.Count > 0)
            {
                // The new-row placeholder is turned off while the row is processed. It is turned
                // back on only in the Qnty2AddRow navigation step, when the caret sits on the last
                // row.
                DGVSaleInv.AllowUserToAddRows = false;
                rowindx = e.RowIndex;
                colindx = e.ColumnIndex;
                // A null quantity, or one that converts to zero, sends the caret back to ColQnty
                // and returns. The stock check and the navigation below then do not run for this
                // edit.
                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"] || ((DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"]) && (GlobalClass.Qnty2AddRow == true)))
                {
                    if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value == null)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                        colindx = DGVSaleInv.Columns["ColQnty"].Index;
                        return;
                    }
                    else if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value) == 0)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                        colindx = DGVSaleInv.Columns["ColQnty"].Index;
                        return;
                    }
                }
                // Amount is the last stop of a row. When a product is set, the remarks are cleared
                // and colindx is pointed at ColPrdName, and the move to the next row happens in
                // the navigation step further down.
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
                    // CalcQnty rebuilds the quantity only when the loose or case column is shown
                    // and the edit was on loose, case or quantity. With both columns hidden, the
                    // quantity is taken as entered.
                    if (DGVSaleInv.Rows[rowindx].Cells["ColLoose"].Visible == true || (DGVSaleInv.Rows[rowindx].Cells["ColCase"].Visible == true))
                    {
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColLoose"]
                            || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColCase"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"])

                            CalcQnty(rowindx);
                    }
                    // After a quantity edit the rate cell is coloured. If the rate equals the
                    // actual rate, ColRateVar values 1 to 7 each pick a colour, and any other
                    // value leaves the colour unchanged. A differing rate always gives
                    // LightSteelBlue.
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"])
                    {
                        decimal na = 0;
                        decimal nb = 0;
                        int ol = 0;
                        if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value) == 0)
                        {
                        }
                        else
                        {
                            nb = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value);
                        }
                        if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value) == 0)
                        {
                        }
                        else
                        {
                            na = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value);
                        }

                        // An empty ColRateVar leaves ol at 0, which matches none of the colour
                        // cases.
                        if (DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value != null)
                        {
                            ol = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value);

                        }
                        if (nb == na)
                        {
                            if (ol == 1)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightCoral;
                            }
                            else if (ol == 2)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightCyan;
                            }
                            else if (ol == 3)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                            }
                            else if (ol == 4)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGray;
                            }
                            else if (ol == 5)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGreen;
                            }
                            else if (ol == 6)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                            }
                            else if (ol == 7)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                            }
                        }
                        else
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
                        }

                    }

                    // These values are converted through Qnty2Lose using taxType, which comes from
                    // ColUnit and defaults to 1. A is the sold quantity, Free the free quantity, B
                    // the closing stock, and Total is A plus Free.
                    decimal A = new decimal(0.000);
                    decimal B = new decimal(0.000);
                    decimal Total = new decimal(0.000);
                    decimal Free = new decimal(0.000);
                    decimal taxType = new decimal(1.00);
                    // The stock check runs only after a free, quantity or product-name edit.
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"]
                     || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdName"])
                    {
                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value != null)
                        {
                            taxType = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value);
                        }
                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value != null)
                        {
                            A = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value), taxType));
                        }

                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value != null)
                        {
                            Free = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value), taxType));
                        }
                        // A row without a batch id takes the first batchinfo row for SysprdL from
                        // SQLite. Apostrophes are doubled so the key stays inside the string
                        // literal.
                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value == null)
                        {
                            SQLiteConnection MyConStocck = GlobalClassSqliteCon.SqliteConStr();
                            SQLiteDataAdapter cmdLocstock = new SQLiteDataAdapter("Select batchid from batchinfo where sysprd='" + (SysprdL ?? "").Replace("'", "''") + "'", MyConStocck);
                            DataTable dtLocstock = new DataTable();
                            cmdLocstock.Fill(dtLocstock);
                            if (dtLocstock.Rows.Count > 0)
                            {
                                DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value = dtLocstock.Rows[0]["batchid"].ToString();
                            }
                        }
                        // Convert.ToString of an empty cell gives "", and the next check treats
                        // that the same as "0".
                        batchidGlobal = Convert.ToString(DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value);
                        // With no usable batch id, the whole row turns red and its quantity cell
                        // is set to 0. A keeps the value read above, so the check below still uses
                        // the entered quantity.
                        if (batchidGlobal == "" || batchidGlobal == "0")
                        {
                            DGVSaleInv.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                            DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value = Convert.ToDouble(0);
                        }
                        // dr holds the cached batch rows with this id and may be empty. Every
                        // later write to dr[0] is guarded by dr.Length.
                        var dr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");

                        // Closing stock comes from ColClStk. Only when that gives zero does the
                        // cached batch row's ClStk supply B.
                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColClStk"].Value != null)
                        {
                            B = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColClStk"].Value), taxType)); ;
                        }
                        if (B == 0 && dr.Length > 0)
                        {
                            B = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["ClStk"].ToString()), taxType));

                        }



                        // Example in converted units: A 8 and Free 2 give Total 10. If totQntyG
                        // converts to 0 and B is 6, then 10 > 6 and the shortfall branch runs.
                        Total = A + Free;

                        // totQntyG counts as extra available stock. The split paths below reset it
                        // to 0.
                        if (Total <= (Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(totQntyG), taxType)) + B))
                        {


                        }
                        else
                        {
                            // With negative stock allowed, only the cached ClStk changes: it
                            // becomes B minus A, without Free, and may drop below zero.
                            if (GlobalClass.AllowNegStk == true)
                            {
                                if (dr.Length > 0)
                                {
                                    dr[0]["ClStk"] = GlobalClass.Lose2Qnty(B - A, taxType);
                                }
                            }
                            else if ((StypeG == 1) && GlobalClass.ShowBatches == true)
                            {

                                // On Yes, the current row is capped at the available stock and its
                                // batch is emptied. The rest of the demand goes to other batches
                                // of the same product.
                                if (MessageBox.Show(" Do you want to adjust in next batch ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // Reset so a later check does not add the old figure to the
                                    // available stock.
                                    totQntyG = 0;
                                    if (B < 0)
                                    {

                                        // A negative B is flipped so the quantity written is never
                                        // below zero.
                                        DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(0 - B, taxType);
                                    }
                                    else
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(B, taxType);
                                    }
                                    // Tax is recalculated for the capped original row before any
                                    // new row is added.
                                    TaxCalculation(rowindx);
                                    if (dr.Length > 0)
                                    {
                                        // ClStk is set to "0". That value fails the positive-stock
                                        // filter below, which keeps this batch out of the
                                        // candidates. SysprdL and LocSysprdL are taken from the
                                        // same batch for the search.
                                        dr[0]["ClStk"] = (0).ToString();
                                        SysprdL = dr[0]["sysprd"].ToString();
                                        LocSysprdL = dr[0]["Locsysprd"].ToString();
                                    }
                                    // Candidate batches are sorted by batchno. In this branch
                                    // AllowNegStk is false and StypeG is 1, so the filter keeps
                                    // only batches whose ClStk, compared as a decimal, is above
                                    // zero.
                                    DataView dv = new DataView(GlobalDataTable.BatchInfoDt);
                                    dv.Sort = "batchno";
                                    if (!GlobalClass.AllowNegStk && StypeG == 1)
                                    {
                                        dv.RowFilter = "sysprd=" + SysprdL + " and CONVERT(CLSTK, System.Decimal) > 0";
                                    }
                                    else
                                    {
                                        dv.RowFilter = "sysprd=" + SysprdL;
                                    }
                                    // With no candidates, only a message is shown. Control then
                                    // falls through to the shared TaxCalculation and StockCalc
                                    // below.
                                    if (dv.Count == 0)
                                    {
                                        MessageBox.Show("Sorry Stock Not Found.");
                                    }
                                    else if (dv.Count == 1)
                                    {


                                        // With exactly one candidate, the view is bound to
                                        // DgvBatch so its row 0 can be read. A new invoice row is
                                        // then appended and filled from stock and batch info for
                                        // that batch.
                                        DgvBatch.DataSource = dv;
                                        DGVSaleInv.Rows.Add(1);
                                        rowindx = DGVSaleInv.Rows.Count - 1;
                                        // dw re-reads the chosen batch from the shared table by
                                        // batch id and local batch id, so the ClStk changes below
                                        // land in GlobalDataTable.BatchInfoDt.
                                        var dw = GlobalDataTable.BatchInfoDt.Select("batchid = '" + DgvBatch.Rows[0].Cells["batchid"].Value.ToString() + "' and LocBatchId='" + DgvBatch.Rows[0].Cells["LocBatchid"].Value.ToString() + "'");
                                        GetDataFromStockInfo(dw[0]["sysprd"].ToString(), dw[0]["Locsysprd"].ToString(), rowindx);
                                        GetDataFromBatchInfo(dw[0]["batchid"].ToString(), dw[0]["LocBatchid"].ToString(), rowindx);

                                        // The remainder Total - B is compared with this batch's
                                        // converted stock. If it is larger, the new row takes all
                                        // of the batch stock and the batch goes to 0. Otherwise
                                        // the row takes the remainder and the stock is reduced by
                                        // it. Example: Total 10, B 6 and stock 3 give a row of 3
                                        // and ClStk 0; with stock 5 the row gets 4 and 1 is left.
                                        if (Total - B > (GlobalClass.Qnty2Lose(Convert.ToDecimal(dw[0]["ClStk"]), taxType)))
                                        {
                                            // Negative figures are flipped so the quantity cell
                                            // always gets a positive value.
                                            if (Convert.ToDouble(dw[0]["ClStk"]) < 0)
                                            {
                                                DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(0 - (GlobalClass.Qnty2Lose(Convert.ToDecimal(dw[0]["ClStk"]), taxType)), taxType);
                                            }
                                            else
                                            {
                                                DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(Convert.ToDecimal(dw[0]["ClStk"]), taxType)), taxType);
                                            }
                                            dw[0]["ClStk"] = (0).ToString();
                                        }
                                        else
                                        {
                                            if (Convert.ToDouble(Total - B) < 0)
                                            {
                                                DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(0 - Convert.ToDecimal(Total - B), taxType);
                                            }
                                            else
                                            {
                                                DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(Convert.ToDecimal(Total - B), taxType);
                                            }
                                            dw[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dw[0]["ClStk"]), taxType) - (Total - B), taxType);
                                        }
                                        // With AllowMultiRate the caret goes to the rate of the
                                        // split row, so a rate can be set. Otherwise it goes to
                                        // the quantity.
                                        if (GlobalClass.AllowMultiRate == false)
                                        {
                                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                                        }
                                        else
                                        {
                                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColRate"];
                                        }
                                        // After tax for the split row, a blank row is added and
                                        // focused on product name. The return skips the shared tax
                                        // and stock step and the navigation below.
                                        totQntyG = 0;
                                        TaxCalculation(rowindx);
                                        DGVSaleInv.Rows.Add(1);
                                        rowindx = DGVSaleInv.Rows.Count - 1;
                                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
                                        return;
                                    }
                                    else
                                    {
                                        // With several candidates, a new row gets the remainder.
                                        // DGVSaleInv is then disabled and the batch picker is
                                        // shown, so the user chooses the batch that fills the row.
                                        // The handler returns before navigation.
                                        GlobalClass.SetRowIndex = 0;
                                        totQntyG = 0;

                                        TaxCalculation(rowindx);
                                        DGVSaleInv.Rows.Add(1);
                                        rowindx = DGVSaleInv.Rows.Count - 1;
                                        if (GlobalClass.AllowMultiRate == false)
                                        {
                                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                                            colindx = DGVSaleInv.Columns["ColQnty"].Index;
                                        }
                                        else
                                        {
                                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColRate"];
                                            colindx = DGVSaleInv.Columns["ColRate"].Index;
                                        }
                                        // The remainder is written with its sign flipped when
                                        // negative. Example: Total 10 with B 6 puts 4, converted
                                        // back through Lose2Qnty, into the new row.
                                        if (Convert.ToDouble(Total - B) < 0)
                                        {
                                            DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(0 - Convert.ToDecimal(Total - B), taxType);
                                        }
                                        else
                                        {
                                            DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(Convert.ToDecimal(Total - B), taxType);
                                        }

                                        // Product details for the new row come from SysprdL and
                                        // LocSysprdL, which were taken from the emptied batch.
                                        GetDataFromStockInfo(SysprdL, LocSysprdL, rowindx);
                                        DgvBatch.Height = PanelPrd.Height;
                                        PanelStkDtlB.Visible = false;
                                        DGVSaleInv.Enabled = false;
                                        txtProduct.Text = "";
                                        GlobalClass.showPrdTableBatch(DgvPrd, DgvBatch, PanelPrd);
                                        if (GlobalClass.AllowMultiRate == false)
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
                                        // The batch grid's selection starts on the mrp cell of its
                                        // first row.
                                        DgvBatch.CurrentCell = DgvBatch.Rows[0].Cells["mrp"];
                                        return;
                                    }
                                }
                                else
                                {
                                    // Declining the split caps the current row at the available
                                    // stock, with the sign flipped when negative. The cached batch
                                    // stock is then set to "0".
                                    if (Convert.ToDouble(B) < 0)
                                    {
                                        DGVSaleInv.CurrentRow.Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(0 - Convert.ToDecimal(B), taxType);
                                    }
                                    else
                                    {
                                        DGVSaleInv.CurrentRow.Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(Convert.ToDecimal(B), taxType);
                                    }

                                    if (dr.Length > 0)
                                        dr[0]["ClStk"] = (0).ToString();

                                }
                            }
                            else if (StypeG == 8)
                            {
                                // For sale type 8, the converted demand is added to the cached
                                // ClStk instead of being taken away.
                                if (dr.Length > 0)
                                    dr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(B), taxType) + Total, taxType);
                            }
                            else if (StypeG == 11)
                            {
                                // For sale type 11, the demand is added to cldfstk instead of
                                // ClStk.
                                if (dr.Length > 0)
                                    dr[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(B), taxType) + Total, taxType);

                            }
                        }

                        // Every stock-checked edit that did not return above reaches this point.
                        // The batch globals are reset afterwards.
                        TaxCalculation(rowindx);

                        StockCalc();
                        BatchIDGlbOld = "0";
                        batchidGlobal = "0";
                        LocBatchidGlobal = "";
                    }
                }

                double discValue = 0;

                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"])
                {

                    // An empty, blank or zero discount leaves discValue at 0, and that also clears
                    // ColDiscAmt.
                    if (DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value == null || DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() == "" || Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) == 0)
                    {
                    }
                    else
                    {
                        discValue = Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value);
                    }
                    if (discValue == 0)
                    {
                        DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value = 0;
                    }
                }

                // With Qnty2AddRow and SetEnter, finishing a quantity jumps to the next row's
                // product name. On the last row the new-row placeholder is enabled first, so
                // Rows[rowindx + 1] exists.
                if (GlobalClass.Qnty2AddRow == true && SetEnter)
                {
                    if (DGVSaleInv.Columns["ColQnty"].Index == colindx)

                    {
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
                else
                {
                    // Otherwise the next column depends on the edited cell. Amount goes to the
                    // next row's product name. A positive discount goes to the second discount
                    // when it is shown and Enter was used, or else to Amount. A positive second
                    // discount goes to Amount on Enter. A discount amount, or a second discount
                    // that is not positive, goes to Amount.
                    if (DGVSaleInv.Columns["ColAmount"].Index == colindx)
                    {
                        rowindx = rowindx + 1;
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                    }
                    else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"] && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() != "" && (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) > 0))
                    {
                        if (DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Visible == true)
                        {
                            if (SetEnter)
                            {
                                colindx = DGVSaleInv.Columns["ColSDisc"].Index;
                            }
                        }
                        else
                        {
                            colindx = DGVSaleInv.Columns["ColAmount"].Index;
                        }
                    }
                    else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColSDisc"] && (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value) > 0))
                    {
                        if (SetEnter)
                        {
                            colindx = DGVSaleInv.Columns["ColAmount"].Index;
                        }
                    }
                    else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColSDisc"])
                    {
                        colindx = DGVSaleInv.Columns["ColAmount"].Index;
                    }
                }
                // rowindx and colindx are applied here. When no branch changed them, the caret
                // stays on the edited cell.
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                // FlgEdit 0 with SetEnter marks the first Enter-driven commit. Setting it to 1
                // makes later calls skip this step while it stays 1.
                if (FlgEdit == 0 && SetEnter)
                {
                    FlgEdit = 1;
                    CIndex = e.ColumnIndex;
                    RIndex = e.RowIndex;

                    // Hidden columns after the edited one are skipped, stopping at the Amount
                    // column. Example: editing column 3 with columns 4 and 5 hidden and 6 visible
                    // leaves CIndex at 5, so the caret lands on column 6.
                    while (!DGVSaleInv.Columns[CIndex + 1].Visible && CIndex < DGVSaleInv.Columns["ColAmount"].Index)
                    {
                        CIndex = CIndex + 1;
                    }

                    // The caret is moved to that column only on the last grid row. On other rows
                    // the cell chosen above stays.
                    if (RIndex == DGVSaleInv.Rows.Count - 1)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[RIndex].Cells[CIndex + 1];
                        colindx = CIndex + 1;
                    }
                    rowindx = RIndex;
                }
            }
        }


        private void txttown_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering is left to LockCharacter. navi is then called with txt_TIN1 as the
            // next field.
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txt_TIN1);
        }


        private void txtpan_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // On Enter with flg 1, the bill number is refreshed from FetchLBillNo before navi
            // moves on to txtSalesMan.
            if (e.KeyChar == '\r')
            {
                if (txtpan.Text == null && flg==1)
                {
                    txtbill.Text = FetchLBillNo();
                }

                else if (flg == 1)
                {
                    txtbill.Text = FetchLBillNo();
                }
                GlobalClass.navi(e, txtSalesMan);
            }
        }

        private void txtnote_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 38 is the Up arrow. It returns to the first invoice row's product name and
            // sets colindx to match, so the grid handler sees the same column.
            if (e.KeyValue == 38)
            {
                DGVSaleInv.Focus();
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[0].Cells["ColPrdName"];
                colindx = DGVSaleInv.Columns["ColPrdName"].Index;

            }
        }

        /// <summary>
        /// The total is the subtotal plus txtrt plus the debit-minus-credit difference, rounded to
        /// whole units by decimal.Round, which rounds halves to even. Example: 100.40 + 5 + (20 -
        /// 10) = 115.40 gives 115, and 114.5 gives 114.
        /// </summary>
        private void txtrt_ValueChanged(object sender, EventArgs e)
        {
            if (txtsubtotal.Value == 0 || txtsubtotal.Value != 0)
            {
                decimal total = Convert.ToDecimal(txtsubtotal.Value + txtrt.Value);
                double damt = txtDrAmt.Value - txtCrAmt.Value;
                total = total + Convert.ToDecimal(damt);
                txttot.Value = Convert.ToDouble(decimal.Round(total, 0));

            }
        }

       /// <summary>
       /// FlgDis is reset before the question. On Yes, the two backup files for this branch, year
       /// and sale type are deleted and the form is cleared; on No, focus returns to cmbcrd.
       /// </summary>
       private void btncancel_Click(object sender, EventArgs e)
        {
            FlgDis = 0;
            if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               // This is the same file name that txtrt_Leave writes dtSales to.
               File.Delete(GlobalClass.ActualPathForBackUpFile("Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
              File.Delete(GlobalClass.ActualPathForBackUpFile("SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));

                Clear(true);
            }
            else
            {
                cmbcrd.Focus();
            }

        }



        private void txtrt_Leave(object sender, EventArgs e)
        {
            // dtSales goes through CheckInvMast and then CheckInvTran before it is written to the
            // backup file that btncancel_Click deletes.
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            GlobalClass.DtToBachUpTxtFile(dtSales, "Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
        }

        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            // The party list shows names starting with the typed text, or every party sorted by
            // name when the box is empty. PanelParty is shown in place of PanelPart.
            DataView dv = new DataView(GlobalDataTable.FMastersale);
            try
            {
                if (txtPartyName.Text != "")
                {
                    gbstr = txtPartyName.Text.Trim();
                    dv.RowFilter = "Name like '" + gbstr + "%'";
                }
                else
                {
                    dv.Sort = "Name";
                }
                DgvParty.DataSource = dv;
                PanelPart.Visible = false;
                PanelParty.Visible = true;
                PanelParty.BringToFront();
                DgvParty.Visible = true;
                btnNewParty.Text = "&New Party";
                btnEditParty.Text = "&Edit";
                btnNewParty.Enabled = true;
                btnEditParty.Enabled = true;
                DgvPartyStyle(DgvParty);
                // With flg 1 and the category combo visible, the bill number is fetched again each
                // time the party box is entered.
                if (flg == 1 && cmbCatagory.Visible==true)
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
