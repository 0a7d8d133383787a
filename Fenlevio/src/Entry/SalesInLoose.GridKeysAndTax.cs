/*
 * Handles keyboard entry in the sales invoice grid: product search, moving between cells and
 * adding rows. It also computes each line's discount amounts and the invoice totals. Typing in the
 * product-name cell searches this branch's products by name prefix and shows the matches in a side
 * grid. Enter steps across a row's visible cells, closes the row by adding a new row or a batch,
 * or leaves the grid. taxcal writes a line's gross, discounts and net into its row, GetTax reloads
 * a saved line's tax figures, and the cell-change handler re-adds the totals. The fields rowindx
 * and colindx carry the grid position from one key press to the next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        #region KeyPress

        #region DGVSaleInv_KeyPress

        /// <summary>
        /// Key handling for the invoice grid has three paths. Three characters are swallowed, any
        /// other non-Enter key starts a product search, and Enter moves on or closes the row. All
        /// three work on the row held in rowindx, not on the grid's own current row index.
        /// </summary>
        private void DGVSaleInv_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A value of -1 means no row is being edited, so every key is ignored. This state
            // follows the first row being dropped by the empty-Enter path below.
            if (rowindx == -1) return;

            if (e.KeyChar == 27 || e.KeyChar == 91 || e.KeyChar == 93)
            {
                // Setting Handled stops the grid from acting on these three characters.
                e.Handled = true;
            }
            else if (e.KeyChar != '\r')
            {
                // Only a key typed in the tracked row's product-name cell opens the product panel.
                // Keys typed in other cells still run the search below.
                if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColPrdName"])
                {
                    DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.Linen;

                    if (DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentRow.Cells["ColPrdName"].Selected == true)
                    {
                        PanelPrd.Visible = true;
                        txtProduct.Text = "";

                        DgvPrd.Visible = true;
                        DgvPrd.Dock = DockStyle.Fill;
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColPrdName"];
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                        // Resets the shared row pointer so the product list starts at its first
                        // match.
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                // The search text is rebuilt from this one key press, so gbstr starts as a single
                // character.
                gbstr = "";
                gbstr += e.KeyChar.ToString();
                // A lone space repeats the last successful search held in prevPrd.
                if (gbstr == " " && prevPrd != "")
                {
                    gbstr = prevPrd;
                }
                else if (e.KeyChar == 8 && gbstr.Length > 1)
                {
                    gbstr = gbstr.Substring(0, gbstr.Length - 2);
                }
                // A space with no earlier search, on a row that already has a batch other than
                // "0", searches by that row's own product name. This lets the item be picked
                // again.
                if (gbstr == " " &&
                    DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value != null &&
                    DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value.ToString() != "0")
                {
                    gbstr = DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value.ToString().Trim();
                }
                dtstkPrd = new DataTable();

                // Fetches at most GlobalClass.RowFilterRange products whose name starts with
                // gbstr, for the current branch. Both values are passed as parameters.
                SqlDataAdapter dt = new SqlDataAdapter(@"select top " + GlobalClass.RowFilterRange + @" hsncode,prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry from viewprdlst where brnid=@brnid and prdname like @prdname + '%'", GlobalClassSqlSev.Sqlcon);
                dt.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                dt.SelectCommand.Parameters.AddWithValue("@prdname", gbstr);
                dt.Fill(dtstkPrd);
                DataView dvView = new DataView(dtstkPrd);

                // Single quotes are doubled because the RowFilter expressions below put the text
                // inside quoted literals.
                string filterPrd = gbstr.Replace("'", "''");
                // Sale type 15 also limits the matches to the manufacturer in mfridGlobal. Other
                // types only repeat the name and branch filter.
                if (SaleTypeV == 15)
                {
                    if (dvView.Count > 0)
                    {
                        dvView.RowFilter = "prdname like '" + filterPrd + "%' and mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                }
                else
                {
                    if (dvView.Count > 0)
                    {
                        dvView.RowFilter = "prdname like '" + filterPrd + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                }
                // With no match, the last character is dropped. A one-character search becomes
                // empty, so the selection below starts at 0.
                if (dvView.Count == 0)
                {
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                else if (dvView.Count > 0)
                {


                    DgvPrd.DataSource = dvView;

                    // The first match then fills the rack, manufacturer, tax group, remark and
                    // stock labels. The text that found it is kept in prevPrd for a later space
                    // press.
                    showPrdTableSales(DgvPrd, DgvBatch);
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
                // Selects whatever txtProduct holds beyond the search text. For example, with
                // gbstr "a" and text "a", the start is 1 and the length 0, so the caret sits after
                // the typed letter. Focus then moves to txtProduct, so the next keys go to the
                // search box.
                txtProduct.SelectionStart = gbstr.Length;
                txtProduct.SelectionLength = (txtProduct.Text.Length) - (gbstr.Length);
                txtProduct.Focus();
                // Puts the grid's current cell back on the product cell of the tracked row, which
                // the panel code above may have moved.
                if (DGVSaleInv.Rows.Count > 0 && rowindx < DGVSaleInv.Rows.Count)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
                }
            }
            else if (e.KeyChar == '\r')
            {
                // Enter on an empty product cell of the tracked row ends item entry.
                if (rowindx < DGVSaleInv.Rows.Count && rowindx >= 0 && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColPrdName"] && DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value == null)
                {
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColPrdName"] && DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value == null)
                    {
                        // Without Qnty2AddRow, the blank row is removed. With it, the row stays
                        // but the user can no longer add rows.
                        if (GlobalClass.Qnty2AddRow == false)
                        {
                            DGVSaleInv.Rows.Remove(DGVSaleInv.Rows[rowindx]);
                        }
                        else if (GlobalClass.Qnty2AddRow == true)
                        {
                            DGVSaleInv.AllowUserToAddRows = false;
                        }
                        // Steps back to the last filled row. If the first row was removed, the
                        // value becomes -1 and later key presses return at the top.
                        rowindx = rowindx - 1;

                        txttras.Focus();
                    }
                    else
                    {
                        if (GlobalClass.AllowMultiRate == false)
                        {
                            
                            DGVSaleInv.Focus();
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColQnty"];
                            colindx = DGVSaleInv.Columns["ColQnty"].Index;
                        }
                        else
                        {
                            
                            DGVSaleInv.Focus();
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColRate"];
                            colindx = DGVSaleInv.Columns["ColRate"].Index;
                        }

                        txtnote.Focus();
                        txtnote.SelectionStart = (txtnote.Text).Length;

                        if (txtsubtotal.Value == 0 || txtsubtotal.Value != 0)
                        {
                            decimal total = Convert.ToDecimal(txtsubtotal.Value + txtrt.Value);

                            double a = txtDrAmt.Value - txtCrAmt.Value;
                            total = total + Convert.ToDecimal(a);
                            
                            txttot.Value = Convert.ToDouble(Decimal.Round(total,0));
                        }
                        addInvTax();
                    }
                }
                else if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value == null)
                {
                    txtnote.Focus();
                    txtnote.SelectionStart = (txtnote.Text).Length;
                }
                else
                {
                    // On the quantity cell, a batch id recorded in BatchIDGlbOld that differs from
                    // batchidGlobal clears both, so the old batch choice does not carry over.
                    if (DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"] &&
                        BatchIDGlbOld != "" && BatchIDGlbOld != batchidGlobal)
                    {
                        BatchIDGlbOld = "";
                        batchidGlobal = "";
                    }
                    // When FlgDis is 5, this one Enter is consumed: it only resets the flag, so it
                    // does not move the cell.
                    if (FlgDis == 5)
                    {
                        FlgDis = 0;
                    }
                    else
                    {
                        // A row is complete on Enter in its amount cell, or in its quantity cell
                        // when Qnty2AddRow is set.
                        if (rowindx < DGVSaleInv.Rows.Count && (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"] || (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"] && GlobalClass.Qnty2AddRow == true)))
                        {
                            // If both quantity and free quantity are empty or zero, the row cannot
                            // close, so the cursor goes back to quantity.
                            if ((DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value == null || Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value) == 0) && (DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value == null || Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value) == 0))
                            {
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                                colindx = DGVSaleInv.Columns["ColQnty"].Index;
                                return;
                            }
                            if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value != null)
                            {
                                if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null)
                                {
                                    // A new row is added only from the last row, and only when
                                    // that row has both a product and a quantity. When
                                    // addnextbatch is set, no row is added here; the batch is
                                    // added below instead.
                                    if (DGVSaleInv.CurrentCell.RowIndex == DGVSaleInv.Rows.Count - 1)
                                    {
                                        if (DGVSaleInv.Rows.Count == 0)
                                        {
                                            DGVSaleInv.Rows.Add(1);
                                            rowindx = 0;
                                        }
                                        else if (DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"].Value != null && DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColQnty"].Value != null)
                                        {
                                            if (addnextbatch == false)
                                            {
                                                DGVSaleInv.Rows.Add(1);
                                                rowindx = rowindx + 1;
                                            }
                                            // Sale type 8 rows are tinted blue, and type 1 rows
                                            // are reset to white.
                                            if (StypeG == 8)
                                            {
                                                DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(147, 160, 219);
                                            }
                                            else if (StypeG == 1)
                                            {
                                                DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                                            }

                                        }
                                    }

                                    // The serial number is one-based, so row index 2 gets 3. The
                                    // cursor then returns to the product cell and the row's remark
                                    // is shown.
                                    DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value = rowindx + 1;
                                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
                                    colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                                    if (DGVSaleInv.Rows[rowindx].Cells["ColRemarks"].Value != null)
                                    {
                                        txtRemks.Text = DGVSaleInv.Rows[rowindx].Cells["ColRemarks"].Value.ToString().Trim();
                                    }
                                    DGVSaleInv.Focus();

                                    // The flag is cleared after AddPrdBatch runs, so only one
                                    // batch row is added per Enter.
                                    if (addnextbatch == true)
                                    {
                                        AddPrdBatch();
                                        addnextbatch = false;
                                    }
                                    return;

                                }
                            }

                        }

                        // Reached when the completion block above did not return. With
                        // Qnty2AddRow, Enter in quantity goes back to the product cell of the same
                        // row.
                        if (GlobalClass.Qnty2AddRow == true && DGVSaleInv.Columns["ColQnty"].Index == colindx)
                        {
                            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                            
                        }
                        else
                        {
                            // Enter in the amount column outside the completion block adds a batch
                            // or a new sale row, then aims at the product column.
                            if (DGVSaleInv.Columns["ColAmount"].Index == colindx)
                            {
                                if (addnextbatch == true)
                                {
                                    AddPrdBatch();
                                    addnextbatch = false;
                                }
                                else if (addnextbatch == false)
                                {
                                    AddNewSaleRow();
                                }
                                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                            }
                            else
                            {
                                // After a positive line discount, the next stop is the scheme
                                // discount column if it is shown, otherwise the amount. Enter in
                                // the tax cell also jumps straight to amount.
                                if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"] &&
                                    DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) > 0)
                                {
                                    if (DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Visible == true)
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
                                    colindx = colindx + 1;
                                }
                                // Hidden columns are skipped. For example, from column 5 with
                                // columns 6 and 7 hidden, the cursor lands on 8.
                                while (DGVSaleInv.Rows[rowindx].Cells[colindx].Visible == false)
                                {
                                    colindx = colindx + 1;
                                }
                            }
                            if (rowindx < DGVSaleInv.Rows.Count)
                            {
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];

                            }
                        }
                    }
                }
            }
        }
        #endregion

        #endregion
        #region Tax Caluculation

        /// <summary>
        /// Computes one line's gross amount and its three stacked discounts, then writes them into
        /// row rowndx. Each discount is taken on what the earlier ones left. For example, qnty 10
        /// at rate 100 gives 1000. Pdisc 10 gives 100, Sdisc 5 gives 45 on 900, and Bdisc 2 gives
        /// 17.10 on 855, so the net is 837.90.
        /// </summary>
        private void taxcal(decimal qnty, decimal totQnty, decimal rate, decimal Trate, decimal DiscAmt, decimal SplDiscAmt, decimal Pdisc, decimal Sdisc, decimal Bdisc, decimal TxRt, int TxOQty, int TxORt, int TxBfDis, int ltIncl, int stype, int rowndx,decimal unit)
        {
            if (unit == 0)
            {
                unit = 1;
            }
            decimal Amnt = 0;
            decimal SchDAmnt = 0;
            decimal TaxAmt = 0;
            decimal curAmt = 0;
            decimal NetAmt = 0;
            // The incoming special discount is ignored; it is always rebuilt from Bdisc.
            SplDiscAmt = 0;

            Amnt = qnty * rate;
            
            
            // A positive Pdisc replaces the DiscAmt passed in. With Pdisc zero, the passed DiscAmt
            // is kept as a fixed amount.
            if (Pdisc != 0 && Pdisc > 0)
            {
                DiscAmt = Amnt * Pdisc / 100;

            }
            // A negative Pdisc drops the line discount and is added to the Sdisc passed in.
            if (Pdisc < 0)
            {
                // For example, Pdisc -3 with Sdisc 5 leaves Sdisc 2 and no line discount.
                Sdisc = Sdisc + Pdisc;
                DiscAmt = 0;
            }
            if (Sdisc != 0)
            {
                SchDAmnt = (Amnt - DiscAmt) * Sdisc / 100;

            }
            
            if (Bdisc != 0)
            {
                SplDiscAmt = ((Amnt - SchDAmnt - DiscAmt) * Bdisc / 100);

            }
            
            if (TxOQty == 1)
            {
                TaxAmt = Trate * qnty;
            }
            else
            {
                TaxAmt = Trate * totQnty;
            }
            
            if (TxBfDis == 0)
            {
                if (TxORt == 1)
                {
                    TaxAmt = TaxAmt - (DiscAmt + SchDAmnt + SplDiscAmt);
                }
            }
            if (ltIncl == 2)
            {
                NetAmt = Amnt - (DiscAmt + SchDAmnt + SplDiscAmt) + curAmt;
            }
            else
            {
                NetAmt = Amnt - (DiscAmt + SchDAmnt + SplDiscAmt);
            }
            // Sale types 8 and 11 store every amount negated, so the same line counts against the
            // invoice totals. Gross 1000 is stored as -1000.
            if (stype == 8 || stype == 11)
            {
                DGVSaleInv.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(0-DiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(0-SchDAmnt);
                DGVSaleInv.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(0-SplDiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(0-Amnt);
                DGVSaleInv.Rows[rowndx].Cells["ColNetAmt"].Value = Convert.ToDouble(0-(Amnt - (DiscAmt + SchDAmnt + SplDiscAmt)));
            }
            else
            {
                DGVSaleInv.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(DiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(SchDAmnt);
                DGVSaleInv.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(SplDiscAmt);

                DGVSaleInv.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(Amnt);
                DGVSaleInv.Rows[rowndx].Cells["ColNetAmt"].Value = Convert.ToDouble(Amnt - (DiscAmt + SchDAmnt + SplDiscAmt));
            }
        }
        /// <summary>
        /// Reloads the tax, discount and amount figures of a saved line from invtran, matched by
        /// the row's ColSysrec. Rows without a record id keep their values.
        /// </summary>
        private void GetTax(int RwIndex)
        {

            if (DGVSaleInv.Rows[RwIndex].Cells["ColSysrec"].Value != null && DGVSaleInv.Rows[RwIndex].Cells["ColSysrec"].Value.ToString() != "")
            {
                String Srec = DGVSaleInv.Rows[RwIndex].Cells["ColSysrec"].Value.ToString();

                SqlDataAdapter dr = new SqlDataAdapter(@"select taxsuf,saltax,othtax,edcess,rq,disamnt,sqamt,spldisamt,amt from invtran where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                dr.SelectCommand.Parameters.AddWithValue("@sysrec", Srec);
                DataTable ds = new DataTable();
                dr.Fill(ds);
                if (ds.Rows.Count > 0)
                {

                    // Values are written as strings. The tax amount is the sum of the three tax
                    // columns only; edcess goes to ColCess but is not added in.
                    DGVSaleInv.Rows[RwIndex].Cells["ColCgst"].Value = ds.Rows[0]["taxsuf"].ToString();
                    DGVSaleInv.Rows[RwIndex].Cells["ColSgst"].Value = ds.Rows[0]["saltax"].ToString();
                    DGVSaleInv.Rows[RwIndex].Cells["ColIgst"].Value = ds.Rows[0]["othtax"].ToString();
                    DGVSaleInv.Rows[RwIndex].Cells["ColCess"].Value = ds.Rows[0]["edcess"].ToString();
                    DGVSaleInv.Rows[RwIndex].Cells["ColDiscAmt"].Value = ds.Rows[0]["disamnt"].ToString();
                    DGVSaleInv.Rows[RwIndex].Cells["ColSdamt"].Value = ds.Rows[0]["sqamt"].ToString();
                    DGVSaleInv.Rows[RwIndex].Cells["ColAmount"].Value = ds.Rows[0]["amt"].ToString();
                    DGVSaleInv.Rows[RwIndex].Cells["ColTaxAmt"].Value = Convert.ToDecimal(ds.Rows[0]["taxsuf"].ToString()) + Convert.ToDecimal(ds.Rows[0]["saltax"].ToString()) + Convert.ToDecimal(ds.Rows[0]["othtax"].ToString());
                }

            }
            // The margin is recomputed only when its column is shown.
            if (DGVSaleInv.Columns["ColMargin"].Visible == true)
            {
                MarginAmount(RwIndex);
            }
        }

        #endregion


        #region CellValueChanged


        /// <summary>
        /// Every cell edit adds up amount, tax and margin over all rows again, so the totals always
        /// follow the grid. Convert.ToDecimal turns a null cell into 0.
        /// </summary>
        // Set while TaxCalcTot writes the lines' amounts: Mono raises CellValueChanged for every value set, even an
        // equal one (.NET only for a changed one), so those writes would call TaxCalcTot again without end.
        private bool taxCalcBusy;

        /// <summary>
        /// The guard makes nested calls return at once, both here and during TaxCalcTot. The
        /// subtotal, tax and margin are summed after TaxCalcTot, so they read the amounts it has
        /// just written.
        /// </summary>
        private void DGVSaleInv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (taxCalcBusy) return;
            taxCalcBusy = true;
            try { TaxCalcTot(); } finally { taxCalcBusy = false; }
            // The subtotal is cleared before the loop and set again from the sum at the end.
            txtsubtotal.Value = 0;
            decimal colSubTotal = 0;
            decimal Tax = 0;
            decimal Type = 0;
            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
            {
                colSubTotal = colSubTotal + Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                Tax = Tax + Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                Type += Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMargin"].Value);
            }
            // A zero margin total leaves the label blank instead of showing 0.
            if (Type != 0)
            {
                lblSelectItemAmnts.ForeColor = Color.Green;
                lblSelectItemAmnts.Text = Math.Round(Type, 2).ToString();
            }
            else
            {
                lblSelectItemAmnts.Text = "";
            }
            txtsubtotal.Value = Convert.ToDouble(colSubTotal);
            txtTotalTax.Value = Convert.ToDouble(Tax);
        }

        #endregion

        /// <summary>
        /// Enter moves to the special discount box and runs both invoice checks on dtSales. Other
        /// keys go through GlobalClass.LockCharacter first.
        /// </summary>
        private void txtnote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txtdsc);
                CheckInvMast(dtSales);
                CheckInvTran(dtSales);
            }
        }

        /// <summary>
        /// Enter moves on to txttras and runs the same two invoice checks on dtSales.
        /// </summary>
        private void txtdsc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txttras);
                CheckInvMast(dtSales);
                CheckInvTran(dtSales);
            }
        }

        /// <summary>
        /// Every change to the special discount percent spreads it over all rows again.
        /// </summary>
        private void txtdsc_ValueChanged(object sender, EventArgs e)
        {
            SplDiscAmtSet();
        }

        /// <summary>
        /// Sets each row's special discount from txtdsc. By default it is txtdsc % of the gross
        /// amount minus line and scheme discounts, so the current special amount does not
        /// reduce the base for the new one. E.g. gross 1000, discounts 100 +
        /// 45, no special yet, 2% gives 17.10.
        /// </summary>
        private void SplDiscAmtSet()
        {
            double colAmt = 0;
            double colDis = 0;
            double colRQ = 0;
            double colDisc = 0;
            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
            {
                // With AllowSchemeDiscFirst off, each row's special discount is recomputed from
                // the current txtdsc value.
                if (GlobalClass.AllowSchemeDiscFirst == false)
                {
                    colRQ = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                    colDisc = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value)
                              + Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColSdamt"].Value);
                    colAmt = (colRQ - colDisc);
                    colDis = txtdsc.Value;
                    DGVSaleInv.Rows[i].Cells["ColSplDisAmt"].Value = (colAmt * (colDis / 100));
                }
                else if(GlobalClass.AllowSchemeDiscFirst == true)
                {
                    // With AllowSchemeDiscFirst on, txtdsc is not used here. The row's net is set
                    // to its gross minus the line and scheme discounts only, so gross 1000 with
                    // discounts 100 and 45 gives 855.
                    colRQ = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                    colDisc = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value)
                              + Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColSdamt"].Value);
                    colAmt = (colRQ - colDisc);
                    DGVSaleInv.Rows[i].Cells["ColNetAmt"].Value = colAmt;
                }
            }
        }

        /// <summary>
        /// When the form is first shown, the cursor starts in cmbcrd.
        /// </summary>
        private void SALE_INFORMATION_Shown(object sender, EventArgs e)
        {
            cmbcrd.Focus();
        }

    }
}
