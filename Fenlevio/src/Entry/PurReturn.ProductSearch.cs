/*
 * Runs a type-ahead product search for the purchase return form. Each key typed in txt_prdName is
 * added to gbstr, which holds the typed text, while the box shows the first match with its untyped
 * tail selected. While the product panel is open, SQL Server queries on stockinfo and its group,
 * tax and manufacturer tables fill dtFilterPrd, which reaches DGV_Prd through dvPrdInfo; a comma
 * in the text splits name from pack, and a space adds an inner-word match. While the batch grid is
 * open, the same text filters an in-memory batch table instead. Enter ends the search, either by
 * taking the chosen batch or by passing the key on to DGV_Prd's handler. Each product query gets
 * its branch and year values from AddPrdSearchParams before it is filled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Microsoft.Office.Interop;

namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {
        /// <summary>
        /// Builds the search text key by key instead of letting the text box edit itself, so the
        /// box can show a suggested product name while gbstr keeps only what was typed. A key that
        /// finds nothing is taken back off gbstr, so the search text stays on the last prefix that
        /// matched.
        /// </summary>
        private void txt_prdName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The checks after this call read e.KeyChar only, not e.Handled, so a key that
            // LockCharacter marks as handled still goes through the search below.
            GlobalClass.LockCharacter(e);
            // Square brackets and the percent sign are swallowed because gbstr is placed into LIKE
            // patterns, both in SQL and in DataView filters, where these characters are pattern
            // syntax rather than literal text.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%') e.Handled = true;
            else
            {

                // Backspace on a blank box leaves gbstr as it is, and nothing else in this handler
                // runs for that key.
                if (e.KeyChar == (char)Keys.Back && txt_prdName.Text.Trim() == "") { } //return to avoid the tills char
                else
                {
                    // Enter is handled by the block at the end. While BatchFilter is set, typed
                    // keys run no search. The product block and the batch block below each test
                    // visibility on their own, so each key feeds whichever list is open.
                    if (e.KeyChar != (char)Keys.Enter && !BatchFilter)
                    {
                        // This is a starting adapter; each branch that queries replaces it with
                        // one built for its own SQL text.
                        SqlDataAdapter sa = new SqlDataAdapter();
                        if (this.PanelPrd.Visible)
                        {
                            // Backspace arrives as char 8 and is appended first, so two characters
                            // are cut: "abc" becomes "abc\b" and then "ab". On an empty gbstr,
                            // Math.Max keeps the cut length at zero and the result is empty.
                            gbstr = gbstr + e.KeyChar.ToString();
                            if (e.KeyChar == 8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                            // The first pass runs for every non-empty gbstr. It finds product
                            // names that start with gbstr, or a product code equal to gbstr. Key
                            // code 14 skips it.
                            if (gbstr.Length > 0 && e.KeyChar != 14)
                            {
                                // A fresh table is made for this key. The comma branches below
                                // fill into this same table without clearing it, so their rows are
                                // appended after these.
                                dtFilterPrd = new System.Data.DataTable();
                                // The innermost select keeps at most GlobalClass.RowFilterRange
                                // stockinfo rows for the branch. It has no ORDER BY, so the server
                                // picks which matching rows are kept. Those rows are then
                                // inner-joined to the group, to the tax row through the group's
                                // ptaxid, and to the manufacturer, so a product missing from any
                                // of them drops out. The left join to batchinfo for the year keeps
                                // products that have no batch. The group by folds a product's many
                                // batch rows back into one. opstk and clstk are constant '0'
                                // columns.
                                sa = new SqlDataAdapter("select " + " vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,'0' as opstk,'0' as clstk from (" +
                                    " select stk.*, ptaxid, taxdesc, psysid, mfgname from" +
                                    " ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid" +
                                    " and (prdname like @gbstr + '%' or unqbarcd=@gbstr)) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
                                // This supplies @brnid and @acyear, which every product query here
                                // refers to; @gbstr is the only value this query adds.
                                AddPrdSearchParams(sa);
                                sa.SelectCommand.Parameters.AddWithValue("@gbstr", gbstr);
                                sa.Fill(dtFilterPrd);
                                // The view always holds this search's rows, but the grid is rebound
                                // and shown only when something matched. On no match, the earlier
                                // list stays on screen and the check further down rejects the key.
                                dvPrdInfo = new DataView(dtFilterPrd);
                                if (dtFilterPrd.Rows.Count > 0)
                                {
                                    DGV_Prd.DataSource = dvPrdInfo;
                                    showPrdTablePur();
                                    DGV_Prd.Visible = true;
                                }
                            }

                            // A one-character gbstr starts a new search, so the shared row index
                            // goes back to the top.
                            if (gbstr.Length == 1) GlobalClass.SetRowIndex = 0;

                            // findstr holds the inner-word part of the search. When it is
                            // non-empty, it also decides where the selection starts at the end of
                            // the handler.
                            string findstr = "";
                            // A comma splits name from pack: "para 500,10" gives prdname "para
                            // 500" and prdpack "10". The substring taken from reppos keeps the
                            // comma, and Replace then removes it along with any later commas.
                            if (gbstr.IndexOf(",") != -1)
                            {
                                int reppos = 0;
                                reppos = gbstr.IndexOf(",", reppos);
                                string prdname = "", prdpack = "";

                                prdname = gbstr.Substring(0, reppos);
                                prdpack = gbstr.Substring(reppos, gbstr.Length - reppos).Replace(",", "");

                                // With a space in the name part, the first word becomes a prefix
                                // and the rest up to the comma becomes an inner match. For "para
                                // 500,10", prdpospr is 4, the @prdname prefix is "para" and
                                // findstr is " 500", with its leading space included.
                                if (prdname.IndexOf(" ") != -1)
                                {
                                    int prdpospr = 0;
                                    prdpospr = prdname.IndexOf(" ", prdpospr);
                                    findstr = gbstr.Substring(prdpospr, gbstr.IndexOf(",") - prdpospr);
                                    // Both values of SaleTypeV send the same SQL and parameters in
                                    // this case. Because AND binds before OR, a row matches either
                                    // on the name prefix plus the inner text, or on the pack
                                    // prefix alone.
                                    if (SaleTypeV == 15)
                                    {
                                        sa = new SqlDataAdapter("select " + " vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,'0' as opstk,'0' as clstk from (" +
                                         " select stk.*, ptaxid, taxdesc, psysid, mfgname from" +
                                         " ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid" +
                                         " and (prdname like @prdname + '%' and prdname like '%' + @findstr + '%' or prdpack like @prdpack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
                                        AddPrdSearchParams(sa);
                                        sa.SelectCommand.Parameters.AddWithValue("@prdname", prdname.Substring(0, prdpospr));
                                        sa.SelectCommand.Parameters.AddWithValue("@findstr", findstr);
                                        sa.SelectCommand.Parameters.AddWithValue("@prdpack", prdpack);
                                        // Fill appends to dtFilterPrd, which may already hold the
                                        // first pass's rows, and the grid is then bound to a view
                                        // over the combined table.
                                        sa.Fill(dtFilterPrd);

                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dvPrdInfo;
                                    }
                                    else
                                    {
                                        sa = new SqlDataAdapter("select " + " vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,'0' as opstk,'0' as clstk from (" +
                                        " select stk.*, ptaxid, taxdesc, psysid, mfgname from" +
                                        " ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid" +
                                        " and (prdname like @prdname + '%' and prdname like '%' + @findstr + '%' or prdpack like @prdpack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
                                        AddPrdSearchParams(sa);
                                        sa.SelectCommand.Parameters.AddWithValue("@prdname", prdname.Substring(0, prdpospr));
                                        sa.SelectCommand.Parameters.AddWithValue("@findstr", findstr);
                                        sa.SelectCommand.Parameters.AddWithValue("@prdpack", prdpack);
                                        sa.Fill(dtFilterPrd);

                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dvPrdInfo;
                                    }
                                }
                                else
                                {
                                    // With no space before the comma, findstr stays empty, so the
                                    // inner LIKE is '%%' and accepts any non-null name. The pack
                                    // may appear anywhere in prdpack, not only at its start. For
                                    // "para,10", prdname is "para" and prdpack is "10".
                                    if (SaleTypeV == 15)
                                    {
                                        sa = new SqlDataAdapter("select " + " vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,'0' as opstk,'0' as clstk from (" +
                                             " select stk.*, ptaxid, taxdesc, psysid, mfgname from" +
                                             " ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid" +
                                            " and (prdname like @prdname + '%' and prdname like '%' + @findstr + '%' or prdpack like '%' + @prdpack + '%') and mfgid=@mfgid) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
                                        AddPrdSearchParams(sa);
                                        sa.SelectCommand.Parameters.AddWithValue("@prdname", prdname);
                                        sa.SelectCommand.Parameters.AddWithValue("@findstr", findstr);
                                        sa.SelectCommand.Parameters.AddWithValue("@prdpack", prdpack);
                                        // For SaleTypeV 15, the mfgid test sits outside the OR, so
                                        // both the name match and the pack match are limited to
                                        // the manufacturer in mfgidG.
                                        sa.SelectCommand.Parameters.AddWithValue("@mfgid", Convert.ToString((object)mfgidG));
                                        sa.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dvPrdInfo;
                                    }
                                    else
                                    {
                                        sa = new SqlDataAdapter("select " + " vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,'0' as opstk,'0' as clstk from (" +
                                        " select stk.*, ptaxid, taxdesc, psysid, mfgname from" +
                                        " ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid" +
                                        " and (prdname like @prdname + '%' and prdname like '%' + @findstr + '%' or prdpack like '%' + @prdpack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
                                        AddPrdSearchParams(sa);
                                        sa.SelectCommand.Parameters.AddWithValue("@prdname", prdname);
                                        sa.SelectCommand.Parameters.AddWithValue("@findstr", findstr);
                                        sa.SelectCommand.Parameters.AddWithValue("@prdpack", prdpack);
                                        sa.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dvPrdInfo;
                                    }
                                }
                            }
                            else
                            {
                                //code for checking whether space is there or not ----------
                                if (gbstr.IndexOf(" ") != -1)
                                {
                                    // A space without a comma makes findstr the text from the
                                    // first space onward: "para 50" gives " 50".
                                    int reppos = 0;
                                    reppos = gbstr.IndexOf(" ", reppos);

                                    findstr = gbstr.Substring(reppos, gbstr.Length - reppos);
                                    if (SaleTypeV == 15)
                                    {

                                        // For SaleTypeV 15, the name must start with the whole
                                        // gbstr and also contain findstr, within the manufacturer
                                        // mfgidG.
                                        sa = new SqlDataAdapter("select " + " vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,'0' as opstk,'0' as clstk from (" +
                                         " select stk.*, ptaxid, taxdesc, psysid, mfgname from" +
                                         " ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid" +
                                        " and  prdname like @gbstr + '%' and prdname like '%' + @findstr + '%' and mfgid=@mfgid) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
                                        AddPrdSearchParams(sa);
                                        sa.SelectCommand.Parameters.AddWithValue("@gbstr", gbstr);
                                        sa.SelectCommand.Parameters.AddWithValue("@findstr", findstr);
                                        sa.SelectCommand.Parameters.AddWithValue("@mfgid", Convert.ToString((object)mfgidG));
                                        sa.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dvPrdInfo;
                                    }
                                    else
                                    {
                                        // For other SaleTypeV values, a new query runs only when
                                        // gbstr is exactly one space, as when a space is typed on
                                        // an empty search. It loads the product of the current
                                        // DGV_Purchase row by exact name and pack, so it expects a
                                        // current row with both cells filled. Any other text
                                        // containing a space keeps the rows from the first pass.
                                        if (gbstr == " ")
                                        {
                                            sa = new SqlDataAdapter("select " + " vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,'0' as opstk,'0' as clstk from (" +
                                                " select stk.*, ptaxid, taxdesc, psysid, mfgname from" +
                                                " ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid" +
                                                " and prdname=@prdname" +
                                                " and prdpack=@prdpack" +
                                                ") stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
                                            AddPrdSearchParams(sa);
                                            sa.SelectCommand.Parameters.AddWithValue("@prdname", DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString());
                                            sa.SelectCommand.Parameters.AddWithValue("@prdpack", DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString());
                                            sa.Fill(dtFilterPrd);
                                            dvPrdInfo = new DataView(dtFilterPrd);
                                            DGV_Prd.DataSource = dvPrdInfo;

                                            // gbstr takes that product's name so that later keys
                                            // extend it, and the caret moves to its end.
                                            gbstr = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                                            txt_prdName.SelectionStart = gbstr.Length;
                                        }
                                    }
                                }
                                else
                                {
                                    // No comma and no space. For SaleTypeV 15, the first pass's
                                    // rows are replaced by a name-prefix-only search, so an equal
                                    // product code no longer matches. Other SaleTypeV values keep
                                    // the first pass's rows.
                                    if (SaleTypeV == 15)
                                    {
                                        sa = new SqlDataAdapter("select " + " vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,'0' as opstk,'0' as clstk from (" +
                                         " select stk.*, ptaxid, taxdesc, psysid, mfgname from" +
                                         " ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid" +
                                         " and prdname like @gbstr + '%') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
                                        AddPrdSearchParams(sa);
                                        sa.SelectCommand.Parameters.AddWithValue("@gbstr", gbstr);
                                        dtFilterPrd = new System.Data.DataTable();
                                        sa.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dvPrdInfo;
                                    }
                                    // A single typed character leaves nothing selected. Otherwise,
                                    // when the box holds more text than gbstr and this table came
                                    // back empty while the view still has rows, the last typed
                                    // character is dropped. When the box holds no more text than
                                    // gbstr, gbstr's length is selected.
                                    if (gbstr.Length == 1)
                                    {
                                        txt_prdName.SelectionLength = 0;
                                    }
                                    else
                                    {
                                        if (txt_prdName.Text.Length > gbstr.Length)
                                        {
                                            if (dtFilterPrd.Rows.Count == 0 && gbstr.Length > 0 && dvPrdInfo.Count > 0)
                                                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                                        }
                                        else
                                        {
                                            txt_prdName.SelectionLength = gbstr.Length;
                                        }
                                    }
                                }
                            }
                            // If the new text finds nothing, the typed character is taken back off
                            // gbstr, so "parx" becomes "par". If the grid is also empty, the
                            // shorter prefix is searched again so the list refills.
                            if (dvPrdInfo.Count == 0 && gbstr.Length > 0)
                            {
                                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                                if (gbstr != "")
                                {
                                    if (DGV_Prd.Rows.Count == 0 && e.KeyChar != 14)
                                    {
                                        sa = new SqlDataAdapter("select " + " vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,'0' as opstk,'0' as clstk from (" +
                                        " select stk.*, ptaxid, taxdesc, psysid, mfgname from" +
                                        " ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid" +
                                        " and prdname like @gbstr + '%') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid", GlobalClassSqlSev.Sqlcon);
                                        AddPrdSearchParams(sa);
                                        sa.SelectCommand.Parameters.AddWithValue("@gbstr", gbstr);

                                        sa.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dvPrdInfo;
                                    }
                                }
                            }
                            else
                            {
                                // When matches are found, the grid's top row becomes the
                                // suggestion: its name replaces the box text, and CallPrdDtsl is
                                // called only after the text is set.
                                SelRowIndex = 0;
                                dvPrdInfo = new DataView(dtFilterPrd);
                                if (dtFilterPrd.Rows.Count > 0)
                                {
                                    // The sort is set on a new view over the table, while the grid
                                    // stays bound to the view assigned earlier, so Rows[0] is the
                                    // first row of that bound view.
                                    dvPrdInfo.Sort = "Product";
                                    if (DGV_Prd.Rows.Count > 0)
                                    {
                                        txt_prdName.Text = DGV_Prd.Rows[0].Cells["Product"].Value.ToString();
                                    }
                                }
                                CallPrdDtsl();
                                if (DGV_Prd.Rows.Count > 0)  // code comarison for batch or page navigation
                                {
                                    // prevPrd keeps the last gbstr that left rows in the grid.
                                    prevPrd = gbstr;
                                }
                            }

                            // The key is marked handled on every path through this block, so the
                            // text box never inserts it itself; the box text comes only from the
                            // grid suggestion.
                            e.Handled = true;
                            if (findstr != "")
                            {
                                // The selection starts just after findstr, searched without regard
                                // to case. With the text "PARA 500 TAB" and findstr " 500",
                                // IndexOf gives 4, so the start is 8 and the length is 4,
                                // selecting " TAB".
                                txt_prdName.SelectionStart = txt_prdName.Text.IndexOf(findstr, StringComparison.OrdinalIgnoreCase) + findstr.Length;
                                txt_prdName.SelectionLength = txt_prdName.Text.Length - (txt_prdName.Text.IndexOf(findstr, StringComparison.OrdinalIgnoreCase) + findstr.Length);
                            }
                            else
                            {
                                // Otherwise the typed prefix stays unselected and the suggested
                                // tail is selected: gbstr "par" in "PARACETAMOL" gives start 3 and
                                // length 8. The length check stops a negative length when the box
                                // is shorter than gbstr.
                                txt_prdName.SelectionStart = gbstr.Length;
                                if (txt_prdName.Text.Length >= gbstr.Length)
                                {
                                    txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
                                }
                            }

                        }
                        // When the batch list is open, the same gbstr typing filters
                        // GlobalDataTable.BatchInfoDt in memory for product SysprdL, and no query
                        // is sent. A batch matches when its MRP or batch number starts with gbstr,
                        // after gbstr passes through EscapeFilterValue.
                        if (DgvBatch.Visible)
                        {
                            gbstr = gbstr + e.KeyChar.ToString();
                            if (e.KeyChar == 8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                            DataView dv = new DataView(GlobalDataTable.BatchInfoDt);
                            dv.RowFilter = "sysprd=" + SysprdL + " and (mrp like '" + GlobalClass.EscapeFilterValue(gbstr) + "%' or batchno like '" + GlobalClass.EscapeFilterValue(gbstr) + "%')";
                            // A key that matches no batch is taken back off gbstr, and the grid
                            // keeps its earlier rows. On a match, the grid is rebound and laid
                            // out, and the box shows gbstr.
                            if (dv.Count == 0)
                            {
                                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                            }
                            else
                            {
                                SelRowIndex = 0;
                                DgvBatch.DataSource = dv;

                                GlobalClass.showPrdTableBatch(DGV_Prd, DgvBatch, PanelPrd);
                                SetClmWidthBatch();
                                txt_prdName.Text = gbstr;
                            }

                            e.Handled = true;

                            // gbstr's length is selected from wherever the selection now starts.
                            // The shared row index returns to zero on each key, and the filter is
                            // applied again using gbstr as it now stands.
                            txt_prdName.SelectionLength = gbstr.Length;
                            GlobalClass.SetRowIndex = 0;
                            dv.RowFilter = "sysprd=" + SysprdL + " and (mrp like '" + GlobalClass.EscapeFilterValue(gbstr) + "%' or batchno like '" + GlobalClass.EscapeFilterValue(gbstr) + "%')";

                        }



                    }

                    // Enter is tested apart from the search block, so it also works while
                    // BatchFilter is set. gbstr is reset to the trimmed box text.
                    if (e.KeyChar == (char)Keys.Enter)
                    {
                        gbstr = txt_prdName.Text.Trim();
                        // With only the batch grid showing, Enter takes the batch in batchidGlobal
                        // through GetDataFromBatchInfo and returns to the purchase grid. The grid
                        // is enabled before Focus is called, because a disabled control cannot
                        // take focus.
                        if (!DGV_Prd.Visible && DgvBatch.Visible)
                        {
                            GetDataFromBatchInfo(batchidGlobal);

                            DGV_Purchase.Enabled = true;
                            PanelPrd.Visible = false;
                            DgvBatch.Visible = false;
                            DGV_Purchase.Focus();

                        }
                        else if (PanelPrd.Visible)
                        {
                            // With the product list open, the same key event is passed to the
                            // grid's own handler, so Enter in the box acts as Enter in the list.
                            DGV_Prd_KeyPress(sender, e);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the branch and accounting-year parameters that every product query in this class
        /// part refers to. Call it once on each adapter before Fill, because Fill throws when the
        /// SQL names a parameter the command lacks. Both values are passed as strings, so SQL
        /// Server converts them when comparing them with the brnid and acyear columns.
        /// </summary>
        private void AddPrdSearchParams(SqlDataAdapter adapter)
        {
            adapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString((object)GlobalClass.GlobalBrID));
            adapter.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString((object)GlobalClass.GlobalAcYear));
        }
    }
}
