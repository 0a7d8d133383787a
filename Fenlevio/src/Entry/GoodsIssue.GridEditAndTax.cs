/*
 * Drives keyboard entry in the goods issue grid, opens a barcode-prefix product picker while the
 * user types in the product column, and recomputes each line's tax, total and net amount. The
 * fields RIndex and CIndex hold the grid cursor position. Each handler reads them, moves the
 * current cell, and then writes them back, so the handlers depend on one another keeping them in
 * step. Finishing a cell edit runs the row overload of taxcal, which gathers the line's rates and
 * quantities and passes them to the overload that sums one tax amount per taxinfo row for the
 * line's tax id. Both overloads choose the tax rate column from the position of cmbGodwnFrom plus
 * one.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class GoodsIssue : Form
    {
        #region DGV Events
        /// <summary>
        /// Runs after any grid cell edit is committed. It recomputes the edited row's tax and
        /// totals, then decides where the cursor goes next: it stays on the quantity cell when
        /// quantity and free are both zero, it moves to the next row's product cell after a valid
        /// quantity, and otherwise it stays on the edited cell.
        /// </summary>
        private void DGV_GodsIss_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Raised on every edit, including edits that the guards below skip.
            flgTax = 1;
            try
            {
                // Edits to the product name cell are left to the picker that KeyPress opens, so no
                // tax or cursor work runs for them here.
                if (DGV_GodsIss.Rows.Count > 0 && DGV_GodsIss.CurrentCell != DGV_GodsIss.Rows[RIndex].Cells["ColumnPrdName"])
                {
                    // A flag of 50 suppresses this handler for a single edit only, because flag is
                    // reset to 0 at the end of the method whatever path was taken.
                    if (DGV_GodsIss.CurrentCell.Selected == true && flag != 50)
                    {
                        // The row's tax, total and net amount are refreshed before any cursor
                        // move, so they reflect the value that was just committed.
                        taxcal(e.RowIndex);
                        DGV_GodsIss.AllowUserToAddRows = false;
                        RIndex = e.RowIndex;
                        CIndex = e.ColumnIndex;
                        if (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[RIndex].Cells["ColumnQnty"])
                        {
                            // Free quantity alone is enough to accept the line. For example,
                            // quantity 0 with free 2 passes this check, while quantity 0 with free
                            // 0 sends the cursor back to the quantity cell.
                            if ((DGV_GodsIss.Rows[RIndex].Cells["ColumnQnty"].Value == null || Convert.ToDouble(DGV_GodsIss.Rows[RIndex].Cells["ColumnQnty"].Value) == 0) && Convert.ToDouble(DGV_GodsIss.Rows[RIndex].Cells["ColumnFree"].Value) == 0)
                            {
                                DGV_GodsIss.CurrentCell = DGV_GodsIss.Rows[RIndex].Cells["ColumnQnty"];
                                CIndex = DGV_GodsIss.Columns["ColumnQnty"].Index;
                                return;
                            }
                            if (DGV_GodsIss.Rows[RIndex].Cells["ColumnQnty"].Value != null)
                            {
                                if (DGV_GodsIss.Rows[RIndex].Cells["ColumnPrdName"].Value != null)
                                {
                                    // Turning the new-row placeholder back on adds the empty row
                                    // that the RIndex + 1 move below relies on.
                                    DGV_GodsIss.AllowUserToAddRows = true;
                                    SelRowIndex = 0; PanelPrd.Visible = false;
                                    DgvBatch.Visible = true; DgvBatch.BringToFront();
                                    DGV_GodsIss.Focus();
                                }
                            }
                        }

                        if (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[RIndex].Cells["ColumnExDt"])
                        {
                            // When CheckExpiry rejects the row, the method returns before the
                            // cursor moves, so the user stays on the expiry cell.
                            if (!CheckExpiry(RIndex))
                            {
                                return;
                            }
                        }

                        // CIndex still holds the edited column here, so this branch runs only
                        // after a quantity edit. It wraps the cursor to the product column of the
                        // following row.
                        if (DGV_GodsIss.Columns["ColumnQnty"].Index == CIndex)
                        {
                            RIndex = RIndex + 1;
                            CIndex = DGV_GodsIss.Columns["ColumnPrdName"].Index;
                        }

                        DGV_GodsIss.CurrentCell = DGV_GodsIss.Rows[RIndex].Cells[CIndex];

                        // Enter-driven movement applies only when FlgEdit is 0 and SetEnter is on.
                        // It steps right from the edited column past hidden columns, but never
                        // beyond the quantity column.
                        if (FlgEdit == 0)
                        {
                            //Enter key handling
                            if (SetEnter)
                            {
                                CIndex = e.ColumnIndex;
                                RIndex = e.RowIndex;
                                CIndex = CIndex + 1;
                                while (DGV_GodsIss.Columns[CIndex].Visible == false && CIndex < DGV_GodsIss.Columns["ColumnQnty"].Index)
                                {
                                    CIndex += 1;
                                }
                                // The cell is set explicitly only on the last row, and the grid's
                                // own Enter handling takes care of the other rows.
                                if (RIndex == DGV_GodsIss.Rows.Count - 1)
                                {
                                    DGV_GodsIss.CurrentCell = DGV_GodsIss.Rows[RIndex].Cells[CIndex];
                                }
                            }
                        }

                        // The tracked indices are resynchronised with the grid's actual current
                        // cell, whichever branch ran above.
                        CIndex = DGV_GodsIss.CurrentCell.ColumnIndex;
                        RIndex = DGV_GodsIss.CurrentRow.Index;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during navigation or tax calculation is shown in full to the user
                // rather than rethrown.
                MessageBox.Show(ex.ToString());
            }
            flag = 0;
        }

        /// <summary>
        /// Handles keystrokes while the grid has focus. Keys other than Enter build a barcode
        /// search string and filter the batch list into DgvBatch. Enter moves the cursor through
        /// the line in much the same way as CellEndEdit, and it hands focus to txtNote once the
        /// product cell of the last row is left empty.
        /// </summary>
        private void DGV_GodsIss_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != 13)
                {
                    // When modification is not allowed, typed characters are swallowed, but Enter
                    // still navigates.
                    if (!AllowModify)
                    {
                        e.Handled = true;
                        return;
                    }
                    if ((DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[RIndex].Cells["ColumnPrdName"]))
                    {
                        if (DGV_GodsIss.Rows[RIndex].Cells["ColumnPrdName"].Selected == true)
                        {
                            // The grid is disabled while the picker panel is open, so further
                            // keystrokes go to txt_prdName and the batch list instead.
                            DGV_GodsIss.Enabled = false;
                            PanelPrd.Visible = true;
                            DgvBatch.Visible = true;
                            DgvBatch.BringToFront();

                            PanelPrd.Height = DGV_GodsIss.Height;
                            // The panel takes half the grid's width when GlobalClass.AlowFarma is
                            // set and a third of it otherwise. It always takes the grid's full
                            // height.
                            if (GlobalClass.AlowFarma)
                                PanelPrd.Width = DGV_GodsIss.Width / 2;
                            else
                                PanelPrd.Width = DGV_GodsIss.Width / 3;
                            txt_prdName.Text = "";
                            DgvBatch.Dock = DockStyle.Fill;
                            FetchPRD();
                            DGV_GodsIss.CurrentCell = DGV_GodsIss.Rows[RIndex].Cells["ColumnPrdName"];
                            CIndex = DGV_GodsIss.Columns["ColumnPrdName"].Index;
                            GlobalClass.SetRowIndex = 0;
                            // flag is set to 2 when the picker opens, and CellEndEdit later resets
                            // it to 0.
                            flag = 2;
                        }
                    }
                    // The search string restarts from the single key that was just pressed, and is
                    // then possibly replaced by one of the rules below.
                    gbstr = ""; gbstr += e.KeyChar.ToString();

                    // A space typed on a row that already has a product and a non-empty ColMatch
                    // value searches for that match value instead of a space.
                    if (DGV_GodsIss.CurrentRow.Cells["ColumnPrdName"].Value != null && gbstr == " " && DGV_GodsIss.CurrentRow.Cells["ColMatch"].Value.ToString() != "")
                    {
                        gbstr = DGV_GodsIss.CurrentRow.Cells["ColMatch"].Value.ToString();
                    }

                    // This runs only when the rule above did not replace the space. The row's
                    // current product name is then remembered as prevPrd.
                    if (DGV_GodsIss.CurrentRow.Cells["ColumnPrdName"].Value != null && gbstr == " ")
                    {
                        prevPrd = DGV_GodsIss.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                    }
                    // A space with a remembered prevPrd searches for that earlier text, which may
                    // come from a previous row.
                    if (gbstr == " " && prevPrd != "")
                    {
                        gbstr = prevPrd;
                    }
                    // On backspace the last two characters are trimmed. For example, "ABC" becomes
                    // "A".
                    if (e.KeyChar == 8 && gbstr.Length > 1)
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 2);
                    }
                    DataView dv = new DataView(GlobalDataTable.BatchInfoDt);
                    // The batch table is filtered to rows whose Barcode starts with the search
                    // text, sorted by barcode, with the text escaped for the filter expression.
                    dv.RowFilter = " Barcode like '" + GlobalClass.EscapeFilterValue(gbstr) + "%'";
                    dv.Sort = "Barcode";

                    if (dv.Count == 0)
                    {
                        // When nothing matches, the last character is dropped, so the text shown
                        // stays a prefix that had matches.
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                    }
                    else
                    {
                        DgvBatch.DataSource = dv;
                        if (DgvBatch.Rows.Count > 0)
                        {
                            // prevPrd only advances when the filtered list actually yields rows.
                            prevPrd = gbstr;
                        }
                        else
                        {
                            PanelPrd.Visible = true;
                        }
                        txt_prdName.Text = gbstr;
                    }
                    // The characters after the typed prefix are selected so that the next
                    // keystroke overwrites them. For example, with a search of "AB" and a box
                    // showing "ABC", the selection covers only "C".
                    txt_prdName.SelectionStart = gbstr.Length;
                    txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
                    CallPrdDtsl();

                    // The cursor is recorded as the current row's product column so that Enter and
                    // CellEndEdit continue from that cell.
                    CIndex = DGV_GodsIss.Columns["ColumnPrdName"].Index;
                    RIndex = DGV_GodsIss.CurrentRow.Index;

                    txt_prdName.Focus();
                }
                if (e.KeyChar == 13)
                {
                    // Pressing Enter on an empty product cell ends line entry. The placeholder row
                    // is switched off, the cursor is parked on the quantity cell of the last row,
                    // and focus moves to txtNote.
                    if ((DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[RIndex].Cells["ColumnPrdName"]) && DGV_GodsIss.Rows[RIndex].Cells["ColumnPrdName"].Value == null)
                    {
                        DGV_GodsIss.AllowUserToAddRows = false;
                        if (DGV_GodsIss.Rows.Count > 0)
                        {
                            RIndex = DGV_GodsIss.Rows.Count - 1;
                            DGV_GodsIss.CurrentCell = DGV_GodsIss.Rows[RIndex].Cells["ColumnQnty"];
                            CIndex = DGV_GodsIss.Columns["ColumnQnty"].Index;
                            DGV_GodsIss.AllowUserToAddRows = false;
                            txtNote.Focus(); 
                            return;
                        }
                    }

                    if (DGV_GodsIss.Rows.Count > 0)
                    {
                        if (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[RIndex].Cells["ColumnQnty"])
                        {
                            // Because && binds tighter than ||, this reads as quantity null, or
                            // quantity 0 with free 0. A null quantity therefore blocks the move
                            // even when a free quantity is set.
                            if (DGV_GodsIss.Rows[RIndex].Cells["ColumnQnty"].Value == null || (Convert.ToDouble(DGV_GodsIss.Rows[RIndex].Cells["ColumnQnty"].Value) == 0) && Convert.ToDouble(DGV_GodsIss.Rows[RIndex].Cells["ColumnFree"].Value) == 0)
                            {
                                DGV_GodsIss.CurrentCell = DGV_GodsIss.Rows[RIndex].Cells["ColumnQnty"];
                                CIndex = DGV_GodsIss.Columns["ColumnQnty"].Index;
                                return;
                            }
                            if (DGV_GodsIss.Rows[RIndex].Cells["ColumnQnty"].Value != null)
                            {
                                if (DGV_GodsIss.Rows[RIndex].Cells["ColumnPrdName"].Value != null)
                                {                            
                                    // The placeholder row is re-enabled only from the last row,
                                    // which gives the RIndex + 1 below a row to land on.
                                    if (DGV_GodsIss.CurrentCell.RowIndex == DGV_GodsIss.Rows.Count - 1)
                                    {
                                        DGV_GodsIss.AllowUserToAddRows = true;
                                    }

                                    RIndex = RIndex + 1;
                                    DGV_GodsIss.CurrentCell = DGV_GodsIss.Rows[RIndex].Cells["ColumnPrdName"];
                                    CIndex = DGV_GodsIss.Columns["ColumnPrdName"].Index;
                                    DGV_GodsIss.Focus();
                                    return;
                                }
                            }
                        }

                        // This is reached from the quantity cell when it had no product, and from
                        // every other column. The quantity column wraps to the next row's product
                        // cell, and the other columns step right past hidden cells.
                        if (DGV_GodsIss.Columns["ColumnQnty"].Index == CIndex)
                        {
                            RIndex = RIndex + 1;
                            CIndex = DGV_GodsIss.Columns["ColumnPrdName"].Index;
                        }
                        else
                        {
                            CIndex = CIndex + 1;
                            while (DGV_GodsIss.Rows[RIndex].Cells[CIndex].Visible == false)
                            {
                                CIndex += 1;
                            }
                        }
                        DGV_GodsIss.CurrentCell = DGV_GodsIss.Rows[RIndex].Cells[CIndex];
                    }
                    else
                    {
                        // With no rows at all, Enter goes straight to the note box.
                        txtNote.Focus();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When the cursor enters one of the price, discount, quantity or total cells on the
        /// tracked row, the row's values are copied into the G-suffixed fields. Any other cell, or
        /// a row other than RIndex, leaves those fields untouched.
        /// </summary>
        private void DGV_GodsIss_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_GodsIss.Rows.Count > 0)
            {
                if (e.RowIndex == RIndex)
                {
                    if (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnPRate"] || DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnReRate"] ||DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnDiscp"] || DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnMRP"] || DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnQnty"] || DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnSDisc"] || DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnFree"] || DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnDiscAmt"] || DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnTotal"])
                    {
                        // The tax rate column selector is derived the same way as in taxcal: the
                        // first entry of cmbGodwnFrom gives 1, the second gives 2, and so on.
                        saltypeG = cmbGodwnFrom.SelectedIndex + 1;
                        // Each field is overwritten only when its cell is non-null. A blank cell
                        // therefore keeps the value copied from an earlier row instead of
                        // resetting it to zero.
                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null) { qntyG = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnQnty"].Value); }
                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnFree"].Value != null) { freeG = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnFree"].Value); }
                        // The total quantity counts free units. For example, quantity 10 with free
                        // 2 gives 12.
                        totQntyG = qntyG + freeG;
                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnDiscp"].Value != null) { PdiscG = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnDiscp"].Value); }
                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnSDisc"].Value != null) { SdiscG = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnSDisc"].Value); }
                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnPRate"].Value != null) { PRateG = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnPRate"].Value); }
                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnReRate"].Value != null) { SRateG = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnReRate"].Value); }
                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnStkRate"].Value != null) { StkRtG = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnStkRate"].Value); }
                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnTrRate"].Value != null) { TrnRtG = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnTrRate"].Value); }
                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnMRP"].Value != null) { MRPG = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnMRP"].Value); }
                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnRate1"].Value != null) { Rate1G = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnRate1"].Value); }
                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnRate2"].Value != null) { Rate2G = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnRate2"].Value); }
                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnTaxid"].Value != null) { taxIdG = Convert.ToInt32(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnTaxid"].Value); }
                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value != null) { DiscAmtG = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value); }
                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColStype"].Value != null) { stypeG = Convert.ToInt32(DGV_GodsIss.Rows[e.RowIndex].Cells["ColStype"].Value); }
                        // These three fields are fixed on every entry: tax before discount is 0,
                        // the inclusive flag is 1, and the bill discount is 0.
                        TxBfDisG = 0; ltInclG = 1;  BdiscG = Convert.ToDecimal(0);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Recomputes one grid row and writes its special discount amount, its tax amount, its
        /// total of purchase rate × quantity + tax − discounts, and its per-unit net amount. It
        /// returns the special discount amount.
        /// </summary>
        private decimal taxcal(int indx)
        {
            // rtin1 to rtin3 stay 0 and ltexin stays 1, so the tax overload always uses the
            // exclusive formula with zero extra rates when it is called from here.
            decimal txPrate = 0; decimal txMrp = 0; decimal txRate = 0; decimal txstkRate = 0, rtin1 = 0, rtin2 = 0, rtin3 = 0, qty = 0, tqty = 0, TDisc = 0; int txid = 0, txbfdis = 0, ltexin = 1; decimal addnqty = 0;
            decimal txdis = 0, spldis = 0;
            int stype = 0; int saltype = cmbGodwnFrom.SelectedIndex + 1;
            if (DGV_GodsIss.Rows[indx].Cells["ColumnTaxid"].Value != null)
            {
                txid = Convert.ToInt32(DGV_GodsIss.Rows[indx].Cells["ColumnTaxid"].Value.ToString());
            }
            if (DGV_GodsIss.Rows[indx].Cells["ColSType"].Value != null)
            {
                stype = Convert.ToInt32(DGV_GodsIss.Rows[indx].Cells["ColSType"].Value);
            }

            saltype = cmbGodwnFrom.SelectedIndex + 1;
            if (DGV_GodsIss.Rows[indx].Cells["ColumnPRate"].Value != null) { txPrate = Convert.ToDecimal(DGV_GodsIss.Rows[indx].Cells["ColumnPRate"].Value); }
            if (DGV_GodsIss.Rows[indx].Cells["ColumnMRP"].Value != null) { txMrp = Convert.ToDecimal(DGV_GodsIss.Rows[indx].Cells["ColumnMRP"].Value); }
            if (DGV_GodsIss.Rows[indx].Cells["ColumnReRate"].Value != null) { txRate = Convert.ToDecimal(DGV_GodsIss.Rows[indx].Cells["ColumnReRate"].Value); }
            if (DGV_GodsIss.Rows[indx].Cells["ColumnStkRate"].Value != null) { txstkRate = Convert.ToDecimal(DGV_GodsIss.Rows[indx].Cells["ColumnStkRate"].Value); }
            if (DGV_GodsIss.Rows[indx].Cells["ColumnQnty"].Value != null) { qty = Convert.ToDecimal(DGV_GodsIss.Rows[indx].Cells["ColumnQnty"].Value); }
            // Free quantity adds to the tax base through tqty, but it is not charged in prSub.
            if (DGV_GodsIss.Rows[indx].Cells["ColumnFree"].Value != null) { addnqty = Convert.ToDecimal(DGV_GodsIss.Rows[indx].Cells["ColumnFree"].Value); }
            tqty = qty + addnqty;
            if (DGV_GodsIss.Rows[indx].Cells["ColumnDiscp"].Value != null) { txdis = Convert.ToDecimal(DGV_GodsIss.Rows[indx].Cells["ColumnDiscp"].Value); }
            if (DGV_GodsIss.Rows[indx].Cells["ColumnDiscAmt"].Value != null) { TDisc = Convert.ToDecimal(DGV_GodsIss.Rows[indx].Cells["ColumnDiscAmt"].Value); }

            decimal prSub = 0;
            // The subtotal uses the purchase rate and the charged quantity only. For example, a
            // rate of 50 × 10 gives 500.
            prSub = txPrate * qty;

            // A non-zero discount percentage replaces any amount already in the discount amount
            // cell. For example, 10% of 500 sets TDisc to 50.
            if (txdis != 0) { TDisc = prSub * (txdis / 100); }
            decimal txSdis = Convert.ToDecimal(0);
            if (txSdis != 0) { spldis = (prSub - TDisc) * (txSdis / 100); }

            // The tax id is read again without a null check, so the row must carry a tax id by
            // this point.
            txid = Convert.ToInt32(DGV_GodsIss.Rows[indx].Cells["ColumnTaxid"].Value.ToString());

            decimal ttax = 0;
            ttax = taxcal(txRate, txMrp, txPrate, txstkRate, rtin1, rtin2, rtin3, qty, tqty, TDisc, txid, txbfdis, ltexin, stype, saltype);
            DGV_GodsIss.Rows[indx].Cells["ColSpldisamt"].Value = spldis;
            DGV_GodsIss.Rows[indx].Cells["ColumnTaxAmt"].Value = Convert.ToString(ttax);
            // Example: a subtotal of 500, tax of 25 and a discount of 50 give a total of 475.
            DGV_GodsIss.Rows[indx].Cells["ColumnTotal"].Value = prSub + ttax - (TDisc+spldis);
            // The net amount is skipped when the quantity is zero, which avoids a division by
            // zero. A row with only free units keeps its previous net amount. The earlier example
            // gives a net amount of 475 / 10 = 47.5.
            if (qty != 0)
            {
                DGV_GodsIss.Rows[indx].Cells["ColumnNetAmt"].Value = (prSub + ttax - (TDisc+spldis)) / qty;
            }
            return spldis;
        }

        /// <summary>
        /// Sums the tax for every taxinfo row of the given tax id, in txorder order. For each
        /// component it picks a base rate and a quantity, optionally subtracts the discount, and
        /// applies the component's rate either as an inclusive extraction or as an exclusive
        /// percentage. It returns the summed amount.
        /// </summary>
        private decimal taxcal(decimal retrate, decimal mrp, decimal prate, decimal stkrate, decimal rt1, decimal rt2, decimal rt3, decimal qnty, decimal tqnty, decimal disc, int txid, int txbfdis, int ltexin, int stype, int saltype)
        {
            decimal amt = 0;
            // The shared connection is reopened only when its state is exactly Closed.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed") { GlobalClassSqlSev.OpenSqlCon(); }
            SqlDataReader dataRead = null;
            SqlCommand taxCmd = new SqlCommand("Select * from  taxinfo where  taxid=@taxid order by  txorder", GlobalClassSqlSev.Sqlcon) { Connection = GlobalClassSqlSev.Sqlcon };
            taxCmd.Parameters.AddWithValue("@taxid", txid);
            // The reader is opened before the try block, so the finally clause below only closes a
            // reader that opened successfully.
            dataRead = taxCmd.ExecuteReader();
            try
            {
                decimal tmprt = 0, taxrate = 0;
                while (dataRead.Read())
                {
                    // uamt starts at 1, so a txonrt value outside 1 to 7 taxes a base of 1 rather
                    // than 0.
                    decimal uamt = 1; int taxon = Convert.ToInt32(dataRead["txonrt"].ToString());
                    // txonqty decides the quantity: the value 1 means charged units only, and
                    // anything else means charged plus free units.
                    int tqty = 0; if (dataRead["txonqty"].ToString() != 0.ToString() && dataRead["txonqty"] != DBNull.Value) { tqty = Convert.ToInt32(dataRead["txonqty"].ToString()); }
                    // A txaftdisc value of 1 makes the component's base net of the line discount.
                    int taxbfdis = 0; if (dataRead["txaftdisc"].ToString() != 0.ToString() && dataRead["txaftdisc"] != DBNull.Value) { taxbfdis = Convert.ToInt32(dataRead["txaftdisc"].ToString()); }

                    // saltype selects which rate column of the component applies. A saltype
                    // outside 1 to 4 leaves taxrate at the previous component's value, or at 0 for
                    // the first component.
                    if (saltype == 1)
                    {
                        taxrate = Convert.ToDecimal(dataRead["taxcalcrt"]);
                    }
                    else if (saltype == 2)
                    {
                        taxrate = Convert.ToDecimal(dataRead["fc"]);
                    }
                    else if (saltype == 3)
                    {
                        taxrate = Convert.ToDecimal(dataRead["fwc"]);
                    }
                    else if (saltype == 4)
                    {
                        taxrate = Convert.ToDecimal(dataRead["ff"]);
                    }


                    // txonrt selects the base price: 1 is the retail rate, 2 the MRP, 3 the
                    // purchase rate, 4 the stock rate, and 5 to 7 the extra rates.
                    if (taxon == 1)
                    {
                        if (tqty == 1)
                        {
                            uamt = retrate * qnty;
                        }
                        else { uamt = retrate * tqnty; }
                    }

                    if (taxon == 2)
                    {
                        if (tqty == 1)
                        {
                            uamt = mrp * qnty;
                        }
                        else { uamt = mrp * tqnty; }
                    }

                    if (taxon == 3)
                    {
                        if (tqty == 1)
                        {
                            uamt = prate * qnty;
                        }
                        else { uamt = prate * tqnty; }
                    }

                    if (taxon == 4)
                    {
                        if (tqty == 1)
                        {
                            uamt = stkrate * qnty;
                        }
                        else { uamt = stkrate * tqnty; }
                    }

                    if (taxon == 5)
                    {
                        if (tqty == 1)
                        {
                            uamt = rt1 * qnty;
                        }
                        else { uamt = rt1 * tqnty; }
                    }

                    if (taxon == 6)
                    {
                        if (tqty == 1)
                        {
                            uamt = rt2 * qnty;
                        }
                        else { uamt = rt2 * tqnty; }
                    }

                    if (taxon == 7)
                    {
                        if (tqty == 1)
                        {
                            uamt = rt3 * qnty;
                        }
                        else { uamt = rt3 * tqnty; }
                    }

                    if (taxbfdis == 1)
                    {
                        // Example: a base of 1000 with a discount of 50 gives a taxable 950.
                        uamt = uamt - disc;
                    }

                    if (ltexin == 0)
                    {
                        // Inclusive mode extracts the tax already contained in uamt. For example,
                        // 1180 at 18% gives 1180 − 1180 × 100 / 118 = 180.
                        tmprt = uamt - (uamt * (100 / (100 + taxrate)));
                    }
                    else
                    {
                        // Exclusive mode adds tax on top of the base. For example, 1000 at 18%
                        // gives 180.
                        tmprt = uamt * (taxrate / 100);
                    }

                    // Components accumulate, so two components of 2.5% each on a base of 1000
                    // total 50.
                    amt += tmprt;
                }
            }
            finally
            {
                if (dataRead != null) { dataRead.Close(); }
            }
            return amt;
        }
    }
}
