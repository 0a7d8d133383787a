/*
 * Drives keyboard entry on the sale-invoice grid DGVSaleInv through three event handlers.
 * DGVSaleInv_CellEnter copies the entered row's values into form-level fields and fills the
 * stock-group and closing-stock labels from the product and batch tables. DGVSaleInv_CellEndEdit
 * recolours the rate and amount cells after a quantity edit and picks which cell receives focus
 * next. DGVSaleInv_CellValueChanged rebuilds the amount, discount and tax totals from every row.
 * CellEnter and CellEndEdit share rowindx and colindx, and CellEndEdit tests
 * DGVSaleInv.CurrentCell, so it assumes the current cell is still the one just edited.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace Fenlevio.Entry
{
    public partial class UtilityInv:Form
    {
        /// <summary>
        /// Runs after a cell edit is committed and moves focus the way the Enter key should. It
        /// decides the target cell as a row and column pair in rowindx and colindx, then sets it
        /// once near the end. The quick-add path returns early and skips both that step and the
        /// FlgEdit block. The add-rows flag is switched off first and switched back on only where a
        /// new row is needed.
        /// </summary>
        private void DGVSaleInv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header row, which has no cells to read.
            if (e.RowIndex == -1) return;

            if (DGVSaleInv.Rows.Count > 0)
            {
                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"])
                {
                    GlobalClass.CheckExpiry(DGVSaleInv, e.RowIndex, DGVSaleInv.Columns["ColExDt"].Index);
                }
                //updation
                DGVSaleInv.AllowUserToAddRows = false;
                // Both start as the edited cell, so if no branch below changes them, focus returns
                // to that same cell.
                rowindx = e.RowIndex;
                colindx = e.ColumnIndex;
                // Finishing the Amount cell either sends the user back to an empty quantity or,
                // when quantity and product are both set, opens the product picker for the next
                // line.
                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"])
                {
                    if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value == null)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                        colindx = DGVSaleInv.Columns["ColQnty"].Index;
                    }

                    if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value != null)
                    {
                        if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null)
                        {
                            // The new blank row is re-enabled before the product picker opens, so
                            // a line chosen there has a row to go into.
                            DGVSaleInv.AllowUserToAddRows = true;
                            gbstr = "";
                            SelRowIndex = 0;
                            txtRemks.Text = "";
                            PanelPrd.Visible = true;
                            DgvPrd.Visible = true;
                            DGVSaleInv.Focus();
                            // The grid stays disabled while the product panel is open, so typing
                            // goes to the picker and not to the grid.
                            DGVSaleInv.Enabled = false;
                            PanelStkDtlB.Visible = false;

                        }

                    }
                }
                // for recalc dat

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
                    // Editing Loose or Case recomputes the row's quantity through CalcQnty before
                    // the quantity-specific styling below.
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColLoose"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColCase"])
                    { CalcQnty(rowindx); }
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"])
                    {
                        // With GlobalClass.POSON equal to "MRP" the amount cell is white; any
                        // other value paints it orange.
                        if (GlobalClass.POSON == "MRP")
                        { DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Style.BackColor = System.Drawing.Color.White; }
                        else { DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Style.BackColor = System.Drawing.Color.Orange; }

                        decimal actrt = 0;
                        decimal biiledrt = 0;
                        int flagvr = 0;

                        if (DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value) != 0)
                        {
                            biiledrt = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value);
                        }
                        if (DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value) != 0 && DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value.ToString() != "")
                        {
                            actrt = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value);
                        }
                        if (DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value.ToString() != "")
                        { flagvr = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value); }
                        // The rates are compared as decimals. If both cells are empty they are
                        // both 0 and count as equal. For example, rate 12.50 against actual 12.50
                        // takes the flag colours, while 12.50 against 12.00 gives LightSteelBlue.
                        if (biiledrt == actrt)
                        {
                            // ColRateVar values 1 to 7 each map to one colour. Any other value,
                            // including the default 0, leaves the cell's current background
                            // unchanged.
                            if (flagvr == 1)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightCoral;
                            }
                            else if (flagvr == 2)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightCyan;
                            }
                            else if (flagvr == 3)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                            }
                            else if (flagvr == 4)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGray;
                            }
                            else if (flagvr == 5)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGreen;
                            }
                            else if (flagvr == 6)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSalmon;
                            }
                            else if (flagvr == 7)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSkyBlue;
                            }
                        }
                        else
                        {
                            // A billed rate that differs from the actual rate always gets this one
                            // colour, whatever ColRateVar holds.
                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSteelBlue;
                        }
                    }
                    decimal quantity = 0;
                    decimal free = 0;
                    decimal unit = 1;
                    // Leaving Free, Qnty or the product name refreshes batchidGlobal from this
                    // row. The unit, quantity and free values read here are local and are dropped
                    // when the block ends.
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdName"])
                    {
                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value != null)
                        {
                            unit = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value);
                        }
                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value != null)
                        {
                            quantity = Convert.ToDecimal(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value));
                        }
                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value.ToString() != "")
                        {
                            free = Convert.ToDecimal(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value));
                        }
                        // A null or empty batch id clears batchidGlobal, so the previous line's
                        // batch is not kept.
                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value == null || DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() == "")
                        {
                            batchidGlobal = "";
                        }
                        else if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() != "")
                        {
                            batchidGlobal = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                        }
                    }
                }
                // When the discount percent is empty or zero, the discount amount is forced to 0
                // so an old amount is not kept.
                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"])
                {
                    double by = 0;
                    if (DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value) != 0)
                    {
                        by = Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value);
                    }
                    if (by == 0)
                    {
                        DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"].Value = 0;
                    }
                }
                // In quick-add mode, when Enter was used, confirming the quantity goes straight to
                // the product cell of the next row.
                if (GlobalClass.Qnty2AddRow == true)
                {
                    if (SetEnter == true)
                    {

                        if (DGVSaleInv.Columns["ColQnty"].Index == colindx)
                        {
                            // The add-rows flag is switched on before the increment, so that on
                            // the last row the grid creates the new row that Rows[rowindx] then
                            // refers to.
                            if (DGVSaleInv.CurrentCell.RowIndex == DGVSaleInv.Rows.Count - 1)
                            {
                                DGVSaleInv.AllowUserToAddRows = true;
                            }

                            rowindx++;
                            colindx = DGVSaleInv.Columns["ColPrdName"].Index;


                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];

                            return;
                        }
                    }
                }


                // colindx still equals the Amount column only when Amount was edited with a
                // quantity but no product. In that case focus goes to the next row's product cell,
                // and a new row is allowed first if this was the last one.
                if (DGVSaleInv.Columns["ColAmount"].Index == colindx)
                {
                    if (rowindx == DGVSaleInv.Rows.Count - 1)
                    {
                        DGVSaleInv.AllowUserToAddRows = true;
                    }
                    rowindx++;
                    colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                }
                else
                {
                    // A positive percent discount moves focus to the special discount column when
                    // it is visible, and otherwise straight to Amount. A zero discount leaves
                    // colindx unchanged.
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"] && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) > 0)
                    {
                        if (DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Visible == true)
                        {
                            colindx = DGVSaleInv.Columns["ColSDisc"].Index;

                        }
                        else { colindx = DGVSaleInv.Columns["ColAmount"].Index; }
                    }
                    else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColSDisc"])
                    {
                        // After the discount amount or special discount, the next stop is Amount.
                        colindx = DGVSaleInv.Columns["ColAmount"].Index;
                    }

                }
                // For example, Amount edited on row 2 with no quantity lands on row 2's Qnty cell,
                // while Amount edited on the last row with a quantity and no product lands on row
                // 3's product cell, which has just been allowed.
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                // This block runs only when FlgEdit is 0 and then sets it to 1, so it does not run
                // again on later edits while FlgEdit stays 1.
                if (FlgEdit == 0)
                {
                    if (SetEnter == true)
                    {
                        FlgEdit = 1;
                        CIndex = e.ColumnIndex;
                        RIndex = e.RowIndex;
                        // Skips hidden columns to the right, stopping at the Amount column. For
                        // example, with column 3 edited, columns 4 and 5 hidden, column 6 visible
                        // and Amount at 8, CIndex stops at 5 and focus goes to column 6.
                        while (DGVSaleInv.Columns[CIndex + 1].Visible == false && CIndex < DGVSaleInv.Columns["ColAmount"].Index) { CIndex++; }

                        if (RIndex == DGVSaleInv.Rows.Count - 1)
                        {
                            // Any exception from setting the cell, such as an index past the last
                            // column, is swallowed and the current cell is kept.
                            try { DGVSaleInv.CurrentCell = DGVSaleInv.Rows[RIndex].Cells[CIndex + 1]; }
                            catch { }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs when a cell gains focus. It caches the row's pricing and tax inputs in form-level
        /// fields, loads stock details for the row's product and batch, and records the cell in
        /// rowindx and colindx for CellEndEdit.
        /// </summary>
        private void DGVSaleInv_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            PanelParty.Visible = false;
            // && binds tighter than ||, so the product cell counts only while the product panel is
            // hidden, but the serial-number cell always counts.
            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdName"] && !PanelPrd.Visible || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColSlno"])
            {
                GlobalClass.SetRowIndex = 0;
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() != "")
                {
                    // The row's batch id is kept in BatchIDGlbOld before any edit, so the value
                    // the row had on entry stays available. An empty batch id leaves the earlier
                    // value in place.
                    BatchIDGlbOld = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();

                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value.ToString() != "")
                {
                    stypeG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value.ToString());
                }
            }
            // Entering any of these numeric cells refreshes the cached fields used for the row's
            // tax and amount figures.
            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColAmount"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColTax"])
            {

                //********************CALCULATING TAX*************************//

                CurRowIndex = e.RowIndex;

                // Each field is assigned only when its cell has a value. An empty cell leaves the
                // value from the last row entered, so the fields do not always describe the
                // current row alone.
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value.ToString() != "")
                {
                    qntyG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value.ToString() != "")
                {
                    freeG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value);
                }
                // For example, Qnty 10 and Free 2 give totQntyG 12. If Free is empty, freeG keeps
                // its previous value instead.
                totQntyG = qntyG + freeG;
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value.ToString() != "")
                {
                    PdiscG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value.ToString() != "")
                {
                    SdiscG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"].Value.ToString() != "")
                {
                    rateG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"].Value.ToString() != "")
                {
                    MRPG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"].Value.ToString() != "")
                {
                    DiscAmtG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value.ToString() != "")
                {
                    stypeG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColTxBfDis"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColTxBfDis"].Value.ToString() != "")
                {
                    TxBfDisG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColTxBfDis"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnRt"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnRt"].Value.ToString() != "")
                {
                    TxORtG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnRt"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnQty"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnQty"].Value.ToString() != "")
                {
                    TxOQtyG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnQty"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColTxRt"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColTxRt"].Value.ToString() != "")
                {
                    TxRtG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value.ToString() != "")
                {
                    UnitG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value);
                }
                if (cmbsale.Items.Count > 0)
                {
                    // Stores the selected combo position counting from 1, so the first item gives
                    // 1 and no selection gives 0.
                    ltInclG = (cmbsale.SelectedIndex + 1);
                }
                // The bill-level discount is read from txtdsc on every entry to one of these
                // cells, not only when it changes.
                BdiscG = Convert.ToDecimal(txtdsc.Value);
            }

            // Stock details are loaded only for rows that already have a batch id.
            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null)
            {
                try
                {
                    string prdid = DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString();
                    // Product lookup for the current branch and accounting year. Only the
                    // stock-group name from the first row returned is shown.
                    SqlDataAdapter StPDa = new SqlDataAdapter(@"select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid =@brnid and acyear=@acyear and sysprd = @sysprd order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                    StPDa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    StPDa.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    StPDa.SelectCommand.Parameters.AddWithValue("@sysprd", prdid);
                    stkprddt = new DataTable();
                    StPDa.Fill(stkprddt);
                    if (stkprddt.Rows.Count > 0)
                    {
                        panelTaxPB.Text = stkprddt.Rows[0]["stkgrpName"].ToString().Trim();
                    }
                    string batchid = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                    // The closing-stock and opening-stock casts use a scale equal to the character
                    // length of GlobalClass.QntyDecPp. For example, a three-character value gives
                    // decimal(8,3).
                    SqlDataAdapter BiPDa = new SqlDataAdapter(@"select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,cast(ClStk as decimal(8," + GlobalClass.QntyDecPp.Length + @")) as ClStk,SalDis as SDisc,expmnth, cast(opstk as decimal(8," + GlobalClass.QntyDecPp.Length + @")) as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + @") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and batchid=@batchid", GlobalClassSqlSev.Sqlcon);
                    BiPDa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    BiPDa.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    BiPDa.SelectCommand.Parameters.AddWithValue("@batchid", batchid);
                    BatchInfoDt = new DataTable();
                    BiPDa.Fill(BatchInfoDt);
                    if (BatchInfoDt.Rows.Count > 0)
                    {
                        // The closing stock shown is this batch's stock, not the product's total.
                        PanelStockB.Text = BatchInfoDt.Rows[0]["clstk"].ToString().Trim();
                    }
                }
                catch
                {
                    // If anything in the try block throws, the product is queried again without
                    // the accounting-year filter, and closing stock is then taken from the product
                    // view instead of the batch.
                    string prdid = DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString();
                    SqlDataAdapter StPDa = new SqlDataAdapter(@"select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,cast(clstk as decimal(8," + GlobalClass.QntyDecPp.Length + @") ) as clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid =@brnid and sysprd = @sysprd order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                    StPDa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    StPDa.SelectCommand.Parameters.AddWithValue("@sysprd", prdid);
                    stkprddt = new DataTable();
                    StPDa.Fill(stkprddt);
                    if (stkprddt.Rows.Count > 0)
                    {
                        panelTaxPB.Text = stkprddt.Rows[0]["stkgrpName"].ToString().Trim();
                        // Here PanelStockB shows the product-level closing stock, because no batch
                        // figure was read.
                        PanelStockB.Text = stkprddt.Rows[0]["clstk"].ToString().Trim();
                    }
                }
            }
            // Recording the entered cell gives CellEndEdit a starting position even when the user
            // moves away without editing.
            colindx = e.ColumnIndex;
            rowindx = e.RowIndex;
        }
        /// <summary>
        /// Rebuilds the footer totals from scratch after any cell value change, so each total
        /// reflects every row, not just the one changed.
        /// </summary>
        private void DGVSaleInv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            txtsubtotal.Value = 0;
            txtDscAmt.Value = 0;
            decimal amt = 0;
            decimal tdamt = 0;
            decimal taxamt = 0;
            // The loop covers every row in Rows.Count, including the blank new row when adding
            // rows is allowed.
            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
            {
                // Convert.ToDecimal returns 0 for a null object, so empty amount cells add
                // nothing. For example, rows of 100 and 50.5 with a blank new row give 150.5.
                amt += Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                tdamt += Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
                // Tax amounts also skip empty-string cells, which Convert.ToDecimal could not
                // parse.
                if (DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null && DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value.ToString() != "")
                {
                    taxamt += Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);

                }
            }
            // The totals are summed as decimal and converted to double only when assigned to the
            // Value properties.
            txtsubtotal.Value = Convert.ToDouble(amt);
            txtDscAmt.Value = Convert.ToDouble(tdamt);
            txtTotalTax.Value = Convert.ToDouble(taxamt);

        }
    }
}
