/*
 * Saves the invoice's tax summary grid to the invtaxinfo table, loads the product lookup list, and
 * fills tax pickers and per-row tax figures on the purchase grid. instInvTax clears and rewrites
 * the saved tax rows for the current sysnoGlobal. FetchPRD queries stock by the typed prefix in
 * gbstr and the branch, then hands the result to the product picker. ShowTaxes and GetTax both key
 * off DGV_Purchase: the first picks a tax list from the focused column, and the second copies
 * stored invtran figures into one row and recomputes its tax and total. All database work runs on
 * the shared GlobalClassSqlSev.Sqlcon connection.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

#endregion

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        /// <summary>
        /// Replaces every invtaxinfo row for sysnoGlobal with one row per line of DGV_InvTax,
        /// tagging each with the branch id passed in Brnid. If the grid is empty, nothing is
        /// deleted or written.
        /// </summary>
        private void instInvTax(int Brnid)
        {
            int I;

            int rowsCnt = DGV_InvTax.Rows.Count;
            if(DGV_InvTax.Rows.Count > 0)
            {
                // The delete runs before the txttot check below. So when the total is zero, the
                // old tax rows are removed and none are inserted.
                var cmd = new SqlCommand("delete from invtaxinfo where sysno=@sysno",
                                          GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@sysno", sysnoGlobal);
                cmd.ExecuteNonQuery();
                if (txttot.Value != 0)
                {
                    // Each row starts every amount at 0 and overwrites it only when its cell is
                    // non-null and non-blank. For example, a row with ColPrdVal "500", ColCgst
                    // "45" and an empty ColIgst is inserted with prdvalue 500, cgst 45 and igst 0.
                    // A non-numeric text value makes Convert throw and stops the loop partway
                    // through.
                    for (I = 0; I < DGV_InvTax.Rows.Count; I++)
                    {
                        int taxid = 0;
                        decimal prdval = 0;
                        decimal taxval = 0;
                        decimal disval = 0;
                        decimal drnot = 0;
                        decimal crnot = 0;
                        decimal cgst = 0;
                        decimal sgst = 0;
                        decimal igst = 0;
                        decimal cess = 0;
                        if ((DGV_InvTax.Rows[I].Cells["ColPrdVal"].Value != null) && DGV_InvTax.Rows[I].Cells["ColPrdVal"].Value.ToString() != "")
                        {
                            prdval = Convert.ToDecimal(DGV_InvTax.Rows[I].Cells["ColPrdVal"].Value);
                        }
                        if ((DGV_InvTax.Rows[I].Cells["ColTaxVal"].Value != null) && DGV_InvTax.Rows[I].Cells["ColTaxVal"].Value.ToString() != "")
                        {
                            taxval = Convert.ToDecimal(DGV_InvTax.Rows[I].Cells["ColTaxVal"].Value);
                        }
                        if ((DGV_InvTax.Rows[I].Cells["ColCgst"].Value != null) && DGV_InvTax.Rows[I].Cells["ColCgst"].Value.ToString() != "")
                        {
                            cgst = Convert.ToDecimal(DGV_InvTax.Rows[I].Cells["ColCgst"].Value);
                        }
                        if ((DGV_InvTax.Rows[I].Cells["ColSgst"].Value != null) && DGV_InvTax.Rows[I].Cells["ColSgst"].Value.ToString() != "")
                        {
                            sgst = Convert.ToDecimal(DGV_InvTax.Rows[I].Cells["ColSgst"].Value);
                        }
                        if ((DGV_InvTax.Rows[I].Cells["ColIgst"].Value != null) && DGV_InvTax.Rows[I].Cells["ColIgst"].Value.ToString() != "")
                        {
                            igst = Convert.ToDecimal(DGV_InvTax.Rows[I].Cells["ColIgst"].Value);
                        }
                        if ((DGV_InvTax.Rows[I].Cells["ColCess"].Value != null) && DGV_InvTax.Rows[I].Cells["ColCess"].Value.ToString() != "")
                        {
                            cess = Convert.ToDecimal(DGV_InvTax.Rows[I].Cells["ColCess"].Value);
                        }

                        // The discount cell read here is written to the mrpamt column of the
                        // insert, not to a column named for discount.
                        if ((DGV_InvTax.Rows[I].Cells["ColDiscAmt"].Value != null) && DGV_InvTax.Rows[I].Cells["ColDiscAmt"].Value.ToString() != "")
                        {
                            disval = Convert.ToDecimal(DGV_InvTax.Rows[I].Cells["ColDiscAmt"].Value);
                        }
                        if ((DGV_InvTax.Rows[I].Cells["CTaxid"].Value != null) && DGV_InvTax.Rows[I].Cells["CTaxid"].Value.ToString() != "")
                        {
                            taxid = Convert.ToInt32(DGV_InvTax.Rows[I].Cells["CTaxid"].Value);
                        }
                        if ((DGV_InvTax.Rows[I].Cells["ColCrNote"].Value != null) && DGV_InvTax.Rows[I].Cells["ColCrNote"].Value.ToString() != "")
                        {
                            crnot = Convert.ToDecimal(DGV_InvTax.Rows[I].Cells["ColCrNote"].Value);
                        }
                        if ((DGV_InvTax.Rows[I].Cells["ColDrNote"].Value != null) && DGV_InvTax.Rows[I].Cells["ColDrNote"].Value.ToString() != "")
                        {
                            drnot = Convert.ToDecimal(DGV_InvTax.Rows[I].Cells["ColDrNote"].Value);
                        }
                        // A new command is built for each row. Each insert runs on its own, so a
                        // failure on a later row leaves the earlier rows already saved.
                        cmd =
                            new SqlCommand(
                                "insert into invtaxinfo(sysno,taxid,prdvalue,taxamt,cgst,sgst,igst,cess,mrpamt,drnote,crnote,brnid)" +
                                "values(@sysno,@taxid,@prdvalue,@taxamt,@cgst,@sgst,@igst,@cess,@mrpamt,@drnote,@crnote,@brnid)",
                                GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@sysno", sysnoGlobal);
                        cmd.Parameters.AddWithValue("@taxid", taxid);
                        cmd.Parameters.AddWithValue("@prdvalue", prdval);
                        cmd.Parameters.AddWithValue("@taxamt", taxval);
                        cmd.Parameters.AddWithValue("@cgst", cgst);
                        cmd.Parameters.AddWithValue("@sgst", sgst);
                        cmd.Parameters.AddWithValue("@igst", igst);
                        cmd.Parameters.AddWithValue("@cess", cess);
                        cmd.Parameters.AddWithValue("@mrpamt", disval);
                        cmd.Parameters.AddWithValue("@drnote", drnot);
                        cmd.Parameters.AddWithValue("@crnote", crnot);
                        cmd.Parameters.AddWithValue("@brnid", Brnid);
                        
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }
        /// <summary>
        /// Fills dtFilterPrd and dvPrdInfo with active stock items of the current branch whose name
        /// or barcode starts with gbstr. A null gbstr becomes an empty prefix, which matches every
        /// item up to the row limit.
        /// </summary>
        public void FetchPRD()
        {
            
            string sqlstr = "";
            // Bills dated before the fixed cut-off join the stock group's ptaxid to taxmast. Later
            // bills join staxid instead and alias it as Ptaxid, so callers read one column name
            // whichever tax field was used.
            if (txtBillDt.Value < Convert.ToDateTime("2017-07-01"))
            {
                // The inner select keeps only GlobalClass.RowFilterRange rows, and that value is
                // concatenated straight into the SQL. The outer left join to batchinfo for the
                // current accounting year, grouped by every product column, collapses the batch
                // matches so each product appears once.
                sqlstr = "select  vstdtl.hsncode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from (" +
                            "select stk.*, ptaxid, taxdesc, psysid, mfgname from (" +
                            "select top " + GlobalClass.RowFilterRange +
                            " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt," +
                            "Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,hsncode " +
                            " from stockinfo where brnid = @brnid and active=0 and (prdname like @prd + '%' " +
                            "or unqbarcd like @prd + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and " +
                            "taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear" +
                            " and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate,  " +
                            "vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vStDtl.opstk,vStDtl.clstk,vStDtl.hsncode";
            }
            else
            {
                sqlstr =
                        "select  vstdtl.hsncode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',staxid as Ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk " +
                        "from (" +
                        "select stk.*, staxid, taxdesc, psysid, mfgname from (" +
                        "select top " + GlobalClass.RowFilterRange +
                        " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt," +
                        "Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,hsncode " +
                        " from stockinfo where brnid = @brnid and active=0 and (prdname like @prd + '%' " +
                        "or unqbarcd like @prd + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and " +
                        "taxmast.taxid= stkgroup.staxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear" +
                        " and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate,  " +
                        "vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, staxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vStDtl.opstk,vStDtl.clstk,vStDtl.hsncode";
            }
            dtFilterPrd = new DataTable();
            var da =
                new SqlDataAdapter(sqlstr
                                   , GlobalClassSqlSev.Sqlcon);
            // The branch and accounting year are passed as strings, and SQL Server converts them
            // for the comparisons.
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@prd", gbstr ?? "");
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            da.Fill(dtFilterPrd);
            dvPrdInfo = new DataView(dtFilterPrd);

            // Sorting by the "Product" alias keeps the view in name order for the picker, whatever
            // order the query returned.
            dvPrdInfo.Sort = "Product";
            txt_prdName.Focus();
            // This check uses the rows DGV_Prd already holds, before showPrdTablePur runs. When it
            // has rows, the first product cell is selected and its details are loaded through
            // CallPrdDtsl. Otherwise the panel is shown and the shared row index is reset to 0.
            if(DGV_Prd.Rows.Count > 0)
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
        /// Loads the tax list for dgvTaxesOn based on which DGV_Purchase cell has focus. If neither
        /// tax column is focused, the grid keeps its previous data source.
        /// </summary>
        private void ShowTaxes()
        {
            var dt = new DataTable();
            SqlDataAdapter adap;
            // Cells are compared by reference, so this branch runs only when the focused cell is
            // that exact ColumnTaxType cell of the current row.
            if(ReferenceEquals(DGV_Purchase.CurrentCell, DGV_Purchase.CurrentRow.Cells["ColumnTaxType"]))
            {
                // Type-1 taxes are listed through the stock groups that use them as ptaxid. As a
                // result, one tax can appear once per group, and the picker shows group names.
                adap = new SqlDataAdapter("select distinct stkgroup.stkgrpid,stkgroup.stkgrpname, taxmast.taxid,rtrim(taxmast.taxdesc) taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid," + "taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo,stkgroup where taxmast.taxid = stkgroup.ptaxid and  taxmast.taxid=taxinfo.taxid and taxmast.taxtype=1 and taxmast.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                adap.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                adap.Fill(dt);
                dvTaxesOn = new DataView(dt);
                // The view filter repeats the SQL conditions. brnid is compared as quoted text.
                dvTaxesOn.RowFilter = "taxtype=1 and brnid='" + GlobalClass.GlobalBrID + "'";
                dvTaxesOn.Sort = "taxdesc";
                dgvTaxesOn.DataSource = dvTaxesOn;
                // Hides every column, then shows the single column the user picks from. The
                // remaining columns stay available to code that reads the selected row.
                for(int i = 0; i < dgvTaxesOn.Columns.Count; i++)
                {
                    dgvTaxesOn.Columns[i].Visible = false;
                }
                dgvTaxesOn.Columns["stkgrpname"].Visible = true;
            }
            else if(ReferenceEquals(DGV_Purchase.CurrentCell, DGV_Purchase.CurrentRow.Cells["ColumnSTax"]))
            {
                // Type-2 taxes are listed straight from taxmast and taxinfo, with no stock group
                // join, and the picker shows the tax description.
                adap = new SqlDataAdapter("select taxmast.taxid,rtrim(taxmast.taxdesc) taxdesc,taxmast.taxtype,taxinfo.taxrt,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid," + "taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxid=taxinfo.taxid and taxmast.taxtype=2 and taxmast.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                adap.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                adap.Fill(dt);
                dvTaxesOn = new DataView(dt);
                dvTaxesOn.RowFilter = "taxtype=2 and brnid='" + GlobalClass.GlobalBrID + "'";
                dvTaxesOn.Sort = "taxdesc";
                dgvTaxesOn.DataSource = dvTaxesOn;
                for(int i = 0; i < dgvTaxesOn.Columns.Count; i++)
                {
                    dgvTaxesOn.Columns[i].Visible = false;
                }
                // taxdesc is made visible only when the query returned rows.
                if(dgvTaxesOn.Rows.Count > 0)
                {
                    dgvTaxesOn.Columns["taxdesc"].Visible = true;
                }
            }
           
        }
        /// <summary>
        /// Records the current row and column in RIndex and CIndex on every cell entry so other
        /// handlers can reach the active cell.
        /// </summary>
        private void DGV_Purchase_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
             RIndex = DGV_Purchase.CurrentRow.Index;
             CIndex = DGV_Purchase.CurrentCell.ColumnIndex;
            // Product details refresh only on the quantity and free-quantity cells, and only once
            // the row has a product id in ColumnSysprd.
            if (ReferenceEquals(DGV_Purchase.CurrentCell, DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"]) || ReferenceEquals(DGV_Purchase.CurrentCell, DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"]))
            {
                if(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null)
                {
                    DisplayDetails(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
                }

            }
                    
        }

        #region Functions

        #region "get tax for product against invoice"

        /// <summary>
        /// Reloads one purchase row's tax and discount figures from invtran, using the row's
        /// ColumnId as the sysrec key. If the id is blank or no invtran row matches, the row is
        /// left unchanged.
        /// </summary>
        private void GetTax(int RwIndex)
        {
            if(DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value.ToString() != "")
            {
                string sysrec = DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value.ToString();
                var da = new SqlDataAdapter("select taxsuf,saltax,othtax,edcess, rq,disamnt,spldisamt from invtran where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@sysrec", sysrec);
                var dt = new DataTable();
                da.Fill(dt);
                if(dt.Rows.Count > 0)
                {
                    // Convert.ToDecimal on a null quantity gives 0, so a row without a quantity
                    // takes the zeroing branch below.
                    if(Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnQnty"].Value) > 0)
                    {
                        // Stored fields map onto grid columns as follows: taxsuf to CGST, saltax
                        // to SGST, othtax to IGST and edcess to cess. Values are stored as strings
                        // and converted back to decimals in the sums that follow.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value = dt.Rows[0]["taxsuf"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value = dt.Rows[0]["saltax"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value = dt.Rows[0]["othtax"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCess"].Value = dt.Rows[0]["edcess"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnDiscAmt"].Value = dt.Rows[0]["disamnt"].ToString();
                        DGV_Purchase.Rows[RwIndex]
                            .Cells["ColSpldisamt"].Value = dt.Rows[0]["spldisamt"].ToString();
                        // The tax amount adds CGST, SGST and IGST only, so cess is shown but not
                        // included.
                        DGV_Purchase.Rows[RwIndex]
                            .Cells["ColumnTaxAmt"].Value = Convert.ToDecimal(
                                DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value) + Convert.ToDecimal(
                                    DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value) + Convert.ToDecimal(
                                        DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value);
                        // The total is the stored rq amount plus tax, minus both discounts. For
                        // example, rq 1000 with CGST 25, SGST 25 and IGST 0 gives a tax of 50.
                        // With a discount of 20 and a special discount of 10, the total is 1000 +
                        // 50 − 30 = 1020.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTotal"].Value = (Convert.ToDecimal(dt.Rows[0]["rq"].ToString()) +
                    Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnTaxAmt"].Value)) - (Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnDiscAmt"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColSpldisamt"].Value));
                    }
                    else
                    {
                        // With a zero or negative quantity, every tax, discount and total cell is
                        // set to the string "0" rather than kept from invtran.
                        DGV_Purchase.Rows[RwIndex]
                            .Cells["ColumnCgst"].Value = "0";
                        DGV_Purchase.Rows[RwIndex]
                            .Cells["ColumnSgst"].Value = "0";
                        DGV_Purchase.Rows[RwIndex]
                            .Cells["ColumnIgst"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCess"].Value = "0";
                        DGV_Purchase.Rows[RwIndex]
                            .Cells["ColumnDiscAmt"].Value = "0";
                        DGV_Purchase.Rows[RwIndex]
                            .Cells["ColSpldisamt"].Value = "0";
                        DGV_Purchase.Rows[RwIndex]
                            .Cells["ColumnTaxAmt"].Value = "0";
                        DGV_Purchase.Rows[RwIndex]
                            .Cells["ColumnTotal"].Value = "0";
                    }

                }
            }
        }

        #endregion

        #endregion
    }
}
