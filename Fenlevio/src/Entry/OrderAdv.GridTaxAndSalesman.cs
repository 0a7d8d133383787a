/*
 * Handles the order form's line grid, tax picker, batch picker, order search and salesman lookup.
 * Grid clicks store the row and column in rowindx and colindx, which the double-click, tax OK and
 * cell-leave handlers then use. TaxCalculation reads one grid row and calls taxcal only when
 * flgTax is set or a value differs from its ...G snapshot field; afterwards it zeroes most of
 * those fields. Leaving a cell of the current row recalculates that row, passes dtOrder to
 * CheckOrdMast and CheckInvTran, and writes dtOrder to a backup text file, which the find box's
 * second button deletes. The salesman box keeps its typed search text in gbstr and its keyboard
 * row position in SelRowIndex.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;

using MySql.Data.MySqlClient;
using Ionic.Zip;

using Microsoft.Office.Interop.Excel;
using RtnPrice;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;



namespace Fenlevio.Entry
{
    public partial class OrderAdv : Form
    {        
        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }
        #region Party

        #endregion


        #region Other

        /// <summary>
        /// Totals are recalculated whenever a different salesman is picked.
        /// </summary>
        private void cmbsale_SelectedIndexChanged(object sender, EventArgs e)
        {
            TaxCalcTot();
        }

        #endregion

        #region Tax

        /// <summary>
        /// The tax list is rebuilt from StockGroupDt each time focus enters, limited to the current
        /// branch and sorted by name. Its value column is staxid, and btnTaxOk_Click looks that
        /// value up as taxid in TaxDt.
        /// </summary>
        private void cmbTax_Enter(object sender, EventArgs e)
        {
            DataView Dv3 = new DataView(GlobalDataTable.StockGroupDt);
            Dv3.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            Dv3.Sort = "StkGrpName";
            cmbTax.DataSource = Dv3;
            cmbTax.ValueMember = "staxid";
            cmbTax.DisplayMember = "StkGrpName";
        }

        /// <summary>
        /// A double-click on the Tax cell opens the tax panel. Any other cell hides it and moves
        /// the current cell back to the position last stored by DGVOrdInv_CellClick. When that
        /// stored position is the Rate cell and sale notes are allowed, the remarks panel opens
        /// docked on the right with the row's remarks. The outer catch discards every error, for
        /// example when there is no current row or rowindx is out of range.
        /// </summary>
        private void DGVOrdInv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DGVOrdInv.Rows.Count > 0)
                {

                    if (DGVOrdInv.CurrentCell == DGVOrdInv.CurrentRow.Cells["ColTax"])
                    {
                        panelTax.Visible = true;
                        panelTax.BringToFront();
                        cmbTax.Focus();
                    }
                    else
                    {
                        panelTax.Visible = false;
                        DGVOrdInv.CurrentCell = DGVOrdInv.Rows[rowindx].Cells[colindx];
                    }
                    if (DGVOrdInv.CurrentCell == DGVOrdInv.Rows[rowindx].Cells["ColRate"])
                    {
                        if (GlobalClass.AllowSaleAddNote == true)
                        {
                            PanelRemarks.Visible = true;
                            PanelRemarks.BringToFront();
                            PanelRemarks.Dock = DockStyle.Right;
                            PanelRemarks.Size = new Size(400, 291);
                            txtRemks.Focus();
                            try
                            {
                                // A null remarks cell throws on ToString(), and the catch below
                                // turns that into an empty text box.
                                txtRemks.Text = DGVOrdInv.Rows[rowindx].Cells["ColRemarks"].Value.ToString();
                            }
                            catch
                            {
                                txtRemks.Text = "";
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        #endregion
        
        private void btnTaxOk_Click(object sender, EventArgs e)
        {
            // If no TaxDt row has the selected taxid, rolerow is empty and rolerow[0] throws. A
            // null SelectedValue throws before the lookup runs. No catch in this handler handles
            // either case.
            DataRow[] rolerow = GlobalDataTable.TaxDt.Select("taxid = '" + cmbTax.SelectedValue.ToString() + "'");
            DGVOrdInv.CurrentRow.Cells["ColTxRt"].Value = rolerow[0]["taxrt"].ToString();
            DGVOrdInv.CurrentRow.Cells["ColTxOnQty"].Value = rolerow[0]["txonqty"].ToString();
            DGVOrdInv.CurrentRow.Cells["ColTxOnRt"].Value = rolerow[0]["txonrt"].ToString();
            DGVOrdInv.CurrentRow.Cells["ColTxAftDis"].Value = rolerow[0]["txaftdisc"].ToString();
            // Before-discount is stored as the opposite of after-discount. For example, txaftdisc
            // "1" gives ColTxBfDis "0", while "0" or any other text gives "1".
            if (rolerow[0]["txaftdisc"].ToString() == 1.ToString()) { DGVOrdInv.CurrentRow.Cells["ColTxBfDis"].Value = 0.ToString(); }
            else { DGVOrdInv.CurrentRow.Cells["ColTxBfDis"].Value = 1.ToString(); }
            DGVOrdInv.CurrentRow.Cells["Coltaxid"].Value = rolerow[0]["taxid"];
            DGVOrdInv.CurrentRow.Cells["ColTax"].Value = cmbTax.Text;

            // The current cell is still the Tax cell from the double-click. That cell is on
            // TaxCalculation's list, so the row is checked against the snapshot fields and may be
            // recalculated with the new tax values.
            TaxCalculation(DGVOrdInv.CurrentRow.Index);
            panelTax.Visible = false;
            if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVOrdInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
            {
                if (DGVOrdInv.Columns["ColType"].Visible)
                {
                    DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColType"];
                    // colindx is kept in step with the new current cell, so that the double-click
                    // handler's fallback returns to this column.
                    colindx = DGVOrdInv.Columns["ColType"].Index;
                }
                else if (DGVOrdInv.Columns["ColRate"].Visible)
                {
                    DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColRate"];
                    colindx = DGVOrdInv.Columns["ColRate"].Index;
                }
            }
            else if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVOrdInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
            {
                DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColRate"];
                colindx = DGVOrdInv.Columns["ColRate"].Index;
            }
            else
            {
                DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColQnty"];
                colindx = DGVOrdInv.Columns["ColQnty"].Index;
            }
            DGVOrdInv.Focus();
        }

        /// <summary>
        /// The from-date and to-date buttons both reload the order list through Display, using the
        /// trimmed find text.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display(txtfind.Text.Trim());
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display(txtfind.Text.Trim());
        }


        #region batch
        /// <summary>
        /// Picking a batch copies its ids, closing stock and sysprd values into the form fields
        /// that later product entry reads. The row index is also recorded in
        /// GlobalClass.SetRowIndex. A null cell among those read throws on ToString().
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            LocBatchidGlobal = DgvBatch.CurrentRow.Cells["LocBatchid"].Value.ToString();

            lblStock.Text = DgvBatch.CurrentRow.Cells["ClStk"].Value.ToString();
            lblStockB.Text = DgvBatch.CurrentRow.Cells["ClStk"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            LocSysprdL = DgvBatch.CurrentRow.Cells["LocSysprd"].Value.ToString();

            txtProduct.Focus();
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }
        #endregion

        #region DGV
        /// <summary>
        /// Totals are recalculated before the clicked position is stored. The stored position is
        /// then used by the double-click, tax OK and cell-leave handlers.
        /// </summary>
        private void DGVOrdInv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            TaxCalcTot();

            colindx = e.ColumnIndex;
            rowindx = e.RowIndex;
            // TaxCalcTot takes the grid's new line away: a click on it gets it back, as Enter on a line's amount gives it.
            if (rowindx >= DGVOrdInv.Rows.Count)
            {
                DGVOrdInv.AllowUserToAddRows = true;
                DGVOrdInv.CurrentCell = DGVOrdInv.Rows[rowindx].Cells[colindx];
            }
        }
        /// <summary>
        /// Nothing happens unless the current cell is one of the listed price, quantity, discount,
        /// amount or tax cells of that row. TaxCalculation reads the row's cells into locals, and a
        /// null cell leaves its local at 0. Only ColDisc also treats an empty string as 0; for the
        /// other cells an empty string reaching Convert.ToDecimal or Convert.ToInt32 throws
        /// FormatException.
        /// </summary>
        private void TaxCalculation(int Rowindx)
        {
            if (DGVOrdInv.CurrentCell == DGVOrdInv.Rows[Rowindx].Cells["ColRate"]
            || DGVOrdInv.CurrentCell == DGVOrdInv.Rows[Rowindx].Cells["ColDisc"] || DGVOrdInv.CurrentCell == DGVOrdInv.Rows[Rowindx].Cells["ColMRP"]
            || DGVOrdInv.CurrentCell == DGVOrdInv.Rows[Rowindx].Cells["Colqnty"] || DGVOrdInv.CurrentCell == DGVOrdInv.Rows[Rowindx].Cells["ColSDisc"]
            || DGVOrdInv.CurrentCell == DGVOrdInv.Rows[Rowindx].Cells["ColFree"] || DGVOrdInv.CurrentCell == DGVOrdInv.Rows[Rowindx].Cells["ColDiscAmt"]
            || DGVOrdInv.CurrentCell == DGVOrdInv.Rows[Rowindx].Cells["ColAmount"]
            || DGVOrdInv.CurrentCell == DGVOrdInv.Rows[Rowindx].Cells["ColTax"])
            {
                decimal qntyL = 0;
                decimal clqtyL = 0;
                decimal freeL = 0;
                decimal totqtyL = 0;
                decimal rateL = 0;
                decimal mrpL = 0;
                decimal damtL = 0;
                decimal pdiscL = 0;
                decimal sdiscL = 0;
                decimal amtL = 0;
                decimal txrtL = 0;
                decimal stkrateL = 0;
                decimal rateonL = 0;
                decimal trnrateL = 0;
                decimal r1L = 0, r2L = 0, prateL = 0;
                decimal unitL = 0;
                int qtyonL = 0;
                int rateonLL = 0;
                int bdiscL = 0;
                int itaxL = 0;
                int stypeL = 0;
                if (DGVOrdInv.Rows[Rowindx].Cells["Colqnty"].Value != null)
                {
                    qntyL = Convert.ToDecimal(DGVOrdInv.Rows[Rowindx].Cells["Colqnty"].Value);
                }
                if (DGVOrdInv.Rows[Rowindx].Cells["ColFree"].Value != null)
                {
                    freeL = Convert.ToDecimal(DGVOrdInv.Rows[Rowindx].Cells["ColFree"].Value);
                }
                if (DGVOrdInv.Rows[Rowindx].Cells["ColUnit"].Value != null)
                {
                    unitL = Convert.ToDecimal(DGVOrdInv.Rows[Rowindx].Cells["ColUnit"].Value);
                }
                // Quantity and free are each passed through Qnty2Lose with the same unit and
                // added, and the sum is passed back through Lose2Qnty, so the two are combined in
                // one measure before taxcal receives the total.
                totqtyL = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(qntyL, unitL) + GlobalClass.Qnty2Lose(freeL, unitL), unitL);
                if (DGVOrdInv.Rows[Rowindx].Cells["ColDisc"].Value != null && DGVOrdInv.Rows[Rowindx].Cells["ColDisc"].Value.ToString() != "")
                {
                    pdiscL = Convert.ToDecimal(DGVOrdInv.Rows[Rowindx].Cells["ColDisc"].Value);
                }
                if (DGVOrdInv.Rows[Rowindx].Cells["ColSDisc"].Value != null)
                {
                    sdiscL = Convert.ToDecimal(DGVOrdInv.Rows[Rowindx].Cells["ColSDisc"].Value);
                }
                if (DGVOrdInv.Rows[Rowindx].Cells["ColRate"].Value != null)
                {
                    rateL = Convert.ToDecimal(DGVOrdInv.Rows[Rowindx].Cells["ColRate"].Value);
                }
                if (DGVOrdInv.Rows[Rowindx].Cells["ColMRP"].Value != null)
                {
                    mrpL = Convert.ToDecimal(DGVOrdInv.Rows[Rowindx].Cells["ColMRP"].Value);
                }
                if (DGVOrdInv.Rows[Rowindx].Cells["ColStkRate"].Value != null)
                {
                    stkrateL = Convert.ToDecimal(DGVOrdInv.Rows[Rowindx].Cells["ColStkRate"].Value);
                }
                if (DGVOrdInv.Rows[Rowindx].Cells["ColTrnRate"].Value != null)
                {
                    trnrateL = Convert.ToDecimal(DGVOrdInv.Rows[Rowindx].Cells["ColTrnRate"].Value);
                }
                if (DGVOrdInv.Rows[Rowindx].Cells["ColRate1"].Value != null)
                {
                    r1L = Convert.ToDecimal(DGVOrdInv.Rows[Rowindx].Cells["ColRate1"].Value);
                }
                if (DGVOrdInv.Rows[Rowindx].Cells["ColRate2"].Value != null)
                {
                    r2L = Convert.ToDecimal(DGVOrdInv.Rows[Rowindx].Cells["ColRate2"].Value);
                }
                if (DGVOrdInv.Rows[Rowindx].Cells["ColPrate"].Value != null)
                {
                    prateL = Convert.ToDecimal(DGVOrdInv.Rows[Rowindx].Cells["ColPrate"].Value);
                }
                if (DGVOrdInv.Rows[Rowindx].Cells["ColDiscAmt"].Value != null)
                {
                    damtL = Convert.ToDecimal(DGVOrdInv.Rows[Rowindx].Cells["ColDiscAmt"].Value);
                }
                if (DGVOrdInv.Rows[Rowindx].Cells["ColStype"].Value != null)
                {
                    stypeL = Convert.ToInt32(DGVOrdInv.Rows[Rowindx].Cells["ColStype"].Value);
                }
                if (DGVOrdInv.Rows[Rowindx].Cells["ColTxBfDis"].Value != null)
                {
                    bdiscL = Convert.ToInt32(DGVOrdInv.Rows[Rowindx].Cells["ColTxBfDis"].Value);
                }
                if (DGVOrdInv.Rows[Rowindx].Cells["ColTxOnRt"].Value != null)
                {
                    itaxL = Convert.ToInt32(DGVOrdInv.Rows[Rowindx].Cells["ColTxOnRt"].Value);
                }
                if (DGVOrdInv.Rows[Rowindx].Cells["ColTxOnQty"].Value != null)
                {
                    qtyonL = Convert.ToInt32(DGVOrdInv.Rows[Rowindx].Cells["ColTxOnQty"].Value);
                }
                if (DGVOrdInv.Rows[Rowindx].Cells["ColTxRt"].Value != null)
                {
                    txrtL = Convert.ToDecimal(DGVOrdInv.Rows[Rowindx].Cells["ColTxRt"].Value);
                }
                if (DGVOrdInv.Rows[Rowindx].Cells["ColClStk"].Value != null)
                {
                    clqtyL = Convert.ToDecimal(DGVOrdInv.Rows[Rowindx].Cells["ColClStk"].Value);
                }

                // The base rate depends on the global SALEON setting. For example, with "MRP" and
                // an MRP cell of 120, rateonL is 120. A setting that matches none of these names
                // leaves rateonL at 0.
                if (GlobalClass.SALEON == "Retail Rate")
                {
                    rateonL = rateL;
                }
                else if (GlobalClass.SALEON == "MRP")
                {
                    rateonL = mrpL;
                }
                else if (GlobalClass.SALEON == "Transfer")
                {
                    rateonL = trnrateL;
                }
                else if (GlobalClass.SALEON == "Stock")
                {
                    rateonL = stkrateL;
                }
                else if (GlobalClass.SALEON == "Rate1")
                {
                    rateonL = r1L;
                }
                else if (GlobalClass.SALEON == "Rate2")
                {
                    rateonL = r2L;
                }
                // rateonLL is fixed at 1 and compared with ltInclG. Whenever ltInclG holds 0, as
                // it does after each reset below, this term alone makes the recalculation
                // condition true.
                rateonLL = 1;
                decimal Bamou = 0;
                // A zero or negative value in txtdsc gives a bill discount of 0.
                if (txtdsc.Value > 0)
                {
                    Bamou = Convert.ToDecimal(txtdsc.Value);
                }

                // Recalculation runs when flgTax is 1 or when any compared input differs from its
                // ...G snapshot. Closing stock, stock rate, transfer rate, Rate1, Rate2, purchase
                // rate and the chosen base rate are not compared. A change in only those cells
                // therefore triggers nothing unless another term is true.
                if (flgTax == 1 || qntyL != qntyG || freeL != freeG || totqtyL != totQntyG || rateL != rateG || mrpL != MRPG || damtL != DiscAmtG || pdiscL != PdiscG || sdiscL != SdiscG || Bamou != BdiscG || txrtL != TxRtG || qtyonL != TxOQtyG || itaxL != TxORtG || bdiscL != TxBfDisG || rateonLL != ltInclG || stypeL != stypeG || unitL != UnitG)
                {

                    taxcal(qntyL, totqtyL, rateL, rateonL, damtL, pdiscL, sdiscL, Bamou, txrtL, qtyonL, itaxL, bdiscL, rateonLL, stypeL, Rowindx, unitL);
                    // After taxcal, every snapshot except UnitG is set to zero and flgTax is
                    // cleared. The next call therefore compares against zeros, and any non-zero
                    // input counts as a change.
                    qntyG = 0;
                    freeG = 0;
                    totQntyG = 0;
                    rateG = 0;
                    MRPG = 0;
                    DiscAmtG = 0;
                    PdiscG = 0;
                    SdiscG = 0;
                    BdiscG = 0;
                    TxRtG = 0;
                    TxOQtyG = 0;
                    TxORtG = 0;
                    TxBfDisG = 0;
                    ltInclG = 0;
                    stypeG = 0;
                    flgTax = 0;
                }
            }
        }
        /// <summary>
        /// Nothing runs while flag is 2, or when the cell being left is on a row other than
        /// rowindx. Otherwise the row is recalculated, dtOrder is checked by CheckOrdMast and
        /// CheckInvTran, and it is then saved to the backup file.
        /// </summary>
        private void DGVOrdInv_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (flag != 2)
            {
                if (e.RowIndex == rowindx)
                {
                    TaxCalculation(e.RowIndex);
                    CheckOrdMast(dtOrder);
                    CheckInvTran(dtOrder);
                    // The backup file name is "Order" followed by branch id, accounting year and
                    // SaleTypeV, for example "Order" + "3" + "7" + "1" + ".txt" gives
                    // "Order371.txt". The Trim calls on the literals change nothing.
                    // txtfind_ButtonCustom2Click deletes the same name, so the two must stay in
                    // step.
                    GlobalClass.DtToBachUpTxtFile(dtOrder, "Order".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
                }
            }
        }
        #endregion

        #region Find


        #endregion

        #region Backspace
        /// <summary>
        /// Key handling in the find box is shared through GlobalClass and works on the DgvOrdFind
        /// grid.
        /// </summary>
        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, DgvOrdFind);
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtfind, DgvOrdFind);
        }

        private void txtfind_ButtonCustom2Click(object sender, EventArgs e)
        {
            // The Order, OrderLog and OrderLogReport backups for this branch, year and sale type
            // are deleted first. File.Delete raises no error for a file that does not exist. After
            // that, the in-memory order rows and the form are cleared.
            File.Delete(GlobalClass.ActualPathForBackUpFile("Order".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            File.Delete(GlobalClass.ActualPathForBackUpFile("OrderLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            File.Delete(GlobalClass.ActualPathForBackUpFile("OrderLogReport".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            dtOrder.Rows.Clear();
            Clear(true);
            BtnVisible();

        }

        private void txtfind_TextChanged(object sender, EventArgs e)
        {
            // The running amount total is zeroed before the find grid is re-bound.
            TotAmtSum = 0;
            // A new view is made on every keystroke, so each filter is built from the full
            // OrderFind table rather than from the previous result.
            DataView Dv = new DataView(QblDs.Tables["OrderFind"]);
            // Single quotes are doubled and *, %, [ and ] are bracketed so that a typed quote or
            // wildcard cannot break the RowFilter expression.
            string findTxt = EscapeLikeValue(txtfind.Text.Trim().Replace("'", "''"));
            // An empty table gets no filter. Order number, name, town and cacr must start with the
            // typed text, while the amount, turned into a string, may contain it anywhere. For
            // example, typing "12" matches order 1205 and an amount of 3120.
            if (Dv.Count > 0)
            {
                Dv.RowFilter = "OrdNo like '" + findTxt + "%'"
                               + " or Name like '" + findTxt + "%'"
                               + " or Town like '" + findTxt + "%'"
                               + " or cacr like '" + findTxt + "%'"
                               + " or Convert([OrdAmt],System.String) like '%" + findTxt + "%'";
            }
            DgvOrdFind.DataSource = Dv;
            showDgvOrdFind();
            FindGridRowColour();
            BtnVisible();
        }

        #endregion

        #region SALESMAN

        private void txtSalesMan_Enter(object sender, EventArgs e)
        {

            // When flg is 1, a bill number is fetched into txtbill before the salesman list opens.
            if (flg == 1)
            {
                txtbill.Text = FetchLBillNo(1, "");
            }

            PanelParty.Visible = false;
            DataView Dv3 = new DataView(GlobalDataTable.SalesMenDt);
            try
            {


                if (txtSalesMan.Text != "")
                {
                    // gbstr is set to the box's current text, so the keystrokes handled in
                    // txtSalesMan_KeyPress are added to it.
                    gbstr = txtSalesMan.Text.Trim();
                    // Typed text filters salesmen by prefix, and in that case the view is not
                    // sorted. An empty box shows every salesman sorted by name. Errors while
                    // binding the list are discarded by the empty catch.
                    Dv3.RowFilter = "salesman like '" + gbstr.Replace("'", "''") + "%'";

                }
                else
                {
                    Dv3.Sort = "salesman";
                }
                DgvSalesMan.DataSource = Dv3;
                PanelSales.Visible = false;
                PanelSalesMan.Visible = true;
                PanelSales.BringToFront();
                DgvSalesMan.Visible = true;
                btnNewSM.Text = "&New SMan";
                btnEditSM.Text = "&Edit";
                btnNewSM.Enabled = true;
                btnEditSM.Enabled = true;

                GlobalClass.DgvSMCustom(DgvSalesMan, false);

            }
            catch
            {

            }
        }

        /// <summary>
        /// Up and Down move the salesman selection by one row, and PageUp and PageDown by ten,
        /// clamped to the grid. For example, with 25 rows, PageDown from row 20 lands on 24, and
        /// PageUp from row 4 lands on 0. Each move copies the name into the box, and the id into
        /// slmidGlobal when it is not empty. With no rows, every branch indexes outside the grid
        /// and throws.
        /// </summary>
        private void txtSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
                else
                {
                    SelRowIndex = 0;
                }

                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                // Setting the text raises txtSalesMan_TextChanged, so a row with an empty name
                // clears the search strings and hides the list.
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                // GlobStr is emptied after every keyboard move.
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != (DgvSalesMan.Rows.Count - 1))
                {
                    SelRowIndex++;
                }
                else
                {
                    SelRowIndex = DgvSalesMan.Rows.Count - 1;
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.PageUp)
            {
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex > 0)
                {
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvSalesMan.Rows.Count)
                {
                    SelRowIndex = DgvSalesMan.Rows.Count - 1;
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                GlobStr = "";
            }
        }

        private void txtSalesMan_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar != 13)
            {

                // Every key except Enter, including backspace, is added to gbstr before the
                // backspace rule below runs.
                gbstr += e.KeyChar.ToString();
                // For backspace, the appended backspace character and the character before it are
                // both dropped from the search text. With only the backspace it becomes empty.
                if (e.KeyChar == 8)
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                // SearchText1 returns the search text to keep. A non-empty GlobalClass.GId becomes
                // slmidGlobal, and a non-numeric GId throws in Convert.ToInt32.
                gbstr = GlobalClass.SearchText1(gbstr, GlobalDataTable.SalesMenDt, "salesman", txtSalesMan, DgvSalesMan, e, "slmid");
                if (GlobalClass.GId != "")
                {
                    slmidGlobal = Convert.ToInt32(GlobalClass.GId);
                }
            }
            // Enter with a name present hands the choice to DgvSalesMan_KeyPress. Enter with an
            // empty box moves focus to the order grid. In both cases the search text starts over.
            if (e.KeyChar == 13)
            {
                if (txtSalesMan.Text != "")
                {
                    DgvSalesMan_KeyPress(sender, e);
                }
                else
                {
                    OrderGridFocus();
                }
                gbstr = "";
            }

        }

        private void txtSalesMan_TextChanged(object sender, EventArgs e)
        {
            // An emptied box resets both search strings and hides the list, so the next keystroke
            // starts a new search.
            if (txtSalesMan.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelSalesMan.Visible = false;
            }


        }

        #endregion

        #region Navi


        #endregion

        #region other

        /// <summary>
        /// Key handling for the invoice date box goes through GlobalClass.navi, with txtSalesMan as
        /// the control it is given.
        /// </summary>
        private void txtInvDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSalesMan);
        }

        #endregion
    }
}
