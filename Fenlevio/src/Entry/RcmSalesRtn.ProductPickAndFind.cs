/*
 * Picks a product from the product grid into the current entry row, filters the invoice list and
 * lays out the batch grid for this sales-return form. Double-clicking a product row copies its
 * fields into DGV_Purchase, hides the product panel, re-enables the entry panels and moves the
 * current cell to the last row. Typing in the find box rebuilds a filtered view over dtInvFill for
 * the invoice grid. DgvBatchStyle swaps the product panel over to DgvBatch, sets which columns
 * show from project settings and reselects the batch that matches the current entry row.
 * GlobalClass.SetRowIndex is shared state that both the pick handler and DgvBatchStyle write.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Drawing.Drawing2D ;
using System.Media;
using System.Security.Cryptography.X509Certificates ;
using MySql.Data.MySqlClient;
using DevComponents;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        #region DataGridView Event
        /// <summary>
        /// Copies the double-clicked product into the current DGV_Purchase row only when DGV_Prd's
        /// current row is selected, and otherwise opens the in-tax grid panel. The empty catch ends
        /// the handler without a message on any exception, such as a header double-click where
        /// RowIndex is -1 or a null cell value. Cells written before the exception keep their
        /// values.
        /// </summary>
        private void DGV_Prd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int RowIndex = e.RowIndex;
                // Records the clicked row in shared state, and DgvBatchStyle overwrites the same
                // value later.
                GlobalClass.SetRowIndex = RowIndex;
                // The name box is filled before the selection check, so it changes in both
                // branches.
                txt_prdName.Text = DGV_Prd.Rows[RowIndex].Cells["Product"].Value.ToString();

                // The test uses DGV_Prd.CurrentRow, not the clicked row index; the copies below
                // still read from RowIndex.
                if (DGV_Prd.CurrentRow.Selected)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value = DGV_Prd.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value = DGV_Prd.Rows[RowIndex].Cells["Product"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value = DGV_Prd.Rows[RowIndex].Cells["Packing"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_Prd.Rows[RowIndex].Cells["PrdCode"].Value.ToString();
                    // A newly picked product starts with ColumnNB set to 1.
                    DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = 1;

                    // Each optional rate follows the same rule: an empty cell stores the number 0,
                    // any other text is stored as that string. For example, Pur Rate "" gives 0
                    // and "12.50" gives "12.50", so these cells can hold either an int or a
                    // string.
                    if (DGV_Prd.Rows[RowIndex].Cells["Pur Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_Prd.Rows[RowIndex].Cells["Pur Rate"].Value.ToString();
                    }

                    if (DGV_Prd.Rows[RowIndex].Cells["M R P"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_Prd.Rows[RowIndex].Cells["M R P"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[RowIndex].Cells["Sale Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = DGV_Prd.Rows[RowIndex].Cells["Sale Rate"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[RowIndex].Cells["Stock Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_Prd.Rows[RowIndex].Cells["Stock Rate"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[RowIndex].Cells["Transfer Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DGV_Prd.Rows[RowIndex].Cells["Transfer Rate"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[RowIndex].Cells["Rate1"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = DGV_Prd.Rows[RowIndex].Cells["Rate1"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[RowIndex].Cells["Rate2"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = DGV_Prd.Rows[RowIndex].Cells["Rate2"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[RowIndex].Cells["Rate3"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = DGV_Prd.Rows[RowIndex].Cells["Rate3"].Value.ToString();
                    }
                    // Tax, product-system and sale-discount values are copied as text with no
                    // empty check.
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = DGV_Prd.Rows[RowIndex].Cells["ptaxid"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = DGV_Prd.Rows[RowIndex].Cells["taxdesc"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = DGV_Prd.Rows[RowIndex].Cells["psysid"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = DGV_Prd.Rows[RowIndex].Cells["Sale Discount"].Value.ToString();
                    // ColSType is always set to the text "8" for a row filled here.
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = (8).ToString();
                    
                    // Colours the filled row so it stands out from rows entered another way.
                    DGV_Purchase.CurrentRow.DefaultCellStyle .BackColor = Color.FromArgb(147, 140, 219);

                    // Restores the entry layout that was locked while the product panel was open.
                    DGV_Purchase.Enabled = true;
                    PanelPrd.Visible = false;
                    panelGrd.Enabled = true;
                    panelNote.Enabled = true;
                    panelBtn.Enabled = true;

                    // Picks the first visible column of the last row in the order ColBillNo,
                    // ColumnType, ColumnPRate, and keeps its index in CIndex. For example, with
                    // ColBillNo hidden and ColumnType visible, the cursor lands on ColumnType.
                    // Only visible cells are chosen because the grid cannot make a hidden cell
                    // current.
                    if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColBillNo"].Visible )
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColBillNo"];
                        CIndex = DGV_Purchase.Columns["ColBillNo"].Index;
                    }
                    else if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count-1 ].Cells["ColumnType"].Visible)
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"];
                        CIndex = DGV_Purchase.Columns["ColumnType"].Index;
                    }
                    else
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnPRate"];
                        CIndex = DGV_Purchase.Columns["ColumnPRate"].Index;
                    }

                    #region Prd With tax
                    // Setting CurrentCell above makes the last row current, so these rate-basis
                    // and rate cells go to the last row. They reach the same row as the earlier
                    // copies only when the edited row is the last one. These values are copied as
                    // raw text with no empty check.
                    DGV_Purchase.CurrentRow.Cells["ColSlRtOn"].Value = DGV_Prd.Rows[RowIndex].Cells["SlRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColStkRtOn"].Value = DGV_Prd.Rows[RowIndex].Cells["StkRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColTrnRtOn"].Value = DGV_Prd.Rows[RowIndex].Cells["TrnRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt1RtOn"].Value = DGV_Prd.Rows[RowIndex].Cells["Rt1RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt2RtOn"].Value = DGV_Prd.Rows[RowIndex].Cells["Rt2RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt3RtOn"].Value = DGV_Prd.Rows[RowIndex].Cells["Rt3RtOn"].Value.ToString();

                    DGV_Purchase.CurrentRow.Cells["ColSlRt"].Value = DGV_Prd.Rows[RowIndex].Cells["SlRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColStkRt"].Value = DGV_Prd.Rows[RowIndex].Cells["StkRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColTrnRt"].Value = DGV_Prd.Rows[RowIndex].Cells["TrnRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt1Rt"].Value = DGV_Prd.Rows[RowIndex].Cells["Rt1Rt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt2Rt"].Value = DGV_Prd.Rows[RowIndex].Cells["Rt2Rt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt3Rt"].Value = DGV_Prd.Rows[RowIndex].Cells["Rt3Rt"].Value.ToString();
                    
                    #endregion

                    // Returns keyboard focus to the entry grid so typing can continue in the
                    // chosen cell.
                    DGV_Purchase.Focus();
                }
                else
                {
                    // When no product row is selected, focus moves to the note box and the in-tax
                    // grid replaces the details panel and grid.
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
        #endregion

        #region Find in Grid
        /// <summary>
        /// Closes the find panel and brings back the top and grid panels, hides panelPur2Sale and
        /// calls VisibleBtn to reset the buttons.
        /// </summary>
        private void ClgFindGrd()
        {
            PanelFind.Visible = false;
            panelTop.Visible = true;
            panelGrd.Visible = true;
            panelPur2Sale.Visible = false;
            VisibleBtn();
        }
        /// <summary>
        /// Rebuilds the invoice grid's view on every keystroke, and dtInvFill itself is never
        /// changed.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // Doubling single quotes keeps the text valid inside the filter's quoted literals;
            // "O'Neil" becomes "O''Neil".
            string find = txtFind.Text.Trim().Replace("'", "''");
            DataView Dv = new DataView(dtInvFill);
            // Matches rows where any of the five columns starts with the typed text. Empty text
            // gives LIKE '%', which matches every non-null value.
            Dv.RowFilter = "[Bill Date] like '" + find + "%' or [System No] like '" + find + "%' or BillNo like '" + find + "%' or Name like '" + find + "%' or Town like '" + find + "%'";
            DGV_Invoice.DataSource = Dv;
            BtnVisible();
        }
        #endregion

        #region Designs
        /// <summary>
        /// Shows DgvBatch in place of DGV_Prd, filling the product panel, and then sets its
        /// columns. SetRowIndex starts at 0 and stays 0 unless a batch matching the current entry
        /// row is found below.
        /// </summary>
        private void DgvBatchStyle()
        {
            GlobalClass.SetRowIndex = 0;
            DgvBatch.Height = PanelPrd.Height;
            DGV_Prd.Visible = false;
            DgvBatch.Visible = true;
            DgvBatch.BringToFront();
            DgvBatch.Dock = DockStyle.Fill;
            // Hides id and internal rate columns that the batch grid carries but does not show.
            DgvBatch.Columns["pretrt"].Visible = false;
            DgvBatch.Columns["unitid"].Visible = false;
            DgvBatch.Columns["stkgrpid"].Visible = false;
            DgvBatch.Columns["batchid"].Visible = false;
            DgvBatch.Columns["prate"].Visible = false;
            DgvBatch.Columns["stkrate"].Visible = false;
            DgvBatch.Columns["trnrate"].Visible = false;
            DgvBatch.Columns["sysprd"].Visible = false;
            DgvBatch.Columns["rate1"].Visible = false;
            DgvBatch.Columns["rate2"].Visible = false;
            // The barcode column shows, read-only, when an active SaleBarcode row exists in the
            // project settings or GlobalClass.PurRtnB is true.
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
            DataView dv1 = new DataView(GlobalDataTable.PrjSetDt);
            // The expiry column shows, read-only, only when an active AllowExpiry setting exists.
            // Its width is set below in either case.
            dv1.RowFilter = "sname ='AllowExpiry' and active='1'";
            if (dv1.Count > 0)
            {
                DgvBatch.Columns["expmnth"].Visible = true;
                DgvBatch.Columns["expmnth"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["expmnth"].Visible = false;
            }
            DgvBatch.Columns["expmnth"].Width = 50;
            DgvBatch.Columns["dper"].HeaderText = "Disc%";
            DgvBatch.Columns["dper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["dper"].Width = 60;
            DgvBatch.Columns["size"].Visible = false;
            DgvBatch.Columns["invdt"].HeaderText = "Date";
            DgvBatch.Columns["invdt"].MinimumWidth = 70;
            DgvBatch.Columns["invno"].MinimumWidth = 65;
            DgvBatch.Columns["invno"].HeaderText = "BillNo";
            DgvBatch.Columns["sysno"].Visible = false;
            DgvBatch.Columns["size"].Visible = false;
            DgvBatch.Columns["fn_sysid"].Visible = false;
            DgvBatch.Columns["amt"].Visible = false;
            DgvBatch.Columns["staxid"].Visible = false;
            DgvBatch.Columns["mrp"].HeaderText = "MRP";
            DgvBatch.Columns["retrate"].HeaderText = "Rate";
            DgvBatch.Columns["retrate"].Width = 50;
            DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["batchno"].HeaderText = "Batch";
            DgvBatch.Columns["qty"].HeaderText = "Qnty";
            DgvBatch.Columns["Free"].HeaderText = "Free";
            DgvBatch.Columns["qty"].Width = 50;
            DgvBatch.Columns["Free"].Width = 50;
            // The custom format shows quantity and free values rounded to whole numbers.
            DgvBatch.Columns["qty"].DefaultCellStyle.Format = "#######.";
            DgvBatch.Columns["Free"].DefaultCellStyle.Format = "#######.";
            DgvBatch.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["batchno"].MinimumWidth = 100;
            DgvBatch.Columns["sqper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["sqper"].HeaderText = "SqPer%";
            DgvBatch.Columns["sqper"].Width = 60;
            DgvBatch.Columns["expmnth"].HeaderText = "Exp";
            DgvBatch.Columns["expmnth"].MinimumWidth = 40;
            DgvBatch.Columns["mrp"].ReadOnly = true; 
            DgvBatch.Columns["retrate"].ReadOnly = true; 
            DgvBatch.Columns["mrp"].MinimumWidth = 60;
            DgvBatch.Columns["batchno"].ReadOnly = true;
            // Batch number is shown first and expiry second, whatever order the source columns
            // come in.
            DgvBatch.Columns["batchno"].DisplayIndex = (0);
            DgvBatch.Columns["expmnth"].DisplayIndex = (1);
            DgvBatch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Finds the batch whose batchid equals the entry row's ColumnBatchId and makes its
            // batchno cell current. The first match wins. When ColumnBatchId is null, no row is
            // chosen and SetRowIndex stays 0.
            for (int r = 0; r < DgvBatch.Rows.Count; r++)
            {
                if (DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value != null)
                {
                    if (DgvBatch.Rows[r].Cells["batchid"].Value.ToString() == DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value.ToString())
                    {
                        DgvBatch.CurrentCell = DgvBatch.Rows[r].Cells["batchno"];
                        GlobalClass.SetRowIndex = r;
                        break;
                    }
                }
            }
            // Header text uses bold Arial 9 for every column.
            Font f = new Font("Arial", 9, FontStyle.Bold);
            DgvBatch.ColumnHeadersDefaultCellStyle.Font = f;
        }


        #endregion 
    }
}
