/*
 * Handles keyboard entry in the sale invoice grid and the amount arithmetic behind it. A non-Enter
 * key in the grid runs a product search on the typed character and hands focus to the product text
 * box. Enter moves the cursor across visible columns, adds or finishes rows, or passes focus to
 * the note and transport fields. taxcal writes three chained discounts and the net amount into a
 * row, SplDiscAmtSet reapplies the special discount to every row, and CalcQnty folds loose units
 * into cases. The shared fields rowindx, colindx, gbstr, prevPrd and addnextbatch carry cursor and
 * search state between key presses.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        /// <summary>
        /// Drives the grid by keyboard. rowindx is the row being edited, and -1 makes every key do
        /// nothing. Escape and the bracket keys are swallowed. Any other non-Enter key starts a
        /// product search, and Enter either advances the cursor or closes line entry.
        /// </summary>
        private void DGVSaleInv_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (rowindx == -1)
            {
                return;
            }
            if (e.KeyChar == '\u001b' || e.KeyChar == '[' || e.KeyChar == ']')
            {
                e.Handled = true;
            }
            else
            {
                // A printable key typed in the grid becomes the first letter of a product search.
                // The search runs here and then continues in txtProduct, which gets focus at the
                // end of this branch.
                if (e.KeyChar != '\r')
                {
                    // The product picker is opened and reset only when the cursor sits on the
                    // product name cell of the active row. From other cells the search below still
                    // runs, but the panels are left as they are.
                    if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColPrdName"])
                    {
                        DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.Linen;
                        if (DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentRow.Cells["ColPrdName"].Selected)
                        {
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
                    // The search text is rebuilt from this one key, so gbstr always starts as a
                    // single character.
                    gbstr = "";
                    gbstr += e.KeyChar.ToString();
                    // Space repeats the last prefix that found products, so pressing space recalls
                    // the previous search.
                    if (gbstr == " " && prevPrd != "")
                    {
                        gbstr = prevPrd;
                    }
                    else if (e.KeyChar == '\b' && gbstr.Length > 1)
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 2);
                    }
                    // If the search text is still a space and the row already carries a nonzero
                    // batch id, the row's own product name is searched instead.
                    if (gbstr == " " && DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value != null && DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value.ToString() != "0")
                    {
                        gbstr = DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value.ToString().Trim();
                    }
                    dtstkPrd = new DataTable();
                    // The number of rows returned is capped at GlobalClass.RowFilterRange, and
                    // products are matched by name prefix. Branch and prefix are passed as
                    // parameters.
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select top " + Convert.ToInt32(GlobalClass.RowFilterRange) + " hsncode,prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry from viewprdlst where brnid=@brnid and prdname like @prdname", GlobalClassSqlSev.Sqlcon);
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@prdname", gbstr + "%");
                    sqlDataAdapter.Fill(dtstkPrd);
                    DataView dataView = new DataView(dtstkPrd);
                    // The DataView filter is a string expression, so single quotes in the prefix
                    // are doubled. Sale type 15 further limits the list to the manufacturer held
                    // in mfridGlobal.
                    string filterText = gbstr.Replace("'", "''");
                    if (SaleTypeV == 15)
                    {
                        if (dataView.Count > 0)
                        {
                            dataView.RowFilter = "prdname like '" + filterText + "%' and mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                        }
                    }
                    else if (dataView.Count > 0)
                    {
                        dataView.RowFilter = "prdname like '" + filterText + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    // With no match the last character is dropped. For a one-key search this
                    // leaves gbstr empty and leaves txtProduct unchanged.
                    if (dataView.Count == 0)
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                    }
                    else
                    {
                        DgvPrd.DataSource = dataView;
                        showPrdTableSales(DgvPrd, DgvBatch);
                        // The first listed product fills the rack, manufacturer, tax group, remark
                        // and stock labels. The prefix is kept in prevPrd so a later space can
                        // recall it.
                        if (DgvPrd.Rows.Count > 0)
                        {
                            lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString().Trim();
                            lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString().Trim();
                            lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString().Trim();
                            txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString().Trim();
                            lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString().Trim();
                            lblTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString().Trim();
                            lblStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString().Trim();
                            prevPrd = gbstr;
                        }
                        else
                        {
                            DgvPrd.Visible = false;
                        }
                        txtProduct.Text = gbstr;
                    }
                    // The caret goes after the typed prefix and the rest of the box is selected,
                    // so the next key typed there replaces that tail.
                    txtProduct.SelectionStart = gbstr.Length;
                    txtProduct.SelectionLength = Math.Max(0, txtProduct.Text.Length - gbstr.Length);
                    txtProduct.Focus();
                    if (DGVSaleInv.Rows.Count > 0 && CurRowIndex < DGVSaleInv.Rows.Count)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
                    }
                    return;
                }
                // Enter on an empty product name in the active row ends line entry. The trailing
                // blank row is removed, or new-row insertion is switched off, rowindx steps back
                // to the last filled row, and focus moves to txttras.
                if (rowindx < DGVSaleInv.Rows.Count && rowindx >= 0 && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColPrdName"] && DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value == null)
                {
                    if (rowindx < DGVSaleInv.Rows.Count && !GlobalClass.Qnty2AddRow)
                    {
                        // rowindx is pointed at the last row first, so the removal below targets
                        // the trailing row.
                        rowindx = DGVSaleInv.Rows.Count - 1;
                        if (!DGVSaleInv.AllowUserToAddRows)
                        {
                            DGVSaleInv.Rows.Remove(DGVSaleInv.Rows[rowindx]);
                        }
                        else
                        {
                            DGVSaleInv.AllowUserToAddRows = false;
                        }
                    }
                    else if (GlobalClass.Qnty2AddRow)
                    {
                        DGVSaleInv.AllowUserToAddRows = false;
                    }
                    rowindx--;
                    txttras.Focus();
                }
                else if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value == null)
                {
                    // Enter in any other cell of a row that has no product moves focus to the note
                    // box, with the caret at the end of its text.
                    txtnote.Focus();
                    txtnote.SelectionStart = txtnote.Text.Length;
                }
                else
                {
                    // When the quantity cell is current and the batch has changed, both batch ids
                    // are cleared so the old batch is not carried forward.
                    if (DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"] && BatchIDGlbOld != "" && BatchIDGlbOld != batchidGlobal)
                    {
                        BatchIDGlbOld = "";
                        batchidGlobal = "";
                    }
                    // A FlgDis of 5 makes this Enter do nothing once and then resets the flag.
                    if (FlgDis == 5)
                    {
                        FlgDis = 0;
                        return;
                    }
                    // Enter on the amount cell finishes the line. With GlobalClass.Qnty2AddRow
                    // set, Enter on the quantity cell finishes it as well.
                    if (rowindx < DGVSaleInv.Rows.Count && (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"] && GlobalClass.Qnty2AddRow))
                    {
                        // A line with neither a quantity nor a free quantity cannot be finished,
                        // so the cursor is sent back to the quantity cell.
                        if ((DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value == null || Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value) == 0.0) && (DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value == null || Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value) == 0.0))
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                            colindx = DGVSaleInv.Columns["ColQnty"].Index;
                            return;
                        }
                        if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null)
                        {
                            // A row is appended only when the cursor is on the last row and that
                            // row has both a product and a quantity. Otherwise the cursor returns
                            // to product name on the same row. While addnextbatch is set, no row
                            // is appended here and AddPrdBatch runs afterwards instead.
                            if (DGVSaleInv.CurrentCell.RowIndex == DGVSaleInv.Rows.Count - 1)
                            {
                                if (DGVSaleInv.Rows.Count == 0)
                                {
                                    DGVSaleInv.Rows.Add(1);
                                    rowindx = 0;
                                }
                                else if (DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"].Value != null && DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColQnty"].Value != null)
                                {
                                    if (!addnextbatch)
                                    {
                                        DGVSaleInv.Rows.Add(1);
                                        rowindx++;
                                    }
                                    // StypeG 8 tints the row at rowindx blue and StypeG 1 paints
                                    // it white. Other sale types keep the grid's default colour.
                                    if (StypeG == 8)
                                    {
                                        DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = Color.FromArgb(147, 160, 219);
                                    }
                                    else if (StypeG == 1)
                                    {
                                        DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = Color.White;
                                    }
                                }
                            }
                            // Serial numbers are one-based, so row index 4 shows 5.
                            DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value = rowindx + 1;
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
                            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                            if (DGVSaleInv.Rows[rowindx].Cells["ColRemarks"].Value != null)
                            {
                                txtRemks.Text = DGVSaleInv.Rows[rowindx].Cells["ColRemarks"].Value.ToString().Trim();
                            }
                            DGVSaleInv.Focus();
                            if (addnextbatch)
                            {
                                AddPrdBatch();
                                addnextbatch = false;
                            }
                            return;
                        }
                    }
                    // With Qnty2AddRow set, an Enter on quantity that did not finish the line
                    // sends the cursor back to product name.
                    if (GlobalClass.Qnty2AddRow && DGVSaleInv.Columns["ColQnty"].Index == colindx)
                    {
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                        return;
                    }
                    // Enter on the amount column hands row creation to AddPrdBatch or
                    // AddNewSaleRow, then resets colindx to product name.
                    if (DGVSaleInv.Columns["ColAmount"].Index == colindx)
                    {
                        if (addnextbatch)
                        {
                            AddPrdBatch();
                            addnextbatch = false;
                        }
                        else if (!addnextbatch)
                        {
                            AddNewSaleRow();
                        }
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                    }
                    else
                    {
                        // A positive line discount jumps to the special discount column if it is
                        // shown, and otherwise straight to amount. Enter on the tax cell also
                        // jumps to amount. Any other cell moves one column right.
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"] && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) > 0.0)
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
                        else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColTax"])
                        {
                            colindx = DGVSaleInv.Columns["ColAmount"].Index;
                        }
                        else
                        {
                            colindx++;
                        }
                        // Hidden columns are skipped by stepping right until a visible cell is
                        // reached.
                        while (!DGVSaleInv.Rows[rowindx].Cells[colindx].Visible)
                        {
                            colindx++;
                        }
                    }
                    if (rowindx < DGVSaleInv.Rows.Count)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                    }
                }
            }
        }

        /// <summary>
        /// Computes three chained discounts and the net amount for one grid row and writes them
        /// into that row's cells. For example, qnty 10 at rate 20 gives a gross of 200. Pdisc 10
        /// takes 20, Sdisc 5 on the remaining 180 takes 9, and Bdisc 2 on the remaining 171 takes
        /// 3.42, leaving a net of 167.58.
        /// </summary>
        private void taxcal(decimal qnty, decimal totQnty, decimal rate, decimal Trate, decimal DiscAmt, decimal SplDiscAmt, decimal Pdisc, decimal Sdisc, decimal Bdisc, decimal TxRt, int TxOQty, int TxORt, int TxBfDis, int ltIncl, int stype, int rowndx, decimal unit)
        {
            decimal grossAmt = 0m;
            decimal schemeDiscAmt = 0m;
            SplDiscAmt = 0m;
            grossAmt = qnty * rate;
            // When Pdisc is zero, the DiscAmt passed in is kept as the line discount rather than
            // recomputed.
            if (Pdisc != 0m && Pdisc > 0m)
            {
                DiscAmt = grossAmt * Pdisc / 100m;
            }
            // A negative Pdisc is folded into the second-stage rate, and the first-stage discount
            // is set to zero.
            if (Pdisc < 0m)
            {
                Sdisc = Sdisc + Pdisc;
                DiscAmt = 0.0m;
            }
            // Each later stage applies to what the earlier stages left, not to the gross, so the
            // percentages do not simply add up.
            if (Sdisc != 0m)
            {
                schemeDiscAmt = (grossAmt - DiscAmt) * Sdisc / 100m;
            }
            if (Bdisc != 0m)
            {
                SplDiscAmt = (grossAmt - schemeDiscAmt - DiscAmt) * Bdisc / 100m;
            }
            // Sale types 8 and 11 store every amount negated. The example above would store -200
            // as gross and -167.58 as net.
            if (stype == 8 || stype == 11)
            {
                DGVSaleInv.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(0m - DiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(0m - schemeDiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(0m - SplDiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(0m - grossAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColNetAmt"].Value = Convert.ToDouble(0m - (grossAmt - (DiscAmt + schemeDiscAmt + SplDiscAmt)));
            }
            else
            {
                DGVSaleInv.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(DiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(schemeDiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(SplDiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(grossAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColNetAmt"].Value = Convert.ToDouble(grossAmt - (DiscAmt + schemeDiscAmt + SplDiscAmt));
            }
        }

        /// <summary>
        /// Reloads a saved line's tax and discount figures from invtran, using the row's ColSysrec
        /// key. A row without a key, or a key with no stored line, is left unchanged. When a line
        /// is found, the values from the first match are written into the row as strings.
        /// </summary>
        private void GetTax(int RwIndex)
        {
            if (DGVSaleInv.Rows[RwIndex].Cells["ColSysrec"].Value != null && !(DGVSaleInv.Rows[RwIndex].Cells["ColSysrec"].Value.ToString() == ""))
            {
                string lineSysrec = DGVSaleInv.Rows[RwIndex].Cells["ColSysrec"].Value.ToString();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select taxsuf,saltax,othtax,edcess,rq,disamnt,sqamt,spldisamt,amt from invtran where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sysrec", lineSysrec);
                DataTable dataTable = new DataTable();
                sqlDataAdapter.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    // The invtran columns taxsuf, saltax, othtax and edcess go to the CGST, SGST,
                    // IGST and cess cells in that order.
                    DGVSaleInv.Rows[RwIndex].Cells["ColCgst"].Value = dataTable.Rows[0]["taxsuf"].ToString();
                    DGVSaleInv.Rows[RwIndex].Cells["ColSgst"].Value = dataTable.Rows[0]["saltax"].ToString();
                    DGVSaleInv.Rows[RwIndex].Cells["ColIgst"].Value = dataTable.Rows[0]["othtax"].ToString();
                    DGVSaleInv.Rows[RwIndex].Cells["ColCess"].Value = dataTable.Rows[0]["edcess"].ToString();
                    DGVSaleInv.Rows[RwIndex].Cells["ColDiscAmt"].Value = dataTable.Rows[0]["disamnt"].ToString();
                    DGVSaleInv.Rows[RwIndex].Cells["ColSdamt"].Value = dataTable.Rows[0]["sqamt"].ToString();
                    DGVSaleInv.Rows[RwIndex].Cells["ColAmount"].Value = dataTable.Rows[0]["amt"].ToString();
                }
            }
        }
        private void DGVSaleInv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The totals are rebuilt from every row on each change rather than adjusted by the
            // difference. Empty cells convert to zero, so blank rows and the new-row placeholder
            // add nothing.
            txtsubtotal.Value = 0.0;
            decimal amountTotal = default(decimal);
            decimal taxTotal = default(decimal);
            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
            {
                amountTotal += Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                taxTotal += Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
            }
            txtsubtotal.Value = Convert.ToDouble(amountTotal);
            txtTotalTax.Value = Convert.ToDouble(taxTotal);
        }
        private void txtnote_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters are screened by GlobalClass.LockCharacter before the Enter check runs.
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == '\r')
            {
                // Enter moves focus to the discount box and then runs CheckInvMast and
                // CheckInvTran on dtSales. txtdsc does the same, with txttras as its next field.
                GlobalClass.navi(e, txtdsc);
                CheckInvMast(dtSales);
                CheckInvTran(dtSales);
            }
        }

        private void txtdsc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, txttras);
                CheckInvMast(dtSales);
                CheckInvTran(dtSales);
            }
        }

        private void txtdsc_ValueChanged(object sender, EventArgs e)
        {
            // Any change to the special discount value is spread over all rows at once.
            SplDiscAmtSet();
        }

        /// <summary>
        /// Works on every row from its gross (ColRQ) less its line and scheme discount amounts.
        /// GlobalClass.AllowSchemeDiscFirst decides whether that remainder is used to set the
        /// special discount or the net amount.
        /// </summary>
        private void SplDiscAmtSet()
        {
            double netOfDiscounts = 0.0;
            double splDiscPer = 0.0;
            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
            {
                // In this mode each line stores the same percentage, and its special amount is
                // that share of the line's gross less its line and scheme discounts, not the current
                // special amount. For example, a remainder of 200 at 5% gives 10.
                if (!GlobalClass.AllowSchemeDiscFirst)
                {
                    double lineGross = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                    double lineDiscounts = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value) + Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColSdamt"].Value);
                    netOfDiscounts = lineGross - lineDiscounts;
                    splDiscPer = txtdsc.Value;
                    DGVSaleInv.Rows[i].Cells["ColSDisc"].Value = splDiscPer;
                    DGVSaleInv.Rows[i].Cells["ColSplDisAmt"].Value = netOfDiscounts * (splDiscPer / 100.0);
                }
                else if (GlobalClass.AllowSchemeDiscFirst)
                {
                    // In this mode the percentage is not applied. The row's net becomes gross less
                    // the line and scheme discounts, and the special discount cells keep their
                    // values.
                    double lineGross = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                    double lineDiscounts = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value) + Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColSdamt"].Value);
                    netOfDiscounts = lineGross - lineDiscounts;
                    DGVSaleInv.Rows[i].Cells["ColNetAmt"].Value = netOfDiscounts;
                }
            }
        }
        private void SALE_INFORMATION_Shown(object sender, EventArgs e)
        {
            // cmbcrd is the first field to get focus when the form is first displayed.
            cmbcrd.Focus();
        }

        /// <summary>
        /// Normalises a row's loose count against its unit size and recomputes the quantity. Null
        /// or zero cells fall back to defaults: a unit of 1, and loose and case counts of 0.
        /// </summary>
        private void CalcQnty(int rinxd)
        {
            double unitSize = 1.0;
            double caseCount = 0.0;
            double looseCount = 0.0;
            double boxSize = 1.0;
            double caseQnty = 0.0;
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) != 0.0)
            {
                looseCount = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value);
            }
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColUnit"].Value) != 0.0)
            {
                unitSize = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColUnit"].Value);
            }
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) != 0.0)
            {
                caseCount = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value);
            }
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColBox"].Value) != 0.0)
            {
                boxSize = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColBox"].Value);
            }
            // The conversion happens when loose reaches the unit, so loose equal to the unit
            // becomes a case; only full cases are added. For example, with unit 12, 25 loose
            // becomes 1 loose and 2 more cases, and 20 loose 8 loose and 1 more case.
            if (looseCount >= unitSize)
            {
                DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value = Convert.ToInt32(looseCount % unitSize);
                DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value = caseCount + Math.Floor(looseCount / unitSize);
                // Quantity is the updated case count plus the loose count divided by
                // GlobalClass.DecDvdr. Both counts are read back from the cells just written.
                caseQnty = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) + Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) / Convert.ToDouble(GlobalClass.DecDvdr);
                DGVSaleInv.Rows[rinxd].Cells["ColQnty"].Value = Convert.ToDouble(caseQnty);
            }
            else if (!(looseCount == 0.0))
            {
                // A loose count below the unit changes no case count, but quantity is still
                // rebuilt the same way. A zero loose count leaves ColQnty untouched.
                caseQnty = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) + Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) / Convert.ToDouble(GlobalClass.DecDvdr);
                DGVSaleInv.Rows[rinxd].Cells["ColQnty"].Value = Convert.ToDouble(caseQnty);
            }
        }
    }
}
