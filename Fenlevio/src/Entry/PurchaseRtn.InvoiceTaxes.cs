/*
 * Backs a purchase-return form by moving data between its grids and the database. It saves the
 * invoice tax summary grid to invtaxinfo, loads product search results into a sorted view, fills
 * the tax picker grid for the current purchase cell, and refills a purchase row's tax and total
 * cells from its stored invtran record. Everything goes through the shared
 * GlobalClassSqlSev.Sqlcon connection, which ExecuteNonQuery needs already open. The form fields
 * sysnoGlobal, dtFilterPrd, dvPrdInfo, dvTaxesOn, RIndex and CIndex carry state between these
 * methods and the rest of the form.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using Fenlevio.Properties;
using System.Web.Script.Serialization;
using System.Dynamic;



namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {
        #region Methods
        /// <summary>
        /// Replaces the stored tax summary of the current document (sysnoGlobal) with the rows now
        /// in DGV_InvTax, tagging each with the given branch id. If the grid has no rows, nothing
        /// is deleted or written, so rows saved earlier stay as they are.
        /// </summary>
        private void instInvTax(int Brnid)
        {
            int Cntsinvinfo = 0;
            Cntsinvinfo = DGV_InvTax.Rows.Count;
            if (DGV_InvTax.Rows.Count > 0)
            {
                // Deleting every row for this sysno before inserting lets the same document be
                // saved again without duplicate summary rows.
                SqlCommand sqlcmd = new SqlCommand("delete from invtaxinfo where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                sqlcmd.Parameters.AddWithValue("@sysno", sysnoGlobal.ToString());
                sqlcmd.ExecuteNonQuery();
                // With a zero total the delete above has already run, so the document ends up with
                // no tax summary rows at all.
                if (txttot.Value != 0)
                {
                    for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
                    {
                        int taxid = 0;
                        // Every amount starts at zero, so a grid cell whose value is null is
                        // stored as 0 rather than skipped. Only null is defaulted; other values go
                        // straight to Convert.
                        decimal prdvalue = 0, taxvalue = 0, mrp = 0, cgst = 0, sgst = 0, igst = 0, cess = 0, drnote = 0, crnote = 0;
                        if (DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value != null)
                            prdvalue = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value);
                        if (DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null)
                            taxvalue = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value);
                        if (DGV_InvTax.Rows[i].Cells["ColCgst"].Value != null)
                            cgst = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCgst"].Value);
                        if (DGV_InvTax.Rows[i].Cells["ColSgst"].Value != null)
                            sgst = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColSgst"].Value);
                        if (DGV_InvTax.Rows[i].Cells["ColIgst"].Value != null)
                            igst = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColIgst"].Value);
                        if (DGV_InvTax.Rows[i].Cells["ColCess"].Value != null)
                            cess = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCess"].Value);
                        if (DGV_InvTax.Rows[i].Cells["ColMRP"].Value != null)
                            mrp = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColMRP"].Value);
                        if (DGV_InvTax.Rows[i].Cells["CTaxid"].Value != null)
                            taxid = Convert.ToInt32(DGV_InvTax.Rows[i].Cells["CTaxid"].Value);
                        if (DGV_InvTax.Rows[i].Cells["ColCrNote"].Value != null)
                            crnote = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCrNote"].Value);
                        if (DGV_InvTax.Rows[i].Cells["ColDrNote"].Value != null)
                            drnote = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColDrNote"].Value);
                        // A new command is built for each grid row. Grid columns map to table
                        // columns by position in the parameter list: ColTaxVal goes to taxamt and
                        // ColMRP goes to mrpamt.
                        sqlcmd = new SqlCommand("insert into invtaxinfo(sysno,taxid,prdvalue,taxamt,cgst,sgst,igst,cess,mrpamt,drnote,crnote,brnid)" +
                        "values(@sysno,@taxid,@prdvalue,@taxamt,@cgst,@sgst,@igst,@cess,@mrpamt,@drnote,@crnote,@brnid)"
                        , GlobalClassSqlSev.Sqlcon);
                        sqlcmd.Parameters.AddWithValue("@sysno", sysnoGlobal.ToString());
                        sqlcmd.Parameters.AddWithValue("@taxid", taxid);
                        sqlcmd.Parameters.AddWithValue("@prdvalue", prdvalue);
                        sqlcmd.Parameters.AddWithValue("@taxamt", taxvalue);
                        sqlcmd.Parameters.AddWithValue("@cgst", cgst);
                        sqlcmd.Parameters.AddWithValue("@sgst", sgst);
                        sqlcmd.Parameters.AddWithValue("@igst", igst);
                        sqlcmd.Parameters.AddWithValue("@cess", cess);
                        sqlcmd.Parameters.AddWithValue("@mrpamt", mrp);
                        sqlcmd.Parameters.AddWithValue("@drnote", drnote);
                        sqlcmd.Parameters.AddWithValue("@crnote", crnote);
                        // The branch id comes from the caller's argument, not from the grid.
                        sqlcmd.Parameters.AddWithValue("@brnid", Brnid);
                        sqlcmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Loads products matching the search text gbstr into dtFilterPrd and exposes them through
        /// dvPrdInfo sorted by Product, then moves the user into the product list. A product
        /// matches when its name starts with gbstr or its barcode equals it exactly. It must also
        /// belong to the current branch and have active=0, and at most GlobalClass.RowFilterRange
        /// products are taken.
        /// </summary>
        public void FetchPRD()
        {
            string strqry = "";
            // The two queries differ only in which tax id of the stock group is joined to taxmast.
            // Bills dated before the fixed cutoff use ptaxid, and later bills use staxid. staxid
            // is aliased as Ptaxid, so callers read the same column name either way.
            if (txtBillDt.Value < Convert.ToDateTime("2017-07-01"))
            {
                // The left join to batchinfo for the current accounting year can return several
                // rows per product. The group by lists every selected column and has no
                // aggregates, so it folds those rows back to one row per product.
                strqry = "select  vstdtl.hsncode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate'," +
                "round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate'," +
                "ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt," +
                "vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis, " +
                "vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from " +
                "(" +
                 "select stk.*, ptaxid, taxdesc, psysid, mfgname from " +
                 "(" +
                 "select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn," +
                 "StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis," +
                 "stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,hsncode " +
                 " from stockinfo where brnid = @brnid and active=0 " +
                 "and (prdname like @gbstr + '%' or unqbarcd=@gbstr)) stk, stkgroup,taxmast,mfgmast " +
                 "where mfgmast.mfgid = stk.mfgid and " +
                 "stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid" +
                 ") vstdtl left join batchinfo on batchinfo.acyear = @acyear" +
                " and batchinfo.sysprd = vStDtl.sysprd " +
                "group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate," +
                "vStDtl.trnrate, ptaxid, taxdesc, psysid," +
                "vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack," +
                "vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vStDtl.opstk,vStDtl.clstk,vStDtl.hsncode";
            }
            else
            {
                // Same shape as the query above, with staxid in place of ptaxid in the select, the
                // join and the group by.
                strqry = "select  vstdtl.hsncode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode'," +
                "round(vStDtl.prate,2) as 'Pur Rate'," +
                "round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate'," +
                "round(vStDtl.trnrate,2) as 'Transfer Rate'," +
                "staxid as Ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt," +
                "vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis, " +
                "vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from " +
                "(" +
                 "select stk.*, staxid, taxdesc, psysid, mfgname from " +
                 "(" +
                 "select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, " +
                 "stkrate, trnrate, saldis," +
                 "SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt," +
                 "rate1,rate2,round(purdis,2) as PurDis," +
                 "stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,hsncode " +
                 " from stockinfo where brnid = @brnid and active=0 " +
                 "and (prdname like @gbstr + '%' or unqbarcd=@gbstr)) stk, stkgroup,taxmast,mfgmast " +
                 "where mfgmast.mfgid = stk.mfgid and " +
                 "stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.staxid" +
                 ") vstdtl left join batchinfo on batchinfo.acyear = @acyear" +
                " and batchinfo.sysprd = vStDtl.sysprd " +
                "group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate," +
                "vStDtl.trnrate, staxid, taxdesc, psysid," +
                "vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack," +
                "vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vStDtl.opstk,vStDtl.clstk,vStDtl.hsncode";
            }
            dtFilterPrd = new DataTable();
            SqlDataAdapter sqlDa = new SqlDataAdapter(strqry, GlobalClassSqlSev.Sqlcon);
            sqlDa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            // A null search text is sent as an empty string. Then like '' + '%' matches every
            // product name, so the search returns the first RowFilterRange products of the branch.
            sqlDa.SelectCommand.Parameters.AddWithValue("@gbstr", (object)gbstr ?? "");
            sqlDa.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            sqlDa.Fill(dtFilterPrd);
            // dvPrdInfo wraps the freshly filled table. The Sort key is the Product alias given in
            // the query, so renaming that alias would break the sort.
            dvPrdInfo = new DataView(dtFilterPrd);
            dvPrdInfo.Sort = "Product";
            txt_prdName.Focus();
            // When DGV_Prd has rows, the product table is shown and its first row's Product cell
            // is made current before CallPrdDtsl runs. Otherwise the product panel is made visible
            // and the shared row index is reset to 0.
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
        /// Fills dgvTaxesOn with the choices for the purchase cell being edited. The ColumnTaxType
        /// cell lists type 1 taxes tied to stock groups through ptaxid and shows the group names.
        /// The ColumnSTax cell lists type 2 taxes and shows their descriptions. In any other cell
        /// nothing is queried and dgvTaxesOn keeps its previous source. DGV_Purchase must have a
        /// current row.
        /// </summary>
        private void ShowTaxes()
        {
            // This local table hides the form's dtFilterPrd field, so the product search results
            // are not touched here.
            DataTable dtFilterPrd = new DataTable();
            if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTaxType"])
            {
                SqlDataAdapter sqlDa = new SqlDataAdapter("select distinct stkgroup.stkgrpid,stkgroup.stkgrpname, taxmast.taxid,rtrim(taxmast.taxdesc) taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid" +
                ",taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo,stkgroup where taxmast.taxid = stkgroup.ptaxid and  taxmast.taxid=taxinfo.taxid and taxmast.taxtype=1 " +
                "and taxmast.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                sqlDa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                sqlDa.Fill(dtFilterPrd);
                dvTaxesOn = new DataView(dtFilterPrd);
                // The view filter repeats the type and branch limits already in the SQL, on the
                // in-memory rows.
                dvTaxesOn.RowFilter = "taxtype=1 and brnid='" + GlobalClass.GlobalBrID + "'";
                dvTaxesOn.Sort = "taxdesc";
                dgvTaxesOn.DataSource = dvTaxesOn;
                // Every column is hidden first so that only the one label column made visible
                // below shows in the picker.
                for (int i = 0; i < dgvTaxesOn.Columns.Count; i++)
                {
                    dgvTaxesOn.Columns[i].Visible = false;
                }
                dgvTaxesOn.Columns["stkgrpname"].Visible = true;
            }
            else if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnSTax"])
            {
                SqlDataAdapter sqlDa = new SqlDataAdapter("select taxmast.taxid,rtrim(taxmast.taxdesc) taxdesc,taxmast.taxtype,taxinfo.taxrt,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid" +
                ",taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxid=taxinfo.taxid and taxmast.taxtype=2 " +
                "and taxmast.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                sqlDa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                sqlDa.Fill(dtFilterPrd);
                dvTaxesOn = new DataView(dtFilterPrd);
                dvTaxesOn.RowFilter = "taxtype=2 and brnid='" + GlobalClass.GlobalBrID + "'";
                dvTaxesOn.Sort = "taxdesc";
                dgvTaxesOn.DataSource = dvTaxesOn;
                for (int i = 0; i < dgvTaxesOn.Columns.Count; i++)
                {
                    dgvTaxesOn.Columns[i].Visible = false;
                }
                // The description column is shown only when the query returned at least one tax.
                if (dgvTaxesOn.Rows.Count > 0)
                {
                    dgvTaxesOn.Columns["taxdesc"].Visible = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Records the current row and column in RIndex and CIndex on every cell entry. When the
        /// quantity or free-quantity cell of a row that has a product id is entered, that product's
        /// details are shown.
        /// </summary>
        private void DGV_Purchase_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            RIndex = DGV_Purchase.CurrentRow.Index;
            CIndex = DGV_Purchase.CurrentCell.ColumnIndex;
            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"])
            {
                if (DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null)
                {
                    DisplayDetails(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
                }
            }
        }


        /// <summary>
        /// Refills one purchase row's tax, discount and total cells from its saved invtran record,
        /// looked up by the row's ColumnId. Rows with no id, or whose id has no invtran record, are
        /// left as they are.
        /// </summary>
        private void GetTax(int RwIndex)
        {
            if (DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value.ToString() != "")
            {
                string RwId = DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value.ToString();
                SqlDataAdapter sqlDa = new SqlDataAdapter("select taxsuf,saltax,othtax,edcess, rq,disamnt,spldisamt from invtran where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                sqlDa.SelectCommand.Parameters.AddWithValue("@sysrec", RwId);
                DataTable dt = new DataTable();
                sqlDa.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // A null quantity converts to 0, so a row with an empty, zero or negative
                    // quantity takes the else branch.
                    if (Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnQnty"].Value) > 0)
                    {
                        // The stored columns map to the grid by position: taxsuf fills Cgst,
                        // saltax fills Sgst, othtax fills Igst, and edcess fills Cess.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value = dt.Rows[0]["taxsuf"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value = dt.Rows[0]["saltax"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value = dt.Rows[0]["othtax"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCess"].Value = dt.Rows[0]["edcess"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnDiscAmt"].Value = dt.Rows[0]["disamnt"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColSpldisamt"].Value = dt.Rows[0]["spldisamt"].ToString();
                        // The tax amount is Cgst + Sgst + Igst only, and Cess is not added. For
                        // example, 6 + 6 + 0 gives 12 even when Cess holds 1.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTaxAmt"].Value = Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value) +
                        Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value);
                        // The total is rq plus the tax amount, minus both discounts. For example,
                        // rq 100, tax 12, discount 5 and special discount 2 give 100 + 12 - (5 +
                        // 2) = 105.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTotal"].Value = Convert.ToDecimal(dt.Rows[0]["rq"].ToString()) + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnTaxAmt"].Value) -
                           (Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnDiscAmt"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColSpldisamt"].Value));
                    }
                    else
                    {
                        // Every amount cell is set to the string "0", including the tax amount and
                        // total, which the other branch sets as decimals.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCess"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnDiscAmt"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColSpldisamt"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTaxAmt"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTotal"].Value = "0";
                    }
                }
            }
        }
    }
}
