/*
 * Handles the end of a cell edit in the purchase grid of the barcode print form. It derives the
 * other selling rates of the edited row from its purchase rate, MRP or retail rate, colours
 * inconsistent prices pink, clears the discount amount when the discount percent is zero, and
 * expands a size range into rows of the size grid. It then moves the current cell to the next
 * column the user should fill. The form fields rowindx, colindx and flag carry state between
 * edits. A flag value of 50 suppresses all of this work.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;

namespace Fenlevio
{
    namespace Entry
    {

        public partial class BarcodePrint : Form
        {
            /// <summary>
            /// Runs after each committed edit in DGV_Purchase. Most branches compare CurrentCell
            /// with a named cell of the edited row, so they act only for that column. At the end,
            /// rowindx and colindx choose the cell that receives focus next.
            /// </summary>
            void DGV_Purchase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
            {
                try
                {
                    // The product-name comparison uses rowindx before it is reassigned, so it
                    // points at the row handled by the previous call. While flag is 50 the method
                    // does nothing except reset flag to 0.
                    if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell != DGV_Purchase.Rows[rowindx].Cells["ColumnPrdName"] && flag != 50)
                    {
                        if (DGV_Purchase.CurrentCell.Selected)
                        {
                            // Row adding stays off while the handler moves the current cell. Only
                            // the mark-column branch below turns it back on, and only when it
                            // opens the product panel.
                            DGV_Purchase.AllowUserToAddRows = false;

                            // The stored indices are refreshed from the event before any
                            // column-specific work, and every later cell lookup uses them.
                            rowindx = e.RowIndex;
                            colindx = e.ColumnIndex;


                            // On the mark column, an empty quantity sends the user back to the
                            // quantity cell. Because colindx then holds the quantity column, the
                            // navigation at the end treats it as an ordinary column and advances
                            // from there.
                            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[rowindx].Cells["ColumnMark"])
                            {
                                if (DGV_Purchase.Rows[rowindx].Cells["ColumnQnty"].Value == null)
                                {
                                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[rowindx].Cells["ColumnQnty"];
                                    colindx = DGV_Purchase.Columns["ColumnQnty"].Index;
                                }
                                if (DGV_Purchase.Rows[rowindx].Cells["ColumnQnty"].Value != null)
                                {
                                    // When quantity and product name are both present, the product
                                    // picker panel opens over a disabled purchase grid, with the
                                    // batch grid hidden. gbstr and SelRowIndex restart from empty
                                    // and 0 for the new lookup.
                                    if (DGV_Purchase.Rows[rowindx].Cells["ColumnPrdName"].Value != null)
                                    {
                                        DGV_Purchase.AllowUserToAddRows = true;
                                        gbstr = "";
                                        SelRowIndex = 0;
                                        DGV_Purchase.Enabled = false;
                                        PanelPrd.Visible = true;
                                        DGV_Prd.Visible = true; DgvBatch.Visible = false;
                                        DGV_Prd.BringToFront();
                                        DGV_Purchase.Focus();
                                    }
                                }
                            }
                            double purchaseRate, retailRate, mrp, saleRateOn, stockRateOn, transferRateOn, rate1On, rate2On, saleRatePercent, stockRatePercent, transferRatePercent, rate1Percent, rate2Percent;
                            // Rate derivation runs only when the edited cell is the purchase rate,
                            // MRP or retail rate column.
                            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[rowindx].Cells["ColumnPRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[rowindx].Cells["ColumnMRP"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[rowindx].Cells["ColumnReRate"])
                            {
                                purchaseRate = 0;
                                retailRate = 0;
                                mrp = 0;
                                // Each "On" value selects the base for one derived rate: 1 marks
                                // up from purchase rate, 2 marks down from MRP, 3 marks down from
                                // retail rate. The matching percent gives the size of the change,
                                // and a percent of 0 leaves that rate alone.
                                saleRateOn = Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColSlRtOn"].Value);
                                stockRateOn = Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColStkRtOn"].Value);
                                transferRateOn = Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColTrnRtOn"].Value);
                                rate1On = Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColRt1RtOn"].Value);
                                rate2On = Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColRt2RtOn"].Value);
                                saleRatePercent = Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColSlRt"].Value);
                                stockRatePercent = Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColStkRt"].Value);
                                transferRatePercent = Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColTrnRt"].Value);
                                rate1Percent = Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColRt1Rt"].Value);
                                rate2Percent = Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColRt2Rt"].Value);
                                if (Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColumnPRate"].Value) != 0)
                                {
                                    purchaseRate = Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColumnPRate"].Value);
                                }
                                if (Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColumnMRP"].Value) != 0)
                                {
                                    mrp = Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColumnMRP"].Value);
                                }
                                if (Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColumnReRate"].Value) != 0)
                                {
                                    retailRate = Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColumnReRate"].Value);
                                }
                                // Markup mode 1 applies only after a purchase-rate edit. Example:
                                // purchase rate 100 with a sale percent of 20 sets the retail rate
                                // to 100 + 100 × 0.20 = 120.
                                if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[rowindx].Cells["ColumnPRate"])
                                {
                                    if (saleRateOn == 1 && saleRatePercent != 0)
                                    {
                                        DGV_Purchase.Rows[rowindx].Cells["ColumnReRate"].Value = Convert.ToDouble(purchaseRate + purchaseRate * (saleRatePercent / 100));
                                    }
                                    if (stockRateOn == 1 && stockRatePercent != 0)
                                    {
                                        DGV_Purchase.Rows[rowindx].Cells["ColumnStkRate"].Value = Convert.ToDouble(purchaseRate + purchaseRate * (stockRatePercent / 100));
                                    }
                                    if (transferRateOn == 1 && transferRatePercent != 0)
                                    {
                                        DGV_Purchase.Rows[rowindx].Cells["ColumnTrRate"].Value = Convert.ToDouble(purchaseRate + purchaseRate * (transferRatePercent / 100));
                                    }
                                    if (rate1On == 1 && rate1Percent != 0)
                                    {
                                        DGV_Purchase.Rows[rowindx].Cells["ColumnRate1"].Value = Convert.ToDouble(purchaseRate + purchaseRate * (rate1Percent / 100));
                                    }
                                    if (rate2On == 1 && rate2Percent != 0)
                                    {
                                        DGV_Purchase.Rows[rowindx].Cells["ColumnRate2"].Value = Convert.ToDouble(purchaseRate + purchaseRate * (rate2Percent / 100));
                                    }
                                }
                                // Markdown mode 2 applies only after an MRP edit. Example: MRP 200
                                // with a stock percent of 10 sets the stock rate to 200 − 20 =
                                // 180.
                                if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[rowindx].Cells["ColumnMRP"])
                                {
                                    if (saleRateOn == 2 && saleRatePercent != 0)
                                    {
                                        DGV_Purchase.Rows[rowindx].Cells["ColumnReRate"].Value = Convert.ToDouble(mrp - mrp * (saleRatePercent / 100));
                                    }
                                    if (stockRateOn == 2 && stockRatePercent != 0)
                                    {
                                        DGV_Purchase.Rows[rowindx].Cells["ColumnStkRate"].Value = Convert.ToDouble(mrp - mrp * (stockRatePercent / 100));
                                    }
                                    if (transferRateOn == 2 && transferRatePercent != 0)
                                    {
                                        DGV_Purchase.Rows[rowindx].Cells["ColumnTrRate"].Value = Convert.ToDouble(mrp - mrp * (transferRatePercent / 100));
                                    }
                                    if (rate1On == 2 && rate1Percent != 0)
                                    {
                                        DGV_Purchase.Rows[rowindx].Cells["ColumnRate1"].Value = Convert.ToDouble(mrp - mrp * (rate1Percent / 100));
                                    }
                                    if (rate2On == 2 && rate2Percent != 0)
                                    {
                                        DGV_Purchase.Rows[rowindx].Cells["ColumnRate2"].Value = Convert.ToDouble(mrp - mrp * (rate2Percent / 100));
                                    }
                                }
                                // Mode 3 applies after a retail-rate edit and can overwrite the
                                // retail rate cell itself. Example: 150 with a sale percent of 10
                                // becomes 135. The other derived rates still use the entered 150,
                                // because retailRate was read before this step.
                                if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[rowindx].Cells["ColumnReRate"])
                                {
                                    if (saleRateOn == 3 && saleRatePercent != 0)
                                    {
                                        DGV_Purchase.Rows[rowindx].Cells["ColumnReRate"].Value = Convert.ToDouble(retailRate - retailRate * (saleRatePercent / 100));
                                    }
                                    if (stockRateOn == 3 && stockRatePercent != 0)
                                    {
                                        DGV_Purchase.Rows[rowindx].Cells["ColumnStkRate"].Value = Convert.ToDouble(retailRate - retailRate * (stockRatePercent / 100));
                                    }
                                    if (transferRateOn == 3 && transferRatePercent != 0)
                                    {
                                        DGV_Purchase.Rows[rowindx].Cells["ColumnTrRate"].Value = Convert.ToDouble(retailRate - retailRate * (transferRatePercent / 100));
                                    }
                                    if (rate1On == 3 && rate1Percent != 0)
                                    {
                                        DGV_Purchase.Rows[rowindx].Cells["ColumnRate1"].Value = Convert.ToDouble(retailRate - retailRate * (rate1Percent / 100));
                                    }
                                    if (rate2On == 3 && rate2Percent != 0)
                                    {
                                        DGV_Purchase.Rows[rowindx].Cells["ColumnRate2"].Value = Convert.ToDouble(retailRate - retailRate * (rate2Percent / 100));
                                    }
                                }

                                // The colour checks use the base prices read before any
                                // recalculation. An MRP below the purchase rate is pink, so an MRP
                                // of 0 against any positive purchase rate is pink as well.
                                if (mrp < purchaseRate)
                                {
                                    DGV_Purchase.Rows[rowindx].Cells["ColumnMRP"].Style.BackColor = System.Drawing.Color.LightPink;
                                }
                                else
                                {
                                    DGV_Purchase.Rows[rowindx].Cells["ColumnMRP"].Style.BackColor = System.Drawing.Color.White;
                                }

                                // The retail rate turns pink when it is below the purchase rate,
                                // or above a non-zero MRP. Example: purchase 100 and retail 90 is
                                // pink, and MRP 120 with retail 130 is pink. With MRP 0, only the
                                // purchase-rate test applies.
                                if (retailRate < purchaseRate || (mrp < retailRate && mrp != 0))
                                {
                                    DGV_Purchase.Rows[rowindx].Cells["ColumnReRate"].Style.BackColor = System.Drawing.Color.LightPink;
                                }
                                else
                                {
                                    DGV_Purchase.Rows[rowindx].Cells["ColumnReRate"].Style.BackColor = System.Drawing.Color.White;
                                }
                            }




                            double discPercent = 0;
                            // A discount percent of 0, or an empty discount cell, also zeroes the
                            // discount amount. A non-zero percent leaves the amount cell unchanged
                            // here.
                            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[rowindx].Cells["ColumnDiscp"])
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColumnDiscp"].Value) != 0)
                                {
                                    discPercent = Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColumnDiscp"].Value);
                                }

                                if (discPercent == 0)
                                {
                                    DGV_Purchase.Rows[rowindx].Cells["ColumnDiscAmt"].Value = 0;
                                }
                            }

                            // The size cell holds a range such as "6-10" or "6,10", with an
                            // optional third part for the step, as in "6-10-2". The range becomes
                            // one size-grid row per size.
                            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[rowindx].Cells["ColumnSize"])
                            {
                                try
                                {
                                    // The size grid is cleared first so that s1, counted from 0,
                                    // matches the index of each row added in the loop.
                                    DGV_SizeD.Rows.Clear();
                                    // A null size cell or a missing second part throws. The empty
                                    // catch below swallows it, and the size grid stays cleared.
                                    string s = DGV_Purchase.Rows[rowindx].Cells["ColumnSize"].Value.ToString();
                                    string[] str = null;
                                    str = s.Split('-', ',');
                                    int inum1 = Convert.ToInt32(str[0]), inum2 = Convert.ToInt32(str[1]), inum3 = 0;
                                    // The step is optional. Without a readable third part, inum3
                                    // stays 0 and the loop steps by 1.
                                    try
                                    {
                                        inum3 = Convert.ToInt32(str[2]);
                                    }
                                    catch
                                    {
                                    }
                                    int temp;
                                    // The bounds are swapped when given high-to-low, so "10-6"
                                    // behaves like "6-10".
                                    if (inum1 > inum2)
                                    {
                                        temp = inum1;
                                        inum1 = inum2;
                                        inum2 = temp;
                                    }
                                    PanelSize.Visible = true;
                                    PanelSize.Dock = DockStyle.Right;
                                    int n = inum2 - inum1; int s1 = 0;
                                    // The first row takes the start value without advancing i.
                                    // Each later row takes i plus the step and then advances i.
                                    // "6-10-2" gives 6, 8, 10 and "6-9" gives 6, 7, 8, 9. A step
                                    // that does not divide the range can pass the end: "6-10-3"
                                    // gives 6, 9, 12.
                                    for (int i = inum1; i < inum2; )
                                    {
                                        // Equal bounds add no rows. The later selection of row 0
                                        // then throws into the empty catch, after the panel is
                                        // already visible.
                                        DGV_SizeD.Rows.Add(1);
                                        // Each generated row copies the type, rates, tax data,
                                        // batch, identifiers, mark and every rate mode and percent
                                        // from the purchase row. Only the size differs between
                                        // rows.
                                        DGV_SizeD.Rows[s1].Cells[ColumnType3.Index].Value = DGV_Purchase.Rows[rowindx].Cells["ColumnType"].Value;
                                        if (s1 == 0)
                                        {
                                            DGV_SizeD.Rows[s1].Cells[ColumnSize3.Index].Value = i;
                                        }
                                        else if (inum3 > 0)
                                        {
                                            DGV_SizeD.Rows[s1].Cells[ColumnSize3.Index].Value = i + inum3;
                                            i += inum3;
                                        }
                                        else
                                        {
                                            DGV_SizeD.Rows[s1].Cells[ColumnSize3.Index].Value = i + 1;
                                            i += 1;
                                        }

                                        DGV_SizeD.Rows[s1].Cells[ColumnPRate3.Index].Value = DGV_Purchase.Rows[rowindx].Cells["ColumnPRate"].Value;
                                        DGV_SizeD.Rows[s1].Cells[ColumnMRP3.Index].Value = DGV_Purchase.Rows[rowindx].Cells["ColumnMRP"].Value;
                                        DGV_SizeD.Rows[s1].Cells[ColumnReRate3.Index].Value = DGV_Purchase.Rows[rowindx].Cells["ColumnReRate"].Value;
                                        DGV_SizeD.Rows[s1].Cells[ColumnStkRate3.Index].Value = DGV_Purchase.Rows[rowindx].Cells["ColumnStkRate"].Value;
                                        DGV_SizeD.Rows[s1].Cells[ColumnTrRate3.Index].Value = DGV_Purchase.Rows[rowindx].Cells["ColumnTrRate"].Value;

                                        DGV_SizeD.Rows[s1].Cells["ColumnTaxid3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColumnTaxid"].Value;
                                        DGV_SizeD.Rows[s1].Cells["ColumnTaxType3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColumnTaxType"].Value;
                                        DGV_SizeD.Rows[s1].Cells["ColPSys3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColPSys"].Value;

                                        DGV_SizeD.Rows[s1].Cells["ColSType3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColSType"].Value;
                                        // ColumnNB3 is fixed at 1 for every generated row rather
                                        // than copied.
                                        DGV_SizeD.Rows[s1].Cells["ColumnNB3"].Value = 1;
                                        DGV_SizeD.Rows[s1].Cells["ColumnBatchId3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColumnBatchId"].Value;
                                        DGV_SizeD.Rows[s1].Cells["ColumnSysno3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColumnSysno"].Value;
                                        DGV_SizeD.Rows[s1].Cells["ColumnId3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColumnId"].Value;
                                        DGV_SizeD.Rows[s1].Cells["ColumnTaxAmt3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColumnTaxAmt"].Value;
                                        DGV_SizeD.Rows[s1].Cells["ColumnMark3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColumnMark"].Value;
                                        DGV_SizeD.Rows[s1].Cells["ColSlRtOn3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColSlRtOn"].Value;
                                        DGV_SizeD.Rows[s1].Cells["ColStkRtOn3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColStkRtOn"].Value;
                                        DGV_SizeD.Rows[s1].Cells["ColTrnRtOn3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColTrnRtOn"].Value;
                                        DGV_SizeD.Rows[s1].Cells["ColRt1RtOn3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColRt1RtOn"].Value;
                                        DGV_SizeD.Rows[s1].Cells["ColRt2RtOn3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColRt2RtOn"].Value;
                                        DGV_SizeD.Rows[s1].Cells["ColSlRt3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColSlRt"].Value;
                                        DGV_SizeD.Rows[s1].Cells["ColStkRt3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColStkRt"].Value;
                                        DGV_SizeD.Rows[s1].Cells["ColTrnRt3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColTrnRt"].Value;
                                        DGV_SizeD.Rows[s1].Cells["ColRt1Rt3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColRt1Rt"].Value;
                                        DGV_SizeD.Rows[s1].Cells["ColRt2Rt3"].Value = DGV_Purchase.Rows[rowindx].Cells["ColRt2Rt"].Value;

                                        // The panel is set to the same 550 by 60 size on each
                                        // pass.
                                        PanelSize.Size = new System.Drawing.Size(550, 60);
                                        s1++;
                                    }
                                    // Focus moves to the size grid, starting at the type cell of
                                    // its first row.
                                    PanelSize.Focus();
                                    DGV_SizeD.Focus();
                                    DGV_SizeD.CurrentCell = DGV_SizeD.Rows[0].Cells["ColumnType3"];
                                }
                                catch
                                {
                                }
                            }

                            // After the mark column, navigation moves to the product-name column
                            // of the next row. That row must already exist; here it is the new-row
                            // placeholder that the product-panel path makes available. Without it,
                            // the row lookup throws into the outer catch.
                            if (DGV_Purchase.Columns["ColumnMark"].Index == colindx)
                            {
                                rowindx = rowindx + 1;
                                colindx = DGV_Purchase.Columns["ColumnPrdName"].Index;
                            }
                            else
                            {
                                // A positive discount percent skips the discount amount. Focus
                                // goes to the special discount column when that column is visible,
                                // otherwise to the mark column.
                                if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[rowindx].Cells["ColumnDiscp"] && Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColumnDiscp"].Value) > 0)
                                {
                                    if (DGV_Purchase.Rows[rowindx].Cells["ColumnSDisc"].Visible == true)
                                    {
                                        colindx = DGV_Purchase.Columns["ColumnSDisc"].Index;
                                    }
                                    else
                                    {
                                        colindx = DGV_Purchase.Columns["ColumnMark"].Index;
                                    }
                                }
                                else if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[rowindx].Cells["ColumnDiscAmt"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[rowindx].Cells["ColumnSDisc"])
                                {
                                    colindx = DGV_Purchase.Columns["ColumnMark"].Index;
                                }
                                else
                                {
                                    colindx = colindx + 1;
                                }
                                // Hidden columns are skipped one by one. If no visible column
                                // remains to the right, the index runs past the last column, and
                                // the exception reaches the outer catch.
                                while (DGV_Purchase.Rows[rowindx].Cells[colindx].Visible == false)
                                {
                                    colindx += 1;
                                }
                            }

                            // This return skips the flag reset below. flag is cleared only when
                            // the main branch is not taken or an exception occurs.
                            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[rowindx].Cells[colindx];
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the handler is shown to the user with its full text,
                    // including the stack trace.
                    MessageBox.Show(ex.ToString());
                }
                flag = 0;
            }
        }
    }
}
