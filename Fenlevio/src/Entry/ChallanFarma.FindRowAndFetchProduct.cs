/*
 * Loads a saved sale picked from a search grid, keeps the bill grid's row numbers and per-tax
 * summary current, and drives keyboard entry in the bill grid with an incremental product lookup.
 * Picking a row stores its invno, sysno and LocIde in form fields and passes one of those keys to
 * disp_Sales. DGVSaleInv_KeyPress moves the cursor held in rowindx and colindx. Typed characters
 * filter dvStkPrd into DgvPrd through gbstr and prevPrd. Enter on an empty product cell ends
 * entry: it recomputes the grand total and calls addInvTax. A SaleTypeV of 15 also limits product
 * lists to the manufacturer in mfridGlobal.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.OleDb;
using Fenlevio;
using DevComponents.DotNetBar.Controls;

using DevComponents.AdvTree;


namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {

        /// <summary>
        /// Loads the sale on the current row of a search grid into the entry panels, then empties
        /// that grid; a SaleTypeV of 2 opens an invoiced sale locked for viewing.
        /// </summary>
        private void FindSaleRowDtls(DataGridViewX dgv)
        {
            // A missing current row or a null key cell throws here; the error is shown in a
            // message box and nothing below runs.
            try
            {
                // The keys are reset before they are read, so a failed read leaves "" and "0"
                // rather than the previous sale's keys.
                InvnoGlobal = "";
                sysnoGlobal = "0";
                DGVSaleInv.AllowUserToAddRows = false;
                int rowIndex = dgv.CurrentRow.Index;
                InvnoGlobal = dgv.Rows[dgv.CurrentRow.Index].Cells["invno"].Value.ToString();
                sysnoGlobal = dgv.Rows[dgv.CurrentRow.Index].Cells["sysno"].Value.ToString();
                locIdeGlobal = dgv.Rows[dgv.CurrentRow.Index].Cells["LocIde"].Value.ToString();
                sysnoGlobal1 = sysnoGlobal;
                locIdeGlobal1 = locIdeGlobal;
                // A LocIde of "0" or "" loads by sysno with true, and any other LocIde loads by
                // LocIde with false: LocIde "0" with sysno "57" calls disp_Sales("57", true), and
                // LocIde "12" calls disp_Sales("12", false).
                if (locIdeGlobal == "0" || locIdeGlobal == "")
                {
                    disp_Sales(sysnoGlobal, true);
                }
                else
                {
                    disp_Sales(locIdeGlobal, false);
                }
                panelgrid.Visible = true;
                paneltop.Visible = true;
                panelend.Visible = true;
                PanelFind.Visible = false;
                // DataSource is cleared first because WinForms does not allow Rows.Clear on a
                // data-bound grid.
                dgv.DataSource = null;
                dgv.Rows.Clear();

                // A type 2 sale that has an invoice number is locked: the bill grid is read-only
                // and all three panels are disabled; any other sale is left editable.
                if (SaleTypeV == 2 && InvnoGlobal != "")
                {
                    DGVSaleInv.ReadOnly = true;
                    panelgrid.Enabled = false;
                    paneltop.Enabled = false;
                    panelend.Enabled = false;
                }
                else
                {
                    DGVSaleInv.ReadOnly = false;
                    panelgrid.Enabled = true;
                    paneltop.Enabled = true;
                    panelend.Enabled = true;
                }
                BtnVisible();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Double-click loads a sale from dgvsale in the same way as FindSaleRowDtls, but it always
        /// leaves the sale editable and keeps the list rows; this handler has no try, so a null key
        /// cell throws out of it.
        /// </summary>
        private void dgvsale_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            PanelDoctor.Visible = false;
            // A double-click on the header row (RowIndex -1) goes to GlobalClass.AllCheck for the
            // select column and loads nothing.
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvsale, "ColSelect");
            }
            else if (dgvsale.CurrentCell != dgvsale.Rows[e.RowIndex].Cells["ColSelect"])
            {
                InvnoGlobal = "";
                sysnoGlobal = "0";
                DGVSaleInv.AllowUserToAddRows = false;
                // The clicked row index is kept in CurRowIndex so later code can refer back to
                // this list row.
                CurRowIndex = e.RowIndex;
                InvnoGlobal = dgvsale.Rows[CurRowIndex].Cells["invno"].Value.ToString();
                sysnoGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString();
                locIdeGlobal = dgvsale.Rows[CurRowIndex].Cells["LocIde"].Value.ToString();
                sysnoGlobal1 = sysnoGlobal;
                locIdeGlobal1 = locIdeGlobal;
                if (locIdeGlobal == "0" || locIdeGlobal == "")
                {
                    disp_Sales(sysnoGlobal, true);
                }
                else
                {
                    disp_Sales(locIdeGlobal, false);
                }
                DGVSaleInv.ReadOnly = false;
                panelgrid.Enabled = true;
                paneltop.Enabled = true;
                panelend.Enabled = true;
                panelgrid.Visible = true;
                panelend.Visible = true;
                PanelFind.Visible = false;
                paneltop.Visible = true;
                BtnVisible();
            }
            // These last three steps run on every double-click, including header and checkbox
            // clicks that load no sale.
            QblDs.Tables["SaleBill"].Rows.Clear();
            cmbcrd.Focus();
            // UserSecurity is given the loaded invoice date together with the current time.
            UserSecurity(Convert.ToDateTime(txtInvDt.Value), DateTime.Now);
        }

        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            // Emptying the party box also clears both search strings and hides the party list.
            if (txtPartyName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelParty.Visible = false;
            }
        }

        private void txttot_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnsave);
        }

        /// <summary>
        /// Each time a row is entered, every bill row is renumbered from 1, so deleted or inserted
        /// rows never leave gaps; three rows get 1, 2 and 3.
        /// </summary>
        private void DGVSaleInv_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Any failure, such as a missing ColSlno column, is swallowed by the empty catch
                // below.
                for (int ic = 0; ic < DGVSaleInv.Rows.Count; ic++)
                {
                    DGVSaleInv.Rows[ic].Cells["ColSlno"].Value = ic + 1;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the tax summary grid from scratch: one row per tax id, adding up product value
        /// (amount less tax), tax value and MRP value of every bill row with that id. A bill row
        /// whose tax id is empty is skipped, so rows after it are still summed.
        /// </summary>
        private void addInvTax()
        {
            // The new-row placeholder is turned off so the loop sees only real bill rows.
            DGVSaleInv.AllowUserToAddRows = false;
            DGV_InvTax.Rows.Clear();
            int index = -1; decimal prdVal, taxval, mrpVal; string taxT;
            foreach (DataGridViewRow row in DGVSaleInv.Rows)
            {
                // The accumulators are reset for each bill row, so each one carries a single row's
                // values; summing across rows is done when merging into DGV_InvTax below.
                prdVal = new decimal(0.00); taxval = new decimal(0.00); mrpVal = new decimal(0.00); taxT = ""; int taxid = 0;
                if (row.Cells["Coltaxid"].Value != null)
                    taxid = Convert.ToInt32(row.Cells["Coltaxid"].Value);
                else
                    continue;
                // The row's values are read only when the cell's text equals the integer form of
                // the id. "5" passes, but "05" or 5.0 fails, and then a zero entry with an empty
                // tax type is still merged under id 5.
                if (row.Cells["Coltaxid"].Value.ToString().Equals(taxid.ToString()))
                {
                    decimal amtD = new decimal(0.00), taxamt = new decimal(0.00), retMRP = new decimal(0.00); decimal qtyF = new decimal(0.00), free = new decimal(0.00); decimal mrpAmt = new decimal(0.00);
                    index = row.Index;
                    if (DGVSaleInv.Rows[index].Cells["ColTax"].Value != null)
                        taxT = DGVSaleInv.Rows[index].Cells["ColTax"].Value.ToString();
                    if (DGVSaleInv.Rows[index].Cells["ColAmount"].Value != null)
                        amtD = Convert.ToDecimal(DGVSaleInv.Rows[index].Cells["ColAmount"].Value);
                    if (DGVSaleInv.Rows[index].Cells["ColTaxamt"].Value != null)
                        taxamt = Convert.ToDecimal(DGVSaleInv.Rows[index].Cells["ColTaxamt"].Value);
                    if (DGVSaleInv.Rows[index].Cells["ColQnty"].Value != null)
                        qtyF = Convert.ToDecimal(DGVSaleInv.Rows[index].Cells["ColQnty"].Value);
                    if (DGVSaleInv.Rows[index].Cells["ColFree"].Value != null)
                        free = Convert.ToDecimal(DGVSaleInv.Rows[index].Cells["ColFree"].Value);
                    if (DGVSaleInv.Rows[index].Cells["ColMRP"].Value != null)
                        retMRP = Convert.ToDecimal(DGVSaleInv.Rows[index].Cells["ColMRP"].Value);
                    // Product value is amount less tax: amount 118 with tax 18 gives 100.
                    prdVal = prdVal + (amtD - taxamt);
                    taxval = taxval + taxamt;
                    try
                    {
                        // If TaxDt has no row for this id, ddk[0] throws, the empty catch swallows
                        // it, and mrpAmt stays 0.
                        DataRow[] ddk = GlobalDataTable.TaxDt.Select("taxid='" + taxid + "'");
                        // MRP value counts only when the tax's txonrt is "2", and then it is MRP
                        // times (quantity + free): MRP 10, quantity 3 and free 1 give 40; any
                        // other txonrt gives 0.
                        if (ddk[0]["txonrt"].ToString() != "2")
                        {
                            retMRP = 0;
                            mrpAmt = 0;
                        }
                        else
                            mrpAmt = retMRP * (qtyF + free);
                    }
                    catch
                    {
                    }
                    mrpVal = mrpVal + mrpAmt;
                }
                // The row's values are merged into the summary row with the same tax id, or a new
                // summary row is appended when there is none.
                int flg = 0;
                if (DGV_InvTax.Rows.Count > 0)
                {
                    foreach (DataGridViewRow rr in DGV_InvTax.Rows)
                    {
                        index = rr.Index;
                        if (rr.Cells["CTaxid"].Value.ToString().Equals(taxid.ToString()))
                        {
                            // The tax type is overwritten on every match, so the summary shows the
                            // type from the last bill row with that id.
                            DGV_InvTax.Rows[index].Cells["CTaxid"].Value = taxid.ToString();
                            DGV_InvTax.Rows[index].Cells["ColTaxType"].Value = taxT;
                            DGV_InvTax.Rows[index].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[index].Cells["ColPrdVal"].Value) + prdVal;
                            DGV_InvTax.Rows[index].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[index].Cells["ColTaxVal"].Value) + taxval;
                            DGV_InvTax.Rows[index].Cells["ColMRP1"].Value = Convert.ToDecimal(DGV_InvTax.Rows[index].Cells["ColMRP1"].Value) + mrpVal;
                            flg = 1;
                        }
                    }
                    if (flg == 0)
                    {
                        // No summary row had this id, so one is appended and filled with this bill
                        // row's values.
                        DGV_InvTax.Rows.Add(1);
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = taxid.ToString();
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = taxT;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = prdVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = taxval;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = mrpVal;
                    }
                }
                else
                {
                    // The summary grid is empty, so the first bill row always starts it.
                    DGV_InvTax.Rows.Add(1);
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = taxid.ToString();
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = taxT;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = prdVal;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = taxval;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = mrpVal;
                }
            }
        }

        /// <summary>
        /// Opens the product list for the current branch (and for type 15, only the manufacturer in
        /// mfridGlobal) sorted by name, and previews the first product in the text box and labels.
        /// </summary>
        public void FetchPRD()
        {
            txtRemks.Text = "";
            lblRack.Text = ""; lblMfg.Text = ""; lblTaxP.Text = ""; txtPrdRemrk.Text = ""; lblStock.Text = "";
            lblTaxPB.Text = ""; lblStockB.Text = "";
            DataView dv = new DataView(GlobalDataTable.stkprddt);
            if (SaleTypeV == 15)
                dv.RowFilter = "mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
            else
                dv.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            // Sorting is applied only when the filter matched rows.
            if (dv.Count > 0)
                dv.Sort = "prdname";
            DgvPrd.DataSource = dv;
            txtProduct.Focus();
            GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);

            if (DgvPrd.Rows.Count > 0)
            {
                txtProduct.Text = DgvPrd.Rows[0].Cells["prdname"].Value.ToString();
                // The first product's sysprd and Locsysprd are kept in SysprdL and LocSysprdL as
                // the default pick.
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
                // An empty list hides the product grid, and the labels stay blank from the
                // clearing above.
                DgvPrd.Visible = false;
            }
            GlobalClass.SetRowIndex = 0;
        }

        /// <summary>
        /// Handles keys typed in the bill grid: Enter moves through the editable columns and rows
        /// or ends the bill, and any other key opens the product picker and narrows it by the typed
        /// text.
        /// </summary>
        private void DGVSaleInv_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape and the square brackets are swallowed.
            if (e.KeyChar == 27 || e.KeyChar == '[' || e.KeyChar == ']')
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == '\r')
            {
                try
                {
                    // Enter on an empty product cell ends item entry: the cursor goes to the last
                    // row's quantity cell, or its rate cell when multi-rate is allowed, focus
                    // moves to the note box, and the total and tax summary are rebuilt.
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
                        if ((txtsubtotal.Value == 0) || (txtsubtotal.Value != 0))
                        {
                            Decimal sss;
                            sss = Convert.ToDecimal(txtsubtotal.Value);
                            double hh;
                            // Grand total is subtotal plus debit less credit, rounded to whole
                            // units with decimal.Round's default banker's rounding: 250.50 + 10 −
                            // 0 = 260.50 gives 260.
                            hh = txtDrAmt.Value - txtCrAmt.Value;

                            sss = sss + Convert.ToDecimal(hh);
                            txttot.Value = Convert.ToDouble(decimal.Round(sss,0));
                        }
                        addInvTax();
                        return;
                    }

                    // The current cell is elsewhere, but this row has no product, so entry also
                    // ends here without recomputing totals.
                    if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value == null)
                    {
                        DGVSaleInv.AllowUserToAddRows = false;
                        txtnote.Focus();
                        return;
                    }

                    // Leaving quantity after the batch changed runs StockCalc once and then clears
                    // both batch ids, so the same change is not handled again.
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"] && (BatchIDGlbOld != "" && BatchIDGlbOld != batchidGlobal))
                    {
                        StockCalc();
                        BatchIDGlbOld = "";
                        batchidGlobal = "";
                    }
                    // A FlgDis of 5 uses up this Enter and leaves the cursor where it is, then
                    // resets to 0.
                    if (FlgDis == 5)
                    {
                        FlgDis = 0;
                        return;
                    }
                    // From Amount, or from quantity when Qnty2AddRow is set, Enter finishes the
                    // row: a missing or zero quantity sends the cursor back to it, and otherwise
                    // it goes to the next row's product.
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"] || (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"] && GlobalClass.Qnty2AddRow == true))
                    {
                        if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value == null || Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value) == 0)
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                            colindx = DGVSaleInv.Columns["ColQnty"].Index;
                            return;
                        }
                        if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value != null)
                        {
                            if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null)
                            {
                                // On the last row, adding rows is turned on so that a blank row
                                // exists at rowindx + 1.
                                if (DGVSaleInv.CurrentCell.RowIndex == DGVSaleInv.Rows.Count - 1)
                                {
                                    DGVSaleInv.AllowUserToAddRows = true;
                                }
                                // rowindx is already advanced, so a null ColRemarks on the blank
                                // row throws and the catch puts the cursor on that row's product
                                // cell.
                                rowindx++;
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
                                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                                txtRemks.Text = DGVSaleInv.Rows[rowindx].Cells["ColRemarks"].Value.ToString();
                                DGVSaleInv.Focus();
                                return;
                            }
                        }
                    }

                    // This is reached when colindx still points at quantity but the current cell
                    // is not the quantity cell tested above; it jumps straight to the next row's
                    // product.
                    if (GlobalClass.Qnty2AddRow && DGVSaleInv.Columns["ColQnty"].Index == colindx)
                    {
                        rowindx++;
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                        return;
                    }
                    else if (DGVSaleInv.Columns["ColAmount"].Index == colindx)
                    {
                        // From the amount column the next row's product cell becomes current at
                        // the end of this block.
                        rowindx++;
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                    }
                    else
                    {
                        // A positive discount skips ahead to the second discount column when it is
                        // shown, or else to Amount; Enter on the tax cell also jumps to Amount.
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"] && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) > 0)
                        {
                            if (DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Visible)
                                colindx = DGVSaleInv.Columns["ColSDisc"].Index;
                            else
                                colindx = DGVSaleInv.Columns["ColAmount"].Index;
                        }
                        else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColTax"])
                        {
                            colindx = DGVSaleInv.Columns["ColAmount"].Index;
                        }
                        else
                        {
                            colindx = colindx + 1;
                        }
                        // Hidden columns are skipped; running past the last column throws, and the
                        // catch returns the cursor to the product cell.
                        while (DGVSaleInv.Rows[rowindx].Cells[colindx].Visible != true)
                        {
                            colindx++;
                        }
                    }
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];

                }
                catch
                {
                    // Any failure above turns row adding on and puts the cursor on the product
                    // cell of rowindx.
                    DGVSaleInv.AllowUserToAddRows = true;
                    colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                }
            }
            else
            {
                // A key typed on a selected product cell opens the product picker panel over a
                // disabled bill grid, with the search box emptied.
                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColPrdName"])
                {
                    PrdStack = 0;
                    DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.Linen;
                    if (DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentRow.Cells["ColPrdName"].Selected)
                    {
                        btnOkk.BringToFront();
                        DGVSaleInv.Enabled = false;
                        PanelPrd.Visible = true;
                        PanelStkDtlB.Visible = false;
                        txtProduct.Text = "";
                        DgvPrd.Visible = true;
                        DgvPrd.Dock = DockStyle.Fill;
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColPrdName"];
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                // gbstr holds only this key's character, so each keystroke starts a new prefix
                // search.
                gbstr = "";
                gbstr += e.KeyChar.ToString();
                // A space repeats the last prefix that matched, kept in prevPrd.
                if (gbstr == " " && prevPrd != "")
                    gbstr = prevPrd;
                else if (e.KeyChar == 8 && gbstr.Length > 1)
                    gbstr = gbstr.Substring(0, gbstr.Length - 2);

                // The branch filter is applied first; the name filter is tried only when the
                // branch has products, and quotes are doubled so a typed apostrophe stays part of
                // the LIKE pattern.
                dvStkPrd.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                if (SaleTypeV == 15)
                {
                    if (dvStkPrd.Count > 0)
                        dvStkPrd.RowFilter = "prdname like '" + gbstr.Replace("'", "''") + "%' and mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                else
                {
                    if (dvStkPrd.Count > 0)
                        dvStkPrd.RowFilter = "prdname like '" + gbstr.Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                // With no match, the last character is dropped and the list stays as it was.
                if (dvStkPrd.Count == 0)
                {
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                else
                {
                    DgvPrd.DataSource = dvStkPrd;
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
                        // The prefix that matched is kept for the space key.
                        prevPrd = gbstr;
                    }
                    else
                    {
                        DgvPrd.Visible = false;
                    }

                    txtProduct.Text = gbstr;
                }
                // The caret goes after the prefix and any text past it is selected: if "Z" matched
                // nothing and the box still holds "PARA", gbstr becomes "" and all four letters
                // are selected.
                txtProduct.SelectionStart = gbstr.Length;
                txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                txtProduct.Focus();                
            }
        }
    }
}
