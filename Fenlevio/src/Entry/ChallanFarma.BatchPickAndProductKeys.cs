/*
 * Handles picking items from the product and batch pick-lists on a sale entry form. A double click
 * on a batch row records its batch ids, then calls dataclick and move2nextline. It then chooses
 * which invoice grid cell gets focus and, if allowed, opens a remarks panel. Key presses in the
 * product text box move a shared row index, GlobalClass.SetRowIndex, through whichever pick-list
 * is visible. They also copy that row's ids, stock and labels into form fields. Both handlers
 * share SysprdL, LocSysprdL, batchidGlobal and LocBatchidGlobal with the rest of the partial
 * class.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using MySql.Data.MySqlClient;
using System.Data.OleDb;
using RtnPrice;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Resources;
using Fenlevio.Entry;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Nothing happens when the invoice grid has no rows.
            if (DGVSaleInv.Rows.Count > 0)
            {
                if (DgvBatch.Visible == true && PanelPrd.Visible == true)
                {
                    // Batch ids are read from the current batch row only when both the batch grid
                    // and the product panel are showing, and only then is flgBat set to 1.
                    batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
                    LocBatchidGlobal = DgvBatch.CurrentRow.Cells["LocBatchid"].Value.ToString();
                    flgBat = 1;
                }
                dataclick();

                move2nextline();
                // After move2nextline, the handler stops early when PrdStack has reached the
                // product row count and OnOkP is true, so neither the focus change nor the remarks
                // panel runs.
                if (PrdStack >= DgvPrd.Rows.Count && OnOkP == true)
                {
                    return;
                }
                // Focus is placed only once both pick-lists are hidden. A zero rate with an empty
                // ColType goes to ColType, or to ColRate if ColType is hidden. A zero rate with a
                // type goes to ColRate. A nonzero rate goes to ColQnty, or to ColRate when
                // AllowMultiRate is on. colindx always follows the chosen column.
                if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                {
                    if ((Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0) && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
                    {
                        if (DGVSaleInv.Columns["ColType"].Visible)
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                            colindx = DGVSaleInv.Columns["ColType"].Index;
                        }
                        else
                            if (DGVSaleInv.Columns["ColRate"].Visible)
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                            colindx = DGVSaleInv.Columns["ColRate"].Index;
                        }

                    }
                    else
                        if ((Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0) && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                        colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
                    else
                        if (GlobalClass.AllowMultiRate == false)
                    {

                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColQnty"];
                        colindx = DGVSaleInv.Columns["ColQnty"].Index;


                    }
                    else
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                        colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
                    DGVSaleInv.Focus();
                }
                if (GlobalClass.AllowSaleAddNote == true)
                {
                    if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                    {

                        // The remarks panel is docked to the right at 400 by 291 and takes focus
                        // so a note can be typed for the current invoice line.
                        PanelRemarks.Visible = true;
                        PanelRemarks.BringToFront();
                        PanelRemarks.Dock = DockStyle.Right;
                        PanelRemarks.Size = new System.Drawing.Size(400, 291);
                        txtRemks.Focus();
                        try
                        {
                            // When flg is 0, the line's existing ColRemarks text is loaded;
                            // otherwise the box starts empty. Any exception while reading the cell
                            // also leaves it empty.
                            if (flg == 0)
                            {
                                txtRemks.Text = DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value.ToString();
                            }
                            else
                            {
                                txtRemks.Text = "";
                            }
                        }
                        catch
                        {
                            txtRemks.Text = "";
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Handles the product grid first and then the batch grid, so one key press can act on both
        /// when both are visible. An Enter on the product grid returns before the batch part.
        /// </summary>
        private void txtProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (DgvPrd.Visible == true)
            {
                if (e.KeyCode == Keys.Up)
                {
                    // Up and Down move one row and stop at the ends. With 5 rows, Down at index 4
                    // stays at 4, and Up at 0 stays at 0.
                    if (GlobalClass.SetRowIndex != 0)
                    {
                        GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 1;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (GlobalClass.SetRowIndex != DgvPrd.Rows.Count - 1)
                    {
                        GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 1;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1;
                    }
                }
                else if (e.KeyCode == Keys.PageUp)
                {
                    // PageUp moves ten rows and clamps at zero. From index 7 it goes to -3, which
                    // becomes 0.
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
                    if (GlobalClass.SetRowIndex > 0)
                    {
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    // PageDown moves ten rows and clamps to the last row. With 25 rows, index 20
                    // goes to 30, which becomes 24.
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                    if (GlobalClass.SetRowIndex >= DgvPrd.Rows.Count)
                    {
                        GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1;
                    }
                }

                // Enter saves the trimmed text in gbstr. Unless xBatchflg is 1, it takes the
                // product ids from the grid's current row, not from SetRowIndex.
                if (e.KeyCode == Keys.Return)
                {
                    gbstr = txtProduct.Text.Trim();
                    if (xBatchflg == 1)
                    {
                    }
                    else
                    {
                        SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
                        LocSysprdL = DgvPrd.CurrentRow.Cells["Locsysprd"].Value.ToString();

                    }
                    return;
                }
                else
                {
                    // Every key other than Enter, arrows included, runs this sync, so the
                    // highlighted row follows the index just changed. An empty gbstr clears the
                    // text box and stops here.
                    if (xBatchflg == 1)
                    {
                    }
                    else
                    {
                        if (DgvPrd.Rows.Count > 0)
                        {
                            if (gbstr == "")
                            {
                                txtProduct.Text = "";
                                return;
                            }
                            // Selects the row's prdname cell. It copies its name, ids, rack,
                            // manufacturer, group name (into both tax labels), remark and closing
                            // stock (into both stock labels). prevPrd keeps the current gbstr.
                            DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"].Selected = true;
                            DgvPrd.CurrentCell = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"];
                            txtProduct.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"].Value.ToString();
                            SysprdL = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                            LocSysprdL = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["Locsysprd"].Value.ToString();
                            lblRack.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["SRack"].Value.ToString();
                            lblMfg.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["mfgname"].Value.ToString();
                            lblTaxP.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["stkgrpName"].Value.ToString();
                            txtPrdRemrk.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdRemark"].Value.ToString();
                            lblStock.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString();
                            lblTaxPB.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["stkgrpName"].Value.ToString();
                            lblStockB.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString();
                            prevPrd = gbstr;
                        }

                    }

                }
            }

            // Uses the same shared SetRowIndex as the product grid, so the index carries over when
            // the batch list is shown.
            if (DgvBatch.Visible == true)
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (GlobalClass.SetRowIndex != 0)
                    {
                        GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 1;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (GlobalClass.SetRowIndex != DgvBatch.Rows.Count - 1)
                    {
                        GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 1;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                    }

                }
                else if (e.KeyCode == Keys.PageUp)
                {
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
                    if (GlobalClass.SetRowIndex > 0)
                    {
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                    // As in the product grid, an index at or past the row count is set to the last
                    // row.
                    if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count)
                    {
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                    }
                }
                // Here Enter only refreshes gbstr. It neither returns nor copies batch ids.
                if (e.KeyCode == Keys.Return)
                {
                    gbstr = txtProduct.Text.Trim();
                    
                }
                else
                {
                    if (DgvBatch.Rows.Count > 0)
                    {
                        // The index is used only when it is below the batch row count, so a value
                        // left over from a longer product list is skipped.
                        if (DgvBatch.Rows.Count > GlobalClass.SetRowIndex)
                        {
                            // Selects the row's mrp cell and copies its batch and product ids into
                            // the shared fields. Its ClStk value goes into both stock labels.
                            DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                            DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];
                            batchidGlobal = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();
                            LocBatchidGlobal = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["LocBatchid"].Value.ToString();
                            SysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                            LocSysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["Locsysprd"].Value.ToString();
                            lblStock.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["ClStk"].Value.ToString();
                            lblStockB.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["ClStk"].Value.ToString();
                        }
                    }

                }
            }

        }
    }
}
