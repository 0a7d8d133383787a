/*
 * Moves a highlighted row through whichever lookup grid is visible, the product grid or the batch
 * grid, as keys are pressed in the product text box. Both grids share GlobalClass.SetRowIndex as
 * their cursor: the arrow keys move it by one, PageUp and PageDown by ten, and it is clamped to
 * the grid's rows. Any key other than Enter then copies the indexed row into the entry fields.
 * Enter records the trimmed text, and for the product grid it stops before the batch grid is
 * handled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        private void txtProduct_KeyDown(object sender, KeyEventArgs e)
        {
            #region Product list down and up key

            if (DgvPrd.Visible)
            {
                if (e.KeyCode == Keys.Up)
                {
                    // Up stops at the first row; at index 0 the value simply stays 0.
                    if (GlobalClass.SetRowIndex != 0)
                    {
                        GlobalClass.SetRowIndex--;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }

                }
                else if (e.KeyCode == Keys.Down)
                {
                    // When the grid is empty, Count - 1 is -1, so the index still increments; the
                    // Count check before the rows are read keeps that from indexing a missing row.
                    if (GlobalClass.SetRowIndex != DgvPrd.Rows.Count - 1)
                    {
                        GlobalClass.SetRowIndex++;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1;
                    }

                }
                else if (e.KeyCode == Keys.PageUp)
                {
                    // The index is clamped to 0 when the step lands at or below zero, e.g. 7 - 10
                    // = -3 becomes 0.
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
                    // Past the end the index is pinned to the last row, e.g. with 25 rows, 20 + 10
                    // = 30 becomes 24.
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                    if (GlobalClass.SetRowIndex >= DgvPrd.Rows.Count)
                    {
                        GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1;
                    }
                }

                // Enter leaves the cursor where the earlier keys put it and takes the product id
                // from the grid's CurrentRow, not from SetRowIndex.
                if (e.KeyCode == Keys.Enter)
                {
                    gbstr = txtProduct.Text.Trim();
                    if (xBatchflg != 1)
                    {
                        if (DgvPrd.Rows.Count > 0)
                        {
                            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString().Trim();

                        }
                    }
                    // This return also skips the batch section, so on Enter a visible batch grid
                    // is not processed.
                    return;
                }
                else
                {
                    // When xBatchflg is 1, the product grid is navigated but no row is copied into
                    // the fields.
                    if (xBatchflg == 1)
                    {
                    }
                    else
                    {
                        // This runs for every non-Enter key, not only navigation keys, so typing
                        // also refreshes the fields from the indexed row. The bounds check covers
                        // indexes left past the end by Down on an empty grid.
                        if (DgvPrd.Rows.Count > 0 && GlobalClass.SetRowIndex < DgvPrd.Rows.Count)
                        {
                            DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"].Selected = true;
                            DgvPrd.CurrentCell = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"];
                            // The text box being typed in is overwritten with the highlighted
                            // product's name.
                            txtProduct.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"].Value.ToString().Trim();
                            SysprdL = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString().Trim();
                            lblRack.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["SRack"].Value.ToString().Trim();
                            lblMfg.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["mfgname"].Value.ToString().Trim();
                            // The stkgrpName and clstk columns are each shown in two labels,
                            // lblTaxP/lblTaxPB and lblStock/lblStockB.
                            lblTaxP.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["stkgrpName"].Value.ToString().Trim();
                            txtPrdRemrk.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdRemark"].Value.ToString().Trim();
                            lblStock.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString().Trim();
                            lblTaxPB.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["stkgrpName"].Value.ToString().Trim();
                            lblStockB.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString().Trim();

                            // gbstr holds the text captured at the last Enter, not the name just
                            // written above.
                            prevPrd = gbstr;
                        }
                    }
                }
            }
            #endregion
            #region Batch list down and up key

            // The batch grid reuses the same SetRowIndex as the product grid, so the row reached
            // in one grid carries over to the other.
            if (DgvBatch.Visible)
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (GlobalClass.SetRowIndex != 0)
                    {
                        GlobalClass.SetRowIndex--;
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
                        GlobalClass.SetRowIndex++;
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
                    if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count)
                    {
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                    }
                }

                if (e.KeyCode == Keys.Enter)
                {
                    // Unlike the product grid, Enter here only records the text and does not
                    // return or read the selected row.
                    gbstr = txtProduct.Text.Trim();
                }
                else
                {
                    // Only a non-empty grid is checked here; the index itself is not compared with
                    // Count.
                    if (DgvBatch.Rows.Count > 0)
                    {
                        DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                        DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];
                        // The chosen batch id and product id are stored in form fields for use
                        // outside this handler.
                        batchidGlobal = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString().Trim();
                        SysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString().Trim();
                        lblStock.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["ClStk"].Value.ToString().Trim();
                        lblStockB.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["ClStk"].Value.ToString().Trim();
                    }
                }
            }
            #endregion

        }

    }
}
