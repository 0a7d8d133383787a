/*
 * Drives keyboard entry in the DGV_PurOrd line-item grid: what happens when a cell edit ends, when
 * Enter is pressed, and when a character is typed. The two handlers share a cursor held in RIndex
 * and CIndex. Each one reads that cursor, moves DGV_PurOrd.CurrentCell, and writes the new
 * position back, so they stay in step with each other. CellEndEdit works out derived selling
 * rates, expands a size range into the DGV_SizeD grid and picks the next cell. KeyPress moves the
 * cursor on Enter and opens the product search panel when a character is typed in the product
 * cell. The shared flag field links them: KeyPress sets it to 2, a value of 50 makes CellEndEdit
 * skip its work, and CellEndEdit always clears it to 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using Excel_ = Microsoft.Office.Interop.Excel;
using JioMoneyWinSDK;

namespace Fenlevio.Entry
{
    public partial class CustReminder : Form
    {
        /// <summary>
        /// Runs after a cell edit ends. It calls taxcal on the edited row, recomputes rates that
        /// depend on the edited one, handles the discount and size cells, and then places the
        /// cursor on the next cell to fill.
        /// </summary>
        private void DGV_PurOrd_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {


            // Set before any guard, so it is set on every end-edit, including ones the guard below
            // skips.
            flgTax = 1;

            // Does nothing when the grid is empty, when the cursor is on the product-name cell of
            // row RIndex, or when flag is 50. Because flag is cleared at the end of every call, a
            // value of 50 skips only one end-edit.
            if (DGV_PurOrd.Rows.Count > 0 && DGV_PurOrd.CurrentCell != DGV_PurOrd.Rows[RIndex].Cells["ColumnPrdName"] && flag != 50)
            {
                if (DGV_PurOrd.CurrentCell.Selected)
                {

                    // taxcal gets the edited row before any derived rate is written below, so it
                    // sees the values as the user typed them.
                    taxcal(e.RowIndex);

                    // Removes the grid's blank new row. The total branch below turns it back on
                    // only when the row has both a quantity and a product.
                    DGV_PurOrd.AllowUserToAddRows = false;

                    // The edited cell is the starting point for the navigation steps that follow.
                    RIndex = e.RowIndex;
                    CIndex = e.ColumnIndex;

                    if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnTotal"])
                    {
                        // Ending on total with no quantity sends the cursor back to the quantity
                        // cell.
                        if (DGV_PurOrd.Rows[RIndex].Cells["ColumnQnty"].Value == null)
                        {
                            DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells["ColumnQnty"];

                            CIndex = DGV_PurOrd.Columns["ColumnQnty"].Index;

                        }

                        // This reads the same quantity value again, so a row that went back to
                        // quantity just above does not also reach the product-panel step.
                        if (DGV_PurOrd.Rows[RIndex].Cells["ColumnQnty"].Value != null)
                        {
                            if (DGV_PurOrd.Rows[RIndex].Cells["ColumnPrdName"].Value != null)
                            {

                                // A finished row turns the new row back on and shows the product
                                // list (DGV_Prd) instead of the batch list, with cleared search
                                // state. Focus stays on the grid.
                                DGV_PurOrd.AllowUserToAddRows = true;
                                gbstr = "";
                                SelRowIndex = 0;
                                PanelPrd.Visible = true;
                                DGV_Prd.Visible = true;
                                DgvBatch.Visible = false;
                                DGV_Prd.BringToFront();
                                DGV_PurOrd.Focus();
                            }
                        }
                    }
                    // Editing purchase rate, MRP or retail rate rewrites the other selling rates
                    // from it.
                    if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnPRate"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnMRP"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"])

                    {
                        // Each *On field picks the base for one target rate: 1 means purchase rate
                        // plus a percent, 2 means MRP less a percent, 3 means retail rate less a
                        // percent. Each *Rt field is that percent.
                        double PRate, ReRate, MRP, slOn, stkOn, trOn, rt1On, rt2On, slRt, stkRt, trRt, rt1Rt, rt2Rt;
                        PRate = 0;
                        ReRate = 0;
                        MRP = 0;
                        slOn = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColSlRtOn"].Value);
                        stkOn = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColStkRtOn"].Value);
                        trOn = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColTrnRtOn"].Value);
                        rt1On = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColRt1RtOn"].Value);
                        rt2On = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColRt2RtOn"].Value);

                        slRt = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColSlRt"].Value);
                        stkRt = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColStkRt"].Value);
                        trRt = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColTrnRt"].Value);
                        rt1Rt = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColRt1Rt"].Value);
                        rt2Rt = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColRt2Rt"].Value);

                        // An empty or zero base rate stays 0.
                        if (Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnPRate"].Value) != 0)
                            PRate = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnPRate"].Value);
                        if (Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnMRP"].Value) != 0)
                            MRP = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnMRP"].Value);

                        if (Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"].Value) != 0)
                            ReRate = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"].Value);



                        // Mode 1 adds the percent to the purchase rate. For example, PRate 100
                        // with slRt 20 writes 120 into ColumnReRate.
                        if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnPRate"])
                        {

                            if (slOn == 1 && slRt != 0)
                            {
                                DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(PRate + PRate * (slRt / 100));
                            }

                            if (stkOn == 1 && stkRt != 0)
                            {
                                DGV_PurOrd.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(PRate + PRate * (stkRt / 100));
                            }

                            if (trOn == 1 && trRt != 0)
                            {
                                DGV_PurOrd.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(PRate + PRate * (trRt / 100));
                            }

                            if (rt1On == 1 && rt1Rt != 0)
                            {
                                DGV_PurOrd.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(PRate + PRate * (rt1Rt / 100));
                            }

                            if (rt2On == 1 && rt2Rt != 0)
                            {
                                DGV_PurOrd.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(PRate + PRate * (rt2Rt / 100));
                            }
                        }

                        // Mode 2 takes the percent off MRP. For example, MRP 200 with stkRt 10
                        // writes 180 into ColumnStkRate.
                        if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnMRP"])
                        {

                            if (slOn == 2 && slRt != 0)
                            {
                                DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(MRP - MRP * (slRt / 100));
                            }

                            if (stkOn == 2 && stkRt != 0)
                            {
                                DGV_PurOrd.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(MRP - MRP * (stkRt / 100));
                            }

                            if (trOn == 2 && trRt != 0)
                            {
                                DGV_PurOrd.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(MRP - MRP * (trRt / 100));
                            }

                            if (rt1On == 2 && rt1Rt != 0)
                            {
                                DGV_PurOrd.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(MRP - MRP * (rt1Rt / 100));
                            }

                            if (rt2On == 2 && rt2Rt != 0)
                            {
                                DGV_PurOrd.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(MRP - MRP * (rt2Rt / 100));
                            }
                        }

                        // Mode 3 takes the percent off the retail rate just typed. With slOn 3 the
                        // retail cell itself is replaced: 150 with slRt 10 becomes 135.
                        if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"])
                        {

                            if (slOn == 3 && slRt != 0)
                            {
                                DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(ReRate - ReRate * (slRt / 100));
                            }

                            if (stkOn == 3 && stkRt != 0)
                            {
                                DGV_PurOrd.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(ReRate - ReRate * (stkRt / 100));
                            }

                            if (trOn == 3 && trRt != 0)
                            {
                                DGV_PurOrd.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(ReRate - ReRate * (trRt / 100));
                            }

                            if (rt1On == 3 && rt1Rt != 0)
                            {
                                DGV_PurOrd.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(ReRate - ReRate * (rt1Rt / 100));
                            }

                            if (rt2On == 3 && rt2Rt != 0)
                            {
                                DGV_PurOrd.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(ReRate - ReRate * (rt2Rt / 100));
                            }
                        }

                        // MRP turns pink when it is below the purchase rate. Unlike the retail
                        // test, an empty MRP (0) with a positive purchase rate is also marked.
                        if (MRP < PRate)
                        {
                            DGV_PurOrd.Rows[RIndex].Cells["ColumnMRP"].Style.BackColor = System.Drawing.Color.LightPink;
                        }
                        else
                        {
                            DGV_PurOrd.Rows[RIndex].Cells["ColumnMRP"].Style.BackColor = System.Drawing.Color.White;
                        }
                        // Retail turns pink when it is below cost or above MRP; the MRP test is
                        // left out when MRP is 0 so an empty MRP does not mark retail. ReRate is
                        // read again after this edit's derived write, so a retail value just
                        // written above is the one tested.
                        ReRate = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"].Value);
                        if (ReRate < PRate || (MRP < ReRate && MRP != 0))
                        {
                            DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"].Style.BackColor = System.Drawing.Color.LightPink;
                        }
                        else
                        {
                            DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"].Style.BackColor = System.Drawing.Color.White;
                        }

                    }
                    // Discount keeps 0 when the percentage cell is empty or zero.
                    double Discount = 0;
                    if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnDiscp"])
                    {
                        if (Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnDiscp"].Value) != 0)
                            Discount = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnDiscp"].Value);
                        if (Discount == 0)
                        {
                            // A zero percentage clears the discount amount to integer 0. A
                            // non-zero percentage leaves the amount untouched here.
                            DGV_PurOrd.Rows[RIndex].Cells["ColumnDiscAmt"].Value = Convert.ToInt32(0);
                        }
                    }

                    // A size entry such as "6-10" fills DGV_SizeD with one row per size, each a
                    // copy of this line, and shows it in PanelSize docked on the right.
                    if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnSize"])
                    {
                        try
                        {
                            DGV_SizeD.Rows.Clear();
                            string str = DGV_PurOrd.Rows[RIndex].Cells["ColumnSize"].Value.ToString();
                            string[] range = null;
                            // Both '-' and ',' split the text, so "6-10,2" gives the parts 6, 10
                            // and 2.
                            range = str.Split(new char[] { '-', ',' });
                            int m = Convert.ToInt32(range[0]);
                            int n = Convert.ToInt32(range[1]);
                            int intersect = 0;
                            // The optional third part is the step. If it is missing or not a
                            // number, it stays 0, and the loop then steps by 1.
                            try
                            {
                                intersect = Convert.ToInt32(range[2]);
                            }
                            catch { }
                            int swap;
                            // The bounds are swapped so "10-6" gives the same rows as "6-10".
                            if (m > n)
                            {
                                swap = m;
                                m = n;
                                n = swap;
                            }
                            PanelSize.Visible = true;
                            PanelSize.Dock = DockStyle.Right;
                            int difference = n - m;
                            int k = 0;
                            // The first row takes m without moving i. Each later row adds the step
                            // to i and shows the new i, and the loop stops once i reaches n.
                            // "6-10" gives 6, 7, 8, 9, 10, and "6-10,2" gives 6, 8, 10.
                            for (int i = m; i < n; )
                            {
                                DGV_SizeD.Rows.Add(1);
                                // Every size row copies type, rates, tax, batch, order, id and
                                // mark from the edited line, so they differ only in size.
                                DGV_SizeD.Rows[k].Cells["ColumnType3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnType"].Value;
                                if (k == 0)
                                {
                                    DGV_SizeD.Rows[k].Cells["ColumnSize3"].Value = i;
                                }
                                else
                                {
                                    if (intersect > 0)
                                    {
                                        DGV_SizeD.Rows[k].Cells["ColumnSize3"].Value = i + intersect;
                                        i = i + intersect;
                                    }
                                    else
                                    {
                                        DGV_SizeD.Rows[k].Cells["ColumnSize3"].Value = i + 1;
                                        i++;
                                    }
                                }
                                DGV_SizeD.Rows[k].Cells["ColumnPRate3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnPRate"].Value;
                                DGV_SizeD.Rows[k].Cells["ColumnMRP3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnMRP"].Value;
                                DGV_SizeD.Rows[k].Cells["ColumnReRate3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"].Value;
                                DGV_SizeD.Rows[k].Cells["ColumnStkRate3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnStkRate"].Value;
                                DGV_SizeD.Rows[k].Cells["ColumnTrRate3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnTrRate"].Value;
                                DGV_SizeD.Rows[k].Cells["ColumnTaxid3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnTaxid"].Value;
                                DGV_SizeD.Rows[k].Cells["ColumnTaxType3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnTaxType"].Value;
                                DGV_SizeD.Rows[k].Cells["ColPSys3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColPSys"].Value;
                                DGV_SizeD.Rows[k].Cells["ColSType3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColSType"].Value;
                                // Each generated row starts with 1 in ColumnNB3.
                                DGV_SizeD.Rows[k].Cells["ColumnNB3"].Value = 1;
                                DGV_SizeD.Rows[k].Cells["ColumnBatchId3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnBatchId"].Value;
                                DGV_SizeD.Rows[k].Cells["ColOrdId3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColOrdId"].Value;

                                DGV_SizeD.Rows[k].Cells["ColumnId3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnId"].Value;
                                DGV_SizeD.Rows[k].Cells["ColumnTaxAmt3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnTaxAmt"].Value;
                                DGV_SizeD.Rows[k].Cells["ColumnMark3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnMark"].Value;
                                // This runs on every pass, but the panel ends at the same 550x60
                                // size.
                                PanelSize.Size = new Size(550, 60);
                                k++;
                            }
                            PanelSize.Focus();
                            DGV_SizeD.Focus();
                            // Focus goes to the first size row's quantity cell. When m equals n no
                            // rows exist, so this throws into the catch below.
                            DGV_SizeD.CurrentCell = DGV_SizeD.Rows[0].Cells["ColumnQnty"];
                        }
                        catch
                        {
                            // Any failure hides the size panel. That covers an empty cell, fewer
                            // than two parts, a non-numeric bound and equal bounds.
                            PanelSize.Visible = false;
                        }
                    }
                    // Ending the edit on the total cell moves to the product cell of the next row,
                    // when one exists.
                    // After a discount percentage the move goes to the second discount cell, or to
                    // total when that column is hidden. After a discount amount or the second
                    // discount it goes to total.
                    if (DGV_PurOrd.Columns["ColumnTotal"].Index == CIndex && RIndex < DGV_PurOrd.Rows.Count - 1)
                    {
                        RIndex++;
                        CIndex = DGV_PurOrd.Columns["ColumnPrdName"].Index;
                    }
                    else
                    {
                        if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnDiscp"] && Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnDiscp"].Value) > 0)
                        {
                            if (DGV_PurOrd.Rows[RIndex].Cells["ColumnSDisc"].Visible)
                            {
                                CIndex = DGV_PurOrd.Columns["ColumnSDisc"].Index;
                            }
                            else
                            {
                                CIndex = DGV_PurOrd.Columns["ColumnTotal"].Index;
                            }
                        }

                        else if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnDiscAmt"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnSDisc"])
                        {
                            CIndex = DGV_PurOrd.Columns["ColumnTotal"].Index;
                        }
                    }

                    // When the total cell is on the last row and no new row exists, RIndex stays
                    // on that row.
                    DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells[CIndex];
                    // Runs only while FlgEdit is 0 and SetEnter is true. Setting FlgEdit to 1
                    // stops it from running again while FlgEdit stays 1.
                    if (FlgEdit == 0 && SetEnter)
                    {
                        FlgEdit = 1;
                        CIndex = e.ColumnIndex;
                        RIndex = e.RowIndex;
                        // Moves CIndex past hidden columns that follow the edited one, without
                        // going beyond the total column.
                        while (!DGV_PurOrd.Columns[CIndex + 1].Visible && CIndex < DGV_PurOrd.Columns["ColumnTotal"].Index)
                        {
                            CIndex++;
                        }
                        // Only on the last row does the cursor jump to the column after the last
                        // hidden one passed.
                        if (RIndex == DGV_PurOrd.Rows.Count - 1)
                        {
                            DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells[CIndex + 1];
                        }
                    }
                    // Syncs the shared cursor to wherever the current cell ended up, so KeyPress
                    // and the next end-edit start from it.
                    CIndex = DGV_PurOrd.CurrentCell.ColumnIndex;
                    RIndex = DGV_PurOrd.CurrentRow.Index;

                }
            }
            // Cleared on every call, whether or not the guard let the work run.
            flag = 0;
        }


        /// <summary>
        /// Handles Enter to move through the row or leave the grid, and handles any other character
        /// to open the product search.
        /// </summary>
        private void DGV_PurOrd_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == '\r')
            {
                // Enter on an empty product cell ends line entry. The new row is removed, the
                // cursor parks on the last row's total, and focus goes to the note box.
                if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnPrdName"] && DGV_PurOrd.Rows[RIndex].Cells["ColumnPrdName"].Value == null)
                {
                    DGV_PurOrd.AllowUserToAddRows = false;
                    if (DGV_PurOrd.Rows.Count > 0)
                    {
                        RIndex = DGV_PurOrd.Rows.Count - 1;
                        DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells["ColumnTotal"];

                        CIndex = DGV_PurOrd.Columns["ColumnTotal"].Index;
                        DGV_PurOrd.AllowUserToAddRows = false;
                        txtNote.Focus();
                        return;
                    }
                }

                else if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnMRP"] && DGV_PurOrd.Rows[RIndex].Cells["ColumnMRP"].Value == null)
                {
                    // Enter on an empty MRP cell also leaves the grid. It parks on the last row's
                    // quantity instead.
                    DGV_PurOrd.AllowUserToAddRows = false;
                    if (DGV_PurOrd.Rows.Count > 0)
                    {
                        RIndex = DGV_PurOrd.Rows.Count - 1;
                        DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells["ColumnQnty"];

                        CIndex = DGV_PurOrd.Columns["ColumnQnty"].Index;
                        DGV_PurOrd.AllowUserToAddRows = false;
                        txtNote.Focus();
                        return;
                    }
                }



                if (DGV_PurOrd.Rows.Count > 0)
                {


                    if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnTotal"])
                    {
                        // Enter on total with no quantity, or a quantity of 0, returns to quantity
                        // and goes no further.
                        if (DGV_PurOrd.Rows[RIndex].Cells["ColumnQnty"].Value == null || Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnQnty"].Value) == 0)
                        {
                            DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells["ColumnQnty"];

                            CIndex = DGV_PurOrd.Columns["ColumnQnty"].Index;

                            return;
                        }



                        if (DGV_PurOrd.Rows[RIndex].Cells["ColumnQnty"].Value != null)
                        {
                            if (DGV_PurOrd.Rows[RIndex].Cells["ColumnPrdName"].Value != null)
                            {
                                // Only on the last row is the new row turned on. That supplies the
                                // row that the RIndex increment below moves into.
                                if (DGV_PurOrd.CurrentCell.RowIndex == DGV_PurOrd.Rows.Count - 1)
                                {
                                    DGV_PurOrd.AllowUserToAddRows = true;
                                }

                                int TouchingRowsCount = DGV_PurOrd.Rows.Count;
                                RIndex++;

                                // A complete row hands off to the product cell of the next row.
                                DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells["ColumnPrdName"];

                                CIndex = DGV_PurOrd.Columns["ColumnPrdName"].Index;

                                DGV_PurOrd.Focus();
                                return;
                            }
                        }
                    }
                    // The cursor is on the total column but the row could not advance above, for
                    // example because the product is empty. It still wraps to the next row's
                    // product column.
                    if (DGV_PurOrd.Columns["ColumnTotal"].Index == CIndex)
                    {
                        RIndex++;
                        CIndex = DGV_PurOrd.Columns["ColumnPrdName"].Index;
                    }
                    else
                    {
                        // A non-zero discount percentage leads to the second discount cell, or to
                        // total when that column is hidden.
                        if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnDiscp"] && Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnDiscp"].Value) > 0)
                        {
                            if (DGV_PurOrd.Rows[RIndex].Cells["ColumnSDisc"].Visible)
                            {
                                CIndex = DGV_PurOrd.Columns["ColumnSDisc"].Index;
                            }
                            else
                            {
                                CIndex = DGV_PurOrd.Columns["ColumnTotal"].Index;
                            }
                        }
                        else if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnTaxType"])
                        {
                            // Enter on tax type jumps straight to total.
                            CIndex = DGV_PurOrd.Columns["ColumnTotal"].Index;
                        }
                        else
                        {
                            // Any other cell moves one column to the right.
                            CIndex++;
                        }
                        // Moves right past hidden cells so the cursor lands on a visible one.
                        while (!DGV_PurOrd.Rows[RIndex].Cells[CIndex].Visible)
                        {
                            CIndex++;
                        }
                    }
                    // Applies the cell chosen by the branches above.
                    DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells[CIndex];

                }
                else
                {
                    // With no rows in the grid, Enter leaves it for the note box.
                    txtNote.Focus();
                }
            }


            // Any character other than Enter typed on a selected product cell starts a product
            // search.
            if (e.KeyChar != '\r')
            {
                if (DGV_PurOrd.Rows.Count > 0 && DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"])
                {
                    if (DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"].Selected)
                    {
                        PanelPrd.Visible = true;
                        DgvBatch.Visible = false;
                        DGV_Prd.BringToFront();
                        // The product panel takes the grid's height at a fixed width of 455.
                        PanelPrd.Height = DGV_PurOrd.Height;
                        PanelPrd.Width = 455;
                        // The typed character becomes the first, upper-cased letter of the search
                        // text.
                        txt_prdName.Text = e.KeyChar.ToString().ToUpper();
                        // A fresh event carrying the same character is passed to the search box's
                        // own KeyPress handler, with gbstr cleared first.
                        KeyPressEventArgs p = new KeyPressEventArgs(e.KeyChar);
                        gbstr = "";
                        txt_prdName_KeyPress(txt_prdName, p);
                        DGV_Prd.Dock = DockStyle.Fill;
                        DGV_Prd.BringToFront();
                        // FetchPRD runs after the panel is docked to fill and brought to the
                        // front.
                        FetchPRD();
                        // The cursor is put back on the product cell so the chosen product lands
                        // in this row.
                        DGV_PurOrd.CurrentCell = DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"];

                        GlobalClass.SetRowIndex = 0;
                        // flag 2 is left for other handlers to read. CellEndEdit resets it to 0
                        // when the next edit ends.
                        flag = 2;
                    }
                }
            }

        }
    }
}
