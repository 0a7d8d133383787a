/*
 * Keeps the sales bill grid's keyboard flow and its tax summary in step. Keys typed in the bill
 * grid (DGVSaleInv_KeyPress) either open the product picker or move the cursor. FetchPRD fills the
 * picker, and a prefix filter over the stock product table narrows it. Enter moves the cursor cell
 * by cell across a line and on to the next; on an empty product cell it ends entry, recomputes the
 * rounded total and rebuilds the tax summary through addInvTax. The handler keeps its own record
 * of the edited cell in rowindx and colindx, and the current and last search prefix in gbstr and
 * prevPrd. Several paths switch the grid's new-row placeholder on or off, so that the next row
 * exists, or doesn't, before the cursor moves.
 */
#region Using
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using MySql.Data.MySqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

#endregion

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        /// <summary>
        /// Rebuilds DGV_InvTax from scratch as one summary row per tax id, summing over all bill
        /// lines that share that id: net product value (amount less tax), tax value, and a
        /// tax-on-MRP base. Example: two lines with tax id 3, one with amount 118 and tax 18 and
        /// one with amount 59 and tax 9, give a single row with ColPrdVal 150 and ColTaxVal 27.
        /// </summary>
        private void addInvTax()
        {
            // Turning off the placeholder keeps the blank new row out of the loop below; the
            // placeholder is left off when the method returns.
            DGVSaleInv.AllowUserToAddRows = false;
            DGV_InvTax.Rows.Clear();

            int a = -1;
            decimal PrdVal = 0, TaxVal = 0, TaxVal1 = 0;
            string TaxType = string.Empty; int taxid;

            foreach (DataGridViewRow dr in DGVSaleInv.Rows)
            {
                // Totals are per line: each pass computes one line's contribution and merges it,
                // so nothing carries over from one line to the next. Lines without a tax id are
                // skipped entirely.
                PrdVal = 0; TaxVal = 0; TaxVal1 = 0; TaxType = string.Empty; taxid = 0;
                if (dr.Cells["Coltaxid"].Value != null)
                { taxid = Convert.ToInt32(dr.Cells["Coltaxid"].Value); }
                else { continue; }

                // Only lines whose stored tax id reads back as the same integer text contribute.
                // For any other line the values stay zero, so the merge below adds zeros to a
                // matching row and creates no new one.
                if (dr.Cells["Coltaxid"].Value.ToString().Equals(taxid.ToString()))
                {
                    decimal Amt = 0, TaxAmt = 0, mrp = 0, qty = 0, free = 0, TaxMrp = 0;
                    a = dr.Index;
                    if (((DataGridView)DGVSaleInv).Rows[a].Cells["ColTax"].Value != null)
                    {
                        TaxType = ((DataGridView)DGVSaleInv).Rows[a].Cells["ColTax"].Value.ToString();
                    }
                    if (((DataGridView)DGVSaleInv).Rows[a].Cells["ColAmount"].Value != null)
                    {
                        Amt = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[a].Cells["ColAmount"].Value);
                    }
                    if (((DataGridView)DGVSaleInv).Rows[a].Cells["ColTaxamt"].Value != null)
                    {
                        TaxAmt = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[a].Cells["ColTaxamt"].Value);
                    }
                    if (((DataGridView)DGVSaleInv).Rows[a].Cells["ColQnty"].Value != null)
                    {
                        qty = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[a].Cells["ColQnty"].Value);
                    }
                    if (((DataGridView)DGVSaleInv).Rows[a].Cells["ColFree"].Value != null)
                    {
                        free = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[a].Cells["ColFree"].Value);
                    }
                    if (((DataGridView)DGVSaleInv).Rows[a].Cells["ColMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[a].Cells["ColMRP"].Value);
                    }
                    // The amount is taken as tax-inclusive, so the net value is the amount minus
                    // the line's tax; missing cells count as zero.
                    PrdVal += Amt - TaxAmt;
                    TaxVal += TaxAmt;
                    try
                    {
                        // The MRP base applies only when the tax record's txonrt is 2. It is then
                        // MRP times billed plus free quantity; for example, MRP 50, qty 3 and free
                        // 1 give 200. Any other txonrt value, or a tax id with no record (dr1
                        // empty, caught below), leaves the base at zero.
                        DataRow[] dr1 = GlobalDataTable.TaxDt.Select("taxid='" + taxid + "'");
                        if (dr1[0]["txonrt"].ToString() != 2.ToString())
                        {
                            mrp = 0;
                        }
                        else
                        {
                            TaxMrp = mrp * (qty + free);
                        }
                    }
                    catch { }
                    TaxVal1 += TaxMrp;

                }

                // Merge step: add into the row that already holds this tax id, or append a new
                // one.
                int found = 0;
                if (DGV_InvTax.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in DGV_InvTax.Rows)
                    {
                        a = row.Index;
                        if (row.Cells["CTaxid"].Value.ToString().Equals(taxid.ToString()))
                        {
                            DGV_InvTax.Rows[a].Cells["CTaxid"].Value = taxid.ToString();
                            DGV_InvTax.Rows[a].Cells["ColTaxType"].Value = TaxType;
                            DGV_InvTax.Rows[a].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[a].Cells["ColPrdVal"].Value) + PrdVal;
                            DGV_InvTax.Rows[a].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[a].Cells["ColTaxVal"].Value) + TaxVal;
                            DGV_InvTax.Rows[a].Cells["ColMRP1"].Value = Convert.ToDecimal(DGV_InvTax.Rows[a].Cells["ColMRP1"].Value) + TaxVal1;
                            found = 1;
                        }
                    }
                    if (found == 0)
                    {
                        // A new summary row is created only if some value is positive. A line
                        // whose values are all zero or negative can still add into an existing row
                        // but never starts one.
                        if (PrdVal > 0 || TaxVal > 0 || TaxVal1 > 0)
                        {
                            DGV_InvTax.Rows.Add(1);
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = taxid.ToString();
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = TaxType;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = PrdVal;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = TaxVal;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = TaxVal1;
                        }
                    }
                }
                else
                {

                    // The first summary row follows the same positive-value rule.
                    if (PrdVal > 0 || TaxVal > 0 || TaxVal1 > 0)
                    {
                        DGV_InvTax.Rows.Add(1);
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = taxid.ToString();
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = TaxType;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = PrdVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = TaxVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = TaxVal1;
                    }
                }

            }
        }

        /// <summary>
        /// Opens the product picker on the full list. It clears the detail labels and binds DgvPrd
        /// to a branch-filtered view of the stock product table, also limited to mfridGlobal when
        /// SaleTypeV is 15. It then shows the first product's name, rack, maker, tax group, remark
        /// and closing stock, or hides the picker grid when the list is empty.
        /// </summary>
        public void FetchPRD()
        {
            txtRemks.Text = "";
            lblRack.Text = "";
            lblMfg.Text = "";
            lblTaxP.Text = "";
            txtPrdRemrk.Text = "";
            lblStock.Text = "";
            lblTaxPB.Text = "";
            lblStockB.Text = "";
            // A fresh DataView on each call, so the filter and sort set here don't affect other
            // views of stkprddt.
            DataView dv = new DataView(GlobalDataTable.stkprddt);

            if (SaleTypeV == 15)
            {
                dv.RowFilter = "mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
            }
            else { dv.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'"; }
            if (dv.Count > 0)
            {
                dv.Sort = "prdname";
            }
            DgvPrd.DataSource = dv;
            txtProduct.Focus();

            GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);
            if (DgvPrd.Rows.Count > 0)
            {
                // In this method SysprdL and LocSysprdL are set only when the list has a row; with
                // an empty list they keep their previous values.
                txtProduct.Text = DgvPrd.Rows[0].Cells["prdname"].Value.ToString();
                SysprdL = DgvPrd.Rows[0].Cells["sysprd"].Value.ToString();
                LocSysprdL = DgvPrd.Rows[0].Cells["Locsysprd"].Value.ToString();
                lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
                lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
                lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
                lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                lblTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                lblStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
            }
            else
            {
                DgvPrd.Visible = false;
            }
            // Resets the shared picker row index to the top, matching the first-row details just
            // shown.
            GlobalClass.SetRowIndex = 0;
        }

        /// <summary>
        /// Drives keyboard entry in the bill grid. Escape, the bracket keys and the apostrophe are
        /// swallowed. Any other non-Enter key on the product name cell opens the product picker
        /// with a search prefix. Enter advances the cursor or finishes the bill.
        /// </summary>
        private void DGVSaleInv_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape || e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '\'')
            {
                e.Handled = true;
            }
            else if (e.KeyChar != (char)Keys.Enter)
            {
                // rowindx is the form's own record of the line being edited; the bounds check
                // keeps the indexer from throwing once rowindx has moved past the last row.
                if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColPrdName"])
                {
                    // Typing into the grid's new-row placeholder makes it a line of the bill; under
                    // Mono it stays a placeholder and the picked product's values are lost, so the
                    // line gets a row of its own at its place.
                    if (DGVSaleInv.Rows[rowindx].IsNewRow)
                    {
                        DGVSaleInv.Rows.Add(1);
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
                    }
                    // Marks the line being filled, then hands the keyboard to the picker panel;
                    // the bill grid stays disabled while the picker is open.
                    DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.Linen;
                    if (DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentRow.Cells["ColPrdName"].Selected)
                    {
                        DGVSaleInv.Enabled = false;
                        PanelPrd.Visible = true;
                        PanelStkDtlB.Visible = false;
                        txtProduct.Text = "";
                        DgvPrd.Visible = true;
                        DgvPrd.Dock = DockStyle.Fill;
                        FetchPRD();
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColPrdName"];
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                // The prefix is rebuilt from this single keystroke, so it is one character long
                // unless a space recalls the previous successful prefix, prevPrd.
                gbstr = "";
                gbstr += e.KeyChar.ToString();
                if (gbstr == " " && prevPrd != "")
                {
                    gbstr = prevPrd;
                }
                else if (e.KeyChar == 8 && gbstr.Length > 1)
                {
                    gbstr = gbstr.Substring(0, gbstr.Length - 2);
                }
                // The view is first limited to the branch. Only if that leaves rows is the prefix
                // applied, with quotes doubled for the filter syntax, together with the maker
                // filter when SaleTypeV is 15.
                DataView dv = new DataView(GlobalDataTable.stkprddt);
                dv.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                if (SaleTypeV == 15)
                {
                    if (dv.Count > 0)
                    {
                        dv.RowFilter = "prdname like '" + gbstr.Replace("'", "''") + "%' and mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                }
                else
                {
                    if (dv.Count > 0)
                    {
                        dv.RowFilter = "prdname like '" + gbstr.Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                }
                // No match: the last character is dropped, and the picker keeps its previous rows
                // and txtProduct its previous text. For example, typing 'q' when no product starts
                // with it leaves gbstr empty.
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                else
                {
                    DgvPrd.DataSource = dv;
                    GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);
                    if (DgvPrd.Rows.Count > 0)
                    {
                        lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
                        lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
                        lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                        txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
                        lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                        lblTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                        lblStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                        prevPrd = gbstr;
                    }
                    else
                    {
                        DgvPrd.Visible = false;
                    }
                    txtProduct.Text = gbstr;
                }
                // Selects the text beyond the prefix so that the next keystroke replaces it. After
                // a match the box holds exactly the prefix, so nothing is selected; after a miss
                // with an empty prefix, the whole current text is selected.
                txtProduct.SelectionStart = gbstr.Length;
                txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                txtProduct.Focus();
            }
            else if (e.KeyChar == (char)Keys.Enter)
            {
                // Any exception in the Enter handling, such as an index past the last row or a
                // null remarks cell, lands in the catch. The catch re-enables the placeholder and
                // returns the cursor to the product cell of rowindx.
                try
                {
                    // Enter on an empty product cell ends item entry. The cursor is parked on the
                    // last line's quantity, or on its rate when multiple rates are allowed, the
                    // placeholder is removed, and focus goes to the notes box.
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColPrdName"] && DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value == null)
                    {
                        if (!GlobalClass.AllowMultiRate)
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColQnty"];
                            colindx = DGVSaleInv.Columns["ColQnty"].Index;
                        }
                        else
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColRate"];
                            colindx = DGVSaleInv.Columns["ColRate"].Index;
                        }
                        DGVSaleInv.AllowUserToAddRows = false;
                        txtnote.Focus();
                        txtnote.SelectionStart = txtnote.Text.Length;


                        // The condition holds for every value, so the total is always recomputed
                        // as subtotal plus txtrt plus debit minus credit. It is rounded to whole
                        // units with decimal.Round's default round-half-to-even rule: 1000.40 + 0
                        // + 10 - 5 = 1005.40 gives 1005, while 1000.50 would give 1000.
                        if (txtsubtotal.Value == 0 || txtsubtotal.Value != 0)
                        {
                            decimal subtot = 0; double DrCr = 0;
                            subtot = Convert.ToDecimal(txtsubtotal.Value + txtrt.Value);
                            DrCr = txtDrAmt.Value - txtCrAmt.Value;
                            subtot = subtot + Convert.ToDecimal(DrCr);

                            txttot.Value = Convert.ToDouble(decimal.Round(subtot, 0));
                        }
                        addInvTax();
                        return;
                    }
                    else if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value == null)
                    {
                        DGVSaleInv.AllowUserToAddRows = false;
                        txtnote.Focus();
                        txtnote.SelectionStart = txtnote.Text.Length;
                        return;
                    }
                    else if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"] && (BatchIDGlbOld != "0" && BatchIDGlbOld != batchidGlobal))
                    {
                        StockCalc();
                        BatchIDGlbOld = "0";
                        batchidGlobal = "0";
                    }

                    // FlgDis 5 makes this one Enter do nothing and clears the flag.
                    if (FlgDis == 5) { FlgDis = 0; return; }
                    else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"] || (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"] && GlobalClass.Qnty2AddRow))
                    {
                        if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value == null || Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value) == 0)
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                            colindx = DGVSaleInv.Columns["ColQnty"].Index;
                            return;
                        }
                        else if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value != null)
                        {
                            if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null)
                            {
                                // On the last row the placeholder is switched on first, so that
                                // Rows[rowindx + 1] exists for the cursor move below.
                                if (DGVSaleInv.CurrentCell.RowIndex == DGVSaleInv.Rows.Count - 1)
                                {
                                    DGVSaleInv.AllowUserToAddRows = true;
                                }
                                rowindx = rowindx + 1;
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
                                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                                // If the next row's remarks cell is null, ToString throws and the
                                // catch puts the cursor on that same product cell with the
                                // placeholder enabled.
                                txtRemks.Text = DGVSaleInv.Rows[rowindx].Cells["ColRemarks"].Value.ToString();
                                DGVSaleInv.Focus();
                                return;
                            }
                        }
                    }
                    else if (GlobalClass.Qnty2AddRow && DGVSaleInv.Columns["ColQnty"].Index == colindx)
                    {
                        rowindx = rowindx + 1;
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                        return;
                    }
                    else if (DGVSaleInv.Columns["ColAmount"].Index == colindx)
                    {
                        rowindx = rowindx + 1;
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                    }
                    else
                    {
                        // A positive discount sends the cursor to the second discount column if it
                        // is visible, otherwise straight to amount. From the tax cell the cursor
                        // also jumps to amount; from any other cell it steps one column right.
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"] && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) > 0)
                        {
                            if (DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Visible) { colindx = DGVSaleInv.Columns["ColSDisc"].Index; }
                            else
                            {
                                colindx = DGVSaleInv.Columns["ColAmount"].Index;
                            }
                        }
                        else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColTax"])
                        {
                            colindx = DGVSaleInv.Columns["ColAmount"].Index;
                        }
                        else
                        {
                            colindx++;
                        }
                        // Hidden columns are skipped; stepping past the last column throws and
                        // falls into the catch.
                        while (DGVSaleInv.Rows[rowindx].Cells[colindx].Visible == false)
                        {
                            colindx++;
                        }
                    }
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                }
                catch
                {
                    // The catch puts the cursor back on the product cell of rowindx and restores
                    // the placeholder, so a new line can be started there.
                    DGVSaleInv.AllowUserToAddRows = true;
                    colindx = DGVSaleInv.Columns["ColPrdName"].Index;

                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                }
            }
        }
    }
}
