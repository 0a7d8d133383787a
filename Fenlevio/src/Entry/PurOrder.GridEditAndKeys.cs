/*
 * Drives keyboard entry in the purchase order grid through two handlers that share the row and
 * column cursor (RIndex, CIndex), the flag value and the grid's AllowUserToAddRows switch.
 * Finishing a cell edit recalculates the row's tax, derives the secondary rates from the purchase
 * rate, MRP or retail rate, and shades MRP and retail rate cells that break the price order. The
 * same handler expands a size range into rows of a size grid and picks the next cell to visit. The
 * Enter key walks the same cell order, closes entry into the note box or adds a new row, and any
 * other key typed in a product name cell opens the product search panel seeded with that
 * character. The end-edit handler sets flag back to 0, and the key press handler sets it to 2 when
 * it opens the product search.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Fenlevio.Properties;
using System.Drawing;

namespace Fenlevio.Entry
{
    public partial class PurOrder : Form
    {
        /// <summary>
        /// Runs after each grid cell edit: taxcal for the row, derived rates, price shading, size
        /// expansion, then the next current cell, with RIndex and CIndex synced to the grid at the
        /// end. Any exception inside shows its full text in a message box instead of escaping the
        /// event.
        /// </summary>
        private void DGV_PurOrd_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Set before any check, so it holds even when the handler skips its work or fails part
            // way.
            flgTax = 1;
            try
            {
                if (DGV_PurOrd.Rows.Count > 0)
                {
                    // RIndex is the shared cursor from the last handler run, not e.RowIndex, so
                    // this compares against the product name cell of the row last visited. A flag
                    // of 50 skips one end-edit only, because flag is set back to 0 at the end.
                    if (DGV_PurOrd.CurrentCell != DGV_PurOrd.Rows[RIndex].Cells["ColumnPrdName"] && flag != 50)
                    {
                        if (DGV_PurOrd.CurrentCell.Selected == true)
                        {
                            // The tax is recalculated for the edited row before any rate below
                            // changes, so a rate derived in this run is not yet part of that
                            // calculation.
                            taxcal(e.RowIndex);
                            // New-row entry stays off during the rest of the handler. It is turned
                            // back on only when a finished row opens the product panel.
                            DGV_PurOrd.AllowUserToAddRows = false;
                            RIndex = e.RowIndex;
                            CIndex = e.ColumnIndex;

                            // Leaving the total cell checks that the row is complete. With no
                            // quantity the cursor goes back to the quantity cell. With quantity
                            // and product both set, the product panel opens for the next row.
                            if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnTotal"])
                            {
                                if (DGV_PurOrd.Rows[RIndex].Cells["ColumnQnty"].Value == null)
                                {
                                    // CIndex is moved together with the cell, so the check against
                                    // the total column further down fails and the cursor stays on
                                    // the quantity cell.
                                    DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells["ColumnQnty"];
                                    CIndex = DGV_PurOrd.Columns["ColumnQnty"].Index;
                                }
                                if (DGV_PurOrd.Rows[RIndex].Cells["ColumnQnty"].Value != null)
                                {
                                    if (DGV_PurOrd.Rows[RIndex].Cells["ColumnPrdName"].Value != null)
                                    {
                                        // Turning this on adds the blank new row, which the cursor
                                        // logic below then reaches as the next row.
                                        DGV_PurOrd.AllowUserToAddRows = true;
                                        gbstr = "";
                                        SelRowIndex = 0;
                                        // The order grid is disabled while the product panel is
                                        // shown over it, so input goes to the product list.
                                        DGV_PurOrd.Enabled = false;
                                        PanelPrd.Visible = true;
                                        DGV_Prd.Visible = true;
                                        DgvBatch.Visible = false;
                                        DGV_Prd.BringToFront();
                                        DGV_PurOrd.Focus();
                                    }
                                }
                            }
                            // Runs only when one of the three rate cells was edited. The other
                            // rates are derived from that cell, and the MRP and retail rate cells
                            // are shaded.
                            if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnPRate"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnMRP"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"])
                            {

                                double i = 0;
                                double p = 0;
                                double r = 0;
                                // Each RtOn value picks the base for one derived rate: 1 means
                                // purchase rate, 2 means MRP, 3 means retail rate, and any other
                                // value leaves that rate alone. Each percentage goes with the flag
                                // on the same row: ColSlRt feeds the retail rate, ColStkRt the
                                // stock rate, ColTrnRt the transfer rate, and the two Rt columns
                                // feed rates 1 and 2.
                                double x = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColSlRtOn"].Value);
                                double y = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColStkRtOn"].Value);
                                double Z = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColTrnRtOn"].Value);
                                double z = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColRt1RtOn"].Value);
                                double zz = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColRt2RtOn"].Value);
                                // A zero percentage also leaves its rate unchanged, whatever the
                                // flag says.
                                double q = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColSlRt"].Value);
                                double w = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColStkRt"].Value);
                                double e1 = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColTrnRt"].Value);
                                double e2 = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColRt1Rt"].Value);
                                double ee = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColRt2Rt"].Value);
                                if (Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnPRate"].Value) != 0)
                                {
                                    i = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnPRate"].Value);
                                }
                                if (Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnMRP"].Value) != 0)
                                {
                                    r = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnMRP"].Value);
                                }
                                if (Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"].Value) != 0)
                                {
                                    p = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"].Value);
                                }
                                // Only the block for the edited column runs, so a rate is derived
                                // only from the base that was just changed.
                                if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnPRate"])
                                {
                                    if (x == 1 && q != 0)
                                    {
                                        // Markup on the purchase rate: a purchase rate of 100 with
                                        // 25 percent gives 100 + 100 × 0.25 = 125.
                                        DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(i + (i) * (q / 100));
                                    }
                                    if (y == 1 && w != 0)
                                    {
                                        DGV_PurOrd.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(i + (i) * (w / 100));
                                    }
                                    if (Z == 1 && e1 != 0)
                                    {
                                        DGV_PurOrd.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(i + (i) * (e1 / 100));
                                    }
                                    if (z == 1 && e2 != 0)
                                    {
                                        DGV_PurOrd.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(i + (i) * (e2 / 100));
                                    }
                                    if (zz == 1 && ee != 0)
                                    {
                                        DGV_PurOrd.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(i + (i) * (ee / 100));
                                    }
                                }
                                // Editing the MRP derives each rate whose flag is 2 as a discount
                                // off the MRP.
                                if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnMRP"])
                                {
                                    if (x == 2 && q != 0)
                                    {
                                        // An MRP of 200 with 10 percent gives 200 − 200 × 0.10 =
                                        // 180.
                                        DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(r - (r) * (q / 100));
                                    }
                                    if (y == 2 && w != 0)
                                    {
                                        DGV_PurOrd.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(r - (r) * (w / 100));
                                    }
                                    if (Z == 2 && e1 != 0)
                                    {
                                        DGV_PurOrd.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(r - (r) * (e1 / 100));
                                    }
                                    if (z == 2 && e2 != 0)
                                    {
                                        DGV_PurOrd.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(r - (r) * (e2 / 100));
                                    }
                                    if (zz == 2 && ee != 0)
                                    {
                                        DGV_PurOrd.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(r - (r) * (ee / 100));
                                    }
                                }
                                // Editing the retail rate derives each rate whose flag is 3 as a
                                // discount off the retail rate.
                                if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"])
                                {
                                    if (x == 3 && q != 0)
                                    {
                                        // Here the retail rate is reduced by its own percentage
                                        // and written back, so an entered 150 with 10 percent
                                        // becomes 135.
                                        DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(p - (p) * (q / 100));
                                    }
                                    if (y == 3 && w != 0)
                                    {
                                        DGV_PurOrd.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(p - (p) * (w / 100));
                                    }
                                    if (Z == 3 && e1 != 0)
                                    {
                                        DGV_PurOrd.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(p - (p) * (e1 / 100));
                                    }
                                    if (z == 3 && e2 != 0)
                                    {
                                        DGV_PurOrd.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(p - (p) * (e2 / 100));
                                    }
                                    if (zz == 3 && ee != 0)
                                    {
                                        DGV_PurOrd.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(p - (p) * (ee / 100));
                                    }
                                }
                                // A blank MRP counts as 0, so with a positive purchase rate an
                                // empty MRP is shaded pink as well.
                                if (r < i)
                                {
                                    DGV_PurOrd.Rows[RIndex].Cells["ColumnMRP"].Style.BackColor = Color.LightPink;
                                }
                                else
                                {
                                    DGV_PurOrd.Rows[RIndex].Cells["ColumnMRP"].Style.BackColor = Color.White;
                                }
                                // The retail rate is shaded pink when it is below the purchase
                                // rate, or above a non-zero MRP. The retail rate is read again
                                // here, so a value just recomputed above is checked as it now is.
                                p = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"].Value);
                                if ((p < i)||(r<p&&r!=0))
                                {
                                    DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"].Style.BackColor = Color.LightPink;
                                }
                                else
                                {
                                    DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"].Style.BackColor = Color.White;
                                }
                            }
                            // Holds the discount percent of the row. It stays 0 when the cell is
                            // blank, because null converts to 0.
                            double l = 0;
                            if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnDiscp"])
                            {
                                if (Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnDiscp"].Value) != 0)
                                {
                                    l = Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnDiscp"].Value);
                                }
                                // Clearing the percent also clears the discount amount. A non-zero
                                // percent leaves the amount as it is here.
                                if (l == 0)
                                {
                                    DGV_PurOrd.Rows[RIndex].Cells["ColumnDiscAmt"].Value = 0;
                                }
                            }
                            // A size entry such as "6-10" or "6-10,2" is expanded into one size
                            // grid row per size. Each row carries a copy of this order row's
                            // rates, tax, batch and ids.
                            if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnSize"])
                            {
                                try
                                {
                                    // The size grid is cleared first, so it only ever shows the
                                    // current range. If the text cannot be parsed, the catch below
                                    // leaves the grid empty and the panel hidden, because the
                                    // panel is shown only after parsing.
                                    DGV_SizeD.Rows.Clear();
                                    string s = DGV_PurOrd.Rows[RIndex].Cells["ColumnSize"].Value.ToString();
                                    string[] some = null;
                                    // Splitting on both separators gives the lower bound, the
                                    // upper bound and an optional step: "6-10,2" gives 6, 10 and
                                    // 2.
                                    some = s.Split('-', ',');
                                    // A value without a second part, such as "6", fails at some[1]
                                    // and goes to the catch below.
                                    int n1 = Convert.ToInt32(some[0]);
                                    int n2 = Convert.ToInt32(some[1]);
                                    int n3 = 0;
                                    try
                                    {
                                        // The step is optional. When it is missing or not a
                                        // number, n3 stays 0 and the loop steps by 1.
                                        n3 = Convert.ToInt32(some[2]);
                                    }
                                    catch { }
                                    int p1;
                                    // Reversed bounds are swapped, so "10-6" is expanded as 6 to
                                    // 10.
                                    if (n1 > n2)
                                    {
                                        p1 = n1;
                                        n1 = n2;
                                        n2 = p1;
                                    }
                                    
                                    // The size panel is docked to the right of the form before its
                                    // rows are filled.
                                    PanelSize.Visible = true;
                                    PanelSize.Dock = DockStyle.Right;
                                    int c = n2 - n1;
                                    int c1 = 0;

                                    // The loop counter only moves after the first row. The first
                                    // row holds n1, and each later row holds the next step, until
                                    // the next size would pass n2. For "6-10" this gives 6, 7, 8,
                                    // 9, 10. For "6-10,3" it gives 6, 9. Equal bounds give a
                                    // single row.
                                    for (int i = n1; (c1 == 0 ? i : i + (n3 > 0 ? n3 : 1)) <= n2;)
                                    {
                                        // Each pass adds exactly one row, so c1 is both the row
                                        // index and the count of sizes written.
                                        DGV_SizeD.Rows.Add(1);
                                        // The type column is copied from the order row into every
                                        // size row.
                                        DGV_SizeD.Rows[c1].Cells["ColumnType3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnType"].Value;

                                        if(c1==0)
                                        {
                                            // The first row takes the lower bound itself. Later
                                            // rows add the step first and then store the result.
                                            DGV_SizeD.Rows[c1].Cells["ColumnSize3"].Value = i;
                                        }
                                        else if (n3 > 0)
                                        {
                                            // A step of 0 or less falls through to the else branch
                                            // and counts up by 1.
                                            DGV_SizeD.Rows[c1].Cells["ColumnSize3"].Value = (i + n3);
                                            i += n3;
                                        }
                                        else 
                                        {
                                            DGV_SizeD.Rows[c1].Cells["ColumnSize3"].Value = (i + 1);
                                            i += 1;
                                        }
                                       
                                        // Every size row starts with the same prices and tax as
                                        // the order row, so each size can later be changed on its
                                        // own.
                                        DGV_SizeD.Rows[c1].Cells["ColumnPRate3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnPRate"].Value;
                                        DGV_SizeD.Rows[c1].Cells["ColumnMRP3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnMRP"].Value;
                                        DGV_SizeD.Rows[c1].Cells["ColumnReRate3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnReRate"].Value;
                                        DGV_SizeD.Rows[c1].Cells["ColumnStkRate3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnStkRate"].Value;
                                        DGV_SizeD.Rows[c1].Cells["ColumnTrRate3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnTrRate"].Value;
                                        DGV_SizeD.Rows[c1].Cells["ColumnTaxid3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnTaxid"].Value;
                                        DGV_SizeD.Rows[c1].Cells["ColumnTaxType3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnTaxType"].Value;
                                        DGV_SizeD.Rows[c1].Cells["ColPSys3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColPSys"].Value;
                                        DGV_SizeD.Rows[c1].Cells["ColSType3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColSType"].Value;
                                        // Each size row starts with a fixed value of 1 in this
                                        // column.
                                        DGV_SizeD.Rows[c1].Cells["ColumnNB3"].Value = 1;
                                        DGV_SizeD.Rows[c1].Cells["ColumnBatchId3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnBatchId"].Value;
                                        DGV_SizeD.Rows[c1].Cells["ColOrdId3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColOrdId"].Value;
                                        DGV_SizeD.Rows[c1].Cells["ColumnId3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnId"].Value;
                                        DGV_SizeD.Rows[c1].Cells["ColumnTaxAmt3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnTaxAmt"].Value;
                                        DGV_SizeD.Rows[c1].Cells["ColumnMark3"].Value = DGV_PurOrd.Rows[RIndex].Cells["ColumnMark"].Value;
                                        // The panel size is set inside the loop, so it is the same
                                        // after one row or many.
                                        PanelSize.Size = new Size(550, 60);
                                        c1++;
                                    }
                                    // The cursor is placed in the quantity column of the first
                                    // size row, which the loop always creates when parsing
                                    // succeeds.
                                    PanelSize.Focus();
                                    DGV_SizeD.Focus();
                                    DGV_SizeD.CurrentCell = DGV_SizeD.Rows[0].Cells["ColumnQnty"];
                                }
                                catch { }
                            }
                            // Leaving the total cell moves the cursor to the product name cell of
                            // the next row, or of the same row when it is the last.
                            if (DGV_PurOrd.Columns["ColumnTotal"].Index == CIndex)
                            {
                                RIndex = Math.Min(RIndex + 1, DGV_PurOrd.Rows.Count - 1);
                                CIndex = DGV_PurOrd.Columns["ColumnPrdName"].Index;
                            }
                            else
                            {
                                // Otherwise the next cell follows the discount path. A positive
                                // discount percent moves on to the special discount column when it
                                // is shown, or else to the total. A zero percent leaves CIndex
                                // unchanged.
                                if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnDiscp"])
                                {
                                    if (Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnDiscp"].Value) > 0)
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

                                }
                                else if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnDiscAmt"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnSDisc"])
                                {
                                    // After a discount amount or special discount, the cursor
                                    // skips straight to the total.
                                    CIndex = DGV_PurOrd.Columns["ColumnTotal"].Index;
                                }
                            }
                            // This applies whichever target was chosen above. When no rule
                            // matched, CIndex still holds the edited column, so the edited cell
                            // stays current.
                            DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells[CIndex];
                            // This block runs only while FlgEdit is 0 and SetEnter is true, and it
                            // sets FlgEdit to 1. It runs again only after FlgEdit is set back to
                            // 0.
                            if (FlgEdit == 0)
                            {
                                if (SetEnter)
                                {
                                    FlgEdit = 1;
                                   
                                   
                                    // The cursor is taken back to the edited cell before looking
                                    // for the next visible column.
                                    CIndex = e.ColumnIndex;
                                    RIndex = e.RowIndex;                                    
                                    // Hidden columns after the edited one are skipped, up to the
                                    // total column. If column 3 was edited and columns 4 and 5 are
                                    // hidden, CIndex ends at 5, so the cell at 6 is chosen.
                                    while (DGV_PurOrd.Columns[CIndex + 1].Visible != true && CIndex < DGV_PurOrd.Columns["ColumnTotal"].Index)
                                    {
                                        CIndex = CIndex + 1;
                                    }
                                    // The move to the next visible column is made only on the last
                                    // row. Other rows keep the cell chosen above.
                                    if (RIndex == DGV_PurOrd.Rows.Count - 1)
                                    {
                                        DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells[CIndex + 1];
                                    }    
                                                                
                                }
                            }
                            // Whatever the branches chose, the shared cursor is synced to the cell
                            // the grid actually shows, which the key press handler relies on.
                            CIndex = DGV_PurOrd.CurrentCell.ColumnIndex;
                            RIndex = DGV_PurOrd.CurrentRow.Index;                            
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text is shown to the user, and the handler goes on to reset
                // flag.
                MessageBox.Show(ex.ToString());
            }
            // Runs after both success and failure, so a flag of 2 from the product search or 50
            // lasts for one end-edit only.
            flag = 0;
        }
        /// <summary>
        /// Handles Enter by moving through the same cell order as the end-edit handler and by
        /// closing row entry. Any other key typed on a product name cell opens the product search
        /// with that key as its first character.
        /// </summary>
        private void DGV_PurOrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            {
                // Enter is character code 13. The outer block handles Enter, and the check at the
                // end handles every other key.
                if (e.KeyChar == 13)
                {
                    // Enter on an empty product name cell ends line entry. The blank new row is
                    // removed, the cursor goes to the total of the last real row, and focus moves
                    // to the note box.
                    if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnPrdName"] && DGV_PurOrd.Rows[RIndex].Cells["ColumnPrdName"].Value == null)
                    {
                        // Turning this off removes the new row first, so Rows.Count − 1 then
                        // points at the last filled row. With 3 filled rows plus the new row,
                        // RIndex becomes 2.
                        DGV_PurOrd.AllowUserToAddRows = false;
                        if (DGV_PurOrd.Rows.Count > 0)
                        {
                            RIndex = DGV_PurOrd.Rows.Count - 1;
                            DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells["ColumnTotal"];
                            CIndex = DGV_PurOrd.Columns["ColumnTotal"].Index;
                            DGV_PurOrd.AllowUserToAddRows = false;
                            // The return stops the generic Enter navigation below from moving the
                            // cursor again.
                            txtNote.Focus();
                            return;
                        }
                    }
                    else if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnMRP"] && DGV_PurOrd.Rows[RIndex].Cells["ColumnMRP"].Value == null)
                    {                        
                        // Enter on an empty MRP cell also ends entry, but the cursor is left on
                        // the quantity of the last row before focus goes to the note box.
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

                    // With no rows left, Enter only moves focus to the note box.
                    if (DGV_PurOrd.Rows.Count > 0)
                    {
                        // Enter on the total cell sends the cursor back to a missing or zero
                        // quantity, or moves it to the next row's product name when the row is
                        // complete.
                        if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnTotal"])
                        {
                            // A null quantity converts to 0, so the two checks catch both blank
                            // and zero quantities.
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
                                    // Only on the last row is a new row added, so that RIndex + 1
                                    // below always names an existing row.
                                    if (DGV_PurOrd.CurrentCell.RowIndex == DGV_PurOrd.Rows.Count - 1)
                                    {
                                        DGV_PurOrd.AllowUserToAddRows = true;
                                    }
                                    int c = DGV_PurOrd.Rows.Count;
                                    // The cursor moves down one row into its product name cell,
                                    // ready for the next product.
                                    RIndex = RIndex + 1;
                                    DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells["ColumnPrdName"];
                                    CIndex = DGV_PurOrd.Columns["ColumnPrdName"].Index;
                                    DGV_PurOrd.Focus();
                                    return;
                                }
                            }
                        }
                        // Reached when CIndex still points at the total column but the total
                        // branch above did not finish, for example when the product name is blank.
                        // The cursor then moves to the next row's product name, held at the last
                        // row.
                        if (DGV_PurOrd.Columns["ColumnTotal"].Index == CIndex)
                        {
                            RIndex = Math.Min(RIndex + 1, DGV_PurOrd.Rows.Count - 1);
                            CIndex = DGV_PurOrd.Columns["ColumnPrdName"].Index;
                        }
                        else
                        {
                            // The discount rule is the same as in the end-edit handler. With a
                            // zero percent, CIndex stays the same and the same cell is selected
                            // again.
                            if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnDiscp"])
                            {
                                if (Convert.ToDouble(DGV_PurOrd.Rows[RIndex].Cells["ColumnDiscp"].Value) > 0)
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

                            }
                            else if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[RIndex].Cells["ColumnTaxType"])
                            {
                                // From the tax type cell, Enter goes straight to the total.
                                CIndex = DGV_PurOrd.Columns["ColumnTotal"].Index;
                            }
                            else
                            {
                                // In every other column, Enter moves one column to the right.
                                CIndex = CIndex + 1;
                            }
                            // Hidden columns are skipped: from column 5 with column 6 hidden, the
                            // cursor lands on 7.
                            while (DGV_PurOrd.Rows[RIndex].Cells[CIndex].Visible == false)
                            {
                                CIndex = CIndex + 1;
                            }
                        }
                        // A single assignment applies whichever target was chosen, for a move
                        // along the row or to the next row.
                        DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells[CIndex];
                    }
                    else
                    {
                        txtNote.Focus();
                    }
                }
            }
            // Any key other than Enter typed on a selected product name cell starts a product
            // search instead of editing the cell.
            if (e.KeyChar != 13)
            {
                if (DGV_PurOrd.Rows.Count > 0)
                {
                    if (DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"])
                    {
                        if (DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"].Selected == true)
                        {                            
                            // The order grid is disabled while the product panel covers it,
                            // matching the end-edit path that opens the same panel.
                            DGV_PurOrd.Enabled = false;
                            PanelPrd.Visible = true;
                            
                            DgvBatch.Visible = false;
                            DGV_Prd.BringToFront();
                            // The panel takes the grid's height and a fixed width, and the batch
                            // list is hidden so only the product list shows.
                            PanelPrd.Height = DGV_PurOrd.Height;

                            PanelPrd.Width = 455;

                            // The typed character becomes the first character of the search text,
                            // in upper case: typing "a" gives "A".
                            txt_prdName.Text = e.KeyChar.ToString().ToUpper();
                            // A new event with the same character is passed to the search box's
                            // key press handler, so the character is handled as if it were typed
                            // there.
                            KeyPressEventArgs ab = new KeyPressEventArgs(e.KeyChar);
                            // gbstr is cleared before the forwarded key press runs.
                            gbstr = "";
                            txt_prdName_KeyPress(txt_prdName, ab);
                            DGV_Prd.Dock = DockStyle.Fill;
                            DGV_Prd.BringToFront();
                            // FetchPRD runs after the product grid fills the panel, and the
                            // product name cell stays current so the chosen product lands in this
                            // row.
                            FetchPRD();
                            DGV_PurOrd.CurrentCell = DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"];
                            // GlobalClass.SetRowIndex is set to 0 before focus moves to the search
                            // box.
                            GlobalClass.SetRowIndex = 0;
                            
                            txt_prdName.Focus();
                            // A flag of 2 is not 50, so the next end-edit is not skipped, and that
                            // end-edit sets flag back to 0.
                            flag = 2;
                        }
                    }
                }
            }
        
        }
    }
}
