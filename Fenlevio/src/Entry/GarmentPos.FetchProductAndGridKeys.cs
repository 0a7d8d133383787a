/*
 * Runs the keyboard and cell handling of the sales invoice grid and its product picker. CellEnter
 * copies the entered line's quantities, rates, discounts and tax settings into form fields, and
 * shows the line's tax group and stock in two panels. CellValueChanged rebuilds the subtotal,
 * discount and tax totals from every row. FetchPRD and the non-Enter branch of KeyPress fill the
 * picker from the stock product table, and the Enter branch walks the cursor along a line and on
 * to the next one. The row and column cursor is held in rowindx and colindx, and the search text
 * in gbstr and prevPrd. CellEnter records BatchIDGlbOld, which KeyPress later compares with
 * batchidGlobal.
 */
#region Imports
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using MySql.Data.MySqlClient;
using Fenlevio;
using Fenlevio.Entry;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
#endregion

namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        /// <summary>
        /// Runs on every cell the cursor enters. A field is overwritten only when its cell holds a
        /// value, so a null cell keeps whatever value an earlier row left there.
        /// </summary>
        private void DGVSaleInv_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The party panel is hidden on every cell entry, whichever column it is.
            this.PanelParty.Visible = false;
            // The serial-number cell always takes this branch. The product-name cell takes it only
            // while the product picker panel is hidden, so moving focus during a search does not
            // reset the row state.
            if ((this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdName"] && !this.PanelPrd.Visible) || this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColSlno"])
            {
                // Resets GlobalClass.SetRowIndex to 0, as FetchPRD and the search branch of
                // KeyPress also do.
                GlobalClass.SetRowIndex = 0;
                if (this.DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null)
                {
                    // Records the batch the line held on entry. On Enter in the quantity cell,
                    // KeyPress compares this with batchidGlobal to decide whether StockCalc runs.
                    this.BatchIDGlbOld = this.DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                }
                if (this.DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                {
                    this.stypeG = Convert.ToInt32(this.DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value.ToString());
                }
            }
            // Entering any of these nine price, quantity, discount, amount or tax cells takes a
            // snapshot of the whole line, not only of the cell entered.
            if (this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"] || this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"] || this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"] || this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"] || this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"] || this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] || this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"] || this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColAmount"] || this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColTax"])
            {
                if (this.DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value != null)
                {
                    this.qntyG = Convert.ToDecimal(this.DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value);
                }
                if (this.DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value != null)
                {
                    this.freeG = Convert.ToDecimal(this.DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value);
                }
                // Total quantity is sold plus free, so 3 sold with 1 free gives 4.
                this.totQntyG = this.qntyG + this.freeG;
                // Only the percentage discount also checks for an empty string, because
                // Convert.ToDecimal("") throws a FormatException rather than returning 0.
                if (this.DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value != null && this.DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value.ToString() != "")
                {
                    this.PdiscG = Convert.ToDecimal(this.DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value);
                }
                if (this.DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value != null)
                {
                    this.SdiscG = Convert.ToDecimal(this.DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value);
                }
                if (this.DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"].Value != null)
                {
                    this.rateG = Convert.ToDecimal(this.DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"].Value);
                }
                if (this.DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"].Value != null)
                {
                    this.MRPG = Convert.ToDecimal(this.DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"].Value);
                }
                if (this.DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"].Value != null)
                {
                    this.DiscAmtG = Convert.ToDecimal(this.DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"].Value);
                }
                if (this.DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                {
                    this.stypeG = Convert.ToInt32(this.DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value);
                }
                if (this.DGVSaleInv.Rows[e.RowIndex].Cells["ColTxBfDis"].Value != null)
                {
                    // The three tax option cells are read as integers, while the tax rate and unit
                    // cells are read as decimals.
                    this.TxBfDisG = Convert.ToInt32(this.DGVSaleInv.Rows[e.RowIndex].Cells["ColTxBfDis"].Value);
                }
                if (this.DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnRt"].Value != null)
                {
                    this.TxORtG = Convert.ToInt32(this.DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnRt"].Value);
                }
                if (this.DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnQty"].Value != null)
                {
                    this.TxOQtyG = Convert.ToInt32(this.DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnQty"].Value);
                }
                if (this.DGVSaleInv.Rows[e.RowIndex].Cells["ColTxRt"].Value != null)
                {
                    this.TxRtG = Convert.ToDecimal(this.DGVSaleInv.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                }
                if (this.DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value != null)
                {
                    this.UnitG = Convert.ToDecimal(this.DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value);
                }
                // ltInclG is the 1-based position of the cmbsale selection: the first item gives
                // 1, and no selection (-1) gives 0.
                this.ltInclG = this.cmbsale.SelectedIndex + 1;
                // The bill-level discount from txtdsc is captured together with the line values.
                this.BdiscG = Convert.ToDecimal(this.txtdsc.Value);
            }
            // Runs for any column, but only once the line has a batch. The tax group comes from
            // the branch's product row and the closing stock from the batch row.
            if (this.DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null)
            {
                try
                {
                    string lineProductId = this.DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString();
                    DataRow[] productRows = GlobalDataTable.stkprddt.Select(string.Concat(new object[] { "sysprd = '", lineProductId, "' and brnid='", GlobalClass.GlobalBrID, "'" }));
                    string lineBatchId = this.DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                    // If the batch is not in the batch table, batchRows is empty and indexing it
                    // throws. The catch then falls back to the product-level closing stock.
                    DataRow[] batchRows = GlobalDataTable.BatchInfoDt.Select("batchid = '" + lineBatchId + "'");
                    // panelTaxPB shows the product's stock group, and PanelStockB shows the
                    // batch's closing stock.
                    this.panelTaxPB.Text = productRows[0]["stkgrpName"].ToString().Trim();
                    this.PanelStockB.Text = batchRows[0]["clstk"].ToString().Trim();
                    return;
                }
                catch
                {
                    // The fallback still indexes fallbackProductRows[0]. A product missing for this branch
                    // throws out of the handler.
                    string fallbackProductId = this.DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString();
                    DataRow[] fallbackProductRows = GlobalDataTable.stkprddt.Select(string.Concat(new object[] { "sysprd = '", fallbackProductId, "' and brnid='", GlobalClass.GlobalBrID, "'" }));
                    this.panelTaxPB.Text = fallbackProductRows[0]["stkgrpName"].ToString().Trim();
                    // In this fallback, PanelStockB shows the product's overall closing stock
                    // instead of a batch figure.
                    this.PanelStockB.Text = fallbackProductRows[0]["clstk"].ToString().Trim();
                    return;
                }
            }
        }

        /// <summary>
        /// Rebuilds the three totals from scratch by summing every row. The empty new-row
        /// placeholder counts as 0, because Convert.ToDecimal(null) returns 0. For example, amounts
        /// of 100 and 250.50 give a subtotal of 350.50.
        /// </summary>
        private void DGVSaleInv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            this.txtsubtotal.Value = 0.0;
            this.txtDscAmt.Value = 0.0;
            decimal amountTotal = default(decimal);
            decimal discountTotal = default(decimal);
            decimal taxTotal = default(decimal);
            for (int i = 0; i < this.DGVSaleInv.Rows.Count; i++)
            {
                amountTotal += Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                discountTotal += Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
                taxTotal += Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
            }
            // The sums are kept in decimal and converted to double only here, because these inputs
            // take double values.
            this.txtsubtotal.Value = Convert.ToDouble(amountTotal);
            this.txtDscAmt.Value = Convert.ToDouble(discountTotal);
            this.txtTotalTax.Value = Convert.ToDouble(taxTotal);
        }

        /// <summary>
        /// Binds the product picker to a fresh DataView over stkprddt. It then shows the first
        /// product's details and loads its ids into SysprdL and LocSysprdL. The labels are cleared
        /// first, so an empty result leaves them blank.
        /// </summary>
        public void FetchPRD()
        {
            this.txtPrdRemrk.Text = "";
            this.lblRack.Text = "";
            this.lblMfg.Text = "";
            this.lblTaxP.Text = "";
            this.txtPrdRemrk.Text = "";
            this.lblStock.Text = "";
            DataView dataView = new DataView(GlobalDataTable.stkprddt);
            // With SaleTypeV 15 the list is narrowed to the manufacturer in mfridGlobal as well as
            // the branch; other sale types see every product of the branch.
            if (this.SaleTypeV == 15)
            {
                dataView.RowFilter = string.Concat(new object[] { "mfgid='", this.mfridGlobal, "' and brnid='", GlobalClass.GlobalBrID, "'" });
            }
            else
            {
                dataView.RowFilter = string.Concat(new object[] { "brnid='", GlobalClass.GlobalBrID, "'" });
            }
            if (dataView.Count > 0)
            {
                dataView.Sort = "prdname";
            }
            this.DgvPrd.DataSource = dataView;
            this.txtProduct.Focus();
            GlobalClass.showPrdTableSales(this.DgvPrd, this.DgvBatch);
            // After the sort, the alphabetically first product becomes the default choice.
            if (this.DgvPrd.Rows.Count > 0)
            {
                this.txtProduct.Text = this.DgvPrd.Rows[0].Cells["prdname"].Value.ToString();
                this.SysprdL = this.DgvPrd.Rows[0].Cells["sysprd"].Value.ToString();
                this.LocSysprdL = this.DgvPrd.Rows[0].Cells["LocSysprd"].Value.ToString();
                this.lblRack.Text = this.DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
                this.lblMfg.Text = this.DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
                this.lblTaxP.Text = this.DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                this.txtPrdRemrk.Text = this.DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
                this.lblStock.Text = this.DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
            }
            else
            {
                // With no matching products, the picker grid is hidden rather than shown empty.
                this.DgvPrd.Visible = false;
            }
            GlobalClass.SetRowIndex = 0;
        }

        /// <summary>
        /// Handles three cases: Escape, '[' and ']' are swallowed; any other key except Enter
        /// starts a product search; Enter moves the cursor or closes the item list.
        /// </summary>
        private void DGVSaleInv_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\u001b' || e.KeyChar == '[' || e.KeyChar == ']')
            {
                e.Handled = true;
            }
            else
            {
                decimal billTotal;
                if (e.KeyChar != '\r')
                {
                    // Typing on the product-name cell of the current line opens the picker panel
                    // filled with the product grid and clears the search box.
                    if (this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[this.rowindx].Cells["ColPrdName"] && this.DGVSaleInv.CurrentRow.Cells["ColPrdName"].Selected)
                    {
                        this.PanelPrd.Visible = true;
                        this.txtProduct.Text = "";
                        this.DgvPrd.Visible = true;
                        this.DgvPrd.Dock = DockStyle.Fill;
                        this.DGVSaleInv.CurrentCell = this.DGVSaleInv.CurrentRow.Cells["ColPrdName"];
                        this.colindx = this.DGVSaleInv.Columns["ColPrdName"].Index;
                        GlobalClass.SetRowIndex = 0;
                    }
                    // A key typed in the grid begins a new search: the focus then goes to
                    // txtProduct, whose KeyPress adds the keys that follow to gbstr.
                    this.gbstr = "";
                    this.gbstr += e.KeyChar.ToString();
                    // A single space repeats the last search that found products. For example,
                    // after "SHI" matched, pressing space restores "SHI".
                    if (this.gbstr == " " && this.prevPrd != "")
                    {
                        this.gbstr = this.prevPrd;
                    }
                    else
                    {
                        if (e.KeyChar == (char)8 && this.gbstr.Length > 1)
                        {
                            this.gbstr = this.gbstr.Substring(0, this.gbstr.Length - 2);
                        }
                    }
                    // Single quotes are doubled so typed text stays inside the LIKE literal of the
                    // DataView filter. The trailing % makes it a prefix match, so "sh" matches
                    // names that begin with "sh".
                    string filterText = (this.gbstr ?? "").Replace("'", "''");
                    if (this.SaleTypeV == 15)
                    {
                        // The filter is replaced on every key, even after a filter matched nothing.
                        {
                            this.dvStkPrd.RowFilter = "prdname like '" + filterText + "%' and mfgid='" + this.mfridGlobal + "' ";
                        }
                    }
                    else
                    {
                        {
                            this.dvStkPrd.RowFilter = "prdname like '" + filterText + "%' ";
                        }
                    }
                    // With no match, the last character is removed from gbstr. A one-key search
                    // becomes "", and a space-restored search loses its final letter. txtProduct
                    // is left as it was.
                    if (this.dvStkPrd.Count == 0)
                    {
                        this.gbstr = this.gbstr.Substring(0, this.gbstr.Length - 1);
                    }
                    else
                    {
                        // On a match, the first product's rack, manufacturer, tax group, remark
                        // and stock go to the labels and both panels. gbstr is saved as prevPrd
                        // for the space shortcut.
                        this.DgvPrd.DataSource = this.dvStkPrd;
                        if (this.DgvPrd.Rows.Count > 0)
                        {
                            this.lblRack.Text = this.DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
                            this.lblMfg.Text = this.DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
                            this.lblTaxP.Text = this.DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                            this.txtPrdRemrk.Text = this.DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
                            this.lblStock.Text = this.DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                            this.panelTaxPB.Text = this.DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                            this.PanelStockB.Text = this.DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                            this.prevPrd = this.gbstr;
                        }
                        else
                        {
                            this.DgvPrd.Visible = false;
                        }
                        this.txtProduct.Text = this.gbstr;
                    }
                    // Selects everything after the typed prefix. With gbstr "s" and text "SHIRT",
                    // "HIRT" is selected, so the next key typed replaces the suggested tail.
                    this.txtProduct.SelectionStart = this.gbstr.Length;
                    this.txtProduct.SelectionLength = this.txtProduct.Text.Length - this.gbstr.Length;
                    this.txtProduct.Focus();
                }
                else
                {
                    try
                    {
                        // Enter on an empty product cell, with at least one row besides it, ends
                        // item entry. The cursor returns to the last row's quantity cell, or its
                        // rate cell when AllowMultiRate is set. New rows are disabled, focus moves
                        // to cmbcrd, and the bill total and invoice tax are worked out.
                        if (this.DGVSaleInv.Rows.Count > 1 && this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[this.rowindx].Cells["ColPrdName"] && this.DGVSaleInv.Rows[this.rowindx].Cells["ColPrdName"].Value == null)
                        {
                            if (!GlobalClass.AllowMultiRate)
                            {
                                this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[this.DGVSaleInv.Rows.Count - 1].Cells["Colqnty"];
                                this.colindx = this.DGVSaleInv.Columns["ColQnty"].Index;
                            }
                            else
                            {
                                this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[this.DGVSaleInv.Rows.Count - 1].Cells["ColRate"];
                                this.colindx = this.DGVSaleInv.Columns["ColRate"].Index;
                            }
                            this.DGVSaleInv.AllowUserToAddRows = false;
                            this.cmbcrd.Focus();
                            if (this.txtsubtotal.Value == 0.0 || this.txtsubtotal.Value != 0.0)
                            {
                                // The bill total is the subtotal plus txtrt, rounded to a whole
                                // number. decimal.Round uses banker's rounding, so 100.50 gives
                                // 100 and 101.50 gives 102.
                                billTotal = Convert.ToDecimal(this.txtsubtotal.Value + this.txtrt.Value);
                                this.txttot.Value = Convert.ToDouble(decimal.Round(billTotal, 0));
                            }
                            this.addInvTax();
                            return;
                        }
                        else
                        {
                            // StockCalc runs when Enter is pressed in the quantity cell and the
                            // batch has changed since CellEnter. All three batch ids are then
                            // cleared, so it runs only once for that change.
                            if (this.DGVSaleInv.CurrentCell == this.DGVSaleInv.CurrentRow.Cells["ColQnty"] && this.BatchIDGlbOld != "" && this.BatchIDGlbOld != this.batchidGlobal)
                            {
                                this.StockCalc();
                                this.BatchIDGlbOld = "";
                                this.batchidGlobal = "";
                                this.LocBatchidGlobal = "";
                            }
                            if (this.FlgDis != 5)
                            {
                                // Enter on the amount cell first checks the quantity. An empty or
                                // zero quantity sends the cursor back to the quantity cell.
                                // Otherwise the line is complete and the cursor moves to the next
                                // row's product cell.
                                if (this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[this.rowindx].Cells["ColAmount"])
                                {
                                    if (this.DGVSaleInv.Rows[this.rowindx].Cells["ColQnty"].Value == null || Convert.ToDouble(this.DGVSaleInv.Rows[this.rowindx].Cells["ColQnty"].Value) == 0.0)
                                    {
                                        this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[this.rowindx].Cells["ColQnty"];
                                        this.colindx = this.DGVSaleInv.Columns["ColQnty"].Index;
                                        return;
                                    }
                                    if (this.DGVSaleInv.Rows[this.rowindx].Cells["ColQnty"].Value != null && this.DGVSaleInv.Rows[this.rowindx].Cells["ColPrdName"].Value != null)
                                    {
                                        if (this.DGVSaleInv.CurrentCell.RowIndex == this.DGVSaleInv.Rows.Count - 1)
                                        {
                                            this.DGVSaleInv.AllowUserToAddRows = true;
                                        }
                                        this.DGVSaleInv.AllowUserToAddRows = true;
                                        this.rowindx++;
                                        this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[this.rowindx].Cells["ColPrdName"];
                                        this.colindx = this.DGVSaleInv.Columns["ColPrdName"].Index;
                                        // If the next row's remarks cell is null, ToString throws,
                                        // and the catch below places the cursor on that row's
                                        // product cell.
                                        this.txtRemks.Text = this.DGVSaleInv.Rows[this.rowindx].Cells["ColRemarks"].Value.ToString();
                                        this.DGVSaleInv.Focus();
                                        return;
                                    }
                                }
                                // Reached when colindx already points at the amount column but the
                                // cursor is on another cell; the move wraps to the product name of
                                // the next row.
                                if (this.DGVSaleInv.Columns["ColAmount"].Index == this.colindx)
                                {
                                    this.rowindx++;
                                    this.colindx = this.DGVSaleInv.Columns["ColPrdName"].Index;
                                }
                                else
                                {
                                    // After a positive discount percentage, Enter jumps to the
                                    // special discount cell if it is visible, or otherwise to the
                                    // amount cell.
                                    if (this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[this.rowindx].Cells["ColDisc"] && this.DGVSaleInv.Rows[this.rowindx].Cells["ColDisc"].Value != null && this.DGVSaleInv.Rows[this.rowindx].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(this.DGVSaleInv.Rows[this.rowindx].Cells["ColDisc"].Value) > 0.0)
                                    {
                                        if (this.DGVSaleInv.Rows[this.rowindx].Cells["ColSDisc"].Visible)
                                        {
                                            this.colindx = this.DGVSaleInv.Columns["ColSDisc"].Index;
                                        }
                                        else
                                        {
                                            this.colindx = this.DGVSaleInv.Columns["ColAmount"].Index;
                                        }
                                    }
                                    else
                                    {
                                        // The tax cell leads straight to the amount cell; any
                                        // other cell moves one column to the right.
                                        if (this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[this.rowindx].Cells["ColTax"])
                                        {
                                            this.colindx = this.DGVSaleInv.Columns["ColAmount"].Index;
                                        }
                                        else
                                        {
                                            this.colindx++;
                                        }
                                    }
                                    // Hidden columns are skipped by stepping right until a visible
                                    // cell is found. If none remains, the indexer throws and the
                                    // catch takes over.
                                    while (!this.DGVSaleInv.Rows[this.rowindx].Cells[this.colindx].Visible)
                                    {
                                        this.colindx++;
                                    }
                                }
                                // Assigning CurrentCell here is what actually moves the cursor;
                                // the steps above only choose rowindx and colindx.
                                this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[this.rowindx].Cells[this.colindx];
                            }
                            else
                            {
                                // A FlgDis of 5 cancels this one Enter move: the cursor stays
                                // where it is, and the flag is reset to 0 so the next Enter moves
                                // normally.
                                this.FlgDis = 0;
                            }
                        }
                    }
                    catch
                    {
                        // Any exception during Enter handling re-enables new rows and puts the
                        // cursor on the product-name cell of row rowindx.
                        this.DGVSaleInv.AllowUserToAddRows = true;
                        this.colindx = this.DGVSaleInv.Columns["ColPrdName"].Index;
                        this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[this.rowindx].Cells[this.colindx];
                    }
                }
            }
        }
    }
}
