/*
 * Turns each key typed into the PurchaseReturn form's product name box into a live product or
 * batch search. A form-level buffer, gbstr, holds what has been typed. Keys that reach the search
 * are marked handled, so the box's own text changes only where code writes a match into it and
 * selects the untyped tail. While the product panel is visible, the buffer drives SQL queries over
 * stockinfo, as a plain prefix, as "name,pack" or split at a space, and these fill dtFilterPrd,
 * dvPrdInfo and the DGV_Prd grid. While the batch grid is visible, the buffer filters the
 * in-memory batch table instead. Enter ends the search: it either takes the chosen batch into the
 * purchase grid or passes the key on to the product grid's handler.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using RtnPrice;
using DevComponents.DotNetBar.Controls;
using System.Linq;


namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        /// <summary>
        /// Runs once per typed character. Filtering and autocompletion happen while the key is not
        /// Enter and BatchFilter is false. Enter is handled at the end whatever BatchFilter is, so
        /// setting BatchFilter stops live filtering but not selection.
        /// </summary>
        private void txt_prdName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // '[', ']' and '%' are pattern characters in both SQL LIKE and DataView RowFilter
            // LIKE, and gbstr is placed into such patterns. Letting them through would change what
            // a search matches, so they are swallowed before they reach the buffer or the box.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                // Backspace on a blank box has nothing to remove, so it returns before any query
                // runs. Backspace on a non-empty box goes on to re-filter with the shorter buffer.
                if (e.KeyChar == 8 && txt_prdName.Text.Trim() == "")
                    return;
                // Character 13 (Enter) skips the filter block entirely and is handled after it,
                // once gbstr has been resynced from the box.
                if (e.KeyChar != 13 && !BatchFilter)
                {
                    SqlDataAdapter sda = new SqlDataAdapter();
                    // Cmb stays empty unless the buffer is split at a space. The selection code
                    // near the end uses it to decide where the highlighted tail starts.
                    String Cmb = "";
                    int r;
                    string x, y;
                    int i;
                    // gbstr is a field, not the box text, because the box never inserts the typed
                    // character itself. It keeps the prefix across key presses, and later branches
                    // may shorten it or replace it.
                    if (PanelPrd.Visible == true)
                    {
                        // For backspace the appended character 8 and the character before it are
                        // both cut. For example "PARA" plus backspace is briefly "PARA\b" (length
                        // 5), and Substring(0, 3) gives "PAR". Math.Max keeps the length from
                        // going negative when the buffer held only the backspace.
                        gbstr += e.KeyChar.ToString();
                        if (e.KeyChar == 8)
                            gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                        // Character code 14 and an empty buffer skip this general search. The
                        // specialised branches below may still run their own queries.
                        if (gbstr.Length > 0 && e.KeyChar != 14)
                        {
                            // A new table is made on each key. The later branches read
                            // dtFilterPrd, and where none of them runs a query, this result is the
                            // one the completion and selection logic works on.
                            dtFilterPrd = new DataTable();
                            // Rows are capped at GlobalClass.RowFilterRange, which is joined into
                            // the SQL text rather than passed as a parameter, so it has to be a
                            // plain number. Name and code matches both need active=0. The left
                            // join to batchinfo for the current accounting year is grouped away,
                            // leaving one row per product.
                            sda = new SqlDataAdapter("select vstdtl.HSNCode,vstdtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,cldstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode from stockinfo where brnid = @brnid and active=0 and (prdname like @prd + '%' or unqbarcd like @prd + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vStDtl.opstk,vStDtl.clstk,vstdtl.HSNCode order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                            sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                            // The same @prd value is matched as a prefix of both the product name
                            // and the product code, so typing a code also finds the product.
                            sda.SelectCommand.Parameters.AddWithValue("@prd", gbstr);
                            sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                            sda.Fill(dtFilterPrd);
                            // The grid is rebound only when rows came back. With no rows, DGV_Prd
                            // and dvPrdInfo keep the previous key's view, and the no-match checks
                            // below rely on that difference between dtFilterPrd and dvPrdInfo.
                            if (dtFilterPrd.Rows.Count > 0)
                            {
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dvPrdInfo;
                                // Called only after the new view is bound, so it acts on this
                                // key's rows.
                                showPrdTablePur();
                                DGV_Prd.Visible = true;
                            }
                        }
                        // A one-character buffer means a fresh search, so the shared row index is
                        // put back to the first row.
                        if (gbstr.Length==1)
                        {
                            GlobalClass.SetRowIndex = 0;
                        }
                        Cmb = "";

                        // A comma splits the buffer into a name part x and a pack part y. For
                        // example "PARA 500,STR" has its comma at 8, so x is "PARA 500" and y is
                        // "STR", with every comma removed from y.
                        if (gbstr.IndexOf(",") != -1)
                        {
                            r = 0;
                            r = gbstr.IndexOf(",", r);
                            x = "";
                            y = "";
                            x = gbstr.Substring(0, r);
                            y = gbstr.Substring(r, gbstr.Length - r).Replace(",", "");

                            // A space inside the name part splits it further: the first word
                            // becomes the name prefix and the rest becomes Cmb.
                            if (x.IndexOf(" ") != -1)
                            {
                                i = 0;
                                i = x.IndexOf(" ");
                                // For "PARA 500,STR", i is 4, so Cmb is gbstr.Substring(4, 4) = "
                                // 500". Cmb keeps its leading space, so the contains test needs "
                                // 500" to follow a space inside the name.
                                Cmb = gbstr.Substring(i, gbstr.IndexOf(",") - i);
                                // The SaleTypeV == 15 query and the other one differ only in
                                // whether stkgrpid is selected; the filters and parameters are the
                                // same.
                                if (SaleTypeV == 15)
                                {
                                    dtFilterPrd = new DataTable();
                                    // AND binds tighter than OR, so a row matches on (name prefix
                                    // and Cmb inside the name) or on a pack prefix. Unlike the
                                    // general search, this query has no active=0 condition.
                                    sda = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,cldstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,hsncode  from stockinfo where brnid = @brnid and (prdname like @name + '%' and prdname like '%' + @cmb + '%' or prdpack like @pack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vstdtl.clstk,vstdtl.hsncode order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                    sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                    // @name is only the first word, "PARA" in the example, not the
                                    // whole name part.
                                    sda.SelectCommand.Parameters.AddWithValue("@name", x.Substring(0, i));
                                    sda.SelectCommand.Parameters.AddWithValue("@cmb", Cmb);
                                    sda.SelectCommand.Parameters.AddWithValue("@pack", y);
                                    sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                    sda.Fill(dtFilterPrd);
                                    // The view is rebound even when it is empty. The no-match
                                    // check below then sees Count == 0 and trims the buffer.
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dvPrdInfo;
                                }
                                else
                                {
                                    dtFilterPrd = new DataTable();
                                    sda = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,cldstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = @brnid and (prdname like @name + '%' and prdname like '%' + @cmb + '%' or prdpack like @pack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vstdtl.clstk,vstdtl.HsnCode order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                    sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                    sda.SelectCommand.Parameters.AddWithValue("@name", x.Substring(0, i));
                                    sda.SelectCommand.Parameters.AddWithValue("@cmb", Cmb);
                                    sda.SelectCommand.Parameters.AddWithValue("@pack", y);
                                    sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                    sda.Fill(dtFilterPrd);
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dvPrdInfo;
                                }
                            }
                            else
                            {
                                // A comma with no space in the name part leaves Cmb empty, so '%'
                                // + '' + '%' accepts any name, and the whole name part x is the
                                // prefix. Here the pack part is matched anywhere in prdpack, not
                                // only at its start.
                                if (SaleTypeV == 15)
                                {
                                    dtFilterPrd = new DataTable();
                                    // For SaleTypeV == 15 the rows are also limited to the
                                    // manufacturer in mfgidG. Otherwise this query matches the one
                                    // in the next branch.
                                    sda = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,cldstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = @brnid and (prdname like @name + '%' and prdname like '%' + @cmb + '%' or prdpack like '%' + @pack + '%') and mfgid=@mfgid) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk,unitid,vStDtl.opstk,cldstk,vstdtl.clstk,vstdtl.HsnCode order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                    sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                    sda.SelectCommand.Parameters.AddWithValue("@name", x);
                                    sda.SelectCommand.Parameters.AddWithValue("@cmb", Cmb);
                                    sda.SelectCommand.Parameters.AddWithValue("@pack", y);
                                    sda.SelectCommand.Parameters.AddWithValue("@mfgid", Convert.ToString(mfgidG));
                                    sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                    sda.Fill(dtFilterPrd);
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dvPrdInfo;
                                }
                                else
                                {
                                    // Same comma search with no manufacturer limit.
                                    dtFilterPrd = new DataTable();
                                    sda = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,cldstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = @brnid and (prdname like @name + '%' and prdname like '%' + @cmb + '%' or prdpack like '%' + @pack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vstdtl.clstk,vstdtl.HsnCode order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                    sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                    sda.SelectCommand.Parameters.AddWithValue("@name", x);
                                    sda.SelectCommand.Parameters.AddWithValue("@cmb", Cmb);
                                    sda.SelectCommand.Parameters.AddWithValue("@pack", y);
                                    sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                    sda.Fill(dtFilterPrd);
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dvPrdInfo;
                                }
                            }
                        }
                        else
                        {
                            // No comma but a space: the whole buffer, space included, stays the
                            // name prefix, and the text from the space onward becomes Cmb.
                            if (gbstr.IndexOf(" ") != -1)
                            {
                                i = 0;
                                i = gbstr.IndexOf(" ");
                                // For "PARA 50", i is 4, so Cmb is " 50". With SaleTypeV == 15 the
                                // query asks for names starting "PARA 50" from manufacturer
                                // mfgidG.
                                Cmb = gbstr.Substring(i, gbstr.Length - i);
                                if (SaleTypeV == 15)
                                {
                                    dtFilterPrd = new DataTable();
                                    sda = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,cldstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = @brnid and  prdname like @prd + '%' and prdname like '%' + @cmb + '%' and mfgid=@mfgid) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vstdtl.clstk,vstdtl.HsnCode order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                    sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                    sda.SelectCommand.Parameters.AddWithValue("@prd", gbstr);
                                    sda.SelectCommand.Parameters.AddWithValue("@cmb", Cmb);
                                    sda.SelectCommand.Parameters.AddWithValue("@mfgid", Convert.ToString(mfgidG));
                                    sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                    sda.Fill(dtFilterPrd);
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dvPrdInfo;
                                }
                                else
                                {
                                    // Outside SaleTypeV 15 a query runs only when the buffer is a
                                    // lone space and the current purchase row already holds a
                                    // product. In every other case the general search result stays
                                    // in dtFilterPrd.
                                    if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value != null && gbstr == " ")
                                    {
                                        dtFilterPrd = new DataTable();
                                        // Looks up the exact name and pack of the product already
                                        // in the current purchase row, not a prefix, so the grid
                                        // lists that product's stock rows.
                                        sda = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,cldstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = @brnid and prdname=@prdname and prdpack=@prdpack) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vstdtl.clstk,vstdtl.HsnCode order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                        sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                        sda.SelectCommand.Parameters.AddWithValue("@prdname", DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString());
                                        sda.SelectCommand.Parameters.AddWithValue("@prdpack", DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString());
                                        sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                        sda.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dvPrdInfo;
                                        // The buffer takes the row's product name, so later keys
                                        // extend that name, and the caret moves to its end.
                                        gbstr = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                                        txt_prdName.SelectionStart = gbstr.Length;
                                    }
                                }
                            }
                            else
                            {
                                // Plain buffer, no comma or space. For SaleTypeV 15 the general
                                // result is replaced by a name-only prefix search with no code
                                // match and no active filter.
                                if (SaleTypeV == 15)
                                {
                                    dtFilterPrd = new DataTable();
                                    sda = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,cldstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = @brnid and prdname like @prd + '%') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vstdtl.clstk,vstdtl.HsnCode order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                    sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                    sda.SelectCommand.Parameters.AddWithValue("@prd", gbstr);
                                    sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                    sda.Fill(dtFilterPrd);
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dvPrdInfo;
                                }
                                // After the first character nothing is highlighted yet. Longer
                                // buffers select the completed tail below.
                                if (gbstr.Length == 1)
                                {
                                    txt_prdName.SelectionLength = 0;
                                }
                                else
                                {
                                    // Box text longer than the buffer means the box holds a match
                                    // completed on an earlier key.
                                    if (txt_prdName.Text.Length > gbstr.Length)
                                    {
                                        // An empty dtFilterPrd alongside a non-empty dvPrdInfo
                                        // means this key's character broke a match that the
                                        // previous key had. The character is dropped, so "PARX"
                                        // falls back to "PAR" while the box still shows the
                                        // earlier completion.
                                        if (dtFilterPrd.Rows.Count == 0 && gbstr.Length > 0 && dvPrdInfo.Count > 0)
                                            gbstr = gbstr.Substring(0, gbstr.Length - 1);
                                    }
                                    else
                                    {
                                        // The box is no longer than the buffer, so the whole typed
                                        // prefix is selected.
                                        txt_prdName.SelectionLength = gbstr.Length;
                                    }
                                }
                            }
                        }
                        // No product matched the prefix. The last character is dropped so gbstr
                        // stays on the longest prefix that did match. For example "PARAX" falls
                        // back to "PARA", and the retry below lists the products for that shorter
                        // prefix.
                        if (dvPrdInfo.Count == 0 && gbstr.Length > 0)
                        {
                            gbstr = gbstr.Substring(0, gbstr.Length - 1);
                            // Once the trim empties the buffer no retry runs, so nothing is listed
                            // for an empty prefix.
                            if (gbstr != "")
                            {
                                // The retry happens only when the product grid shows no rows at
                                // all and the key is not code 14. It matches names only, with
                                // active=0. It fills the existing dtFilterPrd, and Fill adds the
                                // rows to what that table already holds.
                                if (DGV_Prd.Rows.Count == 0 && e.KeyChar != 14)
                                {
                                    sda = new SqlDataAdapter("select vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,cldstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = @brnid and prdname like @prd + '%' and active=0) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vstdtl.clstk,vstdtl.HsnCode order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                    sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                    sda.SelectCommand.Parameters.AddWithValue("@prd", gbstr);
                                    sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                    sda.Fill(dtFilterPrd);
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dvPrdInfo;
                                }
                            }
                        }
                        else
                        {
                            // Rows matched, so the row pointer goes back to the first row and
                            // dvPrdInfo is rebuilt over this key's table.
                            SelRowIndex = 0;
                            dvPrdInfo = new DataView(dtFilterPrd);
                            if (dtFilterPrd.Rows.Count > 0)
                            {
                                // Sorts by the "Product" alias from the SELECT, the column the
                                // grid shows as the name.
                                dvPrdInfo.Sort = "Product";
                                if (DGV_Prd.Rows.Count > 0)
                                {
                                    // Autocompletion: the box takes the first grid row's product
                                    // name. For example buffer "PAR" and first row "PARACETAMOL"
                                    // give the box "PARACETAMOL", and its "ACETAMOL" tail is
                                    // selected below.
                                    txt_prdName.Text = DGV_Prd.Rows[0].Cells["Product"].Value.ToString();
                                }
                            }
                            // Runs after the box text has been set to the completed name.
                            CallPrdDtsl();
                            if (DGV_Prd.Rows.Count > 0)
                            {
                                // prevPrd keeps the last prefix that left rows in the grid.
                                prevPrd = gbstr;
                            }
                        }
                        // Marking the key handled stops the box from inserting it, so the box
                        // shows only text written by this method and gbstr stays the real input.
                        e.Handled = true;

                        // With a space split, the highlight starts just after the first
                        // case-insensitive match of Cmb in the box. For example box "PARA 500 TAB"
                        // and Cmb " 500" give start 4 + 4 = 8 and length 12 - 8 = 4, selecting "
                        // TAB".
                        if (txt_prdName.Text.Length > 0 && Cmb != "")
                        {
                            txt_prdName.SelectionStart = txt_prdName.Text.IndexOf(Cmb, StringComparison.OrdinalIgnoreCase) + Cmb.Length;
                            txt_prdName.SelectionLength = txt_prdName.Text.Length - (txt_prdName.Text.IndexOf(Cmb, StringComparison.OrdinalIgnoreCase) + Cmb.Length);
                        }
                        else
                        {
                            // Otherwise the highlight starts after the typed prefix. For example
                            // gbstr "PAR" in "PARACETAMOL" gives start 3 and length 8.
                            txt_prdName.SelectionStart = gbstr.Length;

                            // Without this check a box shorter than the buffer would give a
                            // negative SelectionLength, which TextBox rejects with an exception.
                            if (txt_prdName.Text.Length >= gbstr.Length)
                            {
                                txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
                            }
                        }
                    }
                    // The batch grid is searched in memory over GlobalDataTable.BatchInfoDt
                    // instead of the database. The buffer grows and handles backspace the same way
                    // as for products.
                    if (DgvBatch.Visible == true)
                    {
                        gbstr += e.KeyChar;
                        if (e.KeyChar == 8)
                            gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                        DataView dv = new DataView(GlobalDataTable.BatchInfoDt);
                        // Keeps only the batches of product SysprdL whose mrp or batch number
                        // starts with the buffer. SysprdL is placed unquoted, so it has to render
                        // as a literal the filter can compare with sysprd.
                        dv.RowFilter = "sysprd=" + SysprdL + " and (mrp like '" + gbstr + "%' or batchno like '" + gbstr + "%')";
                        // No batch matches, so the key is rejected: "12x" falls back to "12" and
                        // the grid keeps its previous rows.
                        if (dv.Count == 0)
                        {
                            gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                        }
                        else
                        {
                            // Batches matched, so the grid is rebound and restyled, with widths
                            // set after each rebind, and the box shows the buffer.
                            SelRowIndex = 0;
                            DgvBatch.DataSource = dv;
                            DgvBatchStyle();
                            SetClmWidthBatch();
                            txt_prdName.Text = gbstr;
                        }
                        e.Handled = true;

                        txt_prdName.SelectionLength = gbstr.Length;
                        GlobalClass.SetRowIndex = 0;
                        dv.RowFilter = "Product like '" + gbstr + "%' or PrdCode like '" + gbstr + "%'";
                    }

                 
                }
                if (e.KeyChar == 13)
                {
                    // Enter first resyncs the buffer from the trimmed box text, so it holds the
                    // full completed name and not only the typed part.
                    gbstr = txt_prdName.Text.Trim();
                    // Only the batch grid is open, so Enter takes the current batch,
                    // batchidGlobal, into the purchase grid.
                    if (DGV_Prd.Visible == false && DgvBatch.Visible == true)
                    {
                        GetDataFromBatchInfo(batchidGlobal);
                        // The purchase grid is enabled before Focus is called, because a disabled
                        // control cannot take focus.
                        DGV_Purchase.Enabled = true;
                        // Both pickers are hidden, which ends the search until one of them is
                        // shown again.
                        PanelPrd.Visible = false;
                        DgvBatch.Visible = false;
                        DGV_Purchase.Focus();
                    }
                    else if (PanelPrd.Visible == true)
                        DGV_Prd_KeyPress(sender, e);
                }
            }
        }
    }
}
