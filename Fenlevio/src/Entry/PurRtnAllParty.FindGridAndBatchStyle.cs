/*
 * Handles three jobs on the purchase-return form: copying a product picked in the product lookup
 * grid into the purchase grid, filtering the invoice list as the user types in the find box, and
 * laying out the batch grid shown over the product panel. A double-click on DGV_Prd fills the
 * current DGV_Purchase row, hides PanelPrd, re-enables the entry panels and moves the cursor to
 * the last purchase row. GlobalClass.SetRowIndex is shared state: the double-click handler writes
 * the clicked row index, and DgvBatchStyle resets it to 0 and then points it at the batch that
 * matches the current purchase row. ClgFindGrd closes the find panel and restores the main panels.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace Fenlevio.Entry  
{
    public partial class PurRtnAllParty : Form
    {      
        /// <summary>
        /// Copies the clicked product into DGV_Purchase only when DGV_Prd's current row is
        /// selected; otherwise focus goes to txtNote and the tax grid panel replaces the details
        /// panel. The empty catch swallows any exception, such as indexing Rows with -1 for a
        /// header double-click or calling ToString on a null cell Value. Cells already written
        /// before the exception stay filled.
        /// </summary>
        private void DGV_Prd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int CurRow = e.RowIndex;
                // Publishes the clicked row index so other code reading GlobalClass.SetRowIndex
                // knows which lookup row was used.
                GlobalClass.SetRowIndex = CurRow;
                txt_prdName.Text = DGV_Prd.Rows[CurRow].Cells["Product"].Value.ToString();
                // Tests the selection of the grid's current row, not the row at CurRow.
                if (DGV_Prd.CurrentRow.Selected)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value = DGV_Prd.Rows[CurRow].Cells["sysprd"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value = DGV_Prd.Rows[CurRow].Cells["Product"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value = DGV_Prd.Rows[CurRow].Cells["Packing"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_Prd.Rows[CurRow].Cells["PrdCode"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = 1;

                    // An empty source value becomes the integer 0, and any other value is copied
                    // as its string, so the purchase cell holds either an int or a string. For
                    // example, an empty "Pur Rate" gives ColumnPRate = 0, while "12.50" gives
                    // "12.50". A DBNull source also maps to 0, because DBNull.ToString returns an
                    // empty string.
                    if ((DGV_Prd.Rows[CurRow].Cells["Pur Rate"].Value).ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_Prd.Rows[CurRow].Cells["Pur Rate"].Value.ToString();
                    }

                    if ((DGV_Prd.Rows[CurRow].Cells["M R P"].Value).ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_Prd.Rows[CurRow].Cells["M R P"].Value.ToString();
                    }

                    if ((DGV_Prd.Rows[CurRow].Cells["Sale Rate"].Value).ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRetRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRetRate"].Value = DGV_Prd.Rows[CurRow].Cells["Sale Rate"].Value.ToString();
                    }

                    if ((DGV_Prd.Rows[CurRow].Cells["Stock Rate"].Value).ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_Prd.Rows[CurRow].Cells["Stock Rate"].Value.ToString();
                    }
                    // Same empty-to-zero rule as the rate columns above, applied to the transfer
                    // rate and then Rate1 to Rate3.
                    if ((DGV_Prd.Rows[CurRow].Cells["Transfer Rate"].Value).ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DGV_Prd.Rows[CurRow].Cells["Transfer Rate"].Value.ToString();
                    }
                    if ((DGV_Prd.Rows[CurRow].Cells["Rate1"].Value).ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = DGV_Prd.Rows[CurRow].Cells["Rate1"].Value.ToString();
                    }
                    if ((DGV_Prd.Rows[CurRow].Cells["Rate2"].Value).ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = DGV_Prd.Rows[CurRow].Cells["Rate2"].Value.ToString();
                    }
                    if ((DGV_Prd.Rows[CurRow].Cells["Rate3"].Value).ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = DGV_Prd.Rows[CurRow].Cells["Rate3"].Value.ToString();
                    }

                    // These columns skip the empty check, so an empty source is copied as an empty
                    // string. Only the tax description is trimmed.
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = DGV_Prd.Rows[CurRow].Cells["ptaxid"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = DGV_Prd.Rows[CurRow].Cells["taxdesc"].Value.ToString().Trim();
                    DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = DGV_Prd.Rows[CurRow].Cells["psysid"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = DGV_Prd.Rows[CurRow].Cells["Sale Discount"].Value.ToString();
                    // Every row filled from this lookup gets the string "4" in ColSType.
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = (4).ToString();

                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;

                    // Returns control from the product overlay to the purchase entry: the lookup
                    // panel is hidden and the grid, note and button panels accept input again.
                    DGV_Purchase.Enabled = true;
                    PanelPrd.Visible = false;
                    panelGrd.Enabled = true;
                    panelNote.Enabled = true;
                    panelBtn.Enabled = true;

                    // Moves the current cell to the last purchase row. It lands on ColumnType when
                    // that column is visible and on ColumnPRate otherwise, and CIndex records the
                    // chosen column's index. Because CurrentRow follows the new current cell, the
                    // writes after this step go to whichever row is current afterwards.
                    if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"].Visible)
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"];
                        CIndex = DGV_Purchase.Columns["ColumnType"].Index;
                    }
                    else
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnPRate"];
                        CIndex = DGV_Purchase.Columns["ColumnPRate"].Index;
                    }

                    // Copies the per-rate "RtOn" and "Rt" values as strings without the
                    // empty-to-zero rule.
                    DGV_Purchase.CurrentRow.Cells["ColSlRtOn"].Value = DGV_Prd.Rows[CurRow].Cells["SlRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColStkRtOn"].Value = DGV_Prd.Rows[CurRow].Cells["StkRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColTrnRtOn"].Value = DGV_Prd.Rows[CurRow].Cells["TrnRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt1RtOn"].Value = DGV_Prd.Rows[CurRow].Cells["Rt1RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt2RtOn"].Value = DGV_Prd.Rows[CurRow].Cells["Rt2RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt3RtOn"].Value = DGV_Prd.Rows[CurRow].Cells["Rt3RtOn"].Value.ToString();

                    DGV_Purchase.CurrentRow.Cells["ColSlRt"].Value = DGV_Prd.Rows[CurRow].Cells["SlRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColStkRt"].Value = DGV_Prd.Rows[CurRow].Cells["StkRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColTrnRt"].Value = DGV_Prd.Rows[CurRow].Cells["TrnRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt1Rt"].Value = DGV_Prd.Rows[CurRow].Cells["Rt1Rt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt2Rt"].Value = DGV_Prd.Rows[CurRow].Cells["Rt2Rt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt3Rt"].Value = DGV_Prd.Rows[CurRow].Cells["Rt3Rt"].Value.ToString();

                    DGV_Purchase.Focus(); 
                }
                else
                {
                    // No selected product row: focus moves to the note field and the tax grid is
                    // shown in place of the detail panel and grid.
                    txtNote.Focus();
                    panel_InTaxGrid.Visible = true;
                    panelDetails.Visible = false;
                    DGV_Detail.Visible = false;
               
                }
            }
            catch
            {
            }
        }
       
        /// <summary>
        /// Closes the invoice find view. It shows the top and grid panels, hides the
        /// purchase-to-sale panel and lets VisibleBtn restore the buttons.
        /// </summary>
        private void ClgFindGrd()
        {
            PanelFind.Visible = false;
            panelTop.Visible = true;
            panelGrd.Visible = true;
            panelPur2Sale.Visible = false;
            VisibleBtn();
        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // Doubles single quotes so the text can sit inside a quoted RowFilter literal; for
            // example, O'Neil becomes O''Neil. Leading and trailing spaces are trimmed first.
            string findText = txtFind.Text.Trim().Replace("'", "''");
            // Builds a fresh view over dtInvFill on each keystroke, so the underlying table is
            // never altered by the filter.
            DataView dvFind = new DataView(dtInvFill);
            // Prefix match joined with OR across five columns: a row stays if any of them starts
            // with the typed text. Brackets are needed for the column names that contain spaces.
            dvFind.RowFilter = "[Bill Date] like '" + findText + "%'" +
            " or [System No] like '" + findText + "%'" +
            " or BillNo like '" + findText + "%'" +
            " or Name like '" + findText + "%'" +
            " or Town like '" + findText + "%'" ;
            // Rebinds the invoice grid to the filtered view, then BtnVisible updates the buttons
            // for the new result.
            DGV_Invoice.DataSource = dvFind;
            BtnVisible();
        }
      
        /// <summary>
        /// Shows DgvBatch in place of DGV_Prd inside PanelPrd, hides its internal columns, sets
        /// headers, widths and number formats, and selects the batch already chosen on the current
        /// purchase row. It relies on DgvBatch already holding columns with every name used here.
        /// </summary>
        private void DgvBatchStyle()
        {
            // Reset first so that, when no batch matches, the recorded index stays at the first
            // batch row.
            GlobalClass.SetRowIndex = 0;
            // The explicit height is followed by Dock = Fill, which then sizes the grid to the
            // panel.
            DgvBatch.Height = PanelPrd.Height;
            PanelPrd.Visible = true;
            DGV_Prd.Visible = false;
            DgvBatch.Visible = true;
            DgvBatch.BringToFront();
            DgvBatch.Dock = DockStyle.Fill;

            DgvBatch.Columns["stkgrpid"].Visible = false;
            DgvBatch.Columns["batchid"].Visible = false;
            DgvBatch.Columns["prate"].Visible = false;
            DgvBatch.Columns["stkrate"].Visible = false;
            DgvBatch.Columns["transrate"].Visible = false;
            DgvBatch.Columns["sysprd"].Visible = false;
            DgvBatch.Columns["rate1"].Visible = false;
            DgvBatch.Columns["rate2"].Visible = false;

            // The barcode column is shown read-only when the project settings hold an active
            // "SaleBarcode" row or GlobalClass.PurRtnB is true.
            DataView dv = new DataView(GlobalDataTable.PrjSetDt);
            dv.RowFilter = "sname ='SaleBarcode' and active=1";
            if (dv.Count > 0 || GlobalClass.PurRtnB)
            {
                DgvBatch.Columns["barcode"].Visible = true;
                DgvBatch.Columns["barcode"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["barcode"].Visible = false;
            }
            // Shows the product code column in the batch grid only when the purchase grid shows
            // its product code column.
            if (DGV_Purchase.Columns["ColumnPrdCode"].Visible)
            {
                DgvBatch.Columns["prdbarcd"].Visible = true;
                DgvBatch.Columns["prdbarcd"].HeaderText = "PrdCode";
            }
            else
            {
                DgvBatch.Columns["prdbarcd"].Visible = false;
            }
            DgvBatch.Columns["retrate"].Visible = false;
            DgvBatch.Columns["SDisc"].Visible = false;
            DgvBatch.Columns["opstk"].Visible = false;
            // The expiry month column is shown, read-only, only when an active "AllowExpiry"
            // setting exists.
            DataView dvEXP = new DataView(GlobalDataTable.PrjSetDt);
            dvEXP.RowFilter = "sname ='AllowExpiry' and active='1'";
            if (dvEXP.Count > 0 )
            {
                DgvBatch.Columns["expmnth"].Visible = true;
                DgvBatch.Columns["expmnth"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["expmnth"].Visible = false;
            }
            // Places default stock at display position 8 with a light-yellow background, and marks
            // closing stock light green.
            DgvBatch.Columns["cldfstk"].HeaderText = "Def.Stock";
            DgvBatch.Columns["cldfstk"].DisplayIndex = 8;
            DgvBatch.Columns["cldfstk"].Width = 80;
            DgvBatch.Columns["cldfstk"].DefaultCellStyle.BackColor = Color.LightYellow;
            // Column lookup by name ignores case, so "clstk" and "ClStk" refer to the same column,
            // while "ClStk1" is a separate one.
            DgvBatch.Columns["clstk"].DefaultCellStyle.BackColor = Color.LightGreen;
            DgvBatch.Columns["barcode"].Visible = false;
            DgvBatch.Columns["purdis"].Visible = false;
            DgvBatch.Columns["ClStk1"].Visible = false;
            DgvBatch.Columns["cldfstk1"].Visible = false;
            DgvBatch.Columns["size"].Visible = false;
            DgvBatch.Columns["LocBatchid"].Visible = false;
            DgvBatch.Columns["LocSysprd"].Visible = false;
            DgvBatch.Columns["bsysno"].Visible = false;
            DgvBatch.Columns["binvdt"].HeaderText = "Date";
            DgvBatch.Columns["binvdt"].MinimumWidth = 100;
            DgvBatch.Columns["binvno"].MinimumWidth = 100;
            DgvBatch.Columns["binvno"].HeaderText = "InvNo";
            DgvBatch.Columns["bfn_sysid"].Visible = false; 
            DgvBatch.Columns["mrp"].HeaderText = "MRP";
            DgvBatch.Columns["retrate"].HeaderText = "Rate";
            DgvBatch.Columns["batchno"].HeaderText = "Batch";
            DgvBatch.Columns["batchno"].MinimumWidth = 100;
            DgvBatch.Columns["ClStk"].HeaderText = "Stock";
            // The decimal-places setting is appended to a custom numeric format. For example, if
            // QntyDecPp were "00", the format "#######.00" would show 12.5 as 12.50.
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
            DgvBatch.Columns["cldfstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
            DgvBatch.Columns["cldfstk"].MinimumWidth = 80;
            DgvBatch.Columns["expmnth"].HeaderText = "Exp";
            DgvBatch.Columns["expmnth"].MinimumWidth = 40;
            DgvBatch.Columns["mrp"].ReadOnly = true;
            DgvBatch.Columns["retrate"].ReadOnly = true;
            DgvBatch.Columns["mrp"].MinimumWidth = 80;
            DgvBatch.Columns["batchno"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].MinimumWidth = 70;
            // Batch number is shown first and expiry month second, whatever the bound order is.
            DgvBatch.Columns["batchno"].DisplayIndex = 0;
            DgvBatch.Columns["expmnth"].DisplayIndex = 1;
            DgvBatch.Columns["cldfstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Finds the first batch row whose batchid equals the current purchase row's
            // ColumnBatchId, compared as strings. It puts the cursor on that row's batch cell and
            // records the row index. When ColumnBatchId is null, no row is chosen and the index
            // stays 0.
            for (int DgvIRow = 0; DgvIRow < DgvBatch.Rows.Count; DgvIRow++)
            {
                if (DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value != null)
                {
                    if (DgvBatch.Rows[DgvIRow].Cells["batchid"].Value.ToString() == DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value.ToString())
                    {
                        DgvBatch.CurrentCell = DgvBatch.Rows[DgvIRow].Cells["batchno"];
                        GlobalClass.SetRowIndex = DgvIRow;
                        break;
                    }
                }
            }
            // Headers get a bold 9-point Arial font.
            Font HdrFont = new Font("Arial", 9, FontStyle.Bold);
            DgvBatch.ColumnHeadersDefaultCellStyle.Font = HdrFont;
        }
    }
}
