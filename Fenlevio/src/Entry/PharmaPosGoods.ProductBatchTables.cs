/*
 * Part of a point-of-sale form that puts a chosen product into the current row of the sale grid by
 * finding the right stock batch. It also saves and restores two combo defaults and handles a few
 * show, hide and focus steps. dataclick reads fields it shares with the rest of the form (SysprdL,
 * flgBat, xBatchflg, batchidGlobal, StypeG) and fills BatchInfoDt, which it binds to DgvBatch. If
 * the product has one batch, that batch is loaded straight away. If it has several,
 * showPrdTableBatch turns DgvBatch into a picker inside PanelPrd. When flgBat is 1 on a later
 * call, batchidGlobal is treated as already chosen.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        /// <summary>
        /// Chooses between two paths. If flgBat is 1, a batch is already known, so it is loaded and
        /// focus goes to the first cell that still needs input. Otherwise the product's batches are
        /// queried, and the row count decides whether one batch is loaded, a picker is shown, the
        /// previous-year lookup runs, stock-only data is loaded, or a message stops the call.
        /// </summary>
        private void dataclick()
        {

            // With no rows there is no current row, so adding rows is switched on and the current
            // cell is placed on the product name of row 0. Later steps read DGVSaleInv.CurrentRow.
            if (DGVSaleInv.Rows.Count == 0)
            {
                DGVSaleInv.AllowUserToAddRows = true;

                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[0].Cells["ColPrdName"];
                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            }
            if (txtProduct.Text != "")
            {
                // Any text left in the product box means a product was picked, so its stock data
                // goes into the current row before any batch work.
                GetDataFromStockInfo(SysprdL, DGVSaleInv.CurrentRow.Index);
            }
            if (flgBat == 1)
            {
                // xBatchflg set to 1 makes the row's stock data load again before the batch values
                // are written over it.
                if (xBatchflg == 1)
                {
                    GetDataFromStockInfo(SysprdL, DGVSaleInv.CurrentRow.Index);
                }

                GetDataFromBatchInfo(batchidGlobal, DGVSaleInv.CurrentRow.Index);
                PanelStkDtlB.Visible = true;
                DGVSaleInv.Enabled = true;
                PanelPrd.Visible = false;
                DgvBatch.Visible = false;
                // Focus order: when rate is 0 and type is empty, ColType is used if visible,
                // otherwise ColRate if visible. If neither column is visible, the current cell
                // stays where it is.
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
                else if (DGVSaleInv.CurrentRow.Cells["ColRate"].Visible == true && Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                    colindx = DGVSaleInv.Columns["ColRate"].Index;
                }
                else
                {
                    // The row already has a nonzero rate, so quantity is the next input.
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColQnty"];
                    colindx = DGVSaleInv.Columns["ColQnty"].Index;
                }
                DGVSaleInv.Focus();

                // Cleared so that the next call queries batches again and does not reuse
                // batchidGlobal.
                flgBat = 0;
            }
            else
            {
                // Strict listing, used only when negative stock is off and StypeG is 1. It keeps
                // batches with closing stock above 0 whose expiry date is after the invoice date,
                // plus rows whose expiry is 1900-01-01. Rows are sorted by the configured sale
                // order.
                if (GlobalClass.AllowNegStk == false && StypeG == 1)
                {
                    // Quantity columns are rounded to as many places as QntyDecPp has characters.
                    // For example, "000" gives round(ClStk,3), which matches the ClStk display
                    // format set in showPrdTableBatch.
                    string s1 = "select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,"
                    + "convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and (expdt>@invdt or expdt='1900-01-01') and sysprd=@sysprd and clstk > 0 order by " + GlobalClass.batchOrderSale;
                    SqlDataAdapter dadp = new SqlDataAdapter(s1, GlobalClassSqlSev.Sqlcon);
                    dadp.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? "");
                    dadp.SelectCommand.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? "");
                    dadp.SelectCommand.Parameters.AddWithValue("@invdt", (object)GlobalClass.YYYY_MM_DD(txtInvDt) ?? "");
                    dadp.SelectCommand.Parameters.AddWithValue("@sysprd", (object)SysprdL ?? "");
                    BatchInfoDt = new DataTable();
                    dadp.Fill(BatchInfoDt);

                }
                else
                {
                    // Every batch of the product for this branch and year, with no stock or expiry
                    // filter and no ORDER BY.
                    string s1 = "select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,"
                   + "convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and sysprd=@sysprd";

                    SqlDataAdapter dadp = new SqlDataAdapter(s1, GlobalClassSqlSev.Sqlcon);
                    dadp.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? "");
                    dadp.SelectCommand.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? "");
                    dadp.SelectCommand.Parameters.AddWithValue("@sysprd", (object)SysprdL ?? "");
                    BatchInfoDt = new DataTable();
                    dadp.Fill(BatchInfoDt);
                }
                DgvBatch.DataSource = BatchInfoDt;
                if (GlobalClass.onstock == 1)
                {
                    // The picker opens only when onstock is 1 and more than one batch came back.
                    // With onstock off and several batches, nothing is loaded here.
                    if (DgvBatch.Rows.Count > 1)
                    {
                        // Clearing the text fires txtProduct_TextChanged, which resets the search
                        // state when the product grid is visible.
                        txtProduct.Text = "";
                        showPrdTableBatch(DgvPrd, DgvBatch, PanelPrd);
                        txtProduct.Focus();
                    }
                }

                // A single batch needs no choice, so its id is stored in batchidGlobal and loaded
                // at once.
                if (DgvBatch.Rows.Count == 1)
                {
                    batchidGlobal = DgvBatch.Rows[0].Cells["batchid"].Value.ToString();

                    GetDataFromBatchInfo(batchidGlobal, DGVSaleInv.CurrentRow.Index);
                    PanelStkDtlB.Visible = true;
                    DGVSaleInv.Enabled = true;
                    PanelPrd.Visible = false;
                    DgvBatch.Visible = false;
                }
                else if (DgvBatch.Rows.Count == 0 && GlobalClass.AllowNegStk == false)
                {
                    // colstype "1" means stop here. If DgvPrd still shows closing stock above 0,
                    // the stock exists but no batch passed the strict query, so the message says
                    // the stock is expired.
                    if (DGVSaleInv.CurrentRow.Cells["colstype"].Value != null && DGVSaleInv.CurrentRow.Cells["colstype"].Value.ToString() == "1")
                    {
                        if (Convert.ToDecimal(DgvPrd.CurrentRow.Cells["clstk"].Value) > 0)
                        {
                            MessageBox.Show("Stock not found\nExpiry stock", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        } 
                    }
                    // Reached only when the closing stock is not above 0, because the branch above
                    // already returned in that case.
                    if (DGVSaleInv.CurrentRow.Cells["colstype"].Value != null && DGVSaleInv.CurrentRow.Cells["colstype"].Value.ToString() == "1")
                    {
                        MessageBox.Show("Stock not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // For colstype "8", an empty listing falls back to the previous-year batch
                    // lookup and no message is shown.
                    if (DGVSaleInv.CurrentRow.Cells["colstype"].Value != null && DGVSaleInv.CurrentRow.Cells["colstype"].Value.ToString() == "8" && DgvBatch.Rows.Count == 0)
                    {
                        GetDataFromBatchInfoPevYear(SysprdL, DGVSaleInv.CurrentRow.Index);
                    }
                }
                else if (DgvBatch.Rows.Count == 0 && GlobalClass.AllowNegStk == true)
                {
                    // With negative stock allowed and no batches, the row is filled from stock
                    // data alone and the product search state is reset.
                    GetDataFromStockInfo(SysprdL, DGVSaleInv.CurrentRow.Index);
                    PanelStkDtlB.Visible = true; DGVSaleInv.Enabled = true; PanelPrd.Visible = false; DgvBatch.Visible = false; txtProduct.Text = "";
                    gbstr = "";
                    SelRowIndex = 0;
                    GlobStr = "";
                }
                // Not reached on the early returns, which leave SetRowIndex as it was.
                GlobalClass.SetRowIndex = 0;
            }
        }
        /// <summary>
        /// Turns DgvBatch into a batch picker that fills PanelPrd and hides the product grid. Only
        /// batch number, expiry, MRP and stock are visible, plus barcode and size when settings
        /// allow. The row of the previously used batch is preselected. The named columns must exist
        /// in the bound table from dataclick's query, or the lookups fail.
        /// </summary>
        private void showPrdTableBatch(DataGridViewX DgvPrd, DataGridViewX DgvBatch, PanelEx PanelPrd)
        {
            GlobalClass.SetRowIndex = 0;
            DgvBatch.Height = PanelPrd.Height;
            PanelPrd.Visible = true; DgvPrd.Visible = false;
            DgvBatch.Visible = true;
            DgvBatch.BringToFront();
            DgvBatch.Dock = DockStyle.Fill;
            DgvBatch.Columns["mrp"].HeaderText = "MRP";
            // This caption is set, but the column is hidden further down.
            DgvBatch.Columns["retrate"].HeaderText = "Rate";
            DgvBatch.Columns["batchno"].HeaderText = "Batch";
            DgvBatch.Columns["ClStk"].HeaderText = "Stock";
            DgvBatch.Columns["expmnth"].HeaderText = "Exp";
            DgvBatch.Columns["batchid"].Visible = false;
            DgvBatch.Columns["prate"].Visible = false;
            DgvBatch.Columns["stkrate"].Visible = false;
            DgvBatch.Columns["transrate"].Visible = false;
            DgvBatch.Columns["sysprd"].Visible = false;
            DgvBatch.Columns["rate1"].Visible = false;
            DgvBatch.Columns["rate2"].Visible = false;
            DataView dv1 = new DataView(GlobalDataTable.PrjSetDt);
            dv1.RowFilter = "sname ='SaleBarcode' and active=1";
            // Barcode shows if the project settings table has an active SaleBarcode row, or if
            // PurRtnB is set.
            if (dv1.Count > 0 || GlobalClass.PurRtnB == true)
            {
                DgvBatch.Columns["barcode"].Visible = true;
                DgvBatch.Columns["barcode"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["barcode"].Visible = false;
            }
            if (GlobalClass.ShowSizeInPos == true)
            {
                DgvBatch.Columns["Size"].Visible = true;
            }
            else
            {
                DgvBatch.Columns["Size"].Visible = false;
            }
            DgvBatch.Columns["retrate"].Visible = false;
            DgvBatch.Columns["SDisc"].Visible = false;
            DgvBatch.Columns["opstk"].Visible = false;


            DataView dv = new DataView(GlobalDataTable.PrjSetDt);
            // Expiry is shown, read-only, only when AllowExpiry is active in the project settings.
            dv.RowFilter = "sname ='AllowExpiry' and active='1'";
            if (dv.Count > 0)
            { DgvBatch.Columns["expmnth"].Visible = true;
                DgvBatch.Columns["expmnth"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["expmnth"].Visible = false;
            }
            DgvBatch.Columns["purdis"].Visible = false;
            DgvBatch.Columns["cldfstk"].Visible = false;
            DgvBatch.Columns["ClStk1"].Visible = false;
            DgvBatch.Columns["cldfstk1"].Visible = false;
            DgvBatch.Columns["LocBatchid"].Visible = false;
            DgvBatch.Columns["LocSysprd"].Visible = false;
            DgvBatch.Columns["bsysno"].Visible = false;
            DgvBatch.Columns["binvdt"].Visible = false;
            DgvBatch.Columns["binvno"].Visible = false;
            DgvBatch.Columns["bfn_sysid"].Visible = false;
            // DisplayIndex changes only the visual order (batch, expiry, MRP, stock). Code that
            // reads cells by name is not affected.
            DgvBatch.Columns["batchno"].DisplayIndex = 1;
            DgvBatch.Columns["expmnth"].DisplayIndex = 2;
            DgvBatch.Columns["mrp"].DisplayIndex = 3;
            DgvBatch.Columns["ClStk"].DisplayIndex = 4;
            // With QntyDecPp "000" the format is "#######.000", so a stock of 12.5 shows as
            // 12.500.
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
            DgvBatch.Columns["mrp"].ReadOnly = true;
            DgvBatch.Columns["retrate"].ReadOnly = true;
            DgvBatch.Columns["batchno"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].ReadOnly = true;
            DgvBatch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DgvBatch.Columns["expmnth"].Width = 80;
            DgvBatch.Columns["batchno"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DgvBatch.Columns["expmnth"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Finds the row whose batchid equals BatchIDGlbOld and selects it. If none matches,
            // the current cell stays where binding put it.
            for (int i = 0; i < DgvBatch.Rows.Count; i++)
            {
                if (DgvBatch.Rows[i].Cells["batchid"].Value.ToString() == BatchIDGlbOld)
                {
                    DgvBatch.CurrentCell = DgvBatch.Rows[i].Cells["batchno"];
                    break;
                }
            }

        }

        /// <summary>
        /// Runs only when the box is emptied while the product grid is visible. It resets the
        /// typed-prefix state (gbstr) and the stored row index. With gbstr empty and no text, the
        /// selection start and length both become 0.
        /// </summary>
        private void txtProduct_TextChanged(object sender, EventArgs e)
        {
            if (txtProduct.Text=="")
            {
                if (DgvPrd.Visible == true)
                {
                    gbstr = "";
                    GlobalClass.SetRowIndex = 0;

                    txtProduct.SelectionStart = gbstr.Length;

                    txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                }
            }    
        }

        /// <summary>
        /// When the form first appears, the grid is enabled and its current cell is placed on the
        /// last row's product name. Focus then goes to the reference number box.
        /// </summary>
        private void Pos2_Shown(object sender, EventArgs e)
        {
            DGVSaleInv.Enabled = true;
            if (DGVSaleInv.Rows.Count > 0)
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
            }
            this.MaximizeBox = true;
            txtRefNo.Focus();

        }


        /// <summary>
        /// Settings store positions counted from 1, so 1 is subtracted. The defaults "2" and "1"
        /// select index 1 and index 0. saveToolStripMenuItem_Click writes the reverse, index + 1.
        /// </summary>
        void CompDefSetting()
        {
            cmbcrd.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "SaleCashCreditPos", "2")) - 1;
            cmbsale.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "SaleCmbTaxPos", "1")) - 1;
        }

        /// <summary>
        /// Saves the current combo positions counted from 1, which CompDefSetting reads back. For
        /// example, index 0 is stored as "1".
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SaleCashCreditPos", Convert.ToInt32(cmbcrd.SelectedIndex + 1).ToString());
            GlobalClass.SaveSetting("CompSet", "SaleCmbTaxPos", Convert.ToInt32(cmbsale.SelectedIndex + 1).ToString());
        }

        /// <summary>
        /// Closes the search-results grid and brings back the main invoice panels. Detaching the
        /// DataSource drops the old results before the next search binds new ones. Focus goes to
        /// the cash/credit combo.
        /// </summary>
        private void HideFindDgv()
        {
            dgvsale.Visible = false;
            panelInvMast.Visible = true;
            panelTop.Visible = true;
            panelBtn.Visible = true;
            DGVSaleInv.Enabled = true;
            PanelPrd.Visible = false;
            PanelParty.Visible = false;
            dgvsale.DataSource = null;
            cmbcrd.Focus();
        }
    }
}
