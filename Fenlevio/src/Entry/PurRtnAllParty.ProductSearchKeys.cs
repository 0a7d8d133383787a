/*
 * Runs a product or batch lookup as the user types in the product-name box on the purchase-return
 * form. Each non-Enter keystroke is added to the search buffer gbstr. When the product panel is
 * shown, gbstr is turned into one of several stockinfo queries, chosen by whether it holds a comma
 * or a space and by SaleTypeV. The result is bound to DGV_Prd through dtFilterPrd and dvPrdInfo,
 * and the box text is autocompleted with the unmatched tail selected. When the batch grid is
 * shown, gbstr filters GlobalDataTable.BatchInfoDt in memory instead. Enter finishes either mode.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        /// <summary>
        /// Every keystroke is marked handled once a search has run, so the box shows gbstr or the
        /// autocompleted name and never the raw typed character. gbstr, dtFilterPrd, dvPrdInfo and
        /// prevPrd are form fields that carry state from one keystroke to the next.
        /// </summary>
        private void txt_prdName_KeyPress(object sender, KeyPressEventArgs e)
        {

            GlobalClass.LockCharacter(e);
            // These three characters are swallowed before any search is built, so they never reach
            // the LIKE patterns below, where SQL would treat them as wildcard or set syntax.
            if ((e.KeyChar == '[') || (e.KeyChar == ']') || (e.KeyChar == '%'))
            {
                e.Handled = true;
                return;
            }
            // Backspace in a box that is empty or holds only spaces exits without setting Handled,
            // so the default key handling applies and no query runs.
            if (e.KeyChar == (char)Keys.Back && txt_prdName.Text.Trim() == "")
            {
                return;
            }
            // Enter skips both search regions and is handled at the end of the method. While
            // BatchFilter is true, typed keys run no search at all.
            if (e.KeyChar != (char)Keys.Enter && !BatchFilter)
            {
                SqlDataAdapter adapter = new SqlDataAdapter();

                #region "Pick From Stock Info"

                if (PanelPrd.Visible)
                {

                    // The buffer grows by one character per keystroke, independent of the box
                    // text, which may hold a longer autocompleted name.
                    gbstr = gbstr + e.KeyChar;
                    if (e.KeyChar == 08)
                    {
                        // Backspace arrives as character 8 and has just been appended, so two
                        // characters are cut: the backspace and the one before it. For "abc",
                        // "abc\b" (length 4) becomes "ab". On an empty buffer, "\b" has length 1,
                        // so Math.Max(-1, 0) gives "".
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    }
                    // This is the base prefix search, run for any non-empty buffer. The comma and
                    // space branches below may replace its result. Character code 14 suppresses
                    // it.
                    if (gbstr.Length > 0 && e.KeyChar != 14)
                    {
                        dtFilterPrd = new DataTable();
                        // The innermost select takes at most GlobalClass.RowFilterRange stockinfo
                        // rows for the current branch, matched on a name prefix or barcode, and
                        // joins group, tax and manufacturer data. The left join to batchinfo for
                        // the current accounting year can yield one row per batch. Grouping on
                        // every selected column collapses those back to one row per product,
                        // ordered by name and packing. Quotes in gbstr are doubled so a name with
                        // an apostrophe stays inside the string literal.
                        adapter = new SqlDataAdapter("select vstdtl.HSNCode,vstdtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + @" sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,cldstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and active=0 and prdname like '" + gbstr.Replace("'", "''") + "%' or unqbarcd='" + gbstr.Replace("'", "''") + "%') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vStDtl.opstk,vStDtl.clstk,vstdtl.HSNCode order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                        adapter.Fill(dtFilterPrd);
                        // The grid is rebound, formatted and shown only when rows came back. On an
                        // empty result the previous list stays in DGV_Prd and is handled at the
                        // no-match step further down.
                        if (dtFilterPrd.Rows.Count > 0)
                        {
                            dvPrdInfo = new DataView(dtFilterPrd);
                            DGV_Prd.DataSource = dvPrdInfo;
                            showPrdTablePur();
                            DGV_Prd.Visible = true;
                        }
                    }
                    // The first character of a new search resets the shared row pointer, so
                    // selection starts at the top of the fresh list.
                    if (gbstr.Length == 1)
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                    // Sstr holds the middle-word fragment used both in a "contains" filter and, at
                    // the end, to place the selection. It stays empty unless a space-based branch
                    // sets it.
                    string Sstr = "";
                    // A comma splits the buffer into a name part and a packing part. For "amox
                    // 500,10", the comma is at index 8, Str1 is "amox 500" and Str2 is "10". The
                    // packing part has its commas removed.
                    if (!(gbstr.IndexOf(",") == -1))
                    {
                        int PrevInd = 0;
                        PrevInd = gbstr.IndexOf(",", PrevInd);
                        string Str1 = "";
                        string Str2 = "";
                        Str1 = gbstr.Substring(0, PrevInd);
                        Str2 = gbstr.Substring(PrevInd, gbstr.Length - PrevInd).Replace(",", "");
                        // A space inside the name part splits it again: the word before the space
                        // is a name prefix and the rest up to the comma is a fragment. In "amox
                        // 500,10", prevind is 4 and Sstr is " 500", leading space included.
                        if (!(Str1.IndexOf(" ") == -1))
                        {
                            int prevind = 0;
                            prevind = Str1.IndexOf(" ", prevind);
                            Sstr = gbstr.Substring(prevind, gbstr.IndexOf(",") - prevind);
                            // The two queries in this branch differ only in the selected columns:
                            // this one returns no stkgrpid column. Each matches names starting
                            // with the first word and containing the fragment, or whose packing
                            // equals Str2 followed by a literal percent sign.
                            if (SaleTypeV == 15)
                            {
                                dtFilterPrd = new DataTable();
                                adapter = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,cldstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,hsncode  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and (prdname like '" + Str1.Substring(0, prevind).Replace("'", "''") + "%' and prdname like '%" + Sstr.Replace("'", "''") + "%' or prdpack='" + Str2.Replace("'", "''") + "%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vstdtl.clstk,vstdtl.hsncode order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);

                                adapter.Fill(dtFilterPrd);
                                // The comma branches rebind the grid without calling
                                // showPrdTablePur or making DGV_Prd visible. They rely on the
                                // state left by the base search above.
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dvPrdInfo;
                            }
                            else
                            {
                                dtFilterPrd = new DataTable();
                                adapter = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,cldstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and (prdname like '" + Str1.Substring(0, prevind).Replace("'", "''") + "%' and prdname like '%" + Sstr.Replace("'", "''") + "%' or prdpack='" + Str2.Replace("'", "''") + "%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vstdtl.clstk,vstdtl.HsnCode order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);

                                adapter.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dvPrdInfo;
                            }
                        }
                        else
                        {
                            // With a comma but no space, Sstr is still empty, so the "contains"
                            // condition is '%%' and only the Str1 prefix and the packing test
                            // narrow the rows.
                            if (SaleTypeV == 15)
                            {
                                dtFilterPrd = new DataTable();
                                // For SaleTypeV 15, the manufacturer filter mfgidG is applied
                                // outside the bracketed OR, so it limits both the name match and
                                // the packing match.
                                adapter = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,cldstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and (prdname like '" + Str1.Replace("'", "''") + "%' and prdname like '%" + Sstr.Replace("'", "''") + "%' or prdpack='%" + Str2.Replace("'", "''") + "%') and mfgid='" + mfgidG + "') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk,unitid,vStDtl.opstk,cldstk,vstdtl.clstk,vstdtl.HsnCode order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);

                                adapter.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dvPrdInfo;
                            }
                            else
                            {
                                dtFilterPrd = new DataTable();
                                // This matches the previous query minus the manufacturer
                                // restriction, so the same text returns products of any
                                // manufacturer here.
                                adapter = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,cldstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and (prdname like '" + Str1.Replace("'", "''") + "%' and prdname like '%" + Sstr.Replace("'", "''") + "%' or prdpack='%" + Str2.Replace("'", "''") + "%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vstdtl.clstk,vstdtl.HsnCode order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);

                                adapter.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dvPrdInfo;
                            }
                        }
                    }
                    else
                    {
                        // With no comma, a space marks where the name prefix ends and the fragment
                        // begins. For "para 650", Sstr is " 650".
                        if (!(gbstr.IndexOf(" ") == -1))
                        {
                            int PrevInd = 0;
                            PrevInd = gbstr.IndexOf(" ", PrevInd);
                            Sstr = gbstr.Substring(PrevInd, gbstr.Length - PrevInd);
                            // Only SaleTypeV 15 runs a new query on a spaced buffer. It requires
                            // the whole buffer as prefix, the fragment anywhere in the name, and
                            // the mfgidG manufacturer.
                            if (SaleTypeV == 15)
                            {
                                dtFilterPrd = new DataTable();
                                // Here the outer select reads taxdesc as already trimmed by the
                                // middle select, instead of trimming it again.
                                adapter = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,cldstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and  prdname like '" + gbstr.Replace("'", "''") + "%' and prdname like '%" + Sstr.Replace("'", "''") + "%' and mfgid='" + mfgidG + "') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vstdtl.clstk,vstdtl.HsnCode order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);

                                adapter.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dvPrdInfo;
                            }
                            else
                            {
                                // A single space typed as the whole buffer, while the current
                                // purchase row already names a product, reloads exactly that
                                // product. Other spaced input outside type 15 keeps the result of
                                // the base search.
                                if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value != null && gbstr == " ")
                                {
                                    dtFilterPrd = new DataTable();
                                    // This matches the exact name and packing from the current
                                    // DGV_Purchase row, not a prefix. The packing cell is read
                                    // with ToString without its own null check.
                                    adapter = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,cldstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and prdname='" + DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString().Replace("'", "''") + "' and prdpack='" + DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString().Replace("'", "''") + "') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vstdtl.clstk,vstdtl.HsnCode order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                    adapter.Fill(dtFilterPrd);
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dvPrdInfo;
                                    // The buffer takes over the row's full product name, and the
                                    // caret moves to its end, so further typing continues from
                                    // that name.
                                    gbstr = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                                    txt_prdName.SelectionStart = gbstr.Length;
                                }
                            }
                        }
                        else
                        {
                            // Plain input with no comma or space queries again only for SaleTypeV
                            // 15, without the active=0 condition of the base search. Other sale
                            // types keep the base search result.
                            if (SaleTypeV == 15)
                            {
                                dtFilterPrd = new DataTable();
                                adapter = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,cldstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and prdname like '" + gbstr.Replace("'", "''") + "%') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vstdtl.clstk,vstdtl.HsnCode order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);

                                adapter.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dvPrdInfo;
                            }
                            // After the first character nothing is highlighted. Later keystrokes
                            // either highlight the buffer's length or, when the box holds a longer
                            // autocompleted name and the new table is empty while the old view
                            // still has rows, drop the last buffered character.
                            if (gbstr.Length == 1)
                            {
                                txt_prdName.SelectionLength = 0;
                            }
                            else
                            {
                                if (txt_prdName.Text.Length > gbstr.Length)
                                {
                                    if (dtFilterPrd.Rows.Count == 0 && gbstr.Length > 0 && dvPrdInfo.Count > 0)
                                    {
                                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                                    }
                                }
                                else
                                {
                                    txt_prdName.SelectionLength = gbstr.Length;
                                }
                            }
                        }
                    }
                    // A keystroke whose view matches nothing is rejected by trimming it back off
                    // the buffer. This keeps gbstr equal to the longest prefix that still found
                    // products.
                    if (dvPrdInfo.Count == 0 && gbstr.Length > 0)
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                        if (gbstr != "")
                        {
                            // If the grid is also empty, the shortened prefix is searched again,
                            // restricted to active=0 rows, so the list shows the matches from
                            // before the rejected key. Rows are filled into the existing
                            // dtFilterPrd rather than a new table.
                            if (DGV_Prd.Rows.Count == 0 && e.KeyChar != 14)
                            {
                                adapter = new SqlDataAdapter("select vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,cldstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and prdname like '" + gbstr.Replace("'", "''") + "%' and active=0) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,cldstk,vstdtl.clstk,vstdtl.HsnCode order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                adapter.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dvPrdInfo;
                            }

                        }

                    }
                    else
                    {
                        // On a match, the selection index is reset and a fresh view of the latest
                        // table is sorted by product name.
                        SelRowIndex = 0;
                        dvPrdInfo = new DataView(dtFilterPrd);
                        if (dtFilterPrd.Rows.Count > 0)
                        {
                            dvPrdInfo.Sort = "Product";
                            if (DGV_Prd.Rows.Count > 0)
                            {
                                // Autocomplete copies the first grid row's product name into the
                                // box. The selection code below then highlights the part the user
                                // has not typed.
                                txt_prdName.Text = DGV_Prd.Rows[0].Cells["Product"].Value.ToString();
                            }
                        }
                        // CallPrdDtsl runs after the grid and box are updated. prevPrd records the
                        // buffer only when the grid has rows.
                        CallPrdDtsl();
                        if (DGV_Prd.Rows.Count > 0)
                        {
                            prevPrd = gbstr;
                        }
                    }
                    // The keystroke is consumed here, so the textbox never inserts it itself. The
                    // text and selection below are the only visible effect of the key.
                    e.Handled = true;
                    if (txt_prdName.Text.Length > 0 && Sstr != "")
                    {
                        // When a fragment was typed, the highlight starts just after its first
                        // case-insensitive occurrence in the box and runs to the end. For text
                        // "AMOX 500 CAP" and Sstr " 500", the start is 4+4=8 and the length is
                        // 12-8=4, selecting " CAP".
                        txt_prdName.SelectionStart = txt_prdName.Text.IndexOf(Sstr, StringComparison.OrdinalIgnoreCase) + Sstr.Length;
                        txt_prdName.SelectionLength = txt_prdName.Text.Length - (txt_prdName.Text.IndexOf(Sstr, StringComparison.OrdinalIgnoreCase) + Sstr.Length);
                    }
                    else
                    {
                        // Otherwise the caret sits after the typed prefix and the autocompleted
                        // remainder is selected. For gbstr "amo" in "AMOXYCILLIN", the start is 3
                        // and the length is 8. No length is set when the box is shorter than the
                        // buffer.
                        txt_prdName.SelectionStart = gbstr.Length;
                        if (!(txt_prdName.Text.Length < gbstr.Length))
                        {
                            txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
                        }
                    }
                }
                #endregion

                #region "Pick From Batch Info"

                // Batch picking uses the same buffer and backspace rule but filters rows already
                // held in memory, with no database query.
                if (DgvBatch.Visible)
                {
                    gbstr = gbstr + e.KeyChar;
                    if (e.KeyChar == 08) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    DataView drv = new DataView(GlobalDataTable.BatchInfoDt);
                    // Rows are limited to the product in SysprdL and to batches whose MRP or batch
                    // number starts with the buffer. Unlike the SQL paths, the buffer is not
                    // quote-escaped here.
                    drv.RowFilter = "sysprd=" + SysprdL + " and (mrp like '" + gbstr + "%' or batchno like '" + gbstr + "%')";
                    // A key that leaves no batch rows is trimmed back off, as with products. The
                    // grid keeps its previous view.
                    if (drv.Count == 0)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                    }
                    else
                    {
                        SelRowIndex = 0;
                        DgvBatch.DataSource = drv;
                        DgvBatchStyle();
                        SetClmWidthBatch();
                        // In batch mode the box shows exactly the buffer, with no autocomplete.
                        txt_prdName.Text = gbstr;

                    }
                    e.Handled = true;
                    txt_prdName.SelectionLength = gbstr.Length;
                    GlobalClass.SetRowIndex = 0;
                    // DrvBatch is the same DataView object as drv, so this RowFilter replaces the
                    // sysprd and batch filter on the view bound to DgvBatch.
                    DataView DrvBatch = drv;
                    DrvBatch.RowFilter = "Product like '" + gbstr + "%' or PrdCode like '" + gbstr + "%'";
                }

                #endregion
            }
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter resets the buffer to the trimmed box text, which may include an accepted
                // autocompletion.
                gbstr = txt_prdName.Text.Trim();
                // When only the batch grid is open, Enter loads the chosen batch by batchidGlobal.
                // It then closes the product panel and batch grid and returns focus to the
                // re-enabled purchase grid.
                if (!DGV_Prd.Visible && DgvBatch.Visible)
                {
                    GetDataFromBatchInfo(batchidGlobal);
                    DGV_Purchase.Enabled = true;
                    PanelPrd.Visible = false;
                    DgvBatch.Visible = false;
                    DGV_Purchase.Focus();
                }
                else
                {


                    if (PanelPrd.Visible)
                    {
                        // When the product panel is open, Enter is passed on to DGV_Prd_KeyPress
                        // with the same sender and arguments, so pressing Enter in the box acts
                        // like pressing it in the product grid.
                        DGV_Prd_KeyPress(sender, e);
                    }
                }
            }
        }
    }
}
