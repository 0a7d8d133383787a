/*
 * Fills the current line of a sale grid in a point-of-sale form from product batch data, and holds
 * a few small form handlers. dataclick is the core: it makes sure the current line is a real row,
 * loads stock info for SysprdL, then either applies a batch already chosen (flgBat is 1) or
 * queries batchinfo. From that query it takes a single batch directly, opens a batch picker built
 * by showPrdTableBatch, or falls back to stock-only or previous-year data. Fields such as flgBat,
 * batchidGlobal, BatchInfoDt, colindx and GlobalClass.SetRowIndex carry state between these steps
 * and the other partial-class members. The remaining handlers restore panels, save and load two
 * combo defaults, and reset the product search.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        /// <summary>
        /// Runs after a product, and possibly a batch, has been picked; SysprdL must already hold
        /// the product key, because every lookup below filters on it.
        /// </summary>
        private void dataclick()
        {
            // An empty grid has no row to address, so adding rows is switched on to create the
            // placeholder row at index 0 before its product cell is selected; colindx tracks the
            // column index of the focused cell throughout.
            if (DGVSaleInv.Rows.Count == 0)
            {
                DGVSaleInv.AllowUserToAddRows = true;
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[0].Cells["ColPrdName"];
                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            }

            // With product text present, the stock info for SysprdL is loaded into the current row
            // before any batch handling runs.
            // Mono keeps no values in the grid's new-row slot, so the line gets a row of its own.
            if (DGVSaleInv.CurrentRow.IsNewRow)
            {
                // Inserting at the placeholder's own index pushes the placeholder down: with the
                // placeholder at index 3, a real row takes index 3, the placeholder moves to 4,
                // and focus returns to row 3.
                int row = DGVSaleInv.CurrentRow.Index;
                DGVSaleInv.Rows.Insert(row, 1);
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[row].Cells["ColPrdName"];
            }
            if (txtProduct.Text != "")
            {
                GetDataFromStockInfo(SysprdL, DGVSaleInv.CurrentRow.Index);
            }


            // flgBat 1 means batchidGlobal already names the chosen batch, so no query is needed;
            // xBatchflg 1 reloads stock info first; flgBat is cleared at the end so the next call
            // takes the lookup branch.
            if (flgBat == 1)
            {
                if (xBatchflg == 1)
                {
                    GetDataFromStockInfo(SysprdL, DGVSaleInv.CurrentRow.Index);
                }

                GetDataFromBatchInfo(batchidGlobal, DGVSaleInv.CurrentRow.Index);
                PanelStkDtlB.Visible = true;
                DGVSaleInv.Enabled = true;
                PanelPrd.Visible = false;
                DgvBatch.Visible = false;

                // Picks the next cell to edit: zero rate with empty type goes to the type column
                // if visible, else to rate; zero rate with a type set goes to rate; anything else
                // goes to quantity. ColRate must hold a numeric value and ColType a non-null one,
                // as both are converted directly.
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
                {
                    if (DGVSaleInv.Columns["ColType"].Visible == true)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                        colindx = DGVSaleInv.Columns["ColType"].Index;
                    }
                    else if (DGVSaleInv.Columns["ColRate"].Visible==true)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                        colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
                }
                else if (DGVSaleInv.CurrentRow.Cells["ColRate"].Visible == true && Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 
                    && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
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
                flgBat = 0;
            }
            else
            {
                // With negative stock barred and StypeG 1, only batches with positive closing
                // stock that are unexpired at the invoice date (or carry the 1900-01-01 date) are
                // loaded, sorted by GlobalClass.batchOrderSale; otherwise every batch of the
                // product in this branch and year is loaded unsorted. Stock columns are rounded to
                // as many places as QntyDecPp has characters, so a three-character value gives
                // three places.
                if (!GlobalClass.AllowNegStk && StypeG == 1)
                {
                    string strbat = "select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and (expdt>@expdt or expdt='1900-01-01') and sysprd=@sysprd and clstk > 0 order by " + GlobalClass.batchOrderSale + "";

                    SqlDataAdapter sqldaitem = new SqlDataAdapter(strbat, GlobalClassSqlSev.Sqlcon);
                    sqldaitem.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    sqldaitem.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    sqldaitem.SelectCommand.Parameters.AddWithValue("@expdt", Convert.ToString(GlobalClass.YYYY_MM_DD(txtInvDt)));
                    sqldaitem.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(SysprdL));
                    BatchInfoDt = new DataTable();
                    sqldaitem.Fill(BatchInfoDt);
                }
                else
                {
                    string strbat = "select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and sysprd=@sysprd";

                    SqlDataAdapter sqldaitem = new SqlDataAdapter(strbat, GlobalClassSqlSev.Sqlcon);
                    sqldaitem.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    sqldaitem.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    sqldaitem.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(SysprdL));
                    BatchInfoDt = new DataTable();
                    sqldaitem.Fill(BatchInfoDt);
                }

                // The branches below decide from this bound grid's row count rather than from
                // BatchInfoDt directly.
                DgvBatch.DataSource = BatchInfoDt;

                // With several batches the product text is cleared and the picker is shown; none
                // of the later branches match, so this call fills nothing in the sale row.
                if (GlobalClass.onstock == 1)
                {
                    if (DgvBatch.Rows.Count > 1)    //multi batch
                    {
                        txtProduct.Text = "";
                        showPrdTableBatch(DgvPrd, DgvBatch, PanelPrd);
                        txtProduct.Focus();
                    }
                }

                // Exactly one batch is applied without asking, and the batch panels are put back
                // to the sale-entry layout.
                if (DgvBatch.Rows.Count == 1)    //single batch
                {
                    batchidGlobal = DgvBatch.Rows[0].Cells["batchid"].Value.ToString();
                    GetDataFromBatchInfo(batchidGlobal, DGVSaleInv.CurrentRow.Index);
                    PanelStkDtlB.Visible = true;
                    DGVSaleInv.Enabled = true;
                    PanelPrd.Visible = false;
                    DgvBatch.Visible = false;
                }
                else if (DgvBatch.Rows.Count == 0 && !GlobalClass.AllowNegStk)
                {
                    if (DGVSaleInv.CurrentRow.Cells["colstype"].Value != null && DGVSaleInv.CurrentRow.Cells["colstype"].Value.ToString() == "1" && Convert.ToDecimal(DgvPrd.CurrentRow.Cells["clstk"].Value) > 0)
                    {
                        MessageBox.Show("Stock not found\nExpiry stock", "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    else if (DGVSaleInv.CurrentRow.Cells["colstype"].Value != null && DGVSaleInv.CurrentRow.Cells["colstype"].Value.ToString() == "1")
                    {
                        MessageBox.Show("Stock not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    else if (DGVSaleInv.CurrentRow.Cells["colstype"].Value != null && DGVSaleInv.CurrentRow.Cells["colstype"].Value.ToString() == "8" && DgvBatch.Rows.Count == 0)
                    {
                        GetDataFromBatchInfoPevYear(SysprdL, DGVSaleInv.CurrentRow.Index);
                    }
                }
                else if (DgvBatch.Rows.Count == 0 && GlobalClass.AllowNegStk)
                {
                    GetDataFromStockInfo(SysprdL, DGVSaleInv.CurrentRow.Index);
                    PanelStkDtlB.Visible = true;
                    DGVSaleInv.Enabled = true;
                    PanelPrd.Visible = false;
                    DgvBatch.Visible = false;
                    txtProduct.Text = "";
                    gbstr = "";
                    SelRowIndex = 0;
                    GlobStr = "";
                }


                // Every lookup path ends by resetting the shared row index used by the product and
                // batch lists.
                GlobalClass.SetRowIndex = 0;
            }
        }

        /// <summary>
        /// Turns DgvBatch into a full-panel batch picker over PanelPrd in place of the product
        /// list. The column names come from the batchinfo query in dataclick, so that query and
        /// this list must stay in step, or the name lookups throw.
        /// </summary>
        private void showPrdTableBatch(DataGridViewX DgvPrd, DataGridViewX DgvBatch, PanelEx PanelPrd)
        {
            GlobalClass.SetRowIndex = 0;
            DgvBatch.Height = PanelPrd.Height;
            PanelPrd.Visible = true;
            DgvPrd.Visible = false;
            DgvBatch.Visible = true;
            DgvBatch.BringToFront();
            DgvBatch.Dock = DockStyle.Fill;

            DgvBatch.Columns["batchid"].Visible = false;
            DgvBatch.Columns["prate"].Visible = false;
            DgvBatch.Columns["stkrate"].Visible = false;
            DgvBatch.Columns["transrate"].Visible = false;
            DgvBatch.Columns["sysprd"].Visible = false;
            DgvBatch.Columns["rate1"].Visible = false;
            DgvBatch.Columns["rate2"].Visible = false;
            // Barcode is shown when the project setting SaleBarcode is active or PurRtnB is set;
            // Size follows ShowSizeInPos, and expiry follows AllowExpiry.
            DataView DV = new DataView(GlobalDataTable.PrjSetDt);
            DV.RowFilter = ("sname ='SaleBarcode' and active=1");

            if ((DV.Count > 0) || (GlobalClass.PurRtnB == true))
            {
                DgvBatch.Columns["barcode"].Visible = true;
                DgvBatch.Columns["barcode"].ReadOnly=true;
            }
            else
            {
                DgvBatch.Columns["barcode"].Visible = false;
            }

            if ((GlobalClass.ShowSizeInPos == true) )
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

            DataView Dv11 = new DataView(GlobalDataTable.PrjSetDt);
            Dv11.RowFilter = ("sname ='AllowExpiry' and active='1'");
            if (Dv11.Count > 0)
            {
                DgvBatch.Columns["expmnth"].Visible = true;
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
            DgvBatch.Columns["LocBatchid"].Visible = false ;
            DgvBatch.Columns["LocSysprd"].Visible = false;
            DgvBatch.Columns["bsysno"].Visible = false;
            DgvBatch.Columns["binvdt"].Visible = false;
            DgvBatch.Columns["binvno"].Visible = false;
            DgvBatch.Columns["bfn_sysid"].Visible = false;

            DgvBatch.Columns["mrp"].HeaderText = "MRP";
            DgvBatch.Columns["retrate"].HeaderText = "Rate";
            DgvBatch.Columns["batchno"].HeaderText = "Batch";
            DgvBatch.Columns["ClStk"].HeaderText = "Stock";
            DgvBatch.Columns["expmnth"].HeaderText = "Exp";

            // Stock is displayed with a fixed fraction pattern built from QntyDecPp, matching the
            // rounding used in the query.
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;

            // Puts batch, expiry, MRP and stock in that order right after the first display slot,
            // whatever the query's column order.
            DgvBatch.Columns["batchno"].DisplayIndex = 1;
            DgvBatch.Columns["expmnth"].DisplayIndex = 2;
            DgvBatch.Columns["mrp"].DisplayIndex = 3;
            DgvBatch.Columns["ClStk"].DisplayIndex = 4;

            DgvBatch.Columns["mrp"].ReadOnly = true;
            DgvBatch.Columns["retrate"].ReadOnly = true;
            DgvBatch.Columns["batchno"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].ReadOnly = true;
            DgvBatch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            DgvBatch.Columns["expmnth"].Width = 80;
            DgvBatch.Columns["batchno"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DgvBatch.Columns["expmnth"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight ;
            DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

          

            // Preselects the batch whose id matches BatchIDGlbOld, compared as text; when none
            // matches, the grid keeps its default current cell.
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
        /// Clearing the product box while the product list is visible resets the search text and
        /// row index; with gbstr empty the caret goes to position 0 with nothing selected.
        /// </summary>
        private void txtProduct_TextChanged(object sender, EventArgs e)
        {

            if (txtProduct.Text == "" && DgvPrd.Visible == true)
            {
                gbstr = "";
                GlobalClass.SetRowIndex = 0;
                txtProduct.SelectionStart = gbstr.Length;
                txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
            }
        }

     
        /// <summary>
        /// On first display the grid is enabled and focus goes to the product cell of the last row
        /// so entry can start straight away.
        /// </summary>
        private void Pos2_Shown(object sender, EventArgs e)
        {
            DGVSaleInv.Enabled = true;
            if (DGVSaleInv.Rows.Count > 0)
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
            }

            this.MaximizeBox = true;
            DGVSaleInv.Focus();
        }


        /// <summary>
        /// Settings hold 1-based positions, so one is subtracted: the defaults "2" and "1" select
        /// indices 1 and 0. A stored value that is not a number makes Convert.ToInt32 throw.
        /// </summary>
        private void CompDefSetting()
        {
            cmbcrd.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "SaleCashCreditPos", "2")) - 1;
            cmbsale.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "SaleCmbTaxPos", "1")) - 1;
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores index plus one, the inverse of the subtraction in CompDefSetting, so a
            // restart restores the same selections.
            GlobalClass.SaveSetting("CompSet", "SaleCashCreditPos", Convert.ToInt32(cmbcrd.SelectedIndex + 1).ToString());     //value will be increased by 1.
            GlobalClass.SaveSetting("CompSet", "SaleCmbTaxPos", Convert.ToInt32(cmbsale.SelectedIndex + 1).ToString());
        }

        /// <summary>
        /// Leaves the find view: hides and unbinds dgvsale, brings back the invoice panels, closes
        /// the product and party panels, and returns focus to the cash/credit combo.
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
