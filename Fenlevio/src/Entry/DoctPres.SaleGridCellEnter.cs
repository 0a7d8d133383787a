/*
 * Keeps the sale-invoice grid and its side panels in step with the cell being edited. When a cell
 * gains focus, the row's quantity, rate, discount and tax values are copied into form fields, and
 * its product and batch are looked up to fill the stock-group and stock panels. Every value change
 * re-totals the amount and discount columns over all rows into the subtotal boxes. FetchPRD
 * refills the shared stkprddt table with the branch's products, binds it to the product picker and
 * shows the first product's details. CellEnter replaces stkprddt with a new table, while FetchPRD
 * clears and refills whichever instance is current.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using Ionic.Zip;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Shared;

namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {
        /// <summary>
        /// Runs each time a grid cell gains focus; every lookup indexes
        /// DGVSaleInv.Rows[e.RowIndex], so the entered row must exist in the grid.
        /// </summary>
        private void DGVSaleInv_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The party panel is hidden on every cell entry, whatever column is entered.
            PanelParty.Visible = false;

            // Because && binds tighter than ||, this reads as (product-name cell and PanelPrd
            // hidden) or serial-number cell, so the serial cell qualifies even while the product
            // panel is showing.
            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdName"] && PanelPrd.Visible == false || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColSlno"])
            {
                GlobalClass.SetRowIndex = 0;
                // A null or empty batch cell leaves BatchIDGlbOld holding whatever an earlier row
                // put there.
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() != "")
                {
                    BatchIDGlbOld = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value.ToString() != "")
                {
                    // Convert.ToInt32 on the cell text throws FormatException for non-integer text
                    // such as "1.5", and nothing here catches it.
                    stypeG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value.ToString());
                }
            }

            // Any one of these nine editable numeric cells loads the whole row into the form's
            // working fields, not just the entered column.
            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"] 
                || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"]
                || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"]
                || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"]
                || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"]
                || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"]
                || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"]
                || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColAmount"]
                || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColTax"])
            {
                CurRowIndex = e.RowIndex;
                // The quantity, free and discount fields start at zero; every other field below is
                // assigned only when its cell has a non-empty value, else it keeps the last line's value.
                qntyG = 0; freeG = 0; PdiscG = 0; SdiscG = 0; DiscAmtG = 0;
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value.ToString() != "")
                {
                    qntyG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value.ToString() != "")
                {
                    freeG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value);
                }
                // The total is taken before any discount is read, e.g. quantity 10 and free 2 give
                // totQntyG 12; an empty free cell counts as 0 because of the reset above.
                totQntyG = qntyG + freeG;
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value.ToString() != "")
                {
                    PdiscG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value);
                }

                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value.ToString() != "")
                {
                    SdiscG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"].Value.ToString() != "")
                {
                    rateG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"].Value.ToString() != "")
                {
                    MRPG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"].Value.ToString() != "")
                {
                    DiscAmtG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"].Value);
                }

                // The sale type is read again here from the value itself, so entering one of the
                // numeric cells refreshes stypeG even when the first block did not run.
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value.ToString() != "")
                {
                    stypeG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value);
                }
                // These three cells go through Convert.ToInt32 while the tax rate and unit below
                // go through Convert.ToDecimal, so text with a decimal point in these three
                // throws.
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColTxBfDis"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColTxBfDis"].Value.ToString() != "")
                {
                    TxBfDisG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColTxBfDis"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnRt"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnRt"].Value.ToString() != "")
                {
                    TxORtG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnRt"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnQty"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnQty"].Value.ToString() != "")
                {
                    TxOQtyG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnQty"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColTxRt"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColTxRt"].Value.ToString() != "")
                {
                    TxRtG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value.ToString() != "")
                {
                    UnitG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value);
                }
                // The combo's zero-based index is shifted by one: index 0 gives 1, index 2 gives
                // 3, and no selection (-1) gives 0.
                ltInclG = cmbsale.SelectedIndex + 1;
                // The discount box's value is read on every entry into these cells, so a change to
                // it is picked up the next time one of them is entered.
                BdiscG = Convert.ToDecimal(txtdsc.Value);
            }

            // Only a null batch cell skips the lookups; an empty string still passes and is sent
            // as the @batchid parameter.
            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null)
            {
                // The product query is filtered by branch, accounting year and the row's sysprd;
                // any exception in this block falls through to the catch, which retries without
                // the year filter.
                try
                {
                    string colvalue = DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString();
                    // TOP 100 limits the rows, but only the first returned row is used below.
                    SqlDataAdapter da = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid =@brnid and acyear=@acyear and sysprd = @sysprd order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    da.SelectCommand.Parameters.AddWithValue("@sysprd", colvalue);
                    // A new table replaces stkprddt rather than clearing it, so anything still
                    // holding the old instance keeps the old rows.
                    stkprddt = new DataTable();
                    da.Fill(stkprddt);
                    if (stkprddt.Rows.Count > 0)
                    {
                        // With no matching product the panel keeps the text from the previous
                        // lookup.
                        panelTaxPB.Text = stkprddt.Rows[0]["stkgrpName"].ToString().Trim();
                    }
                    string BatchIDGlb = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                    // The quantity decimal places come from the length of QntyDecPp and are
                    // spliced into the SQL text, e.g. length 3 gives decimal(38,3), which holds at
                    // most 35 whole digits.
                    SqlDataAdapter da1 = new SqlDataAdapter("select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,cast(ClStk as decimal(38," + GlobalClass.QntyDecPp.Length + ")) as ClStk,SalDis as SDisc,expmnth, cast(opstk as decimal(38," + GlobalClass.QntyDecPp.Length + ")) as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and batchid=@batchid", GlobalClassSqlSev.Sqlcon);
                    da1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    da1.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    da1.SelectCommand.Parameters.AddWithValue("@batchid", BatchIDGlb);
                    // BatchInfoDt is rebuilt for each entry; the column lookup "clstk" matches the
                    // ClStk alias because DataTable column names match without regard to case when
                    // no exact match exists.
                    BatchInfoDt = new DataTable();
                    da1.Fill(BatchInfoDt);
                    if (BatchInfoDt.Rows.Count > 0)
                    {
                        // The stock panel shows the batch's closing stock cast to the quantity
                        // decimal places, e.g. 12.5 with three places shows as 12.500.
                        PanelStockB.Text = BatchInfoDt.Rows[0]["clstk"].ToString().Trim();
                    }
                }
                catch
                {
                    // The fallback query drops the accounting-year filter and casts clstk itself,
                    // then fills both panels from the product row, so the stock shown here is the
                    // product's rather than the batch's.
                    string colvalue = DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString();
                    SqlDataAdapter da = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,cast(clstk as decimal(38," + GlobalClass.QntyDecPp.Length + ") ) as clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid =@brnid and sysprd = @sysprd order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    da.SelectCommand.Parameters.AddWithValue("@sysprd", colvalue);
                    stkprddt = new DataTable();
                    da.Fill(stkprddt);
                    if (stkprddt.Rows.Count > 0)
                    {
                        panelTaxPB.Text = stkprddt.Rows[0]["stkgrpName"].ToString().Trim();
                        PanelStockB.Text = stkprddt.Rows[0]["clstk"].ToString().Trim();
                    }
                }
            }
            // The entered column and row are stored last, so they are updated only when the
            // lookups above do not throw.
            colindx = e.ColumnIndex;
            rowindx = e.RowIndex;
        }

        /// <summary>
        /// Re-totals every row on each value change, so the subtotals always reflect the whole grid
        /// rather than a running adjustment.
        /// </summary>
        private void DGVSaleInv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Both boxes are zeroed before summing so a grid with no rows shows 0.
            txtsubtotal.Value = 0;
            txtDscAmt.Value = 0;
            decimal Amt = 0, Tdamt = 0,Taxamt=0;
            for (int i = 0; i < DGVSaleInv.Rows.Count; ++i)
            {
                // Convert.ToDecimal turns a null amount cell into 0, but an empty-string cell
                // throws FormatException since only the tax-amount column is checked first.
                Amt = Amt + Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                Tdamt = Tdamt + Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
                if (DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null && DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value.ToString() != "")
                {
                    Taxamt = Taxamt + Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                }
            }
            // The control values are doubles, so the decimal sums are converted at the end, e.g.
            // row amounts 100.50 and 49.50 give a subtotal of 150.
            txtsubtotal.Value = Convert.ToDouble(Amt);
            txtDscAmt.Value = Convert.ToDouble(Tdamt);
        }

        /// <summary>
        /// Reloads the product picker from the branch's product list and shows the details of its
        /// first row, leaving focus on the product text box.
        /// </summary>
        public void FetchPRD()
        {
            txtPrdRemrk.Text = "";
            lblRack.Text = "";
            lblMfg.Text = "";
            lblTaxP.Text = "";
            txtPrdRemrk.Text = "";
            lblStock.Text = "";
            // The existing table is cleared, not replaced, so its columns stay and Fill maps the
            // new rows onto them by name.
            stkprddt.Rows.Clear();
            // Unlike the lookup in CellEnter, this query has no accounting-year or sysprd filter
            // and returns the first 100 products by name and pack.
            SqlDataAdapter da = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid=@brnid order by prdname,prdpack ", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.Fill(stkprddt);
            DataView hozdv = new DataView(stkprddt);
            if (hozdv.Count > 0)
            {
                // A sort is set only when the view has rows; an empty view is bound unsorted.
                hozdv.Sort = "prdname";
            }
            DgvPrd.DataSource = hozdv;
            txtProduct.Focus();
            // showPrdTableSales receives both the product and batch grids after the new data
            // source is bound.
            showPrdTableSales(DgvPrd,DgvBatch);
            // With at least one product the first row fills the product box, SysprdL and the
            // detail labels; otherwise the picker is hidden and the labels stay blank from the
            // clearing above.
            if (DgvPrd.Rows.Count > 0)
            {
                txtProduct.Text = DgvPrd.Rows[0].Cells["prdname"].Value.ToString();
                SysprdL = DgvPrd.Rows[0].Cells["sysprd"].Value.ToString();
                lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
                lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
                lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
                lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
            }
            else
                DgvPrd.Visible = false;
            // SetRowIndex is set back to 0 after every reload, whether or not products were found.
            GlobalClass.SetRowIndex = 0;

        }

    }
}
