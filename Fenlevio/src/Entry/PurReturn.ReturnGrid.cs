/*
 * Handles editing in the purchase-return grid DGV_PurRet. After each cell edit it runs taxcal and
 * fills dependent rate columns from the purchase rate, the MRP or ReRate, using per-row
 * percentages and modes. It shades rate cells pink when they are out of order and moves the cursor
 * through quantity, discount and total columns. The form fields RIndex and CIndex carry the cursor
 * position from one edit to the next, while flag, flgTax, FlgEdit and SetEnter decide which steps
 * run. Other handlers renumber rows, restore the main panels when the return panel is cancelled,
 * and collect distinct ColumnFn_sysid1 values into Fn_sysids.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {

        #region "CODES RELEATED TO PURCHASE RETURN"
        /// <summary>
        /// Does work only when the grid has rows, flag is not 50, the selected current cell is not
        /// the product-name cell of row RIndex. At the end flag is set back to 0 in every case, so
        /// a value of 50 skips just one end-edit.
        /// </summary>
        private void DGV_PurRet_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // flgTax becomes 1 before any guard is checked, so it is 1 even when every branch
            // below is skipped.
            flgTax = 1;
            try
            {
                if (DGV_PurRet.Rows.Count > 0)
                {
                    // RIndex still holds the row left by the previous edit here; it takes
                    // e.RowIndex only at the assignment below.
                    if (DGV_PurRet.CurrentCell != DGV_PurRet.Rows[RIndex].Cells["ColumnPrdName1"] && flag != 50)
                    {
                        if (DGV_PurRet.CurrentCell.Selected == true)
                        {
                            // Tax is recalculated for the edited row before any cursor movement,
                            // so the checks below see values taxcal may have changed.
                            taxcal(DGV_PurRet, e.RowIndex, "1");
                            // Adding rows is switched off while the cursor is moved by code; only
                            // the complete-row branch below turns it back on.
                            DGV_PurRet.AllowUserToAddRows = false;
                            RIndex = e.RowIndex;
                            CIndex = e.ColumnIndex;
                            // Leaving the Total cell with no quantity sends the cursor back to
                            // quantity. With quantity and product name both set, the grid is
                            // disabled and the batch panel opens at full grid height and a third
                            // of its width.
                            if (DGV_PurRet.CurrentCell == DGV_PurRet.Rows[RIndex].Cells["ColumnTotal1"])
                            {
                                if (DGV_PurRet.Rows[RIndex].Cells["ColumnQnty1"].Value == null)
                                {
                                    DGV_PurRet.CurrentCell = DGV_PurRet.Rows[RIndex].Cells["ColumnQnty1"];
                                    CIndex = DGV_PurRet.Columns["ColumnQnty1"].Index;
                                }
                                if (DGV_PurRet.Rows[RIndex].Cells["ColumnQnty1"].Value != null)
                                {
                                    if (DGV_PurRet.Rows[RIndex].Cells["ColumnPrdName1"].Value != null)
                                    {
                                        // The grid is disabled while the batch panel is up, and
                                        // the cursor is parked on the product name of the same
                                        // row.
                                        DGV_PurRet.AllowUserToAddRows = true;
                                        DGV_PurRet.Enabled = false;
                                        PanelBatchInfo.Visible = true;
                                        DGV_PurRet.Visible = true;
                                        PanelBatchInfo.Height = DGV_PurRet.Height;
                                        PanelBatchInfo.Width = DGV_PurRet.Width / 3;
                                        DGV_PurRet.CurrentCell = DGV_PurRet.Rows[RIndex].Cells["ColumnPrdName1"];
                                        CIndex = DGV_PurRet.Columns["ColumnPrdName1"].Index;
                                        GlobalClass.SetRowIndex = 0;
                                    }
                                }
                            }
                            // Each target rate has a mode cell (the RtOn columns) and a percentage
                            // cell. Mode 1 marks up the purchase rate, mode 2 cuts the MRP, mode 3
                            // cuts ReRate. Only the block for the edited column runs, and a zero
                            // percentage leaves that target as it was.
                            if (DGV_PurRet.CurrentCell == DGV_PurRet.Rows[RIndex].Cells["ColumnPRate1"] || DGV_PurRet.CurrentCell == DGV_PurRet.Rows[RIndex].Cells["ColumnMRP1"] || DGV_PurRet.CurrentCell == DGV_PurRet.Rows[RIndex].Cells["ColumnReRate1"])
                            {
                                flgTax = 1;
                                double pRate = 0;
                                double Remrp = 0;
                                double reRate = 0;
                                double slRateOn = Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColSlRtOn1"].Value);
                                double stkRateOn = Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColStkRtOn1"].Value);
                                double trnRateOn = Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColTrnRtOn1"].Value);
                                double rt1RateOn = Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColRt1RtOn1"].Value);
                                double rt2RateOn = Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColRt2RtOn1"].Value);
                                double slRatePer = Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColSlRt1"].Value);
                                double stkRatePer = Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColStkRt1"].Value);
                                double trnRatePer = Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColTrnRt1"].Value);
                                double rt1RatePer = Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColRt1Rt1"].Value);
                                double rt2RatePer = Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColRt2Rt1"].Value);
                                // The three source prices stay 0 when their cells are empty or
                                // zero.
                                if (Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColumnPRate1"].Value) != 0)
                                {
                                    pRate = Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColumnPRate1"].Value);
                                }
                                if (Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColumnMRP1"].Value) != 0)
                                {
                                    Remrp = Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColumnMRP1"].Value);
                                }
                                if (Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColumnReRate1"].Value) != 0)
                                {
                                    reRate = Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColumnReRate1"].Value);
                                }
                                if (DGV_PurRet.CurrentCell == DGV_PurRet.Rows[RIndex].Cells["ColumnPRate1"])
                                {
                                    if (slRateOn == 1 && slRatePer != 0)
                                    {
                                        // Example: purchase rate 100 with a 20 percent sale
                                        // setting gives 100 + 100 × 0.20 = 120 in ReRate.
                                        DGV_PurRet.Rows[RIndex].Cells["ColumnReRate1"].Value = Convert.ToDouble(pRate + pRate * (slRatePer / 100));
                                    }
                                    if (stkRateOn == 1 && stkRatePer != 0)
                                    {
                                        DGV_PurRet.Rows[RIndex].Cells["ColumnStkRate1"].Value = Convert.ToDouble(pRate + pRate * (stkRatePer / 100));
                                    }
                                    if (trnRateOn == 1 && trnRatePer != 0)
                                    {
                                        DGV_PurRet.Rows[RIndex].Cells["ColumnTrRate1"].Value = Convert.ToDouble(pRate + pRate * (trnRatePer / 100));
                                    }
                                    if (rt1RateOn == 1 && rt1RatePer != 0)
                                    {
                                        DGV_PurRet.Rows[RIndex].Cells["ColumnRate11"].Value = Convert.ToDouble(pRate + pRate * (rt1RatePer / 100));
                                    }
                                    if (rt2RateOn == 1 && rt2RatePer != 0)
                                    {
                                        DGV_PurRet.Rows[RIndex].Cells["ColumnRate21"].Value = Convert.ToDouble(pRate + pRate * (rt2RatePer / 100));
                                    }
                                }
                                if (DGV_PurRet.CurrentCell == DGV_PurRet.Rows[RIndex].Cells["ColumnMRP1"])
                                {
                                    if (slRateOn == 2 && slRatePer != 0)
                                    {
                                        // Example: MRP 200 with 10 percent gives 200 − 20 = 180.
                                        DGV_PurRet.Rows[RIndex].Cells["ColumnReRate1"].Value = Convert.ToDouble(Remrp - Remrp * (slRatePer / 100));
                                    }
                                    if (stkRateOn == 2 && stkRatePer != 0)
                                    {
                                        DGV_PurRet.Rows[RIndex].Cells["ColumnStkRate1"].Value = Convert.ToDouble(Remrp - Remrp * (stkRatePer / 100));
                                    }
                                    if (trnRateOn == 2 && trnRatePer != 0)
                                    {
                                        DGV_PurRet.Rows[RIndex].Cells["ColumnTrRate1"].Value = Convert.ToDouble(Remrp - Remrp * (trnRatePer / 100));
                                    }
                                    if (rt1RateOn == 2 && rt1RatePer != 0)
                                    {
                                        DGV_PurRet.Rows[RIndex].Cells["ColumnRate11"].Value = Convert.ToDouble(Remrp - Remrp * (rt1RatePer / 100));
                                    }
                                    if (rt2RateOn == 2 && rt2RatePer != 0)
                                    {
                                        DGV_PurRet.Rows[RIndex].Cells["ColumnRate21"].Value = Convert.ToDouble(Remrp - Remrp * (rt2RatePer / 100));
                                    }
                                }

                                // In mode 3 ReRate is both the source and a target. The edited
                                // value 150 with 10 percent becomes 135, and the other mode-3
                                // targets still use the typed 150 because reRate was read earlier.
                                if (DGV_PurRet.CurrentCell == DGV_PurRet.Rows[RIndex].Cells["ColumnReRate1"])
                                {
                                    if (slRateOn == 3 && slRatePer != 0)
                                    {
                                        DGV_PurRet.Rows[RIndex].Cells["ColumnReRate1"].Value = Convert.ToDouble(reRate - reRate * (slRatePer / 100));
                                    }
                                    if (stkRateOn == 3 && stkRatePer != 0)
                                    {
                                        DGV_PurRet.Rows[RIndex].Cells["ColumnStkRate1"].Value = Convert.ToDouble(reRate - reRate * (stkRatePer / 100));
                                    }
                                    if (trnRateOn == 3 && trnRatePer != 0)
                                    {
                                        DGV_PurRet.Rows[RIndex].Cells["ColumnTrRate1"].Value = Convert.ToDouble(reRate - reRate * (trnRatePer / 100));
                                    }
                                    if (rt1RateOn == 3 && rt1RatePer != 0)
                                    {
                                        DGV_PurRet.Rows[RIndex].Cells["ColumnRate11"].Value = Convert.ToDouble(reRate - reRate * (rt1RatePer / 100));
                                    }
                                    if (rt2RateOn == 3 && rt2RatePer != 0)
                                    {
                                        DGV_PurRet.Rows[RIndex].Cells["ColumnRate21"].Value = Convert.ToDouble(reRate - reRate * (rt2RatePer / 100));
                                    }
                                }
                                // An MRP below the purchase rate turns pink. An empty MRP counts
                                // as 0, so it turns pink whenever the purchase rate is positive.
                                if (Remrp < pRate)
                                {
                                    DGV_PurRet.Rows[RIndex].Cells["ColumnMRP1"].Style.BackColor = Color.LightPink;
                                }
                                else
                                {
                                    DGV_PurRet.Rows[RIndex].Cells["ColumnMRP1"].Style.BackColor = Color.White;
                                }
                                // ReRate is read again because the derivation above may have
                                // rewritten it. Example: purchase 100, MRP 150, ReRate 160 turns
                                // pink because it is above the nonzero MRP.
                                reRate = Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColumnReRate1"].Value);
                                if (reRate < pRate || (Remrp != 0 && Remrp < reRate))
                                {
                                    DGV_PurRet.Rows[RIndex].Cells["ColumnReRate1"].Style.BackColor = Color.LightPink;
                                }
                                else
                                {
                                    DGV_PurRet.Rows[RIndex].Cells["ColumnReRate1"].Style.BackColor = Color.White;
                                }
                            }
                            double disPer = 0;
                            // Clearing the discount percent, or setting it to 0, also sets the
                            // discount amount to 0. A nonzero percent leaves the amount unchanged
                            // at this point.
                            if (DGV_PurRet.CurrentCell == DGV_PurRet.Rows[RIndex].Cells["ColumnDiscp1"])
                            {
                                if (Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColumnDiscp1"].Value) != 0)
                                {
                                    disPer = Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColumnDiscp1"].Value);
                                }
                                if (disPer == 0)
                                {
                                    DGV_PurRet.Rows[RIndex].Cells["ColumnDiscAmt1"].Value = 0;
                                }
                            }

                            // CIndex still points at Total when, for example, Total was left with
                            // a quantity but no product name. The cursor then goes to the product
                            // name of the next row, or of the same row when this is the last row.
                            if (DGV_PurRet.Columns["ColumnTotal1"].Index == CIndex)
                            {
                                if (RIndex + 1 < DGV_PurRet.Rows.Count)
                                {
                                    RIndex = RIndex + 1;
                                }
                                CIndex = DGV_PurRet.Columns["ColumnPrdName1"].Index;
                            }
                            else
                            {
                                // A positive discount percent skips the discount amount and goes
                                // to the second discount column if it is visible, otherwise to
                                // Total. Leaving the discount amount or the second discount goes
                                // straight to Total.
                                if ((DGV_PurRet.CurrentCell == DGV_PurRet.Rows[RIndex].Cells["ColumnDiscp1"] && Convert.ToDouble(DGV_PurRet.Rows[RIndex].Cells["ColumnDiscp1"].Value) > 0))
                                {
                                    if (DGV_PurRet.Rows[RIndex].Cells["ColumnSDisc1"].Visible == true)
                                    {
                                        CIndex = DGV_PurRet.Columns["ColumnSDisc1"].Index;
                                    }
                                    else
                                    {
                                        CIndex = DGV_PurRet.Columns["ColumnTotal1"].Index;
                                    }
                                    flgTax = 1;
                                }
                                else if (DGV_PurRet.CurrentCell == DGV_PurRet.Rows[RIndex].Cells["ColumnDiscAmt1"] || DGV_PurRet.CurrentCell == DGV_PurRet.Rows[RIndex].Cells["ColumnSDisc1"])
                                {
                                    CIndex = DGV_PurRet.Columns["ColumnTotal1"].Index;
                                    flgTax = 1;
                                }
                            }
                            // For any other column CIndex still equals the edited column, so this
                            // line keeps the cursor on that cell.
                            DGV_PurRet.CurrentCell = DGV_PurRet.Rows[RIndex].Cells[CIndex];
                            // Runs once, while FlgEdit is 0 and SetEnter is true. It sets FlgEdit
                            // to 1 and skips hidden columns to the right of the edited one, up to
                            // Total. It moves the cursor only on the last row.
                            if (FlgEdit == 0 && SetEnter == true)
                            {
                                FlgEdit = 1;
                                CIndex = e.ColumnIndex;
                                RIndex = e.RowIndex;
                                // Visibility of the next column is tested before the bound on
                                // CIndex, so the step stops at Total or at the first visible
                                // column.
                                while (DGV_PurRet.Columns[CIndex + 1].Visible == false && CIndex < DGV_PurRet.Columns["ColumnTotal1"].Index)
                                {
                                    CIndex++;
                                }
                                if (RIndex == DGV_PurRet.Rows.Count - 1)
                                {
                                    DGV_PurRet.CurrentCell = DGV_PurRet.Rows[RIndex].Cells[CIndex + 1];
                                }
                            }
                            // RIndex and CIndex are synced to the real current cell, so the guard
                            // on the next edit compares against the right row.
                            CIndex = DGV_PurRet.CurrentCell.ColumnIndex;
                            RIndex = DGV_PurRet.CurrentRow.Index;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The whole exception text is shown. Execution then continues to the flag reset.
                MessageBox.Show(ex.ToString());
            }
            flag = 0;
        }

        /// <summary>
        /// Every row entry renumbers ColumnSlNo1 from 1 to the row count. The placeholder new row
        /// is included while adding rows is allowed, and errors are ignored.
        /// </summary>
        private void DGV_PurRet_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                for (int i = 0; i < DGV_PurRet.Rows.Count; i++)
                {
                    DGV_PurRet.Rows[i].Cells["ColumnSlNo1"].Value = i + 1;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Brings back the main entry layout. It shows the top, grid and note panels, undocks and
        /// hides the return panel, hides the batch and product panels, re-enables the buttons and
        /// puts focus on the party name.
        /// </summary>
        private void ClearPR()
        {
            panelTop.Visible = true;
            panelGrd.Visible = true;
            panelNote.Visible = true;
            panelReturnPur.Dock = DockStyle.None;
            panelReturnPur.Visible = false;
            PanelBatchInfo.Visible = false;
            PanelPrd.Visible = false;
            panelBtn.Enabled = true;
            txtPartyName.Focus();
        }
        /// <summary>
        /// Cancel only restores the panels; the grid rows keep their values.
        /// </summary>
        private void btnCancelPR_Click(object sender, EventArgs e)
        {
            ClearPR();
        }

        /// <summary>
        /// Fills Fn_sysids with each distinct ColumnFn_sysid1 value and returns nothing. The scan
        /// for each row stops at the first null entry, so the array's filled part must end in a
        /// null. Example: with an empty array, rows A, B, A give A at index 0 and B at index 1.
        /// </summary>
        private void GetParty()
        {
            int ctr = 0;
            string SearchId = "";
            for (int j = 0; j < DGV_PurRet.Rows.Count; j++)
            {
                int i = 0;
                bool exist = false;
                // A row with an empty ID reuses the previous row's SearchId, which starts as an
                // empty string, so a first row with no ID adds an empty string.
                if (DGV_PurRet.Rows[j].Cells["ColumnFn_sysid1"].Value != null)
                {
                    SearchId = DGV_PurRet.Rows[j].Cells["ColumnFn_sysid1"].Value.ToString();
                }
                while (Fn_sysids[i] != null)
                {
                    if (Fn_sysids[i] == SearchId)
                    {
                        exist = true;
                    }
                    i++;
                }
                if (!exist)
                {
                    // ctr restarts at 0 on each call, so new values are written from the start of
                    // the array. Values already in the array count as existing in the scan above.
                    Fn_sysids[ctr] = SearchId;
                    ctr++;
                }
            }
        }
        #endregion
    }
}
