/*
 * Sets up the batch picker grid and the editing of lines in the point-of-sale sale grid
 * (DGV_Sale), and keeps running totals and tax in step with edited rows. batchshow fills the
 * caption, column visibility and headers of DGV_Batch and shows its panel; pressing Enter in
 * txtBatch passes SysprdGlobal to Enterfnc. The button handlers, PosQntyChange and SaleRateChage
 * set the shared focpos and cnt fields and move the current cell of the current sale row into
 * quantity, rate or discount. grdtotal replaces one line's old amount with its new amount in the
 * GrdTot summary and rounds the payable total into txtTotAmt. TaxCalculation reads a sale row's
 * cells, picks a sale rate from GlobalClass.POSON, and calls taxcal only when flgTax is set or
 * some input differs from the cached fields whose names end in G, then clears that cache.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Fenlevio;
using Fenlevio.Entry;
using RtnPrice;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.SQLite;

namespace Fenlevio.Entry
{
    public partial class PhPosBarcode : Form
    {
        /// <summary>
        /// Prepares DGV_Batch for picking a batch and shows panelBat. It does nothing when the grid
        /// has no rows. Only expdt and Size are checked with Contains; every other column is
        /// addressed by name without a check, so the bound data must supply all of them.
        /// </summary>
        private void batchshow()
        {
            if (DGV_Batch.Rows.Count <= 0)
            {
                return;
            }
            // The panel caption comes from the first batch row, read before prdname and prdpack
            // are hidden further down.
            panelBatchTop.Text = $"{DGV_Batch.Rows[0].Cells["Prdname"].Value.ToString()}, {DGV_Batch.Rows[0].Cells["PrdPack"].Value.ToString()}";
            // Clears the batch box so that a new entry starts empty; pressing Enter there runs
            // Enterfnc (see txtBatch_KeyPress).
            txtBatch.Text = "";
            panelBat.Visible = true;
            if (DGV_Batch.Columns.Contains("expdt"))
            {
                DGV_Batch.Columns["expdt"].Visible = false;
            }
            DGV_Batch.Columns["srack"].Visible = false;
            DGV_Batch.Columns["batchid"].Visible = false;
            DGV_Batch.Columns["sysprd"].Visible = false;
            DGV_Batch.Columns["brnid"].Visible = false;
            DGV_Batch.Columns["acyear"].Visible = false;
            DGV_Batch.Columns["batchno"].Visible = true;
            // With expiry enabled the batchno column is labelled Batch and the expiry month is
            // shown. Otherwise the same column is relabelled Type and expmnth is hidden.
            if (GlobalClass.AllowExpiry)
            {
                DGV_Batch.Columns["batchno"].HeaderText = "Batch";
                DGV_Batch.Columns["expmnth"].Visible = true;
                DGV_Batch.Columns["expmnth"].Width = 20;
                DGV_Batch.Columns["expmnth"].HeaderText = "Exp";
            }
            else
            {
                DGV_Batch.Columns["batchno"].HeaderText = "Type";
                DGV_Batch.Columns["expmnth"].Visible = false;
            }
            // Size is optional in the batch data, so it is shown or hidden only when the column
            // exists.
            if (GlobalClass.ShowSizeInPos)
            {
                if (DGV_Batch.Columns.Contains("Size"))
                {
                    DGV_Batch.Columns["Size"].Visible = true;
                }
            }
            else if (DGV_Batch.Columns.Contains("Size"))
            {
                DGV_Batch.Columns["Size"].Visible = false;
            }
            DGV_Batch.Columns["Brack"].Visible = false;
            DGV_Batch.Columns["PRate"].Visible = false;
            DGV_Batch.Columns["MRP"].Visible = true;
            DGV_Batch.Columns["MRP"].HeaderText = "MRP";
            DGV_Batch.Columns["clstk"].Visible = true;
            DGV_Batch.Columns["clstk"].HeaderText = "Stock";
            // The stock column is tinted so that available stock stands out among the visible
            // columns.
            DGV_Batch.Columns["clstk"].DefaultCellStyle.BackColor = Color.LightPink;
            DGV_Batch.Columns["stkrate"].Visible = false;
            DGV_Batch.Columns["transrate"].Visible = false;
            DGV_Batch.Columns["rate1"].Visible = false;
            DGV_Batch.Columns["rate2"].Visible = false;
            DGV_Batch.Columns["rate3"].Visible = false;
            DGV_Batch.Columns["prdname"].Visible = false;
            DGV_Batch.Columns["prdpack"].Visible = false;
            DGV_Batch.Columns["salDis"].HeaderText = "Dis%";
            DGV_Batch.Columns["salDis"].Width = 40;
            DGV_Batch.Columns["salDis"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGV_Batch.Columns["mfgid"].Visible = false;
            DGV_Batch.Columns["ssysid"].Visible = false;
            DGV_Batch.Columns["staxid"].Visible = false;
            DGV_Batch.Columns["stkgrpid"].Visible = false;
            DGV_Batch.Columns["box"].Visible = false;
            DGV_Batch.Columns["unitid"].Visible = false;
            DGV_Batch.Columns["SchQty"].Visible = false;
            DGV_Batch.Columns["SchFree"].Visible = false;
            DGV_Batch.Columns["cldfstk"].Visible = false;
            Font font = new Font("Arial", 9f, FontStyle.Bold);
            DGV_Batch.ColumnHeadersDefaultCellStyle.Font = font;
            // NotSet makes these two columns follow the grid-wide AutoSizeColumnsMode rather than
            // a mode of their own, before the widths below are set.
            DGV_Batch.Columns["retrate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            DGV_Batch.Columns["batchno"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            DGV_Batch.Columns["retrate"].HeaderText = "Rate";
            DGV_Batch.Columns["retrate"].Visible = true;
            DGV_Batch.Columns["retrate"].Width = 60;
            DGV_Batch.Columns["batchno"].Width = 100;
            DGV_Batch.Columns["barcode"].HeaderText = "Barcode";
            DGV_Batch.Columns["prdbarcd"].HeaderText = "PrdBarCd";
            DGV_Batch.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGV_Batch.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGV_Batch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Opens the current sale row for editing. With multiple rates allowed and the row's rate
        /// at zero, the rate cell is opened instead of quantity. Convert.ToDecimal returns 0 for a
        /// null value, so an empty rate cell also goes to the rate cell.
        /// </summary>
        private void btnchangeQty_Click(object sender, EventArgs e)
        {
            if (DGV_Sale.Rows.Count > 0)
            {
                if (GlobalClass.AllowMultiRate)
                {
                    if (Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColRate"].Value) != 0m)
                    {
                        DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColQnty"];
                        DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                    }
                    else
                    { 
                        DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColRate"];
                        DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                    }
                    // BeginEdit(true) selects the cell's existing text, so typing replaces the old
                    // value.
                    DGV_Sale.BeginEdit(true);
                }
                else
                {
                    DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColQnty"];
                    DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                    DGV_Sale.BeginEdit(true);
                }
            }
        }

        /// <summary>
        /// Sets focpos to 3 and resets cnt, then chooses the edit target. With QuickBarcodeScan on,
        /// or when no sale rows exist, focus goes back to the barcode box. Otherwise, unlike
        /// btnchangeQty_Click, multi-rate mode always opens the rate cell, whatever the current
        /// rate is.
        /// </summary>
        private void PosQntyChange()
        {
            focpos = 3;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                if (!GlobalClass.QuickBarcodeScan)
                {
                    if (GlobalClass.AllowMultiRate)
                    {
                        DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColRate"];
                        DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                        DGV_Sale.BeginEdit(true);
                    }
                    else
                    {
                        DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColQnty"];
                        DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                        DGV_Sale.BeginEdit(true);
                    }
                }
                else
                {
                    txtBarcdPrd.Focus();
                }
            }
            else
            {
                txtBarcdPrd.Focus();
            }
        }

        /// <summary>
        /// Sets focpos to 2 and resets cnt. The discount cell is made editable and current only
        /// when there are rows and that cell is visible. It focuses the grid without calling
        /// BeginEdit; in every other case focus returns to the barcode box.
        /// </summary>
        private void btnItmDisc_Click(object sender, EventArgs e)
        {
            focpos = 2;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0 && DGV_Sale.CurrentRow.Cells["ColDisc"].Visible)
            {
                DGV_Sale.CurrentRow.Cells["ColDisc"].ReadOnly = false;
                DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColDisc"];
                DGV_Sale.Focus();
            }
            else
            {
                txtBarcdPrd.Focus();
            }
        }

        /// <summary>
        /// Runs SaleRateChage first, which already unlocks the rate cell and focuses the grid, then
        /// sets focpos to 4 again. When the rate cell is hidden, the message is shown only if rows
        /// exist, and in both the hidden and the empty case focus moves back to the barcode box.
        /// </summary>
        private void btnChangeRate_Click(object sender, EventArgs e)
        {
            SaleRateChage();
            focpos = 4;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0 && DGV_Sale.CurrentRow.Cells["ColRate"].Visible)
            {
                DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColRate"];
                DGV_Sale.Focus();
            }
            else
            {
                if (DGV_Sale.Rows.Count > 0 && !DGV_Sale.CurrentRow.Cells["ColRate"].Visible)
                {
                    MessageBox.Show("Rate Not Visible", "Message");
                }
                txtBarcdPrd.Focus();
            }
        }

        /// <summary>
        /// Sets focpos to 4 and resets cnt. The rate cell is unlocked even when hidden. It is made
        /// current only when visible, because DataGridView throws InvalidOperationException when
        /// CurrentCell is set to an invisible cell.
        /// </summary>
        private void SaleRateChage()
        {
            focpos = 4;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                if (DGV_Sale.CurrentRow.Cells["ColRate"].Visible)
                {
                    DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColRate"];
                }
                DGV_Sale.Focus();
            }
            else
            {
                txtBarcdPrd.Focus();
            }
        }

        /// <summary>
        /// Replaces one line's contribution in the summary grid. Row 0 of GrdTot holds the item
        /// total, and gtot is the amount the line held before. Rows 1 and 2 are added to give the
        /// net total, and row 3 receives the round-off. The returned value is the line's new
        /// amount.
        /// </summary>
        private double grdtotal(double qty, double rate, double discAmt, double gtot, double taxAmt)
        {
            double amount = 0;
            decimal netTotal = 0m;

            // Amount is the rate times the quantity minus the discount amount. For example, qty 2,
            // rate 50 and discAmt 10 give 90.
            amount = rate * qty;
            amount -= discAmt;
            // Adds the new amount and takes back the old one. If row 0 held 500 and gtot is 60,
            // with amount 90 row 0 becomes 530.
            GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value) + amount - gtot;
            netTotal = Convert.ToDecimal(GrdTot.Rows[0].Cells["ColAmt"].Value) + (Convert.ToDecimal(GrdTot.Rows[1].Cells["ColAmt"].Value) + Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value));
            // Math.Round on a decimal with no mode rounds midpoints to the even whole number. A
            // net total of 530.50 therefore becomes 530, while 531.50 becomes 532.
            txtTotAmt.Text = Math.Round(netTotal, 0).ToString();
            // Row 3 stores the rounded total minus the net total. In the 530.50 case that is
            // -0.50, so rows 0 to 3 add up to the amount shown in txtTotAmt.
            GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - netTotal;
            int[] notes = Money.MoneyReceive(Convert.ToInt32(txtTotAmt.Text));
            return amount;
        }
        private void txtBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The Enter key arrives as a carriage return in KeyPress.
            if (e.KeyChar == '\r')
            {
                Enterfnc(SysprdGlobal);
            }
        }

        /// <summary>
        /// Recomputes tax for one sale row. It runs only when flgTax is 1 or when the grid's
        /// current cell is one of the listed editable cells of that same row. Edits made elsewhere
        /// in the grid leave the row untouched.
        /// </summary>
        private void TaxCalculation(int Rowindx)
        {
            if (flgTax == 1 || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColRate"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColDisc"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColMRP"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColQnty"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColSDisc"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColFree"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColDiscAmt"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColAmount"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColTax"])
            {
                decimal qnty = 0m;
                decimal free = 0m;
                decimal totQnty = 0m;
                decimal rate = 0m;
                decimal mrp = 0m;
                decimal saleRate = 0m;
                decimal discAmt = 0m;
                decimal clStk = 0m;
                decimal pDiscV = 0m;
                decimal sDiscV = 0m;
                decimal bDiscV = 0m;
                decimal txrateV = 0m;
                decimal stkRate = 0m;
                decimal trnRate = 0m;
                decimal pRate = 0m;
                decimal rate1 = 0m;
                decimal rate2 = 0m;
                // Unit defaults to 1 and every other value defaults to zero, so a null or empty
                // cell (the checks differ per cell) reaches taxcal as 1 or 0.
                decimal unit = 1m;
                int txOnQtyV = 0;
                int txOnSRateV = 0;
                int txBfDisV = 0;
                int ltInclV = 0;
                int stypeV = 0;
                if (DGV_Sale.Rows[Rowindx].Cells["ColUnit"].Value != null)
                {
                    unit = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColUnit"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColQnty"].Value != null)
                {
                    qnty = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColQnty"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColFree"].Value != null && DGV_Sale.Rows[Rowindx].Cells["ColFree"].Value.ToString() != "")
                {
                    free = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColFree"].Value);
                }
                // Quantity and free are each converted with unit through Qnty2Lose, added, and
                // converted back with Lose2Qnty, so totQnty is expressed in the same terms as
                // qnty.
                totQnty = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(qnty, unit) + GlobalClass.Qnty2Lose(free, unit), unit);
                if (DGV_Sale.Rows[Rowindx].Cells["ColDisc"].Value != null)
                {
                    pDiscV = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColDisc"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColSDisc"].Value != null && DGV_Sale.Rows[Rowindx].Cells["ColSDisc"].Value.ToString() != "")
                {
                    sDiscV = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColSDisc"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColRate"].Value != null && DGV_Sale.Rows[Rowindx].Cells["ColRate"].Value.ToString() != "")
                {
                    rate = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColRate"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColMRP"].Value != null && DGV_Sale.Rows[Rowindx].Cells["ColMRP"].Value.ToString() != "")
                {
                    mrp = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColMRP"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColStkRate"].Value != null && DGV_Sale.Rows[Rowindx].Cells["ColStkRate"].Value.ToString() != "")
                {
                    stkRate = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColStkRate"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColTrnRate"].Value != null && DGV_Sale.Rows[Rowindx].Cells["ColTrnRate"].Value.ToString() != "")
                {
                    trnRate = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColTrnRate"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColRate1"].Value != null && DGV_Sale.Rows[Rowindx].Cells["ColRate1"].Value.ToString() != "")
                {
                    rate1 = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColRate1"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColRate2"].Value != null && DGV_Sale.Rows[Rowindx].Cells["ColRate2"].Value.ToString() != "")
                {
                    rate2 = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColRate2"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColPrate"].Value != null && DGV_Sale.Rows[Rowindx].Cells["ColPrate"].Value.ToString() != "")
                {
                    pRate = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColPrate"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColDiscAmt"].Value != null && DGV_Sale.Rows[Rowindx].Cells["ColDiscAmt"].Value.ToString() != "")
                {
                    discAmt = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColDiscAmt"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColStype"].Value != null && DGV_Sale.Rows[Rowindx].Cells["ColStype"].Value.ToString() != "")
                {
                    stypeV = Convert.ToInt32(DGV_Sale.Rows[Rowindx].Cells["ColStype"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColTxBfDis"].Value != null && DGV_Sale.Rows[Rowindx].Cells["ColTxBfDis"].Value.ToString() != "")
                {
                    txBfDisV = Convert.ToInt32(DGV_Sale.Rows[Rowindx].Cells["ColTxBfDis"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColTxOnRt"].Value != null && DGV_Sale.Rows[Rowindx].Cells["ColTxOnRt"].Value.ToString() != "")
                {
                    txOnSRateV = Convert.ToInt32(DGV_Sale.Rows[Rowindx].Cells["ColTxOnRt"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColTxOnQty"].Value != null && DGV_Sale.Rows[Rowindx].Cells["ColTxOnQty"].Value.ToString() != "")
                {
                    txOnQtyV = Convert.ToInt32(DGV_Sale.Rows[Rowindx].Cells["ColTxOnQty"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColTxRt"].Value != null && DGV_Sale.Rows[Rowindx].Cells["ColTxRt"].Value.ToString() != "")
                {
                    txrateV = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColTxRt"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColClStk"].Value != null && DGV_Sale.Rows[Rowindx].Cells["ColClStk"].Value.ToString() != "")
                {
                    clStk = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColClStk"].Value);
                }
                // Chooses which stored rate is passed to taxcal as the sale rate, while rate keeps
                // the row's ColRate value. For example, POSON "MRP" with ColMRP 120 gives saleRate
                // 120. A POSON value not in this list leaves saleRate at 0.
                if (GlobalClass.POSON == "Retail Rate")
                {
                    saleRate = rate;
                }
                else if (GlobalClass.POSON == "MRP")
                {
                    saleRate = mrp;
                }
                else if (GlobalClass.POSON == "Transfer")
                {
                    saleRate = trnRate;
                }
                else if (GlobalClass.POSON == "Stock")
                {
                    saleRate = stkRate;
                }
                else if (GlobalClass.POSON == "Rate1")
                {
                    saleRate = rate1;
                }
                else if (GlobalClass.POSON == "Rate2")
                {
                    saleRate = rate2;
                }
                // ltInclV is fixed at 1 here and is not read from the row.
                ltInclV = 1;
                // bDiscV is taken from txtDiscP for every row, not from a cell of the row.
                bDiscV = Convert.ToDecimal(txtDiscP.Value);
                // taxcal runs only when flgTax is 1 or at least one input differs from its cached
                // G field. While ltInclG is 0, the ltInclV comparison alone makes this condition
                // true.
                if (flgTax == 1 || qnty != qntyG || free != freeG || totQnty != totQntyG || rate != rateG || mrp != MRPG || discAmt != DiscAmtG || pDiscV != PdiscG || sDiscV != SdiscG || bDiscV != BdiscG || txrateV != TxRtG || txOnQtyV != TxOQtyG || txOnSRateV != TxORtG || txBfDisV != TxBfDisG || ltInclV != ltInclG || stypeV != stypeG || unit != UnitG)
                {                    
                    taxcal(qnty, totQnty, rate, saleRate, discAmt, pDiscV, sDiscV, bDiscV, txrateV, txOnQtyV, txOnSRateV, txBfDisV, ltInclV, stypeV, Rowindx, unit);
                    // After recalculation the cache fields are zeroed and flgTax is cleared, so
                    // the next call compares against zeros. stypeG and UnitG are not reset here
                    // and keep their earlier values.
                    qntyG = 0m;
                    freeG = 0m;
                    totQntyG = 0m;
                    rateG = 0m;
                    MRPG = 0m;
                    DiscAmtG = 0m;
                    PdiscG = 0m;
                    SdiscG = 0m;
                    BdiscG = 0m;
                    TxRtG = 0m;
                    TxOQtyG = 0;
                    TxORtG = 0;
                    TxBfDisG = 0;
                    ltInclG = 0;
                    flgTax = 0;
                }
            }
        }
    }
}
