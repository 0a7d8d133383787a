/*
 * Drives keyboard entry in the purchase grid and works out each line's tax and totals. The
 * KeyPress handler does two jobs: typed characters become a prefix search over
 * GlobalDataTable.ProductPurchase, shown in the product picker, and Enter becomes cell-by-cell
 * navigation that ends at txtNote and addInvTax. The fields RIndex and CIndex hold the row and
 * column the navigation is on, and both branches of the handler share them. CellEnter copies the
 * tracked row's rates, quantities and discounts into the G-suffixed fields. taxcal(int) reads one
 * row and calls the rate-based taxcal overload, which sums the taxinfo components for the row's
 * tax id; it then writes the discount, tax, total and net values back into that row.
 */
using System;
using System.Data;
using Finisar.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        /// <summary>
        /// Non-Enter keys can open the tax or product picker and then feed the product search.
        /// Enter moves to the next cell to fill, following RIndex and CIndex rather than the grid's
        /// own tab order.
        /// </summary>
        private void DGV_Purchase_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                #region keypress
                // Once past the two early returns below, the search part of this block runs
                // whatever column the key was typed in, not only the product-name column.
                if (e.KeyChar != (Char)Keys.Enter)
                {
                    // When the form is not in modify mode, the keystroke is swallowed so no cell
                    // text changes and no search runs.
                    if (!AllowModify)
                    {
                        e.Handled = true;
                        return;
                    }
                    // The unit cell takes no typed input: the key is swallowed and nothing else in
                    // the handler runs.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColUnit"])
                    {
                        e.Handled = true;
                        return;
                    }
                    // A key in the tax-type cell shows the tax panel with its list loaded by
                    // ShowTaxes and puts the caret in that panel's search box.
                    if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTaxType"])
                    {
                        ShowTaxes();
                        panelTaxesOn.Visible = true;
                        GlobalClass.SetRowIndex = 0;
                        txtTaxesOnSrch.Focus();
                    }
                    // This compares against the row held in RIndex, not CurrentRow, so the picker
                    // opens only when RIndex already points at the row being typed in.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"])
                    {
                        // Typing into the grid's new-row placeholder makes it a line of the bill;
                        // under Mono it stays a placeholder and the picked product's values are
                        // lost, so the line gets a row of its own at its place (DGV_PurchaseAddRow,
                        // which nothing called).
                        if (DGV_Purchase.Rows[RIndex].IsNewRow)
                        {
                            DGV_PurchaseAddRow();
                            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
                        }
                        // The product picker opens over half the grid's width, and the grid is
                        // disabled so keys go to the picker until it closes. The AlowFarma check
                        // gives the same half width in both branches. CIndex is set to the
                        // product-name column and flag to 2 before the search below runs.
                        if (DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"].Selected)
                        {
                            DGV_Purchase.Enabled = false;
                            PanelPrd.Visible = true;
                            DgvBatch.Visible = false;
                            DGV_Prd.BringToFront();
                            PanelPrd.Height = DGV_Purchase.Height;
                            if (GlobalClass.AlowFarma)
                            {
                                PanelPrd.Width = DGV_Purchase.Width / 2;
                            }
                            else
                            {
                                PanelPrd.Width = DGV_Purchase.Width / 2;
                            }
                            // The search box is cleared before FetchPRD loads the list, so an
                            // earlier search text does not carry into the new one.
                            txt_prdName.Text = "";
                            DGV_Prd.Dock = DockStyle.Fill;
                            FetchPRD();
                            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
                            CIndex = this.DGV_Purchase.Columns["ColumnPrdName"].Index;
                            GlobalClass.SetRowIndex = 0;
                            flag = 2;
                        }
                    }
                    // The search text starts as just the typed character; for example, typing "p"
                    // gives gbstr "p".
                    gbstr = "";
                    gbstr += e.KeyChar.ToString();
                    // A space re-runs a search instead of searching for a space. It uses the row's
                    // ColMatch text when that is non-empty, otherwise the product name already in
                    // the row, otherwise the last text that matched (prevPrd).
                    if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value != null && gbstr == " " && DGV_Purchase.CurrentRow.Cells["ColMatch"].Value.ToString() != "")
                    {
                        gbstr = DGV_Purchase.CurrentRow.Cells["ColMatch"].Value.ToString();
                    }
                    if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value != null && gbstr == " ")
                    {
                        prevPrd = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                    }
                    if (gbstr == " " && prevPrd != "")
                    {
                        gbstr = prevPrd;
                    }
                    // For backspace with more than one character in gbstr, the last two characters
                    // are cut.
                    if (e.KeyChar == 8 && gbstr.Length > 1)
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 2);
                    }
                    // The filter is a prefix match on either name or code, sorted by name. For
                    // example, "ab" gives "Product like 'ab%' or PrdCode like 'ab%'". Single
                    // quotes are doubled first so an apostrophe in the text stays inside the
                    // string literal.
                    DataView dvPrd = new DataView(GlobalDataTable.ProductPurchase);
                    string filterStr = (gbstr ?? "").Replace("'", "''");
                    dvPrd.RowFilter = "Product like '" + filterStr + "%' or PrdCode like '" + filterStr + "%'";
                    dvPrd.Sort = "Product";
                    // With no match, the last character is dropped from gbstr, and the list and
                    // search box keep what they already showed. gbstr always has at least one
                    // character here, since it is either the typed key or a non-empty replacement.
                    if (dvPrd.Count == 0)
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                    }
                    else
                    {
                        DGV_Prd.DataSource = dvPrd;
                        // Only text that produced visible rows is remembered in prevPrd, which the
                        // space key later reuses.
                        if (DGV_Prd.Rows.Count > 0)
                        {
                            prevPrd = gbstr;
                        }
                        else
                        {
                            PanelPrd.Visible = true;
                        }
                        txt_prdName.Text = gbstr;
                    }
                    // The part of txt_prdName beyond gbstr is selected so the next key replaces
                    // it. When the search failed, the box text is unchanged and gbstr is one
                    // character shorter.
                    txt_prdName.SelectionStart = gbstr.Length;
                    txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
                    CallPrdDtsl();
                    // RIndex is set to the current row here; later Enter handling and CellEnter
                    // use it to know which row is being edited.
                    CIndex = this.DGV_Purchase.Columns["ColumnPrdName"].Index;
                    RIndex = DGV_Purchase.CurrentRow.Index;
                    txt_prdName.Focus();
                }
                #endregion
                #region Enter Key Not allowed

                // Enter walks through the line's cells in order, and the cell reached is set at
                // the end of this block.
                if (e.KeyChar == (Char)Keys.Enter)
                {
                    // Enter on an empty product cell ends entry: the new-row placeholder is turned
                    // off, the cursor goes to the last row's Total, focus moves to txtNote and
                    // addInvTax runs. If no rows remain, control falls through to the empty-grid
                    // branch below.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"])
                    {
                        if (DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"].Value == null)
                        {
                            DGV_Purchase.AllowUserToAddRows = false;
                            if (DGV_Purchase.Rows.Count > 0)
                            {
                                RIndex = DGV_Purchase.Rows.Count - 1;
                                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnTotal"];
                                CIndex = this.DGV_Purchase.Columns["ColumnTotal"].Index;
                                DGV_Purchase.AllowUserToAddRows = false;
                                txtNote.Focus();
                                this.addInvTax();
                                return;
                            }
                        }
                    }
                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnTotal"])
                        {
                            // This returns to the quantity cell when quantity is empty or when
                            // both quantity and free are zero. Because && binds before ||, a
                            // quantity of 0 with free 2 passes on, while quantity 0 with free 0
                            // goes back.
                            if (DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value == null || Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value) == 0 && Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnFree"].Value) == 0)
                            {
                                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"];
                                CIndex = this.DGV_Purchase.Columns["ColumnQnty"].Index;
                                return;
                            }
                            if (DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value != null)
                            {
                                if (DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"].Value != null)
                                {
                                    // On the last row, turning on AllowUserToAddRows adds the
                                    // placeholder row. That makes Rows[RIndex] exist after the
                                    // increment, so the cursor can land on its product cell.
                                    if (DGV_Purchase.CurrentCell.RowIndex == DGV_Purchase.Rows.Count - 1)
                                    {
                                        DGV_Purchase.AllowUserToAddRows = true;
                                    }
                                    int beforerows = DGV_Purchase.Rows.Count;
                                    RIndex++;
                                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
                                    CIndex = this.DGV_Purchase.Columns["ColumnPrdName"].Index;
                                    DGV_Purchase.Focus();
                                    return;
                                }
                            }
                        }
                        // When CIndex already points at Total, Enter wraps to the product cell of
                        // the next row.
                        if (DGV_Purchase.Columns["ColumnTotal"].Index == CIndex)
                        {
                            RIndex++;
                            CIndex = this.DGV_Purchase.Columns["ColumnPrdName"].Index;
                        }
                        else
                        {
                            // A discount percent above zero skips ahead to the special discount,
                            // or to Total when that column is hidden. The tax-type cell also jumps
                            // to Total. Any other cell moves one column right.
                            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnDiscp"] && Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnDiscp"].Value) > 0)
                            {
                                if (DGV_Purchase.Rows[RIndex].Cells["ColumnSDisc"].Visible == true)
                                {
                                    CIndex = this.DGV_Purchase.Columns["ColumnSDisc"].Index;
                                }
                                else
                                {
                                    CIndex = this.DGV_Purchase.Columns["ColumnTotal"].Index;
                                }

                            }
                            else if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnTaxType"])
                            {
                                CIndex = this.DGV_Purchase.Columns["ColumnTotal"].Index;
                            }
                            else
                            {
                                CIndex++;
                            }
                            // Hidden columns are stepped over so the cursor never lands on an
                            // invisible cell. This needs a visible column at or after CIndex in
                            // the row.
                            while (DGV_Purchase.Rows[RIndex].Cells[CIndex].Visible == false)
                            {
                                CIndex++;
                            }
                        }
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
                    }
                    else
                    {
                        // With an empty grid, Enter goes straight to the note and the invoice tax.
                        txtNote.Focus();
                        this.addInvTax();
                    }
                }

                #endregion
            }
            catch { }
        }
        /// <summary>
        /// This runs only when a rate, quantity, discount or total cell of the RIndex row is
        /// entered. It copies that row's values into the G fields and sets saltypeG from the
        /// sale-type combo, where index 0 becomes 1. A null cell leaves its field as it was, so a
        /// value can remain from an earlier row.
        /// </summary>
        private void DGV_Purchase_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                if (e.RowIndex == RIndex)
                {
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"])
                    {
                        saltypeG = cmbSaletype.SelectedIndex + 1;

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null)
                        {
                            qntyG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null)
                        {
                            freeG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value);
                        }
                        // The total quantity counts free units too; for example, qty 10 and free 2
                        // give 12.
                        totQntyG = qntyG + freeG;

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value != null)
                        {
                            PdiscG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value != null)
                        {
                            SdiscG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value != null)
                        {
                            PRateG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value != null)
                        {
                            SRateG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value != null)
                        {
                            StkRtG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value != null)
                        {
                            TrnRtG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value != null)
                        {
                            MRPG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value != null)
                        {
                            Rate1G = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value != null)
                        {
                            Rate2G = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value != null)
                        {
                            Rate3G = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value != null)
                        {
                            taxIdG = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value != null)
                        {
                            DiscAmtG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                        {
                            stypeG = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value);
                        }
                        // TxBfDisG and ltInclG are always reset to 0 and 1, and BdiscG takes the
                        // bill discount percent from txtDiscp.
                        TxBfDisG = 0;
                        ltInclG = 1;
                        BdiscG = Convert.ToDecimal(txtDiscp.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes one grid row from its cells and returns the bill-level special discount
        /// amount. Null cells count as zero. The line value is ColumnPRate times billed quantity
        /// only. The percent discount replaces ColumnDiscAmt whenever ColumnDiscp is non-zero, and
        /// clears it when ColumnDiscp is zero.
        /// </summary>
        private decimal taxcal(int indx)
        {
            decimal retrt = 0, mr = 0, prt = 0, sk = 0, rt09 = 0, rt10 = 0, rt11 = 0, qua = 0, free_qua = 0, ftotqua = 0, dsiount = 0, discamt = 0, spldisc = 0;

            int txid = 0;

            if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null)
            {
                txid = Convert.ToInt32(DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value.ToString());
            }

            // These are fixed inputs to the overload: tax before discount is 0 and ltexin is 1
            // (exclusive). rt09 to rt11 stay 0, so tax components based on rate kinds 5 to 7 get a
            // zero base.
            int txbfdis = 0;

            int stypeinv = 0;
            if (DGV_Purchase.Rows[indx].Cells["ColSType"].Value != null)
            {
                stypeinv = Convert.ToInt32(DGV_Purchase.Rows[indx].Cells["ColSType"].Value);
            }

            int ltexin = 1;
            // The sale type is the combo index plus one, which gives the 1 to 4 values the
            // overload checks.
            int saltype = cmbSaletype.SelectedIndex + 1;

            if (DGV_Purchase.Rows[indx].Cells["ColumnPRate"].Value != null)
            {
                retrt = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnPRate"].Value);
            }
            if (DGV_Purchase.Rows[indx].Cells["ColumnMRP"].Value != null)
            {
                mr = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnMRP"].Value);
            }
            if (DGV_Purchase.Rows[indx].Cells["ColumnReRate"].Value != null)
            {
                prt = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnReRate"].Value);
            }
            if (DGV_Purchase.Rows[indx].Cells["ColumnStkRate"].Value != null)
            {
                sk = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnStkRate"].Value);
            }
            if (DGV_Purchase.Rows[indx].Cells["ColumnQnty"].Value != null)
            {
                qua = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnQnty"].Value);
            }

            if (DGV_Purchase.Rows[indx].Cells["ColumnFree"].Value != null)
            {
                free_qua = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnFree"].Value);
            }
            ftotqua = qua + free_qua;
            if (DGV_Purchase.Rows[indx].Cells["ColumnDiscp"].Value != null)
            {
                dsiount = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnDiscp"].Value);
            }
            if (DGV_Purchase.Rows[indx].Cells["ColumnDiscAmt"].Value != null)
            {
                discamt = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnDiscAmt"].Value);
            }


            // Worked example: PRate 100, qty 10 and discount 5% give rowtotal 1000 and discamt 50.
            // A bill discount of 2% in txtDiscp then gives spldisc (1000 − 50) × 0.02 = 19.
            decimal rowtotal = 0;
            rowtotal = retrt * qua;
            if (dsiount != 0)
                discamt = rowtotal * (dsiount / 100);
            if (dsiount == 0)
                discamt = 0;
            decimal splper = Convert.ToDecimal(txtDiscp.Value);
            if (splper != 0)
                spldisc = (rowtotal - discamt) * (splper / 100);

            txid = Convert.ToInt32(DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value.ToString());
            // The overload receives ColumnReRate as its first rate and ColumnPRate as its third,
            // so tax kind 1 is based on the ReRate cell and kind 3 on the PRate cell. ftotqua (qty
            // plus free) is the other quantity choice.
            decimal tax = taxcal(prt, mr, retrt, sk, rt09, rt10, rt11, qua, ftotqua, discamt, txid, txbfdis, ltexin, stypeinv, saltype);

            DGV_Purchase.Rows[indx].Cells["ColSpldisamt"].Value = spldisc;


            DGV_Purchase.Rows[indx].Cells["ColumnTaxAmt"].Value = tax.ToString();

            // The total adds the tax and subtracts both discounts. Continuing the example with one
            // 5% exclusive tax on PRate × qty: tax 50, total 1000 + 50 − 69 = 981, and net per
            // unit 98.1. Net is left unchanged when quantity is zero, which avoids dividing by
            // zero.
            DGV_Purchase.Rows[indx].Cells["ColumnTotal"].Value = rowtotal + tax - (discamt + spldisc);

            if (qua != 0)
                DGV_Purchase.Rows[indx].Cells["ColumnNetAmt"].Value = ((rowtotal + tax - (discamt + spldisc)) / qua);
            return spldisc;
        }

        /// <summary>
        /// Sums one line's tax over every taxinfo row of the tax id, in txorder order. Each row
        /// picks a base from one of the passed rates, times either billed or total quantity,
        /// optionally less the discount. It then applies the percent for the sale type, either on
        /// top of the base or as the share already inside it.
        /// </summary>
        decimal taxcal(decimal retrate, decimal mrp, decimal prate, decimal stkrate, decimal rt1, decimal rt2, decimal rt3, decimal qnty, decimal tqnty, decimal disc, int txid, int txbfdis, int ltexin, int stype, int saltype)
        {
            decimal ftax = 0;
            // The shared connection is opened if it is closed and is left open afterwards; only
            // the reader is closed, in the finally block.
            if (con.State.ToString() == "Closed")
            {
                con.Open();
            }
            SQLiteDataReader temrd = null;


            // txid is an int, so the concatenated query text holds only digits in that position.
            SQLiteCommand cmd = new SQLiteCommand("Select * from  taxinfo where  taxid=" + txid + " order by  txorder", con);
            cmd.Connection = con;
            temrd = cmd.ExecuteReader();
            try
            {
                // prcnt is declared outside the loop, so a sale type outside 1 to 4 keeps the
                // previous component's percent, which is 0 for the first component.
                decimal inclu = 0, prcnt = 0;
                while (temrd.Read())
                {
                    // valamt starts at 1, so a txonrt outside 1 to 7 taxes a base of 1.
                    decimal valamt = 1;
                    int txonrt = Convert.ToInt32((temrd["txonrt"]).ToString());
                    int txonqty = 0;
                    if ((temrd["txonqty"]).ToString() != 0.ToString() || (temrd["txonqty"]) != null)
                    {
                        txonqty = Convert.ToInt32((temrd["txonqty"]).ToString());
                    }
                    int ltaxtdisc = 0;
                    if ((temrd["txaftdisc"]).ToString() != 0.ToString() || (temrd["txaftdisc"]) != null)
                    {
                        ltaxtdisc = Convert.ToInt32((temrd["txaftdisc"]).ToString());
                    }

                    // saltype picks which percent column of taxinfo applies: 1 uses taxcalcrt, 2
                    // uses fc, 3 uses fwc and 4 uses ff.
                    if (saltype == 1)
                    {
                        prcnt = Convert.ToDecimal(temrd["taxcalcrt"]);
                    }
                    else if (saltype == 2)
                    {
                        prcnt = Convert.ToDecimal(temrd["fc"]);
                    }
                    else if (saltype == 3)
                    {
                        prcnt = Convert.ToDecimal(temrd["fwc"]);
                    }
                    else if (saltype == 4)
                    {
                        prcnt = Convert.ToDecimal(temrd["ff"]);
                    }
                    // txonrt picks the base rate: 1 retrate, 2 mrp, 3 prate, 4 stkrate, and 5 to 7
                    // rt1 to rt3. txonqty 1 multiplies by billed quantity; any other value
                    // multiplies by quantity plus free.
                    if (txonrt == 1)
                    {
                        if (txonqty == 1)
                        {
                            valamt = retrate * qnty;
                        }
                        else
                        {
                            valamt = retrate * tqnty;
                        }



                    }

                    // An MRP-based component switches to inclusive mode. ltexin is not reset per
                    // row, so every later component in the same call is also treated as inclusive.
                    if (txonrt == 2)
                    {
                        if (txonqty == 1)
                        {
                            valamt = mrp * qnty;
                            ltexin = 0;
                        }
                        else
                        {
                            valamt = mrp * tqnty;
                            ltexin = 0;
                        }

                    }

                    if (txonrt == 3)
                    {
                        if (txonqty == 1)
                        {
                            valamt = prate * qnty;
                        }
                        else
                        {
                            valamt = prate * tqnty;
                        }



                    }
                    if (txonrt == 4)
                    {
                        if (txonqty == 1)
                        {
                            valamt = stkrate * qnty;
                        }
                        else
                        {
                            valamt = stkrate * tqnty;
                        }
                    }

                    if (txonrt == 5)
                    {
                        if (txonqty == 1)
                        {
                            valamt = rt1 * qnty;
                        }
                        else
                        {
                            valamt = rt1 * tqnty;
                        }

                    }
                    if (txonrt == 6)
                    {
                        if (txonqty == 1)
                        {
                            valamt = rt2 * qnty;
                        }
                        else
                        {
                            valamt = rt2 * tqnty;
                        }
                    }
                    if (txonrt == 7)
                    {
                        if (txonqty == 1)
                        {
                            valamt = rt3 * qnty;
                        }
                        else
                        {
                            valamt = rt3 * tqnty;
                        }
                    }

                    // txaftdisc 1 takes the line discount amount off the base before the percent
                    // applies.
                    if (ltaxtdisc == 1)
                    {
                        valamt = valamt - disc;
                    }


                    // Inclusive mode extracts the tax already inside the base, while exclusive
                    // mode adds tax on top. Example at 12%: inclusive on 1120 gives 1120 − 1120 ×
                    // 100/112 = 120, and exclusive on 1000 also gives 120.
                    if (ltexin == 0)
                    {
                        inclu = valamt - valamt * (100 / (100 + prcnt));
                    }
                    else
                    {
                        inclu = valamt * (prcnt / 100);
                    }
                    ftax = ftax + inclu;


                }
            }
            finally
            {
                if (temrd != null)
                {
                    temrd.Close();
                }
            }

            return ftax;
        }
    }

}
