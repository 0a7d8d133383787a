/*
 * Event handlers for a barcode printing form that move product data between its grids and panels.
 * Clicking a row in the product lookup grid copies that product's fields into the purchase grid's
 * current row and closes the lookup panel. The save button runs SaveTrans, passes the transfer
 * grid to TransferBar, then reloads the barcode list filtered by the search text in gbstr and by
 * branch. Double-clicking a reprint-quantity header toggles that column between the full quantity
 * and zero, and the RePritQnt flag for this toggle is shared by both grids. The company buttons
 * open one shared panel and set flgCom to 1 for add or 0 for update.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {
        /// <summary>
        /// Runs GlobalClass.ReplCharGrid on the whole purchase grid each time any cell is
        /// validated; the event's cell and proposed value are not inspected and the edit is not
        /// cancelled here.
        /// </summary>
        private void DGV_Purchase_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            GlobalClass.ReplCharGrid(DGV_Purchase);
        }

        /// <summary>
        /// Fills the purchase grid's current row from the clicked product, but only when the
        /// clicked row is selected; the product name text box is updated either way.
        /// </summary>
        private void DGV_Prd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row index comes from the grid's CurrentRow rather than from e.RowIndex.
            int i = DGV_Prd.CurrentRow.Index;
            txt_prdName.Text = DGV_Prd.Rows[i].Cells["Product"].Value.ToString();
            if (DGV_Prd.CurrentRow.Selected == true)
            {
                DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value = DGV_Prd.Rows[i].Cells["sysprd"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value = DGV_Prd.Rows[i].Cells["Product"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value = DGV_Prd.Rows[i].Cells["Packing"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_Prd.Rows[i].Cells["PrdCode"].Value.ToString();
                // Each product chosen here starts with a count of 1 in ColumnNB.
                DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = 1;
                // Every rate below follows the same rule: an empty source cell becomes the int 0,
                // otherwise the text is copied as a string. For example, "" gives 0 and "12.50"
                // gives "12.50", so these target cells can hold either type.
                if (DGV_Prd.Rows[i].Cells["Pur Rate"].Value.ToString() == "")
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = 0;
                }
                else
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_Prd.Rows[i].Cells["Pur Rate"].Value.ToString();
                }
                if (DGV_Prd.Rows[i].Cells["M R P"].Value.ToString() == "")
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = 0;
                }
                else
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_Prd.Rows[i].Cells["M R P"].Value.ToString();
                }
                if (DGV_Prd.Rows[i].Cells["Sale Rate"].Value.ToString() == "")
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = 0;
                }
                else
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = DGV_Prd.Rows[i].Cells["Sale Rate"].Value.ToString();
                }
                if (DGV_Prd.Rows[i].Cells["Stock Rate"].Value.ToString() == "")
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = 0;
                }
                else
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_Prd.Rows[i].Cells["Stock Rate"].Value.ToString();
                }
                if (DGV_Prd.Rows[i].Cells["Transfer Rate"].Value.ToString() == "")
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = 0;
                }
                else
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DGV_Prd.Rows[i].Cells["Transfer Rate"].Value.ToString();
                }
                if (DGV_Prd.Rows[i].Cells["Rate1"].Value.ToString() == "")
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = 0;
                }
                else
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = DGV_Prd.Rows[i].Cells["Rate1"].Value.ToString();
                }
                if (DGV_Prd.Rows[i].Cells["Rate2"].Value.ToString() == "")
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = 0;
                }
                else
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = DGV_Prd.Rows[i].Cells["Rate2"].Value.ToString();
                }

                DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = DGV_Prd.Rows[i].Cells["ptaxid"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = DGV_Prd.Rows[i].Cells["taxdesc"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = DGV_Prd.Rows[i].Cells["psysid"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = DGV_Prd.Rows[i].Cells["Sale Discount"].Value.ToString();
                // ColSType is set to the text "6" for every row filled from this grid.
                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = 6.ToString();
                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                // Closes the lookup by hiding the product panel and grid and re-enabling the
                // purchase grid and its surrounding panels.
                DGV_Purchase.Enabled = true;
                PanelPrd.Visible = false;
                DGV_Prd.Visible = false;
                panelGrd.Enabled = true;
                panelBtn.Enabled = true;
                // Moves the current cell to the last purchase row: to ColumnType if that cell is
                // visible, otherwise to ColumnPRate. The chosen column's index is kept in colindx.
                if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"].Visible == true)
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"];
                    colindx = DGV_Purchase.Columns["ColumnType"].Index;
                }
                else
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnPRate"];
                    colindx = DGV_Purchase.Columns["ColumnPRate"].Index;
                }

                DGV_Purchase.CurrentRow.Cells["ColSlRtOn"].Value = DGV_Prd.Rows[i].Cells["SlRtOn"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColStkRtOn"].Value = DGV_Prd.Rows[i].Cells["StkRtOn"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColTrnRtOn"].Value = DGV_Prd.Rows[i].Cells["TrnRtOn"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColRt1RtOn"].Value = DGV_Prd.Rows[i].Cells["Rt1RtOn"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColRt2RtOn"].Value = DGV_Prd.Rows[i].Cells["Rt2RtOn"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColSlRt"].Value = DGV_Prd.Rows[i].Cells["SlRt"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColStkRt"].Value = DGV_Prd.Rows[i].Cells["StkRt"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColTrnRt"].Value = DGV_Prd.Rows[i].Cells["TrnRt"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColRt1Rt"].Value = DGV_Prd.Rows[i].Cells["Rt1Rt"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColRt2Rt"].Value = DGV_Prd.Rows[i].Cells["Rt2Rt"].Value.ToString();
                // Keeps the product grid's row index in GlobalClass.SetRowIndex.
                GlobalClass.SetRowIndex = i;
            }
        }

        /// <summary>
        /// Saves first, then turns off AllowUserToAddRows so the grid's blank new row is removed
        /// and Rows.Count counts only real rows before TransferBar is called with the
        /// reprint-quantity column name.
        /// </summary>
        private void btnSavePr_Click(object sender, EventArgs e)
        {
            SaveTrans();
            DGV_InvTrn.AllowUserToAddRows = false;
            if (DGV_InvTrn.Rows.Count > 0)
            {
                TransferBar(DGV_InvTrn, "ColumnReQnty2");
            }
            // The transfer grid is emptied once its rows have been handed to TransferBar.
            DGV_InvTrn.Rows.Clear();
            DataView dv1 = new DataView(GlobalDataTable.ProductSale);
            // Reloads the barcode list with products whose barcode starts with the current search
            // text, limited to this branch.
            dv1.RowFilter = "Barcode like '" + GlobalClass.EscapeFilterValue(gbstr) + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
            // Binding a new DataView replaces the previous list; the underlying ProductSale table
            // stays the same and only the filter changes.
            DgvBarCD.DataSource = dv1;
        }

        /// <summary>
        /// Opens the company panel empty for a new entry. flgCom = 1 marks add mode, and
        /// PanelStkTop stays disabled while the panel is shown.
        /// </summary>
        private void btnAddCompany_Click(object sender, EventArgs e)
        {
            PanelStkTop.Enabled = false;
            PanelCompany.Left = Panel_StockInfo.Left + 100;
            PanelCompany.Visible = true;
            PanelCompany.Enabled = true;
            PanelCompany.BringToFront();
            txtCompany.Text = "";
            txtCompany.Focus();
            flgCom = 1;
        }

        /// <summary>
        /// Opens the same panel filled with the selected manufacturer's name and keeps its id in
        /// mfgidG; flgCom = 0 marks update mode.
        /// </summary>
        private void btnUpCompany_Click(object sender, EventArgs e)
        {
            // An exception at any step is swallowed and the steps after it are skipped. For
            // example, a null SelectedValue throws before mfgidG, focus and flgCom are set.
            try
            {
                PanelStkTop.Enabled = false;
                PanelCompany.Left = Panel_StockInfo.Left + 100;
                PanelCompany.Visible = true;
                PanelCompany.Enabled = true;
                PanelCompany.BringToFront();
                txtCompany.Text = CmbMFName.Text.ToString();
                mfgidG = CmbMFName.SelectedValue.ToString();
                txtCompany.Focus();
                flgCom = 0;
            }
            catch { }
        }

        private void grpBox_Rate2_Enter(object sender, EventArgs e)
        {

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FetchSysPur();
        }

        /// <summary>
        /// Double-clicking the ColumnReQnty1 header toggles every row's reprint quantity: the first
        /// double-click copies ColumnQnty1 into it, the next sets it to 0.
        /// </summary>
        private void DGV_InvDetails_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == DGV_InvDetails.Columns["ColumnReQnty1"].Index)
            {
                // RePritQnt is also used by the DGV_InvTrn header handler. A fill here sets it to
                // true, so a later double-click on that grid's header zeroes its column instead of
                // filling it.
                if (RePritQnt == false)
                {
                    for (int i = 0; i < DGV_InvDetails.Rows.Count; i++)
                    {
                        DGV_InvDetails.Rows[i].Cells["ColumnReQnty1"].Value = DGV_InvDetails.Rows[i].Cells["ColumnQnty1"].Value;
                    }
                    RePritQnt = true;
                }
                else if (RePritQnt == true)
                {
                    for (int i = 0; i < DGV_InvDetails.Rows.Count; i++)
                    {
                        DGV_InvDetails.Rows[i].Cells["ColumnReQnty1"].Value = 0;
                    }
                    RePritQnt = false;
                }
            }
        }

        /// <summary>
        /// Double-clicking the ReRate2, MRP2 or Qnty2 header unlocks that column for editing;
        /// nothing in this handler locks it again.
        /// </summary>
        private void DGV_InvTrn_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == DGV_InvTrn.Columns["ColumnReRate2"].Index)
            {
                DGV_InvTrn.Columns[e.ColumnIndex].ReadOnly = false;
            }
            else if (e.ColumnIndex == DGV_InvTrn.Columns["ColumnMRP2"].Index)
            {
                DGV_InvTrn.Columns[e.ColumnIndex].ReadOnly = false;
            }
            else if (e.ColumnIndex == DGV_InvTrn.Columns["ColumnQnty2"].Index)
            {
                DGV_InvTrn.Columns[e.ColumnIndex].ReadOnly = false;
            }

            // Separately from the unlock checks above, the ColumnReQnty2 header toggles reprint
            // quantities the same way as DGV_InvDetails, using the same RePritQnt flag.
            if (e.ColumnIndex == DGV_InvTrn.Columns["ColumnReQnty2"].Index)
            {
                if (RePritQnt == false)
                {
                    for (int i = 0; i < DGV_InvTrn.Rows.Count; i++)
                    {
                        DGV_InvTrn.Rows[i].Cells["ColumnReQnty2"].Value = DGV_InvTrn.Rows[i].Cells["ColumnQnty2"].Value;
                    }
                    RePritQnt = true;
                }
                else if (RePritQnt == true)
                {
                    for (int i = 0; i < DGV_InvTrn.Rows.Count; i++)
                    {
                        DGV_InvTrn.Rows[i].Cells["ColumnReQnty2"].Value = 0;
                    }
                    RePritQnt = false;
                }
            }
        }

        /// <summary>
        /// After the reprint quantity is edited, writes it back to the matching row of the
        /// BarcodePrint table so the DataSet agrees with the grid.
        /// </summary>
        private void DGV_InvTrn_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_InvTrn.CurrentCell == DGV_InvTrn.CurrentRow.Cells["ColumnReQnty2"])
            {
                string batchid = DGV_InvTrn.CurrentRow.Cells["ColumnBatchId2"].Value.ToString();
                // Only the first row returned for this batch id is updated.
                DataRow[] row = QblDs.Tables["BarcodePrint"].Select("Batchid = '" + batchid + "'");
                row[0]["ReQty"] = Convert.ToDouble(DGV_InvTrn.CurrentRow.Cells["ColumnReQnty2"].Value);
            }
        }

        /// <summary>
        /// Entering the search box resets the search string gbstr to empty and BarSearch to 0.
        /// </summary>
        private void txtPrdNameAdj_Enter(object sender, EventArgs e)
        {
            gbstr = "";
            BarSearch = 0;
        }

        /// <summary>
        /// Up and Down keys set KeyUpDownPrdSrch before every key is passed to UpDown with itemgrd;
        /// this handler only ever sets that flag and never clears it.
        /// </summary>
        private void txtPrdNameAdj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                KeyUpDownPrdSrch = true;
            }
            UpDown(itemgrd, e);
            // If gbstr is still empty after UpDown runs, the text box is cleared as well.
            if (gbstr.Length == 0)
            {
                txtPrdNameAdj.Text = "";
            }
        }
    }
}
