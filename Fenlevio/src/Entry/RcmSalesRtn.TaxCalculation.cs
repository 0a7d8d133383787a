/*
 * Loads the product list for the sales-return grid, opens the product picker when a key is typed
 * in the product-name cell, and works out each row's special discount amount. A keystroke in
 * DGV_Purchase fills the search box, resets the search text and runs FetchPRD, which queries
 * stockinfo and fills dtFilterPrd and dvPrdInfo for the picker grid DGV_Prd. Entering a quantity
 * or free cell shows the row's product details. taxcal reads one row's rate, quantity, free and
 * discount cells, plus the form-wide discount box txtDiscp, and writes the special discount back
 * into that row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        /// <summary>
        /// Replaces dtFilterPrd and dvPrdInfo on every call. Only products of the current branch
        /// whose name or barcode starts with gbstr are listed, with rates rounded to two places and
        /// opstk and clstk always returned as the text '0'.
        /// </summary>
        public void FetchPRD()
        {
            dtFilterPrd = new DataTable();
            // TOP limits rows to GlobalClass.RowFilterRange before the joins, so a broad search
            // may not list every match. The name and barcode prefix tests are grouped, so the
            // branch filter applies to both.
            SqlDataAdapter sda = new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,'0' as opstk,'0' as clstk" +
                                                              " from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top   " + GlobalClass.RowFilterRange + "  sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk, unitid" +
                                " ,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and (prdname like @search + '%' or unqbarcd like @search + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // A null gbstr becomes an empty prefix, so LIKE '' + '%' matches every product of the
            // branch, up to the TOP limit.
            sda.SelectCommand.Parameters.AddWithValue("@search", gbstr ?? "");
            sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            sda.Fill(dtFilterPrd);
            dvPrdInfo = new DataView(dtFilterPrd);
            dvPrdInfo.Sort = "Product";

            txt_prdName.Focus();

            // The test reads DGV_Prd's rows as they stand when it runs. With rows present, the
            // first row's Product cell becomes current and its details are loaded; otherwise only
            // the panel is shown and the shared row index is reset.
            if (DGV_Prd.Rows.Count > 0)
            {
                showPrdTablePur();
                DGV_Prd.CurrentCell = DGV_Prd.Rows[0].Cells["Product"];
                CallPrdDtsl();
            }
            else
            {
                PanelPrd.Visible = true;
                GlobalClass.SetRowIndex = 0;
            }
        }

        /// <summary>
        /// Enter is passed through untouched. Any other key is swallowed when AllowModify is false,
        /// and opens the product search only when the product-name cell is current and selected.
        /// </summary>
        private void DGV_Purchase_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                if (!AllowModify)
                    e.Handled = true;
                else if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnPrdName"])
                {
                    if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Selected)
                    {
                        // The purchase grid is disabled while the picker panel is open, so keys go
                        // to the search box and not to the grid.
                        DGV_Purchase.Enabled = false;
                        PanelPrd.Visible = true;
                        DgvBatch.Visible = false;
                        DGV_Prd.BringToFront();
                        PanelPrd.Height = DGV_Purchase.Height;
                        PanelPrd.Width = 455;
                        // The typed character becomes the start of the search text, and the same
                        // key is replayed through txt_prdName_KeyPress so the search box handles
                        // it as if typed there.
                        txt_prdName.Text = e.KeyChar.ToString().ToUpper();
                        KeyPressEventArgs ke = new KeyPressEventArgs(e.KeyChar);
                        // gbstr and BatchFilter are cleared before FetchPRD runs, so the query
                        // starts from an empty prefix rather than from an earlier search.
                        gbstr = "";
                        BatchFilter = false;
                        txt_prdName_KeyPress(txt_prdName, ke);
                        DGV_Prd.Dock = DockStyle.Fill;
                        DGV_Prd.BringToFront();
                        FetchPRD();
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"];
                        GlobalClass.SetRowIndex = 0;
                        flag = 2;
                    }
                }
            }
        }

        private void DGV_Purchase_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RIndex and CIndex are refreshed on every cell entry, so other handlers can read the
            // grid position last entered.
            RIndex = DGV_Purchase.CurrentRow.Index;
            CIndex = DGV_Purchase.CurrentCell.ColumnIndex;
            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"])
            {
                DisplayDetails(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
            }
        }

        /// <summary>
        /// Returns the special discount for row indx and also stores it in that row's ColSpldisamt
        /// cell. A sale type of 6 makes amounts positive, 4 makes them negative, and any other type
        /// leaves quantity and free at zero.
        /// </summary>
        private decimal taxcal(int indx)
        {
            decimal prate = 0, sRate = 0, mrp = 0, stkrate = 0, qnty = 0, free = 0, discp = 0, discAmt = 0, spldiscAmt;
            decimal tqnty;
            int tid = 0;
            // srtype is derived from the sale-type combo (index 0 gives 1) but is not read in the
            // calculation below.
            int srtype = (cmbSaletype.SelectedIndex) + 1;

            if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null)
            {
                tid = Convert.ToInt32(DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value.ToString());
            }
            int ColSTypeID = 0;
            if (DGV_Purchase.Rows[indx].Cells["ColSType"].Value != null)
            {
                ColSTypeID = Convert.ToInt32(DGV_Purchase.Rows[indx].Cells["ColSType"].Value);
            }

            srtype = (cmbSaletype.SelectedIndex) + 1;

            if ((DGV_Purchase.Rows[indx].Cells["ColumnPRate"].Value != null))
            {
                prate = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnPRate"].Value);
            }
            if ((DGV_Purchase.Rows[indx].Cells["ColumnMRP"].Value != null))
            {
                mrp = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnMRP"].Value);
            }
            if ((DGV_Purchase.Rows[indx].Cells["ColumnReRate"].Value != null))
            {
                sRate = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnReRate"].Value);
            }
            if ((DGV_Purchase.Rows[indx].Cells["ColumnStkRate"].Value != null))
            {
                stkrate = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnStkRate"].Value);
            }
            if ((DGV_Purchase.Rows[indx].Cells["ColumnQnty"].Value != null))
            {
                // Quantity is taken only for sale types 6 or 4. For example, type 4 with a
                // quantity of 10 gives qnty -10, so the base and discount amounts come out
                // negative.
                if ((DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null) && (ColSTypeID == 6))
                {
                    qnty = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnQnty"].Value);
                }
                else if (ColSTypeID == 4)
                {
                    qnty = 0 - Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnQnty"].Value);
                }
            }

            if ((DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null) && (DGV_Purchase.Rows[indx].Cells["ColumnFree"].Value != null))
            {
                if ((DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null) && (ColSTypeID == 6))
                {
                    free = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnFree"].Value);
                }
                else if (((DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null) && (ColSTypeID == 4)))
                {
                    free = 0 - Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnFree"].Value);
                }
            }

            tqnty = qnty + free;

            if ((DGV_Purchase.Rows[indx].Cells["ColumnDiscp"].Value != null))
            {
                discp = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnDiscp"].Value);
            }
            if ((DGV_Purchase.Rows[indx].Cells["ColumnDiscAmt"].Value != null))
            {
                discAmt = Convert.ToDecimal(DGV_Purchase.Rows[indx].Cells["ColumnDiscAmt"].Value);
            }

            decimal bamt = 0;
            // Free quantity is left out of the base amount; only the priced quantity times the
            // purchase rate counts.
            bamt = prate * qnty;

            if (discp != 0)
            {
                // The line discount is always recomputed from the percentage, so a value typed
                // into ColumnDiscAmt is replaced. A zero percentage gives a zero discount.
                discAmt = bamt * (discp / 100);
            }
            if (discp == 0)
            {
                discAmt = 0;
            }

            decimal bSpdis = Convert.ToDecimal(txtDiscp.Value);

            if (bSpdis != 0)
            {
                // The special discount applies after the line discount. For example, rate 50 and
                // quantity 10 give 500; 10% off leaves 450; a txtDiscp of 5 gives 22.5, or -22.5
                // for sale type 4.
                spldiscAmt = (bamt - discAmt) * (bSpdis / 100);
            }
            else
            {
                spldiscAmt = 0;
            }

            if (DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value != null)
            {
                tid = Convert.ToInt32(DGV_Purchase.Rows[indx].Cells["ColumnTaxid"].Value.ToString());
            }

            // The result is written to the grid before it is returned, so callers that only read
            // ColSpldisamt still see the new value.
            DGV_Purchase.Rows[indx].Cells["ColSpldisamt"].Value = spldiscAmt;
            return spldiscAmt;
        }
    }
}
