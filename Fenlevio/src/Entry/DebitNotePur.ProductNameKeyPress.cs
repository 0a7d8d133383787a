/*
 * Implements type-ahead product lookup for the product name box on the DebitNotePur form. Each key
 * extends or shrinks the shared buffer gbstr. The buffer's shape picks a SQL Server query over
 * stockinfo: a plain prefix, a name prefix plus an inner word after a space, or a name and pack
 * split at a comma. Results flow through dtFilterPrd and dvPrdInfo into DGV_Prd, and the box then
 * shows the first match with its untyped part selected. When DgvBatch is open, the same buffer
 * filters the in-memory batch table instead of the database. Enter either commits the chosen batch
 * or hands the key to DGV_Prd_KeyPress.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Timers;
using System.Data.SQLite;
using RtnPrice;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        /// <summary>
        /// Runs for every character typed into txt_prdName. Keys other than Enter, while
        /// BatchFilter is false, update gbstr and refresh the product grid or the batch grid. Enter
        /// is handled at the end whatever BatchFilter holds. The search paths set e.Handled, so the
        /// TextBox never inserts the key itself; its Text and selection are assigned explicitly in
        /// this method.
        /// </summary>
        private void txt_prdName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This call comes before every other check, so it sees each key, including the ones
            // rejected just below and Enter.
            GlobalClass.LockCharacter(e);
            // These three keys are swallowed because the buffer ends up inside SQL LIKE patterns
            // and DataView RowFilter expressions. In those, '%' is a wildcard and brackets carry
            // pattern or escaping meaning instead of matching themselves.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
                if (e.KeyChar == (char)Keys.Back && txt_prdName.Text.Trim() == "")
                {
                }
                else
                {
                    // Backspace in a box that is blank after trimming falls into the empty branch
                    // above: it is left unhandled, gbstr is not touched and nothing is queried.
                    // Enter never enters this block. With BatchFilter true, typed keys skip both
                    // searches and only Enter is processed further down.
                    if (e.KeyChar != (char)Keys.Enter && BatchFilter == false)
                    {
                        // SearchData is replaced by a new adapter before each Fill below, so this
                        // first instance is never used for a query.
                        SqlDataAdapter SearchData = new SqlDataAdapter();
                        // While PanelPrd is visible, keys drive the product search against the
                        // database.
                        if (PanelPrd.Visible == true)
                        {
                            gbstr += (e.KeyChar).ToString();  //Append Character  
                            // Backspace was itself appended as a character, so two characters are
                            // cut: the '\b' and the last real one. For example "AB" becomes
                            // "AB\b", then "A". On an empty buffer, "\b" has length 1 and Math.Max
                            // keeps the cut at 0, giving "".
                            if (e.KeyChar == (char)Keys.Back) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                            // No query runs for an empty buffer, for example after backspacing
                            // past the first character. None runs for character code 14 either.
                            if (gbstr.Length > 0 && e.KeyChar != (char)14)
                            {
                                // A fresh table on each keystroke keeps rows from the previous
                                // search out of this result.
                                dtFilterPrd = new DataTable();
                                // This takes at most RowFilterRange stockinfo rows for the branch
                                // and joins them to the group, tax and manufacturer tables. The
                                // left join to batchinfo for the current year, plus the group by,
                                // gives one row per product even when it has several batches. The
                                // name or the barcode is matched within brnid and active.
                                SearchData = new SqlDataAdapter("select vstdtl.HSNCode,vstdtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and active=0 and (prdname like @gbstr + '%' or unqbarcd=@gbstr)) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vStDtl.opstk,vStDtl.clstk,vstdtl.HSNCode", GlobalClassSqlSev.Sqlcon);
                                // The buffer is passed as a parameter. The SQL appends '%' to it
                                // for a name prefix match and compares it whole against the
                                // barcode.
                                SearchData.SelectCommand.Parameters.AddWithValue("@gbstr", gbstr);
                                SearchData.Fill(dtFilterPrd);
                                // When no rows come back, DGV_Prd and dvPrdInfo keep the previous
                                // search's result. The no-match check further down therefore looks
                                // at that earlier view, not at this empty table.
                                if (dtFilterPrd.Rows.Count > 0)
                                {
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    // The new view is bound before showPrdTablePur is called and
                                    // before the grid is made visible.
                                    DGV_Prd.DataSource = dvPrdInfo;
                                    showPrdTablePur();
                                    DGV_Prd.Visible = true;
                                }
                            }
                            // The first character of a new search resets the shared row index to
                            // the top of the list.
                            if (gbstr.Length == 1) GlobalClass.SetRowIndex = 0;
                            // strtoscreen stays empty unless the comma or space forms of search
                            // set it. When set, it decides where the caret lands at the end of
                            // this block.
                            string strtoscreen = "";
                            // A comma splits the buffer into a name part before the first comma
                            // and a pack part after it. For "PARA 500,TAB", startIndx is 8,
                            // firstsort is "PARA 500" and secondsort is "TAB". Any further commas
                            // are stripped from secondsort.
                            if (!(gbstr.IndexOf(",") == -1))
                            {
                                int startIndx = 0;
                                string firstsort; string secondsort;
                                startIndx = gbstr.IndexOf(",", startIndx);
                                firstsort = "";
                                secondsort = "";
                                firstsort = gbstr.Substring(0, startIndx);
                                secondsort = gbstr.Substring(startIndx, gbstr.Length - startIndx).Replace(",", "");

                                // A space inside the name part splits it again. The text before
                                // the first space becomes a name prefix, and the text from that
                                // space up to the comma is searched anywhere in the name. For
                                // "PARA 500,TAB", startIndxnew is 4, @firstsort is "PARA" and
                                // strtoscreen is " 500", leading space included.
                                if (!(firstsort.IndexOf(" ") == -1))
                                {
                                    int startIndxnew = 0;
                                    startIndxnew = firstsort.IndexOf(" ", startIndxnew);
                                    strtoscreen = gbstr.Substring(startIndxnew, gbstr.IndexOf(",") - startIndxnew);
                                    // Both branches run the same search. The SaleTypeV 15 query
                                    // leaves stkgrpid out of its outer column list, so its result
                                    // table has no such column.
                                    if (SaleTypeV == 15)
                                    {
                                        dtFilterPrd = new DataTable();
                                        // In SQL, AND binds tighter than OR. A row therefore
                                        // matches when its name has the prefix and contains
                                        // strtoscreen, or when its pack starts with secondsort on
                                        // its own. The comma queries have no active=0 condition,
                                        // unlike the first query.
                                        SearchData = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,hsncode  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and (prdname like @firstsort + '%' and prdname like '%' + @strtoscreen + '%' or prdpack like @secondsort + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.hsncode", GlobalClassSqlSev.Sqlcon);
                                        SearchData.SelectCommand.Parameters.AddWithValue("@firstsort", firstsort.Substring(0, startIndxnew));
                                        SearchData.SelectCommand.Parameters.AddWithValue("@strtoscreen", strtoscreen);
                                        SearchData.SelectCommand.Parameters.AddWithValue("@secondsort", secondsort);
                                        SearchData.Fill(dtFilterPrd);
                                        // The view is rebound even when the table is empty, so an
                                        // empty result reaches the no-match step further down.
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dvPrdInfo;
                                    }
                                    else
                                    {
                                        dtFilterPrd = new DataTable();
                                        SearchData = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and (prdname like @firstsort + '%' and prdname like '%' + @strtoscreen + '%' or prdpack like @secondsort + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
                                        SearchData.SelectCommand.Parameters.AddWithValue("@firstsort", firstsort.Substring(0, startIndxnew));
                                        SearchData.SelectCommand.Parameters.AddWithValue("@strtoscreen", strtoscreen);
                                        SearchData.SelectCommand.Parameters.AddWithValue("@secondsort", secondsort);
                                        SearchData.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dvPrdInfo;
                                    }
                                }
                                else
                                {
                                    // Without a space, strtoscreen stays "", so '%' + '' + '%'
                                    // matches every name and only the firstsort prefix limits
                                    // names. In this form the pack is matched anywhere, not as a
                                    // prefix. For "PARA,TAB", the query finds names starting
                                    // "PARA" or packs containing "TAB".
                                    if (SaleTypeV == 15)
                                    {
                                        dtFilterPrd = new DataTable();
                                        // For SaleTypeV 15, stockinfo is also limited to
                                        // manufacturer mfgidG, which is built into the SQL text.
                                        // That condition sits outside the parenthesised OR, so it
                                        // applies to both the name and the pack alternatives.
                                        SearchData = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and (prdname like @firstsort + '%' and prdname like '%' + @strtoscreen + '%' or prdpack like '%' + @secondsort + '%') and mfgid='" + mfgidG + "') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk,unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
                                        SearchData.SelectCommand.Parameters.AddWithValue("@firstsort", firstsort);
                                        SearchData.SelectCommand.Parameters.AddWithValue("@strtoscreen", strtoscreen);
                                        SearchData.SelectCommand.Parameters.AddWithValue("@secondsort", secondsort);
                                        SearchData.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dvPrdInfo;
                                    }
                                    else
                                    {
                                        dtFilterPrd = new DataTable();
                                        SearchData = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and (prdname like @firstsort + '%' and prdname like '%' + @strtoscreen + '%' or prdpack like '%' + @secondsort + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
                                        SearchData.SelectCommand.Parameters.AddWithValue("@firstsort", firstsort);
                                        SearchData.SelectCommand.Parameters.AddWithValue("@strtoscreen", strtoscreen);
                                        SearchData.SelectCommand.Parameters.AddWithValue("@secondsort", secondsort);
                                        SearchData.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dvPrdInfo;
                                    }
                                }
                            }
                            else
                            {
                                // No comma, but a space: strtoscreen is everything from the first
                                // space to the end of the buffer. For "PARA 500" it is " 500".
                                if (!(gbstr.IndexOf(" ") == -1))
                                {
                                    int startIndx = 0;
                                    startIndx = gbstr.IndexOf(" ", startIndx);
                                    strtoscreen = gbstr.Substring(startIndx, gbstr.Length - startIndx);
                                    // In this case only SaleTypeV 15 queries again. It matches
                                    // names that start with the whole buffer and contain
                                    // strtoscreen, for manufacturer mfgidG.
                                    if (SaleTypeV == 15)
                                    {
                                        dtFilterPrd = new DataTable();
                                        SearchData = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and  prdname like @gbstr + '%' and prdname like '%' + @strtoscreen + '%' and mfgid='" + mfgidG + "') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
                                        SearchData.SelectCommand.Parameters.AddWithValue("@gbstr", gbstr);
                                        SearchData.SelectCommand.Parameters.AddWithValue("@strtoscreen", strtoscreen);
                                        SearchData.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dvPrdInfo;
                                    }
                                    else
                                    {
                                        // Other sale types act only when the buffer is exactly one
                                        // space and the current purchase row already holds a
                                        // product name. That row's name and pack are looked up
                                        // exactly.
                                        if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value != null && gbstr == " ")
                                        {
                                            dtFilterPrd = new DataTable();
                                            SearchData = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and prdname=@prdname and prdpack=@prdpack) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
                                            SearchData.SelectCommand.Parameters.AddWithValue("@prdname", DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString());
                                            SearchData.SelectCommand.Parameters.AddWithValue("@prdpack", DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString());
                                            SearchData.Fill(dtFilterPrd);
                                            dvPrdInfo = new DataView(dtFilterPrd);
                                            DGV_Prd.DataSource = dvPrdInfo;
                                            // The buffer takes the row's product name and the
                                            // caret moves to its end, so further typing continues
                                            // from that name.
                                            gbstr = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                                            txt_prdName.SelectionStart = gbstr.Length;
                                        }
                                    }
                                }
                                else
                                {

                                    // No comma and no space. For SaleTypeV 15, the prefix search
                                    // runs again without the active=0 condition and its result
                                    // replaces the first query's. For other sale types,
                                    // dtFilterPrd from the first query stays as it is.
                                    if (SaleTypeV == 15)
                                    {
                                        dtFilterPrd = new DataTable();
                                        SearchData = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and prdname like @gbstr + '%') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
                                        SearchData.SelectCommand.Parameters.AddWithValue("@gbstr", gbstr);
                                        SearchData.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dvPrdInfo;
                                    }
                                    // With a single character typed, nothing in the box is
                                    // selected.
                                    if (gbstr.Length == 1)
                                    {
                                        txt_prdName.SelectionLength = 0;
                                    }
                                    else
                                        if (txt_prdName.Text.Length > gbstr.Length)   //if backspace then go back
                                        {
                                            // The last typed character is removed only when the
                                            // latest table is empty but the bound view still
                                            // reports rows.
                                            if (dtFilterPrd.Rows.Count == 0 && gbstr.Length > 0 && dvPrdInfo.Count > 0) gbstr = gbstr.Substring(0, gbstr.Length - 1);
                                        }
                                        else
                                        {
                                            // When the box holds no more text than the buffer,
                                            // exactly the buffer's length is selected.
                                            txt_prdName.SelectionLength = gbstr.Length;
                                        }
                                }
                            }

                            // No visible match for the buffer, so its last character is dropped to
                            // return to text that did match. For example, "PARX" with no product
                            // starting that way becomes "PAR". Because e.Handled is set below, the
                            // rejected character never appears in the box.
                            if (dvPrdInfo.Count == 0 && gbstr.Length > 0)   //checking if no filter
                            {
                                gbstr = gbstr.Substring(0, gbstr.Length - 1);
                                if (gbstr != "")
                                    if (DGV_Prd.Rows.Count == 0 && e.KeyChar != (char)14)
                                    {
                                        // If the grid is also empty, the shortened prefix is
                                        // queried again with active=0. Fill here loads into
                                        // dtFilterPrd as it currently stands rather than into a
                                        // new table.
                                        SearchData = new SqlDataAdapter("select vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and prdname like @gbstr + '%' and active=0) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
                                        SearchData.SelectCommand.Parameters.AddWithValue("@gbstr", gbstr);
                                        SearchData.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dvPrdInfo;
                                    }
                            }
                            else
                            {
                                // A match exists: the selected index returns to the first row, and
                                // a new view over dtFilterPrd is stored in dvPrdInfo.
                                SelRowIndex = 0;
                                dvPrdInfo = new DataView(dtFilterPrd);
                                if (dtFilterPrd.Rows.Count > 0)
                                {
                                    // The view is sorted by the Product column. The box then shows
                                    // the first grid row's product, which serves as the completion
                                    // the highlighted selection below refers to.
                                    dvPrdInfo.Sort = "Product";
                                    if (DGV_Prd.Rows.Count > 0)
                                        txt_prdName.Text = DGV_Prd.Rows[0].Cells["Product"].Value.ToString();
                                }
                                // CallPrdDtsl runs whether or not the table had rows.
                                CallPrdDtsl();
                                // prevPrd records the buffer that last left rows in the grid.
                                if (DGV_Prd.Rows.Count > 0) prevPrd = gbstr;
                            }
                            // Marking the key handled stops the TextBox inserting it. What was
                            // typed lives in gbstr, and the box shows only what was assigned to
                            // its Text.
                            e.Handled = true;
                            // After a comma or space search, the caret goes just after the first
                            // case-insensitive occurrence of strtoscreen and the rest of the text
                            // is selected. For text "PARACETAMOL 500 TAB" and strtoscreen " 500",
                            // SelectionStart is 11 + 4 = 15 and SelectionLength is 19 - 15 = 4,
                            // highlighting " TAB".
                            if (txt_prdName.Text.Length > 0 && strtoscreen != "")
                            {
                                txt_prdName.SelectionStart = txt_prdName.Text.IndexOf(strtoscreen, StringComparison.OrdinalIgnoreCase) + strtoscreen.Length;
                                txt_prdName.SelectionLength = txt_prdName.Text.Length - (txt_prdName.Text.IndexOf(strtoscreen, StringComparison.OrdinalIgnoreCase) + strtoscreen.Length);
                            }
                            else
                            {
                                // Otherwise the caret sits after the typed prefix and the untyped
                                // rest of the suggestion is selected. For text "PARACETAMOL" and
                                // gbstr "PAR", the start is 3 and the length is 8. If the text is
                                // shorter than the buffer, the selection length is left unchanged.
                                txt_prdName.SelectionStart = gbstr.Length;
                                if (txt_prdName.Text.Length >= gbstr.Length)
                                {
                                    txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
                                }
                            }

                        }
                        // While DgvBatch is visible, the buffer filters
                        // GlobalDataTable.BatchInfoDt in memory and no database query runs.
                        if (DgvBatch.Visible)
                        {
                            gbstr += (e.KeyChar).ToString();  //Append Character  
                            // Backspace is handled the same way as in the product search: both the
                            // '\b' and the previous character are cut, never going below length 0.
                            if (e.KeyChar == (char)Keys.Back) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                            DataView bIdDv = new DataView(GlobalDataTable.BatchInfoDt);
                            // Only batches of product SysprdL are kept, matched by a prefix of MRP
                            // or batch number. The buffer is written straight into the filter
                            // expression, which is another reason the bracket and percent keys are
                            // blocked at the top.
                            bIdDv.RowFilter = "sysprd=" + SysprdL + " and (mrp like '" + gbstr + "%' or batchno like '" + gbstr + "%')";
                            // With no matching batch, the key is taken back off the buffer and
                            // DgvBatch keeps its previous data source.
                            if (bIdDv.Count == 0)
                            {
                                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                            }
                            else
                            {
                                // With matches, the filtered view is bound, the grid is styled and
                                // its column widths are set, and the box shows the buffer.
                                SelRowIndex = 0;
                                DgvBatch.DataSource = bIdDv;
                                DgvBatchStyle();
                                SetClmWidthBatch();
                                txt_prdName.Text = gbstr;
                            }
                            e.Handled = true;
                            // Selects as many characters as the buffer holds, starting from the
                            // current SelectionStart, and the shared row index returns to the top.
                            txt_prdName.SelectionLength = gbstr.Length;
                            GlobalClass.SetRowIndex = 0;
                            bIdDv.RowFilter = "Product like '" + gbstr + "%' or PrdCode like '" + gbstr + "%'";
                        }
                    }
                    // Enter is handled here whether or not BatchFilter is set, and whichever
                    // search ran above.
                    if (e.KeyChar == (char)Keys.Enter)
                    {
                        // gbstr is taken from the box's trimmed text, which is the full displayed
                        // suggestion rather than only the typed prefix.
                        gbstr = txt_prdName.Text.Trim();
                        // With the product grid hidden and the batch grid shown, Enter commits the
                        // batch. batchidGlobal's data is loaded, both lists are hidden, and the
                        // purchase grid is enabled and given focus.
                        if (DGV_Prd.Visible == false && DgvBatch.Visible)
                        {
                            GetDataFromBatchInfo(batchidGlobal);
                            DGV_Purchase.Enabled = true;
                            PanelPrd.Visible = false;
                            DgvBatch.Visible = false;
                            DGV_Purchase.Focus();
                        }
                        else if (PanelPrd.Visible)
                        {
                            // In product mode, Enter is passed to DGV_Prd_KeyPress with the same
                            // sender and arguments. Enter in the box therefore goes through the
                            // same handler as a key press on DGV_Prd.
                            DGV_Prd_KeyPress(sender, e);
                        }
                    }
                }
        }
    }
}
