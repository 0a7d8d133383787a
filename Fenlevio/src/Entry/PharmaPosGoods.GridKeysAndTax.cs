/*
 * Drives the sale-invoice grid of a point-of-sale form. Typing in the grid searches products by
 * prefix into a product list. Enter moves an entry position (rowindx, colindx) across visible
 * cells, or, on an empty product cell, ends line entry and builds a per-tax-id summary through
 * addInvTax. Amount and discount totals are recomputed from every row when a cell value changes,
 * and the margin total and the checked-row total share one label. FetchPRD and the key handler
 * both refill the shared stkprddt table from viewprdlst for the current branch, then copy the
 * first result row into the product detail labels.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        /// <summary>
        /// Recomputes invoice totals by summing four columns over every grid row on each value
        /// change. Only the amount and discount sums reach the form; the margin sum drives the
        /// shared label.
        /// </summary>
        private void DGVSaleInv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            txtsubtotal.Value = 0;
            txtDscAmt.Value = 0;
            Decimal amt = 0;
            Decimal dcamt = 0;
            Decimal TaxAmt = 0;
            Decimal Marginamt = 0;
            // Convert.ToDecimal turns a null cell, such as one in the empty new row, into 0, so
            // blank cells add nothing; a non-numeric text value would throw instead.
            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
            {
                amt = amt + Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                dcamt = dcamt + Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
                TaxAmt = TaxAmt + Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                Marginamt = Marginamt + Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMargin"].Value);
            }
            // The margin total is shown in green, rounded to two places, only when it is non-zero.
            // For example, margins 1.234 and 2.5 give 3.734, shown as "3.73". A zero total blanks
            // the label, which SelectItemValue also writes, so whichever runs last decides what
            // the label shows.
            if (Marginamt != 0)
            {
                lblSelectItemAmnts.ForeColor = Color.Green;
                lblSelectItemAmnts.Text = Math.Round(Marginamt, 2).ToString();
            }
            else
            {
                lblSelectItemAmnts.Text = "";
            }
            // Both boxes take the full sums of all rows, converted to double for the controls.
            txtsubtotal.Value = Convert.ToDouble(amt);
            txtDscAmt.Value = Convert.ToDouble(dcamt);
        }

        /// <summary>
        /// Totals the amounts of checked rows into the shared label in purple. It does nothing at
        /// all while the check column is hidden, leaving the label as it was.
        /// </summary>
        private void SelectItemValue()
        {
            Decimal grsamt = 0;

            if (this.DGVSaleInv.Columns["ColChkRow"].Visible == true)
            {
                for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                {
                    if (this.DGVSaleInv.Columns["ColChkRow"].Visible == true)
                    {
                        // A row counts only when its check cell's text is exactly "1"; null or any
                        // other value is skipped.
                        if (DGVSaleInv.Rows[i].Cells["ColChkRow"].Value != null && DGVSaleInv.Rows[i].Cells["ColChkRow"].Value.ToString() == "1")
                        {
                            // Each amount is formatted to two decimals and parsed back before
                            // adding, so every row is rounded on its own. For example, 10.126 and
                            // 5.004 add as 10.13 + 5.00 = 15.13.
                            grsamt = grsamt + Convert.ToDecimal(string.Format("{0:0.00}", DGVSaleInv.Rows[i].Cells["ColAmount"].Value));
                        }
                    }
                }
                // A zero total, including the case where no row is checked, blanks the label
                // instead of showing 0.
                if (this.DGVSaleInv.Columns["ColChkRow"].Visible == true && grsamt != 0)
                {
                    lblSelectItemAmnts.ForeColor = Color.Purple;
                    lblSelectItemAmnts.Text = grsamt.ToString();
                }
                else
                {
                    lblSelectItemAmnts.Text = "";
                }
            }
        }

        /// <summary>
        /// Loads the first 100 products of the current branch into the product list, shows the list
        /// through showPrdTableSales, and fills the product box and detail labels from the first
        /// row. It resets GlobalClass.SetRowIndex to 0 at the end.
        /// </summary>
        public void FetchPRD()
        {
            {
                txtPrdRemrk.Text = "";
                lblRack.Text = "";
                lblMfg.Text = "";
                lblTaxP.Text = "";
                txtPrdRemrk.Text = "";
                lblStock.Text = "";

                // DataAdapter.Fill appends to an existing table, so the rows are cleared first so
                // that only this query's products remain.
                stkprddt.Rows.Clear();
                // The branch id is passed as a parameter. TOP 100 with the ORDER BY limits the
                // list to the first 100 products by name and pack.
                SqlDataAdapter PrdDa = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,OrdQty,mfgid,box,unitid,stkgrpid,h1 from viewprdlst where Brnid=@brnid order by prdname,prdpack ", GlobalClassSqlSev.Sqlcon);
                PrdDa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                PrdDa.Fill(stkprddt);

                DataView dw = new DataView(stkprddt);
                // The view is sorted by name only when rows exist; an empty view is bound
                // unsorted.
                if (dw.Count > 0)
                {
                    dw.Sort = "prdname";
                }
                DgvPrd.DataSource = dw;
                txtProduct.Focus();
                showPrdTableSales(DgvPrd, DgvBatch);
                // The first listed product becomes the default choice: its name goes into the
                // product box and its sysprd into SysprdL.
                if (DgvPrd.Rows.Count > 0)
                {
                    txtProduct.Text = DgvPrd.Rows[0].Cells["prdname"].Value.ToString();
                    SysprdL = DgvPrd.Rows[0].Cells["sysprd"].Value.ToString();
                    lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
                    lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
                    lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                    txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
                    // The closing stock is shown with three decimals and group separators, e.g.
                    // 1234.5 as "1,234.500" under an English culture.
                    lblStock.Text = string.Format("{0:n3}", DgvPrd.Rows[0].Cells["clstk"].Value).ToString();
                   
                }
                else DgvPrd.Visible = false;

                // The shared row pointer is reset to 0 after every load, with or without results.
                GlobalClass.SetRowIndex = 0;
            }
        }

        /// <summary>
        /// Handles keys typed in the invoice grid. Four characters are swallowed. Any other key
        /// except Enter and character 18 runs a product-name search. Enter either ends line entry
        /// or advances rowindx and colindx. Character 18 unlocks and selects the rate cell.
        /// </summary>
        private void DGVSaleInv_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character codes 27, '[', ']' and the apostrophe are marked handled so the grid never
            // receives them.
            if (e.KeyChar == 27 || e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '\'')
            {
                e.Handled = true;
                return;
            }
            else if (e.KeyChar != '\r' && e.KeyChar != 18)
            {
                // Typing while the product cell of the tracked row is selected opens the product
                // picker. The grid is disabled, the batch panel hidden and the product list docked
                // full-size, so later input goes to the picker.
                if (DGVSaleInv.Rows.Count > 0 && rowindx >= 0 && rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColPrdName"])
                {
                    if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Selected)
                    {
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
                // gbstr is rebuilt from the one key just pressed, so each key press searches by
                // that single character as a prefix, apart from the two special keys below.
                gbstr = "";
                gbstr = gbstr + e.KeyChar.ToString();

                // A space repeats the last prefix that found products, and "/" does the same while
                // also setting ShowPreviousPrd. If prevPrd is empty, "/" leaves gbstr empty, and
                // the LIKE pattern "%" then matches every product.
                if (gbstr == " " && prevPrd != "")
                {
                    gbstr = prevPrd;
                }
                else if (gbstr == "/")
                {
                    ShowPreviousPrd = true;
                    gbstr = prevPrd;
                }
                else if (e.KeyChar == 8 && gbstr.Length > 1)
                {
                    gbstr = gbstr.Substring(0, gbstr.Length - 2);
                }

                // The same product columns as FetchPRD are queried, without OrdQty, and filtered
                // by LIKE with a trailing %. For example, "p" searches "p%".
                stkprddt.Rows.Clear();
                SqlDataAdapter PrdDa = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,h1 from viewprdlst where Brnid=@brnid and prdname like @prdname order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                PrdDa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                PrdDa.SelectCommand.Parameters.AddWithValue("@prdname", gbstr + "%");
                PrdDa.Fill(stkprddt);

                // When nothing matches, the last character is dropped, so a single key leaves
                // gbstr empty. The product box, the list and prevPrd are then left unchanged.
                if (stkprddt.Rows.Count == 0)
                {
                    gbstr = gbstr.Length > 0 ? gbstr.Substring(0, gbstr.Length - 1) : gbstr;
                }
                else
                {
                    // The table is bound directly here, not through a sorted view, so rows keep
                    // the SQL order by name and pack.
                    DgvPrd.DataSource = stkprddt;
                    if (DgvPrd.Rows.Count > 0)
                    {
                        lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
                        lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
                        lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                        txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
                        lblStock.Text = string.Format("{0:n3}", DgvPrd.Rows[0].Cells["clstk"].Value).ToString();

                        // The tax-group and stock panels repeat the first product's values; the
                        // stock panel shows the raw value without the three-decimal format.
                        panelTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                        PanelStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                        // prevPrd is updated only after a search that returned rows, so space and
                        // "/" always reuse a prefix that found something.
                        prevPrd = gbstr;
                        showPrdTableSales(DgvPrd, DgvBatch);
                    }
                    else
                    {
                        DgvPrd.Visible = false;
                    }

                    txtProduct.Text = gbstr;
                }
                // The caret is placed after the prefix and any rest of the text is selected. After
                // a match the box holds gbstr itself, so the selection is empty; after a miss with
                // gbstr now "", the whole previous text is selected.
                txtProduct.SelectionStart = gbstr.Length;
                txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                txtProduct.Focus();
            }
            else if (e.KeyChar == '\r')
            {
                // Enter on an empty product cell of the tracked row, with at least two rows
                // present, ends line entry for the invoice.
                if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.Rows.Count > 1 && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColPrdName"] && DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value == null)
                {
                    if (!GlobalClass.AllowMultiRate)
                    {
                        // Rows.Count - 2 is the row before the last one, the final filled line
                        // above the trailing row. The cursor lands on quantity, or on rate when
                        // multi-rate entry is allowed.
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 2].Cells["Colqnty"];
                        colindx = DGVSaleInv.Columns["ColQnty"].Index;
                    }
                    else
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 2].Cells["ColRate"];
                        colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
                    // New-row entry is switched off after the cursor has been moved off the empty
                    // row.
                    DGVSaleInv.AllowUserToAddRows = false;
                    // When cmbcrd is at index 1 or 2, the short-expiry panel is hidden and focus
                    // goes to Save; otherwise focus goes to the party name for entry.
                    if (cmbcrd.SelectedIndex == 1 || cmbcrd.SelectedIndex == 2)
                    {
                        PanelHideShortExp.Visible = false;
                        btnsave.Focus();
                    }
                    else
                    {
                        txtPartyName.Focus();
                    }
                    // The tax summary is rebuilt from the now-final rows.
                    addInvTax();
                }
                else
                {
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"])
                    {
                        // Leaving the quantity cell with Enter clears both batch ids when a stored
                        // old batch differs from the current one.
                        if (BatchIDGlbOld != "" && BatchIDGlbOld != batchidGlobal)
                        {
                            BatchIDGlbOld = "";
                            batchidGlobal = "";
                        }
                    }
                    // When FlgDis is 5, this Enter is consumed only to reset the flag to 0; no
                    // cursor movement happens.
                    if (FlgDis == 5)
                    {
                        FlgDis = 0;
                    }
                    else
                    {
                        if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"])
                        {
                            // Enter on the amount cell goes back to quantity when that is blank or
                            // zero, so a line cannot be completed without a quantity.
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
                                    // On the last grid row, new-row entry is re-enabled and the
                                    // row is coloured by sale type: StypeG 1 white, 8 pink, 11
                                    // light goldenrod yellow; other types keep their colour.
                                    if (DGVSaleInv.CurrentCell.RowIndex == DGVSaleInv.Rows.Count - 1)
                                    {
                                        DGVSaleInv.AllowUserToAddRows = true;
                                        if (StypeG == 1)
                                        {
                                            DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                                        }
                                        if (StypeG == 8)
                                        {
                                            DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                                        }
                                        if (StypeG == 11)
                                        {
                                            DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                                        }
                                    }
                                    DGVSaleInv.AllowUserToAddRows = true;

                                    // The entry position moves to the serial-number cell of the
                                    // next row when that row exists. When no next row exists, only
                                    // rowindx advances.
                                    rowindx = rowindx + 1;
                                    if (rowindx < DGVSaleInv.Rows.Count)
                                    {
                                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColSlno"];
                                        colindx = DGVSaleInv.Columns["ColSlno"].Index;
                                        DGVSaleInv.Focus();
                                        lblMsg.Text = "";
                                    }
                                    return;
                                }
                            }
                        }
                        else if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColMargin"])
                        {
                            // The margin cell follows the same rules as the amount cell: back to
                            // quantity when it is zero, otherwise on to the next row.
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
                                    if (DGVSaleInv.CurrentCell.RowIndex == DGVSaleInv.Rows.Count - 1)
                                    {
                                        DGVSaleInv.AllowUserToAddRows = true;
                                        if (StypeG == 1)
                                        {
                                            DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                                        }
                                        if (StypeG == 8)
                                        {
                                            DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                                        }
                                        if (StypeG == 11)
                                        {
                                            DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                                        }
                                    }
                                    DGVSaleInv.AllowUserToAddRows = true;

                                    rowindx = rowindx + 1;
                                    if (rowindx < DGVSaleInv.Rows.Count)
                                    {
                                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColSlno"];
                                        colindx = DGVSaleInv.Columns["ColSlno"].Index;
                                        DGVSaleInv.Focus();
                                        lblMsg.Text = "";
                                    }
                                    return;
                                }
                            }
                        }
                        else if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"])
                        {
                            // From the tax-amount cell colindx steps once before the checks below.
                            // If that lands on the amount column, the next check moves on to the
                            // next row.
                            colindx = colindx + 1;
                        }
                        // Reaching the amount column wraps to the next row's product column. For
                        // example, with rowindx 3 and colindx equal to the amount index, the
                        // result is row 4 at ColPrdName. This branch and the ones below only
                        // update rowindx and colindx; they do not set CurrentCell.
                        if (DGVSaleInv.Columns["ColAmount"].Index == colindx)
                        {
                            rowindx = rowindx + 1;

                            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                        }
                        else
                        {
                            // A positive discount jumps straight to the second-discount column
                            // when it is visible, else to amount, skipping the columns between. A
                            // zero or blank discount just steps to the next column.
                            if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"] && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) > 0)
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
                            else if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColTax"])
                            {
                                // From the tax cell the next position is always the amount column.
                                colindx = DGVSaleInv.Columns["ColAmount"].Index;
                            }
                            else
                            {
                                colindx = colindx + 1;
                            }
                            // Hidden cells are skipped. If no visible column follows, colindx ends
                            // equal to Columns.Count.
                            while (rowindx < DGVSaleInv.Rows.Count && colindx < DGVSaleInv.Columns.Count && !DGVSaleInv.Rows[rowindx].Cells[colindx].Visible)
                            {
                                colindx = colindx + 1;
                            }
                        }
                    }
                }
            }
            else if (e.KeyChar == 18)
            {
                // The rate column is made editable for the whole grid and the cursor is placed on
                // the current row's rate cell.
                DGVSaleInv.Columns["ColRate"].ReadOnly = false;
                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                colindx = DGVSaleInv.Columns["ColRate"].Index;
            }
        }

        /// <summary>
        /// Rebuilds DGV_InvTax as one row per tax id. Each holds the summed taxable value (amount
        /// minus tax), tax, and MRP value of the sale rows with that id.
        /// </summary>
        private void addInvTax()
        {
            // The summary is cleared first, so each call starts from zero and rows are never
            // counted twice.
            DGV_InvTax.Rows.Clear(); int a = -1;
            Decimal pval; Decimal tval; Decimal mrpVal; string Type;
            int phrTaxId;
            Decimal amt;
            Decimal tmt;
            Decimal mrpamt;
            Decimal Qty;
            int unit;
            int j;
            foreach (DataGridViewRow row in DGVSaleInv.Rows)
            {
                pval = 0;
                tval = 0;
                mrpVal = 0;
                Type = "";
                phrTaxId = 0;
                // A row with no tax id is grouped under id 0 with zero values.
                if (row.Cells["Coltaxid"].Value != null)
                {
                    phrTaxId = Convert.ToInt32(row.Cells["Coltaxid"].Value);
                }
                // Values are taken only when the cell text equals the parsed id's text. For
                // example, "05" parses to 5 but "5" differs from "05", so that row adds only zeros
                // under id 5.
                if (row.Cells["Coltaxid"].Value != null && row.Cells["Coltaxid"].Value.ToString().Equals(phrTaxId.ToString()))
                {
                    amt = 0;
                    tmt = 0;
                    mrpamt = 0;
                    Qty = 0;
                    unit = 1;
                    a = Convert.ToInt32(row.Index);
                    // The unit defaults to 1 when the cell is blank or "0", which also keeps the
                    // division below from dividing by zero.
                    if (DGVSaleInv.Rows[a].Cells["ColUnit"].Value != null && DGVSaleInv.Rows[a].Cells["ColUnit"].Value.ToString() != "0")
                    {
                        unit = Convert.ToInt32(DGVSaleInv.Rows[a].Cells["ColUnit"].Value);
                    }
                    if (DGVSaleInv.Rows[a].Cells["ColQnty"].Value != null)
                    {
                        Qty = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColQnty"].Value);
                    }
                    if (DGVSaleInv.Rows[a].Cells["ColAmount"].Value != null)
                    {
                        amt = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColAmount"].Value);
                    }
                    if (DGVSaleInv.Rows[a].Cells["ColTaxamt"].Value != null)
                    {
                        tmt = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColTaxamt"].Value);
                    }
                    if (DGVSaleInv.Rows[a].Cells["ColMRP"].Value != null)
                    {
                        mrpamt = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColMRP"].Value);
                        // MRP is scaled to the quantity sold per unit. For example, MRP 100 with
                        // unit 10 and quantity 3 gives (100 / 10) × 3 = 30.
                        mrpamt = (mrpamt / unit) * Qty;
                    }
                    // The taxable value is the line amount less its tax. For example, amount 105
                    // with tax 5 gives 100.
                    pval = pval + (amt - tmt);
                    tval = tval + tmt;
                    mrpVal = mrpVal + mrpamt;
                }
                j = 0;
                if (DGV_InvTax.Rows.Count > 0)
                {
                    // A matching tax id adds into the existing row. New rows are added only when
                    // nothing matches, so ids stay unique and at most one row can match.
                    foreach (DataGridViewRow row1 in DGV_InvTax.Rows)
                    {
                        a = Convert.ToInt32(row1.Index);
                        if (row1.Cells["CTaxid"].Value.ToString().Equals(phrTaxId.ToString()))
                        {
                            DGV_InvTax.Rows[a].Cells["CTaxid"].Value = phrTaxId.ToString();
                            DGV_InvTax.Rows[a].Cells["ColTaxType"].Value = Type;
                            DGV_InvTax.Rows[a].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[a].Cells["ColPrdVal"].Value) + pval;
                            DGV_InvTax.Rows[a].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[a].Cells["ColTaxVal"].Value) + tval;
                            DGV_InvTax.Rows[a].Cells["ColMRP1"].Value = Convert.ToDecimal(DGV_InvTax.Rows[a].Cells["ColMRP1"].Value) + mrpVal;
                            j = 1;
                        }
                    }
                    // An unmatched id is appended as a new summary row. For example, lines (5%:
                    // 105/5), (5%: 210/10) and (12%: 112/12) give two rows: 5 with 300/15 and 12
                    // with 100/12.
                    if (j == 0)
                    {
                        DGV_InvTax.Rows.Add(1);
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = phrTaxId.ToString();
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = Type;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = Type;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = pval;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = tval;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = mrpVal;
                    }
                }
                else
                {
                    // The first row processed always starts the summary, since there is nothing to
                    // match yet.
                    DGV_InvTax.Rows.Add(1);
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = phrTaxId.ToString();
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = Type;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = pval;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = tval;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = mrpVal;
                }
            }
        }

        /// <summary>
        /// On each row entry, every row is renumbered 1 to n in ColSlno. The numbers close up again
        /// after rows are inserted or removed, and the new-row placeholder, if present, gets the
        /// last number too.
        /// </summary>
        private void DGVSaleInv_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
            {
                DGVSaleInv.Rows[i].Cells["ColSlno"].Value = i + 1;
            }
        }
    }
}
