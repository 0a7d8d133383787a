/*
 * Handles what happens after a product is picked for a sale invoice row: the row is filled from
 * stock or batch data, a batch is picked or offered to the user, and the cursor moves to the next
 * cell that needs input. It also resets the product search filter when the search box is cleared,
 * focuses the grid when the form is shown, loads and saves the default positions of two combo
 * boxes, and restores the main layout when the find grid is closed. These routines share
 * form-level fields such as flgBat, SysprdL, LocSysprdL, batchidGlobal and colindx, which
 * dataclick reads instead of taking parameters.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        /// <summary>
        /// Runs in one of two modes chosen by flgBat: 1 means a batch is already chosen, so the row
        /// is filled and focus moves on; any other value filters the batch table for the current
        /// product to decide between auto-picking, asking the user, or reporting no stock.
        /// </summary>
        private void dataclick()
        {
            if (DGVSaleInv.Rows.Count == 0)
            {
                // Turning on row adding gives an empty grid its new-row placeholder, so Rows[0]
                // exists for the next line.
                DGVSaleInv.AllowUserToAddRows = true;
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[0].Cells["ColPrdName"];
                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            }
            if (txtProduct.Text != "")
            {
                GetDataFromStockInfo(SysprdL, LocSysprdL, DGVSaleInv.CurrentRow.Index);
            }
            if (flgBat == 1)
            {
                // When xBatchflg is 1, stock data is loaded into the row first and batch data is
                // then applied over it.
                if (xBatchflg == 1)
                {
                    GetDataFromStockInfo(SysprdL, LocSysprdL, DGVSaleInv.CurrentRow.Index);
                }
                GetDataFromBatchInfo(batchidGlobal, LocBatchidGlobal, DGVSaleInv.CurrentRow.Index);
                DGVSaleInv.Enabled = true;
                PanelPrd.Visible = false;
                DgvBatch.Visible = false;
                // Focus goes to the first field still missing: rate 0 and no type goes to ColType
                // if visible, else ColRate; rate 0 with a type goes to ColRate; any nonzero rate
                // goes to ColQnty. Example: rate 0, type "", ColType hidden and ColRate visible
                // puts the cursor on ColRate.
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
                {
                    if (DGVSaleInv.Columns["ColType"].Visible == true)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                        colindx = DGVSaleInv.Columns["ColType"].Index;
                    }
                    else if (DGVSaleInv.Columns["ColRate"].Visible == true)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                        colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
                }
                else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                    colindx = DGVSaleInv.Columns["ColRate"].Index;
                }
                else
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColQnty"];
                    colindx = DGVSaleInv.Columns["ColQnty"].Index;
                }
                DGVSaleInv.Focus();
                // Clearing the flag sends the next call down the filtering branch.
                flgBat = 0;
            }
            else
            {
                var dvStkPrd = new DataView(GlobalDataTable.BatchInfoDt);
                if (dvStkPrd.Count > 0)
                {
                    dvStkPrd.Sort = "batchno";
                }
                // With negative stock disallowed and StypeG 1, only batches whose CLSTK, converted
                // to decimal, is above zero are listed; otherwise the view is narrowed to the
                // product only when it has rows.
                if (GlobalClass.AllowNegStk == false && StypeG == 1)
                {
                    dvStkPrd.RowFilter = "sysprd=" + SysprdL + " and LocSysprd='" + LocSysprdL + "' and CONVERT(CLSTK, System.Decimal) > 0";
                }
                else if (dvStkPrd.Count > 0)
                { dvStkPrd.RowFilter = "sysprd=" + SysprdL + " and LocSysprd='" + LocSysprdL + "'"; }
                DgvBatch.DataSource = dvStkPrd;
                if (GlobalClass.onstock == 1)
                {
                    // More than one matching batch row means the user must choose, so the search
                    // text is cleared and the batch picker is shown only when ShowBatches is on.
                    if (DgvBatch.Rows.Count > 1)
                    {
                        txtProduct.Text = "";
                        if (GlobalClass.ShowBatches == true)
                        {
                            GlobalClass.showPrdTableBatch(DgvPrd, DgvBatch, PanelPrd);
                            txtProduct.Focus();
                        }
                        else
                        {
                            PanelPrd.Visible = false;
                        }
                    }
                }
                // A single batch is used without asking: its ids are read from the grid, batchid
                // is read again from the matching BatchInfoDt row, and the invoice row is filled
                // from it.
                if (GlobalClass.ShowBatches == true && DgvBatch.Rows.Count == 1)
                {
                    batchidGlobal = DgvBatch.Rows[0].Cells["batchid"].Value.ToString();
                    LocBatchidGlobal = DgvBatch.Rows[0].Cells["LocBatchid"].Value.ToString();
                    DataRow[] foundRows = GlobalDataTable.BatchInfoDt.Select("batchid=" + batchidGlobal);
                    batchidGlobal = foundRows[0]["batchid"].ToString();
                    GetDataFromBatchInfo(batchidGlobal, LocBatchidGlobal, DGVSaleInv.CurrentRow.Index);
                    DGVSaleInv.Enabled = true;
                    PanelPrd.Visible = false;
                    DgvBatch.Visible = false;
                }
                else
                {
                    // No batch rows either stops with an error, leaving SetRowIndex unchanged, or,
                    // when negative stock is allowed, fills the row from stock info and clears the
                    // search state.
                    if (DgvBatch.Rows.Count == 0 && GlobalClass.AllowNegStk == false)
                    {
                        MessageBox.Show("Stock not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else if (DgvBatch.Rows.Count == 0 && GlobalClass.AllowNegStk == true)
                    {
                        GetDataFromStockInfo(SysprdL, LocSysprdL, DGVSaleInv.CurrentRow.Index);
                        DGVSaleInv.Enabled = true;
                        PanelPrd.Visible = false;
                        DgvBatch.Visible = false;
                        txtProduct.Text = "";
                        gbstr = "";
                        SelRowIndex = 0;
                        GlobStr = "";
                    }
                }
                GlobalClass.SetRowIndex = 0;
            }
        }
        /// <summary>
        /// Acts only when the search text is emptied while the product grid is visible: gbstr
        /// becomes "", so the like prefix matches every name, limited to manufacturer mfridGlobal
        /// when SaleTypeV is 15.
        /// </summary>
        private void txtProduct_TextChanged(object sender, EventArgs e)
        {
            if (txtProduct.Text == "" && DgvPrd.Visible == true)
            {
                gbstr = "";
                if (SaleTypeV == 15)
                {
                    dvStkPrd.RowFilter = "prdname like '" + gbstr + "%' and mfgid='" + mfridGlobal + "' ";
                }
                else
                {
                    dvStkPrd.RowFilter = "prdname like '" + gbstr + "%' ";
                }
                if (dvStkPrd.Count == 0 && gbstr.Length > 0)
                {
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                else
                {
                    GlobalClass.SetRowIndex = 0;
                }
                txtProduct.SelectionStart = gbstr.Length;
                txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
            }
        }
        private void Pos2_Shown(object sender, EventArgs e)
        {
            DGVSaleInv.Enabled = true;
            DGVSaleInv.Focus();
            if (DGVSaleInv.Rows.Count > 0)
            {
                // Places the cursor on the product name cell of the last grid row.
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
            }
        }
        private void CompDefSetting()
        {
            // Settings hold 1-based positions, so 1 is subtracted: a stored "2" selects index 1,
            // and the default "1" selects the first item.
            cmbcrd.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "SaleCashCreditPos", "1")) - 1;
            cmbsale.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "SaleCmbTaxPos", "1")) - 1;
        }
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores SelectedIndex plus 1 under the same keys CompDefSetting reads, so index 0 is
            // saved as "1".
            GlobalClass.SaveSetting("CompSet", "SaleCashCreditPos", Convert.ToInt32(cmbcrd.SelectedIndex + 1).ToString());
            GlobalClass.SaveSetting("CompSet", "SaleCmbTaxPos", Convert.ToInt32(cmbsale.SelectedIndex + 1).ToString());
        }
        private void HideFindDgv()
        {
            // Hides the find grid, brings back the invoice panels and grid, and unbinds the find
            // grid's data before focus returns to the cash/credit combo.
            dgvsale.Visible = false;
            panelInvMast.Visible = true;
            panelTop.Visible = true;
            panelBtn.Visible = true;
            DGVSaleInv.Visible = true;
            DGVSaleInv.Enabled = true;
            PanelPrd.Visible = false;
            PanelParty.Visible = false;
            dgvsale.DataSource = null;
            cmbcrd.Focus();
        }
    }
}
