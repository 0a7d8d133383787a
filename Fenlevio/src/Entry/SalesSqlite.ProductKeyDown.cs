/*
 * Keyboard navigation for the two pop-up lists that hang off the product text box: arrow and page
 * keys move a row index shared through GlobalClass.SetRowIndex, and every other non-Enter key
 * copies the row at that index into the form's product, stock and batch fields. The product list
 * is handled first, and Enter there returns early so the batch section is skipped. Both lists read
 * and write the same index, so it carries over when one list replaces the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        /// <summary>
        /// Runs the product section when DgvPrd is shown and the batch section when DgvBatch is
        /// shown, each against the same SetRowIndex.
        /// </summary>
        private void txtProduct_KeyDown(object sender, KeyEventArgs e)
        {
            //Prd List

            if (DgvPrd.Visible)
            {

                if (e.KeyCode == Keys.Up)
                {
                    // Up stops at the first row rather than going negative.
                    if (GlobalClass.SetRowIndex != 0) GlobalClass.SetRowIndex--; else GlobalClass.SetRowIndex = 0;
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down stops at the last row, so repeated presses keep the index at Rows.Count
                    // - 1.
                    if (GlobalClass.SetRowIndex != (DgvPrd.Rows.Count - 1)) GlobalClass.SetRowIndex++; else GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1;
                }
                else if (e.KeyCode == Keys.PageUp)
                {
                    // A page is ten rows: from index 4 this gives -6, which is then clamped to 0.
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
                    if (GlobalClass.SetRowIndex <= 0) GlobalClass.SetRowIndex = 0;
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    // With 25 rows and the index at 20, this gives 30, which is then clamped to
                    // 24, the last row.
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                    if (GlobalClass.SetRowIndex >= DgvPrd.Rows.Count) GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1;
                }
                // This is a separate if, so the navigation keys above fall through to the else
                // branch and refresh the selection with the new index.
                if (e.KeyCode == Keys.Enter)
                {
                    gbstr = txtProduct.Text.Trim();
                    if (xBatchflg == 1)
                    {
                    }
                    else if (DgvPrd.CurrentRow != null)
                    {
                        // Enter reads the ids from the grid's CurrentRow rather than from
                        // SetRowIndex, though both are kept in step by the else branch.
                        SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
                        LocSysprdL = DgvPrd.CurrentRow.Cells["Locsysprd"].Value.ToString();
                    }
                    // Returning here keeps the batch section from acting on the same Enter press.
                    return;
                }
                else
                {
                    if (xBatchflg == 1)
                    {
                    }
                    else
                    {
                        // The guard keeps the row lookup from running on an empty list.
                        if (DgvPrd.Rows.Count > 0)
                        {
                            // Moving CurrentCell to the indexed row keeps the grid's highlight in
                            // step with SetRowIndex.
                            DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"].Selected = true;
                            DgvPrd.CurrentCell = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"];
                            // Writing the name back into txtProduct replaces what was typed, so
                            // the text box follows the highlighted row.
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
                            // gbstr is only set by Enter, so prevPrd receives the text captured at
                            // the last Enter press.
                            prevPrd = gbstr;
                        }
                    }
                }
            }

            //Batch List

            if (DgvBatch.Visible)
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (GlobalClass.SetRowIndex != 0) GlobalClass.SetRowIndex--; else GlobalClass.SetRowIndex = 0;
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (GlobalClass.SetRowIndex != (DgvBatch.Rows.Count - 1)) GlobalClass.SetRowIndex++; else GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                }
                else if (e.KeyCode == Keys.PageUp)
                {
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
                    if (GlobalClass.SetRowIndex <= 0) GlobalClass.SetRowIndex = 0;
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                    if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count) GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                }
                // Enter in the batch list only stores the trimmed product text in gbstr.
                if (e.KeyCode == Keys.Enter)
                {
                    gbstr = txtProduct.Text.Trim();
                }
                else
                {
                    if (DgvBatch.Rows.Count > 0)
                    {
                        // The highlight sits on the mrp column of the row at the shared index.
                        DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                        DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];

                        // Both batch ids and both product ids come from the same row, so they
                        // describe one batch of one product.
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
