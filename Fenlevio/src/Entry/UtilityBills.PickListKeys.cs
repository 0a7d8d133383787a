/*
 * Handles keys pressed in the product text box while the product or batch pick list is showing.
 * Up, Down, PageUp and PageDown move the shared GlobalClass.SetRowIndex within the visible grid's
 * rows. The row at that index is then highlighted and its cells copied into the form's text box,
 * labels and the SysprdL and batchidGlobal fields. Return instead stores the trimmed typed text in
 * gbstr. The two grids are checked one after the other, so if both are visible, one key press
 * moves the same index twice.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Media;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    /// <summary>
    /// Summary description for Utility Bill entry
    /// </summary>
    public partial class UtilityBills : System.Windows.Forms.Form
    {
        /// <summary>
        /// Product details are refreshed only when xBatchflg is not 1; batch details are refreshed
        /// regardless of that flag.
        /// </summary>
        private void txtProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (DgvPrd.Visible == true)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    // Up stops at the first row: at index 0 the index stays 0, otherwise it drops
                    // by one.
                    if (GlobalClass.SetRowIndex != 0)
                        GlobalClass.SetRowIndex -= 1;
                    else
                        GlobalClass.SetRowIndex = 0;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    // Down stops at the last row, Rows.Count - 1; with 8 rows, index 7 stays 7.
                    if (GlobalClass.SetRowIndex != DgvPrd.Rows.Count - 1)
                        GlobalClass.SetRowIndex += 1;
                    else
                        GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.PageUp)
                {
                    // PageUp jumps ten rows and clamps at the top: index 4 becomes -6, then 0.
                    GlobalClass.SetRowIndex -= 10;
                    if (GlobalClass.SetRowIndex <= 0)
                        GlobalClass.SetRowIndex = 0;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.PageDown)
                {
                    // PageDown jumps ten rows and clamps at the bottom: with 25 rows, index 20
                    // becomes 30, which is at least 25, so it is set to 24.
                    GlobalClass.SetRowIndex += 10;
                    if (GlobalClass.SetRowIndex >= (DgvPrd.Rows.Count))
                        GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1;
                }

                // Return records the typed text and, outside batch mode, takes sysprd from the
                // grid's CurrentRow rather than from SetRowIndex. It then returns before the row
                // refresh below.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    gbstr = txtProduct.Text.Trim();
                    if (xBatchflg != 1)
                    {
                        if (DgvPrd.Rows.Count > 0)
                        {
                            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString().Trim();
                        }
                    }
                    return;
                }
                // In batch mode every other key still moves the index, but the product details are
                // not copied.
                if (xBatchflg == 1)
                    return;
                if (DgvPrd.Rows.Count > 0)
                {
                    if (GlobalClass.SetRowIndex < DgvPrd.Rows.Count)
                    {
                        // Selecting the cell and making it CurrentCell keeps the grid highlight in
                        // step with the index. Both tax labels get stkgrpName and both stock
                        // labels get clstk.
                        DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"].Selected = true;
                        DgvPrd.CurrentCell = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"];
                        txtProduct.Text = DgvPrd["prdname", GlobalClass.SetRowIndex].Value.ToString().Trim();
                        SysprdL = DgvPrd["sysprd", GlobalClass.SetRowIndex].Value.ToString().Trim();
                        lblRack.Text = DgvPrd["SRack", GlobalClass.SetRowIndex].Value.ToString().Trim();
                        lblMfg.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["mfgname"].Value.ToString().Trim();
                        lblTaxP.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["stkgrpName"].Value.ToString().Trim();
                        txtPrdRemrk.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdRemark"].Value.ToString().Trim();
                        lblStock.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString().Trim();
                        lblTaxPB.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["stkgrpName"].Value.ToString().Trim();
                        lblStockB.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString().Trim();
                        // prevPrd takes gbstr, the text trimmed at the last Return, not the
                        // product name just written to txtProduct.
                        prevPrd = gbstr;
                    }
                }
            }
            // This is not an else branch, so it runs even after the product list has been handled
            // for the same key.
            if (DgvBatch.Visible == true)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    if (GlobalClass.SetRowIndex != 0)
                        GlobalClass.SetRowIndex -= 1;
                    else
                        GlobalClass.SetRowIndex = 0;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    if (GlobalClass.SetRowIndex != DgvBatch.Rows.Count - 1)
                        GlobalClass.SetRowIndex += 1;
                    else
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.PageUp)
                {
                    GlobalClass.SetRowIndex -= 10;

                    if (GlobalClass.SetRowIndex <= 0)
                        GlobalClass.SetRowIndex = 0;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.PageDown)
                {
                    GlobalClass.SetRowIndex += 10;

                    if (GlobalClass.SetRowIndex >= (DgvBatch.Rows.Count))
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                }

                // Return in the batch list only stores the typed text; no batch row is copied.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    gbstr = txtProduct.Text.Trim();
                }
                else
                {
                    // As in the product list, the index is checked against the row count.
                    if (DgvBatch.Rows.Count > 0 && GlobalClass.SetRowIndex < DgvBatch.Rows.Count)
                    {

                        // The mrp cell marks the selected batch. batchidGlobal and SysprdL come
                        // from that row, and ClStk fills both stock labels.
                        DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                        DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];
                        batchidGlobal = DgvBatch["batchid", GlobalClass.SetRowIndex].Value.ToString().Trim();
                        SysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString().Trim();
                        lblStock.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["ClStk"].Value.ToString().Trim();
                        lblStockB.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["ClStk"].Value.ToString().Trim();
                    }
                }
            }
        }
    }
}
