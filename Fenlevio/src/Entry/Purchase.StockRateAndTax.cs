/*
 * Works out stock rates and tax figures for the purchase grid, saves the invoice's tax and HSN
 * summary grids, loads product matches for the typed text, and refills a row's tax columns from a
 * stored record. The purchase grid's cells are the shared state. GetTax writes the Cgst, Sgst,
 * Igst and Total cells, and CalcStkRate reads those same cells back, so a stock rate reflects
 * GetTax's values only if it is computed afterwards. instInvTax deletes the rows for the current
 * sysnoGlobal and then rewrites them, using the shared connection GlobalClassSqlSev.Sqlcon.
 * FetchPRD chooses between two query texts by bill date.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using Excel = Microsoft.Office.Interop.Excel;
using System.Security.Cryptography;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {


        /// <summary>
        /// Gets a per-unit stock rate by taking the row total, subtracting the three tax amounts
        /// and dividing by paid plus free quantity. The result is written back to the same row. A
        /// null cell counts as zero. A non-null cell whose text is not a decimal makes
        /// Convert.ToDecimal throw.
        /// </summary>
        private void CalcStkRate(int RowIndex)
        {
            decimal Sgst = 0;
            // Each cell is read through ToString, so a cell that holds a number and a cell that
            // holds numeric text both parse the same way.
            if (DGV_Purchase.Rows[RowIndex].Cells["ColumnSgst"].Value != null)
            { Sgst = Convert.ToDecimal(DGV_Purchase.Rows[RowIndex].Cells["ColumnSgst"].Value.ToString()); }
            decimal Cgst = 0;
            if (DGV_Purchase.Rows[RowIndex].Cells["ColumnCgst"].Value != null)
            { Cgst = Convert.ToDecimal(DGV_Purchase.Rows[RowIndex].Cells["ColumnCgst"].Value.ToString()); }
            decimal Igst = 0;
            if (DGV_Purchase.Rows[RowIndex].Cells["ColumnIgst"].Value != null)
            { Igst = Convert.ToDecimal(DGV_Purchase.Rows[RowIndex].Cells["ColumnIgst"].Value.ToString()); }
            decimal Qty = 0;
            if (DGV_Purchase.Rows[RowIndex].Cells["ColumnQnty"].Value != null)
            { Qty = Convert.ToDecimal(DGV_Purchase.Rows[RowIndex].Cells["ColumnQnty"].Value.ToString()); }
            decimal Free = 0;
            if (DGV_Purchase.Rows[RowIndex].Cells["ColumnFree"].Value != null)
            { Free = Convert.ToDecimal(DGV_Purchase.Rows[RowIndex].Cells["ColumnFree"].Value.ToString()); }
            decimal Prate = 0;
            if (DGV_Purchase.Rows[RowIndex].Cells["ColumnPrate"].Value != null)
            { Prate = Convert.ToDecimal(DGV_Purchase.Rows[RowIndex].Cells["ColumnPrate"].Value.ToString()); }
            decimal Tot = 0;
            if (DGV_Purchase.Rows[RowIndex].Cells["ColumnTotal"].Value != null)
            { Tot = Convert.ToDecimal(DGV_Purchase.Rows[RowIndex].Cells["ColumnTotal"].Value.ToString()); }

            // Only the three GST amounts come off the total; cess is not read here and stays
            // inside the stock rate.
            decimal taxsmt = (Cgst + Sgst + Igst);
            // Free units count in the divisor, so they spread the cost and lower the per-unit
            // rate.
            decimal qttylmt = (Qty + Free);
            decimal Rate = 0;
            // A zero quantity would make the decimal division throw. A zero purchase rate also
            // forces the stock rate to 0, even when the total is non-zero.
            if(qttylmt==0 || Prate==0 )
            {
                Rate = 0;
            }
            else
            {
                // Example: Tot 1120, Cgst 90, Sgst 90, Igst 0, Qty 10, Free 2 gives (1120 - 180) /
                // 12 = 78.333… The value keeps full decimal precision and is not rounded before it
                // is stored.
                Rate = ((Tot - taxsmt) / (qttylmt));
            }
            
            // The rate is stored as text, so readers of this cell have to convert it back.
            DGV_Purchase.Rows[RowIndex].Cells["ColumnStkRate"].Value = Rate.ToString();

        }

        /// <summary>
        /// Saves the invoice tax grid to invtaxinfo and the HSN grid to hsndtl for the invoice
        /// identified by sysnoGlobal, and tags every row with Brnid. Each table is cleared for this
        /// sysno before its rows are written, so saving again replaces the rows rather than adding
        /// duplicates. A section runs only when its grid has rows, so an empty grid leaves the
        /// stored rows of that table as they were.
        /// </summary>
        private void instInvTax(int Brnid)
        {
            Int32 i, RowCount;
            RowCount = DGV_InvTax.Rows.Count;
            SqlCommand CmdTax;
            if (DGV_InvTax.Rows.Count > 0)
            {
                // The delete runs before the total is checked, so a zero invoice total clears the
                // stored tax rows and writes none back.
                CmdTax = new SqlCommand("delete from invtaxinfo where sysno='" + sysnoGlobal + "'", GlobalClassSqlSev.Sqlcon);
                CmdTax.ExecuteNonQuery();

                // When the invoice total is zero, the insert loop is skipped entirely.
                if (txttot.Value != 0.00)
                {
                    for (i = 0; i < DGV_InvTax.Rows.Count; i++)
                    {
                        // Every field is reset to zero for each row, so a null or blank cell saves
                        // as 0 instead of carrying over the previous row's value.
                        int TaxId = 0;
                        decimal PrdVal = 0;
                        decimal TaxVal = 0;
                        decimal Cess = 0;
                        decimal DiscMrp = 0;
                        decimal SGst = 0;
                        decimal CGst = 0, IGst = 0, DrNote = 0, CrNote = 0;

                        if (DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value != null && DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value.ToString() != "")
                        { PrdVal = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value); }
                        if (DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null && DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value.ToString() != "")
                        { TaxVal = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value); }
                        if (DGV_InvTax.Rows[i].Cells["ColCgst"].Value != null && DGV_InvTax.Rows[i].Cells["ColCgst"].Value.ToString() != "")
                        { CGst = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCgst"].Value); }
                        if (DGV_InvTax.Rows[i].Cells["ColSgst"].Value != null && DGV_InvTax.Rows[i].Cells["ColSgst"].Value.ToString() != "")
                        { SGst = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColSgst"].Value); }
                        if (DGV_InvTax.Rows[i].Cells["ColIgst"].Value != null && DGV_InvTax.Rows[i].Cells["ColIgst"].Value.ToString() != "")
                        { IGst = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColIgst"].Value); }
                        if (DGV_InvTax.Rows[i].Cells["ColCess"].Value != null && DGV_InvTax.Rows[i].Cells["ColCess"].Value.ToString() != "")
                        { Cess = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCess"].Value); }
                        if (DGV_InvTax.Rows[i].Cells["ColDiscAmt"].Value != null && DGV_InvTax.Rows[i].Cells["ColDiscAmt"].Value.ToString() != "")
                        { DiscMrp = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColDiscAmt"].Value); }
                        if (DGV_InvTax.Rows[i].Cells["CTaxid"].Value != null && DGV_InvTax.Rows[i].Cells["CTaxid"].Value.ToString() != "")
                        { TaxId = Convert.ToInt32(DGV_InvTax.Rows[i].Cells["CTaxid"].Value); }
                        if (DGV_InvTax.Rows[i].Cells["ColCrNote"].Value != null && DGV_InvTax.Rows[i].Cells["ColCrNote"].Value.ToString() != "")
                        { CrNote = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCrNote"].Value); }
                        if (DGV_InvTax.Rows[i].Cells["ColDrNote"].Value != null && DGV_InvTax.Rows[i].Cells["ColDrNote"].Value.ToString() != "")
                        { DrNote = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColDrNote"].Value); }
                        // Rows with a zero product value, such as blank rows, are not written.
                        if (PrdVal != 0)
                        {
                            // Each tax row is sent as its own command, right after the delete on
                            // the same connection.
                            CmdTax = new SqlCommand("insert into invtaxinfo(sysno,taxid,prdvalue,taxamt,cgst,sgst,igst,cess,mrpamt,drnote,crnote,brnid)" +
                         "values('" + sysnoGlobal + "','" + TaxId + "','" + PrdVal + "','" + TaxVal + "','" + CGst + "','" + SGst + "'," +
                         "'" + IGst + "','" + Cess + "','" + DiscMrp + "','" + DrNote + "','" + CrNote + "','" + Brnid + "')", GlobalClassSqlSev.Sqlcon);
                            CmdTax.ExecuteNonQuery();
                        }
                    }
                }
            }


            if (DgvHsnDtls.Rows.Count > 0)
            {
                // The HSN rows are built into a single batch of statements that runs once. The HSN
                // code of each row is bound as a numbered parameter, and the other values are
                // placed directly in the text.
                CmdTax = new SqlCommand();
                // The batch starts with the delete, so clearing and reinserting go to the server
                // in one command.
                string instHsn = "delete from hsndtl where sysno='" + sysnoGlobal + "';";

                for (i = 0; i < DgvHsnDtls.Rows.Count; i++)
                {
                    decimal PrdVal = 0;
                    decimal Cgst = 0, Sgst = 0, Igst = 0, Cess = 0, Qty = 0;

                    if (DgvHsnDtls.Rows[i].Cells["ColHsnPrdVal"].Value != null && DgvHsnDtls.Rows[i].Cells["ColHsnPrdVal"].Value.ToString() != "")
                    { PrdVal = Convert.ToDecimal(DgvHsnDtls.Rows[i].Cells["ColHsnPrdVal"].Value); }
                    if (DgvHsnDtls.Rows[i].Cells["ColHsnCgst"].Value != null && DgvHsnDtls.Rows[i].Cells["ColHsnCgst"].Value.ToString() != "")
                    { Cgst = Convert.ToDecimal(DgvHsnDtls.Rows[i].Cells["ColHsnCgst"].Value); }
                    if (DgvHsnDtls.Rows[i].Cells["ColHsnSgst"].Value != null && DgvHsnDtls.Rows[i].Cells["ColHsnSgst"].Value.ToString() != "")
                    { Sgst = Convert.ToDecimal(DgvHsnDtls.Rows[i].Cells["ColHsnSgst"].Value); }
                    if (DgvHsnDtls.Rows[i].Cells["ColHsnIgst"].Value != null && DgvHsnDtls.Rows[i].Cells["ColHsnIgst"].Value.ToString() != "")
                    { Igst = Convert.ToDecimal(DgvHsnDtls.Rows[i].Cells["ColHsnIgst"].Value); }
                    if (DgvHsnDtls.Rows[i].Cells["ColHsnCess"].Value != null && DgvHsnDtls.Rows[i].Cells["ColHsnCess"].Value.ToString() != "")
                    { Cess = Convert.ToDecimal(DgvHsnDtls.Rows[i].Cells["ColHsnCess"].Value); }
                    // The quantity cell has only a null check, unlike the other cells, which also
                    // skip empty strings.
                    if (DgvHsnDtls.Rows[i].Cells["ColQty"].Value != null)
                    { Qty = Convert.ToDecimal(DgvHsnDtls.Rows[i].Cells["ColQty"].Value); }

                    string HsnCode = "";
                    if (DgvHsnDtls.Rows[i].Cells["ColHsn"].Value != null)
                    {
                        // A row with no HSN cell saves an empty code rather than being skipped.
                        HsnCode = DgvHsnDtls.Rows[i].Cells["ColHsn"].Value.ToString();
                    }
                    // The row index is part of the parameter name, so each insert in the batch
                    // binds its own code. For example, row 2 uses @hsn2.
                    CmdTax.Parameters.AddWithValue("@hsn" + i, HsnCode);

                    if (instHsn == "")
                    {
                        instHsn = "insert into hsndtl(hsncode,sysno,prdvalue,cgst,sgst,igst,cess,qty,brnid)" +
                        "values(@hsn" + i + ",'" + sysnoGlobal + "','" + PrdVal + "','" + Cgst + "'," +
                        "'" + Sgst + "','" + Igst + "','" + Cess + "','" + Qty + "','" + Brnid + "');";

                    }
                    else
                    {
                        // Each statement ends in ';', so the delete and every insert run as
                        // separate statements within the one batch.
                        instHsn += "insert into hsndtl(hsncode,sysno,prdvalue,cgst,sgst,igst,cess,qty,brnid)" +
                        "values(@hsn" + i + ",'" + sysnoGlobal + "','" + PrdVal + "','" + Cgst + "'," +
                        "'" + Sgst + "','" + Igst + "','" + Cess + "','" + Qty + "','" + Brnid + "');";
                    }
                }

                if (instHsn != "")
                {
                    // One ExecuteNonQuery runs the whole batch: the delete followed by one insert
                    // per grid row.
                    CmdTax.CommandText = instHsn;
                    CmdTax.Connection = GlobalClassSqlSev.Sqlcon;
                    CmdTax.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Loads the products whose name starts with, or whose code equals, the typed text
        /// gbstr, into dvPrdInfo sorted by product name. The row count is capped at
        /// GlobalClass.RowFilterRange.
        /// </summary>
        public void FetchPRD()
        {
            string gbstrs = "";
            // Bills dated before a fixed cutoff join taxmast through stkgroup.ptaxid. Later bills
            // join through stkgroup.staxid, which is aliased as Ptaxid so that the result column
            // has the same name either way.
            if (txtBillDt.Value < Convert.ToDateTime("2017-07-01"))
            {
                // The inner select picks the active products of the current branch. It then joins
                // group, tax and manufacturer. The left join to batchinfo for the current
                // accounting year selects no batch columns, so the group by folds several matching
                // batches back into one row per product.
                gbstrs = "select  vstdtl.hsncode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', "
                       + "unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',"
                       + "round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',"
                    + "ptaxid,taxdesc,psysid,"
                    + "round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,"
                    + "vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,"
                    + "vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname "
                    + "from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, "
                    + "saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,"
                    + "stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,hsncode "
                    + " from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and active=0 and (prdname like @prdname or unqbarcd=@unqbarcd)) stk, "
                    + "stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and "
                    + "taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and "
                    + "batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, "
                    + "vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,"
                    + "SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,"
                    + "mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vStDtl.opstk,vStDtl.clstk,vStDtl.hsncode";
            }
            else
            {
                // This text matches the earlier one except that staxid replaces ptaxid in the
                // select list, the join and the group by.
                gbstrs = "select  vstdtl.hsncode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', "
                       + "unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate', "
                       + "round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',"
                    + "staxid as Ptaxid,taxdesc,psysid,"
                    + "round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,"
                    + "vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,"
                    + "vStDtl.opstk,vStDtl.clstk from ( select stk.*, staxid, taxdesc, psysid, mfgname "
                    + "from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, "
                    + "saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,"
                    + "stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,hsncode "
                    + " from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and active=0 and (prdname like @prdname or unqbarcd=@unqbarcd)) stk, "
                    + "stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and "
                    + "taxmast.taxid= stkgroup.staxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and "
                    + "batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, "
                    + "vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, staxid, taxdesc, psysid,vStDtl.saldis,"
                    + "SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,"
                    + "mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vStDtl.opstk,vStDtl.clstk,vStDtl.hsncode";
            }
            // A new table on each call means the earlier search results are replaced, not merged.
            dtFilterPrd = new DataTable();
            // The filled table is wrapped in dvPrdInfo and sorted on the 'Product' alias from the
            // select list.
            SqlDataAdapter sda = new SqlDataAdapter(gbstrs, GlobalClassSqlSev.Sqlcon);
            // Only the name parameter gets a trailing %. The code is compared with '=', so it
            // must match the typed text exactly.
            sda.SelectCommand.Parameters.AddWithValue("@prdname", gbstr + "%");
            sda.SelectCommand.Parameters.AddWithValue("@unqbarcd", gbstr);
            sda.Fill(dtFilterPrd);
            dvPrdInfo = new DataView(dtFilterPrd);
            dvPrdInfo.Sort = "Product";
            // Focus goes back to the name box so typing can continue after the search.
            txt_prdName.Focus();
            // The branch depends on DGV_Prd's row count. When it has rows, the first row's Product
            // cell is made current before CallPrdDtsl runs.
            if (DGV_Prd.Rows.Count > 0)
            {
                showPrdTablePur();
                DGV_Prd.CurrentCell = DGV_Prd.Rows[0].Cells["Product"];
                CallPrdDtsl();
            }
            else
            {
                // With no rows, PanelPrd is shown and GlobalClass.SetRowIndex is reset to 0.
                PanelPrd.Visible = true;
                GlobalClass.SetRowIndex = 0;
            }
        }

        /// <summary>
        /// Stores the current row and column in RIndex and CIndex on every cell entry. When the
        /// entered cell is the quantity or free cell of a row that has a product id, it also passes
        /// that id's text to DisplayDetails.
        /// </summary>
        private void DGV_Purchase_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            RIndex = DGV_Purchase.CurrentRow.Index;
            CIndex = DGV_Purchase.CurrentCell.ColumnIndex;
            // The check compares cell object references, so it matches only those two cells of the
            // entered row.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"])
            {
                if (DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null)
                {
                    DisplayDetails(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
                }

            }
        }

        /// <summary>
        /// Looks up the invtran record whose sysrec equals the row's ColumnId. It copies that
        /// record's tax, cess and discount amounts into the row, then recomputes the tax amount and
        /// the line total from them. A row with no id, or an id that has no matching record, is
        /// left unchanged.
        /// </summary>
        private void GetTax(int RwIndex)
        {
            if (DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value.ToString() != "")
            {
                string sysid = DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value.ToString();
                // Only the first returned row is used.
                SqlDataAdapter sda = new SqlDataAdapter("select taxsuf,saltax,othtax,edcess, rq,disamnt,spldisamt from invtran where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@sysrec", sysid);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // A null quantity converts to 0 here, so it takes the zeroing branch.
                    if (Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnQnty"].Value) > 0)
                    {
                        // Mapping of stored columns to grid cells: taxsuf goes to Cgst, saltax to
                        // Sgst, othtax to Igst, edcess to Cess.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value = dt.Rows[0]["taxsuf"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value = dt.Rows[0]["saltax"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value = dt.Rows[0]["othtax"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCess"].Value = dt.Rows[0]["edcess"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnDiscAmt"].Value = dt.Rows[0]["disamnt"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColSpldisamt"].Value = dt.Rows[0]["spldisamt"].ToString();
                        // The tax amount is the sum of the three GST cells just written; cess is
                        // left out.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTaxAmt"].Value = (Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value));
                        // The total is rq plus the tax amount minus both discounts. Example: rq
                        // 1000, tax 180, discount 50, special discount 10 gives 1000 + 180 - 60 =
                        // 1120.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTotal"].Value = (Convert.ToDecimal(dt.Rows[0]["rq"].ToString()) + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnTaxAmt"].Value) - (Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnDiscAmt"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColSpldisamt"].Value)));
                    }
                    else
                    {
                        // A quantity of zero or less sets every figure to "0", so a later
                        // CalcStkRate on this row also yields 0.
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
