/*
 * Drives the incremental product lookup behind the purchase challan's product name box. Each key
 * press, unless it is Enter or BatchFilter is set, extends the shared gbstr buffer. It then either
 * queries stockinfo through SqlDataAdapter into dtFilterPrd, or filters the in-memory
 * GlobalDataTable.BatchInfoDt when DgvBatch is visible. Typed text splits into a name prefix, an
 * optional word after the first space and an optional part after the first comma compared with
 * prdpack, and SaleTypeV 15 adds mfgid=@mfgid in the comma-without-space and space-without-comma
 * cases. Results feed DGV_Prd and dvPrdInfo, the box text becomes the first match with the untyped
 * tail selected, and the key itself is swallowed. Enter hands off to GetDataFromBatchInfo or
 * DGV_Prd_KeyPress.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ServiceProcess;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        #region gui

        /// <summary>
        /// Binds a value as a string parameter. Null becomes the empty string, and doubled single
        /// quotes turn back into one, because gbstr keeps quotes doubled in several paths while a
        /// SQL parameter needs the raw text. Example: gbstr "d''souza" is sent as "d'souza". Branch
        /// id, year and mfgid also pass through ToString, so every parameter here is text.
        /// </summary>
        private static void AddFilterParam(SqlDataAdapter da, string name, object value)
        {
            da.SelectCommand.Parameters.AddWithValue(name, (value == null ? "" : value.ToString()).Replace("''", "'"));
        }

        /// <summary>
        /// Handles each key typed in txt_prdName. State carried between presses: gbstr holds the
        /// text typed so far, and dtFilterPrd and dvPrdInfo hold the latest result set. The
        /// visibility of PanelPrd, DgvBatch and DGV_Prd decides which mode a key belongs to.
        /// </summary>
        private void txt_prdName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // In SQL Server LIKE patterns and DataView RowFilter LIKE, '%' is a wildcard and
            // square brackets have special meaning, so these three characters are dropped before
            // they reach gbstr or any pattern.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
                return;
            }
            // Backspace in an already blank box ends here, so gbstr is not shortened and no query
            // runs.
            if (e.KeyChar == 8 && txt_prdName.Text.Trim() == "") return;
            // Enter and BatchFilter both skip the incremental search; Enter is handled at the end
            // of the method.
            if (e.KeyChar != 13 && !BatchFilter)
            {
                // This adapter is replaced by each query below before it is used.
                SqlDataAdapter da = new SqlDataAdapter();
                if (PanelPrd.Visible == true)
                {
                    // The raw key character is appended, including control characters such as
                    // backspace (8), which the next line removes again.
                    gbstr += e.KeyChar.ToString();
                    // Backspace drops itself and the character before it: "ab" plus backspace is
                    // three characters, and keeping one gives "a". Math.Max holds the length at
                    // zero when gbstr held only the backspace.
                    if (e.KeyChar == 8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    // Character 14 is still appended to gbstr but does not trigger this query.
                    if (gbstr.Length > 0 && e.KeyChar != 14)
                    {
                        dtFilterPrd = new DataTable();
                        // Takes at most GlobalClass.RowFilterRange active (active=0) stockinfo
                        // rows of the current branch whose prdname starts with gbstr. It then
                        // inner-joins stkgroup, taxmast (through stkgroup.ptaxid) and mfgmast, so
                        // a product missing any of those rows is left out. The left join to
                        // batchinfo for @acyear selects no columns, and the GROUP BY over every
                        // selected column folds the repeated rows it makes back to one per
                        // product. Aliases such as Product are the names read later, e.g. by the
                        // sort below.
                        da = new SqlDataAdapter("select  vstdtl.stkgrpid, vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid from stockinfo where brnid = @brnid and active=0  and prdname like @prd + '%') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid ) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vStDtl.opstk,vStDtl.clstk", GlobalClassSqlSev.Sqlcon);
                        AddFilterParam(da, "@brnid", GlobalClass.GlobalBrID);
                        AddFilterParam(da, "@prd", gbstr);
                        AddFilterParam(da, "@acyear", GlobalClass.GlobalAcYear);
                        da.Fill(dtFilterPrd);
                        // The grid is rebound only when rows come back. On no match, dtFilterPrd
                        // is an empty table while DGV_Prd and dvPrdInfo keep the previous results,
                        // which the fallback further down checks.
                        if (dtFilterPrd.Rows.Count > 0)
                        {
                            // dvPrdInfo is a new view over the fresh table; its row count is what
                            // the fallback below tests.
                            dvPrdInfo = new DataView(dtFilterPrd);
                            DGV_Prd.DataSource = dtFilterPrd;
                            showPrdTablePur();
                            DGV_Prd.Visible = true;
                        }
                    }
                    // Typing the first character resets the shared row index.
                    if (gbstr.Length == 1) GlobalClass.SetRowIndex = 0;
                    // Stays empty unless a word after a space is parsed below; when set, it
                    // decides where the highlighted tail starts.
                    string lastFltPrd = "";
                    // A comma splits gbstr into a name part (V2Text) and a pack part (V3Text).
                    // Example: "par 50,10" gives v5 = 6, V2Text "par 50" and V3Text "10"; "par,10"
                    // gives V2Text "par".
                    if (gbstr.IndexOf(",") != -1)
                    {
                        int v5 = 0;
                        v5 = gbstr.IndexOf(",", v5);
                        string V2Text = ""; string V3Text = "";
                        V2Text = gbstr.Substring(0, v5);
                        // Commas after the first one are stripped from the pack part, so "a,1,2"
                        // gives V3Text "12".
                        V3Text = gbstr.Substring(v5, gbstr.Length - v5).Replace(",", "");
                        if (V2Text.IndexOf(" ") != -1)
                        {
                            int v7 = 0;
                            v7 = V2Text.IndexOf(" ", v7);
                            // lastFltPrd runs from the first space up to the comma and keeps its
                            // leading space. For "par 50,10", v7 = 3 and lastFltPrd is " 50", so
                            // the '%' + @last + '%' pattern needs " 50" to follow some space in
                            // the name.
                            lastFltPrd = gbstr.Substring(v7, gbstr.IndexOf(",") - v7);

                            // Both branches here run the same query text with the same parameters.
                            if (SaleTypeV == 15)
                            {
                                dtFilterPrd = new DataTable();
                                // AND binds tighter than OR, so inside the parentheses a row
                                // matches on both name patterns or on the prdpack comparison. The
                                // branch and active conditions outside the parentheses still apply
                                // to both.
                                da = new SqlDataAdapter("select  vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and  active=0 and(prdname like @prd + '%' and prdname like '%' + @last + '%' or prdpack=@pack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk", GlobalClassSqlSev.Sqlcon);
                                AddFilterParam(da, "@brnid", GlobalClass.GlobalBrID);
                                // @prd is only the text before the first space ("par" in the
                                // example), while the second word goes to @last.
                                AddFilterParam(da, "@prd", V2Text.Substring(0, v7));
                                AddFilterParam(da, "@last", lastFltPrd);
                                AddFilterParam(da, "@pack", V3Text);
                                AddFilterParam(da, "@acyear", GlobalClass.GlobalAcYear);
                                da.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dtFilterPrd;
                            }
                            else
                            {
                                dtFilterPrd = new DataTable();
                                // Same query and parameters as the SaleTypeV 15 branch just above.
                                da = new SqlDataAdapter("select  vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and  active=0 and (prdname like @prd + '%' and prdname like '%' + @last + '%' or prdpack=@pack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk", GlobalClassSqlSev.Sqlcon);
                                AddFilterParam(da, "@brnid", GlobalClass.GlobalBrID);
                                AddFilterParam(da, "@prd", V2Text.Substring(0, v7));
                                AddFilterParam(da, "@last", lastFltPrd);
                                AddFilterParam(da, "@pack", V3Text);
                                AddFilterParam(da, "@acyear", GlobalClass.GlobalAcYear);
                                da.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dtFilterPrd;
                            }
                        }
                        else
                        {
                            // Comma without a space in the name part. lastFltPrd is still empty,
                            // so '%' + @last + '%' becomes '%%' and the name test reduces to the
                            // prefix on V2Text.
                            if (SaleTypeV == 15)
                            {
                                dtFilterPrd = new DataTable();
                                // Here mfgid=@mfgid sits outside the parentheses, so the
                                // manufacturer filter applies to name matches and pack matches
                                // alike.
                                da = new SqlDataAdapter("select  vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and  active=0 and (prdname like @prd + '%' and prdname like '%' + @last + '%' or prdpack='%' + @pack + '%') and mfgid=@mfgid) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk", GlobalClassSqlSev.Sqlcon);
                                AddFilterParam(da, "@brnid", GlobalClass.GlobalBrID);
                                AddFilterParam(da, "@prd", V2Text);
                                AddFilterParam(da, "@last", lastFltPrd);
                                AddFilterParam(da, "@pack", V3Text);
                                AddFilterParam(da, "@mfgid", mfgidG);
                                AddFilterParam(da, "@acyear", GlobalClass.GlobalAcYear);
                                da.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dtFilterPrd;

                            }
                            else
                            {
                                // Same as the SaleTypeV 15 query above without the manufacturer
                                // filter.
                                dtFilterPrd = new DataTable();
                                da = new SqlDataAdapter("select  vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and  active=0 and (prdname like @prd + '%' and prdname like '%' + @last + '%' or prdpack='%' + @pack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk", GlobalClassSqlSev.Sqlcon);
                                AddFilterParam(da, "@brnid", GlobalClass.GlobalBrID);
                                AddFilterParam(da, "@prd", V2Text);
                                AddFilterParam(da, "@last", lastFltPrd);
                                AddFilterParam(da, "@pack", V3Text);
                                AddFilterParam(da, "@acyear", GlobalClass.GlobalAcYear);
                                da.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dtFilterPrd;
                            }
                        }
                    }
                    else
                    {
                        // No comma but a space: lastFltPrd is everything from the first space on.
                        // Example: "par 50" gives v6 = 3 and lastFltPrd " 50".
                        if (gbstr.IndexOf(" ") != -1)
                        {
                            int v6 = 0;
                            v6 = gbstr.IndexOf(" ");
                            lastFltPrd = gbstr.Substring(v6, gbstr.Length - v6);
                            if (SaleTypeV == 15)
                            {
                                dtFilterPrd = new DataTable();
                                // Requires mfgid=@mfgid on every row; there is no pack clause in
                                // this form.
                                da = new SqlDataAdapter("select  vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and  active=0 and  prdname like @prd + '%' and prdname like '%' + @last + '%' and mfgid=@mfgid) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk", GlobalClassSqlSev.Sqlcon);
                                AddFilterParam(da, "@brnid", GlobalClass.GlobalBrID);
                                // @prd is the whole gbstr, space included, so names must start
                                // with "par 50" in the example as well as contain " 50".
                                AddFilterParam(da, "@prd", gbstr);
                                AddFilterParam(da, "@last", lastFltPrd);
                                AddFilterParam(da, "@mfgid", mfgidG);
                                AddFilterParam(da, "@acyear", GlobalClass.GlobalAcYear);
                                da.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dtFilterPrd;
                            }
                            else
                            {
                                // Outside SaleTypeV 15, a query runs only when gbstr is exactly
                                // one space and the current DGV_Purchase row already has a product
                                // name; that row's name and pack are then looked up. Any other
                                // text with a space runs no further query here and keeps the rows
                                // from the first query.
                                if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value != null && gbstr == " ")
                                {
                                    dtFilterPrd = new DataTable();
                                    // Plain equality on prdname and prdpack, with no pattern, so
                                    // only rows for that exact name and packing come back.
                                    da = new SqlDataAdapter("select  vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and  active=0 and prdname=@prdname and prdpack=@pack) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk", GlobalClassSqlSev.Sqlcon);
                                    AddFilterParam(da, "@brnid", GlobalClass.GlobalBrID);
                                    AddFilterParam(da, "@prdname", DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString());
                                    AddFilterParam(da, "@pack", DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString());
                                    AddFilterParam(da, "@acyear", GlobalClass.GlobalAcYear);
                                    da.Fill(dtFilterPrd);
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dtFilterPrd;
                                    // gbstr takes the row's product name with quotes doubled, the
                                    // form the later Replace calls and AddFilterParam expect.
                                    gbstr = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString().Replace("'", "''");
                                    // The caret moves to the end of that name.
                                    txt_prdName.SelectionStart = gbstr.Length;
                                }

                            }
                        }
                        else
                        {
                            // Plain prefix with no comma or space. For SaleTypeV 15 the same
                            // prefix query as the first one runs again; otherwise that first
                            // result is kept.
                            if (SaleTypeV == 15)
                            {
                                dtFilterPrd = new DataTable();
                                da = new SqlDataAdapter("select  vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and  active=0 and prdname like @prd + '%') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk", GlobalClassSqlSev.Sqlcon);
                                AddFilterParam(da, "@brnid", GlobalClass.GlobalBrID);
                                AddFilterParam(da, "@prd", gbstr);
                                AddFilterParam(da, "@acyear", GlobalClass.GlobalAcYear);
                                da.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dtFilterPrd;
                            }
                            // On the first character nothing is highlighted.
                            if (gbstr.Length == 1) txt_prdName.SelectionLength = 0;
                            else if (txt_prdName.Text.Length > gbstr.Length)
                            {
                                // When the box text is longer than gbstr and nothing matched, the
                                // last typed character is dropped, so the next key extends the
                                // last matching prefix. Unescaping, cutting, then escaping again
                                // keeps quote pairs whole: "d''x" becomes "d'x", then "d'", then
                                // "d''".
                                if (dtFilterPrd.Rows.Count == 0 && gbstr.Length > 0)
                                    gbstr = gbstr.Replace("''", "'").Substring(0, gbstr.Replace("''", "'").Length - 1).Replace("'", "''");
                            }
                            else
                            {
                                txt_prdName.SelectionLength = gbstr.Length;

                            }
                        }
                    }
                    // Fallback when the view is empty: the plain prefix query runs again if
                    // DGV_Prd is also empty and the key is not character 14. dvPrdInfo here may
                    // still be the view from an earlier press, since the first query replaces it
                    // only when rows come back.
                    if (dvPrdInfo.Count == 0 && gbstr.Length > 0)
                    {
                        if (gbstr != "")
                        {
                            if (DGV_Prd.Rows.Count == 0 && e.KeyChar != 14)
                            {
                                dtFilterPrd = new DataTable();
                                da = new SqlDataAdapter("select vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and  active=0 and prdname like @prd + '%') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk", GlobalClassSqlSev.Sqlcon);
                                AddFilterParam(da, "@brnid", GlobalClass.GlobalBrID);
                                AddFilterParam(da, "@prd", gbstr);
                                AddFilterParam(da, "@acyear", GlobalClass.GlobalAcYear);
                                da.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dtFilterPrd;
                            }
                        }
                    }
                    else
                    {

                        // With results, the selection returns to the first row and the box is
                        // filled with a full product name.
                        SelRowIndex = 0;
                        dvPrdInfo = new DataView(dtFilterPrd);
                        if (dtFilterPrd.Rows.Count > 0)
                        {
                            // The sort applies to dvPrdInfo only. DGV_Prd is bound to dtFilterPrd
                            // itself, so row 0 of the grid follows the query's row order.
                            dvPrdInfo.Sort = "Product";
                            // Replacing the text with the first product name is the autocomplete;
                            // the selection set below highlights the part not typed.
                            if (DGV_Prd.Rows.Count > 0) txt_prdName.Text = DGV_Prd.Rows[0].Cells["Product"].Value.ToString();
                        }
                        CallPrdDtsl();
                        // prevPrd keeps the last gbstr that left rows in the product grid.
                        if (DGV_Prd.Rows.Count > 0) prevPrd = gbstr;
                    }
                    // Marked handled so the TextBox does not insert the key itself; text and
                    // selection are set entirely by this method.
                    e.Handled = true;
                    if (lastFltPrd != "")
                    {
                        if (dtFilterPrd.Rows.Count > 0)
                        {
                            // The selection starts after the second word inside the shown name, so
                            // only the autocompleted tail is highlighted. The search ignores
                            // case.
                            txt_prdName.SelectionStart = txt_prdName.Text.IndexOf(lastFltPrd, StringComparison.OrdinalIgnoreCase) + lastFltPrd.Length;
                            // Example: text "PARA 500MG TAB" (14 chars) and lastFltPrd " 50" give
                            // start 4 + 3 = 7 and length 14 - 7 = 7, highlighting "0MG TAB".
                            txt_prdName.SelectionLength = txt_prdName.Text.Length - (txt_prdName.Text.IndexOf(lastFltPrd, StringComparison.OrdinalIgnoreCase) + lastFltPrd.Length);
                        }
                    }
                    else
                    {
                        // Example: gbstr "par" and text "PARACETAMOL" (11 chars) give start 3 and
                        // length 8, highlighting "ACETAMOL".
                        txt_prdName.SelectionStart = gbstr.Length;
                        if (txt_prdName.Text.Length >= gbstr.Length)
                        {
                            txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
                        }

                    }
                }
                // Batch mode. This has its own visibility test, separate from the product block
                // above, and filters in memory instead of querying.
                if (DgvBatch.Visible)
                {

                    // Quotes are doubled at once because gbstr is pasted straight into a RowFilter
                    // string literal delimited by single quotes.
                    gbstr += e.KeyChar.ToString().Replace("'", "''");
                    // Backspace unescapes, drops the backspace and the character before it, then
                    // escapes again, the same arithmetic as the product buffer.
                    if (e.KeyChar == 8) gbstr = gbstr.Replace("''", "'").Substring(0, Math.Max(gbstr.Replace("''", "'").Length - 2, 0)).Replace("'", "''");
                    DataView dv = new DataView(GlobalDataTable.BatchInfoDt);
                    // Keeps rows of BatchInfoDt for the product in SysprdL whose mrp or batchno
                    // starts with gbstr.
                    dv.RowFilter = "sysprd=" + SysprdL + " and (mrp like '" + gbstr + "%' or batchno like '" + gbstr + "%')";
                    // No match undoes the last character, so gbstr never grows past a prefix that
                    // matches some batch.
                    if (dv.Count == 0) gbstr = gbstr.Replace("''", "'").Substring(0, gbstr.Replace("''", "'").Length - 1).Replace("'", "''");
                    else
                    {
                        // Only when rows match is the batch grid rebound, its layout refreshed and
                        // the box text set to gbstr.
                        SelRowIndex = 0;
                        DgvBatch.DataSource = dv;
                        showPrdTableBatch(DGV_Prd, DgvBatch, PanelPrd);
                        SetClmWidthBatch();
                        txt_prdName.Text = gbstr;
                    }
                    e.Handled = true;
                    txt_prdName.SelectionLength = gbstr.Length;
                    GlobalClass.SetRowIndex = 0;
                    dv.RowFilter = "Product like '" + gbstr + "%' or PrdCode like '" + gbstr + "%'";
                }
            }
            // Enter ends the lookup.
            if (e.KeyChar == 13)
            {
                // gbstr is rebuilt from the trimmed box text with quotes doubled, so the next
                // search starts from what was accepted.
                gbstr = txt_prdName.Text.Trim().Replace("'", "''");
                if (DGV_Prd.Visible == false && DgvBatch.Visible == true)  //for batch after entering qty from DgvPrd
                {
                    // The chosen batch (batchidGlobal) is applied first, then DGV_Purchase is
                    // re-enabled before the panel and grid are hidden and focus returns to it.
                    GetDataFromBatchInfo(batchidGlobal);
                    DGV_Purchase.Enabled = true;
                    PanelPrd.Visible = false;
                    DgvBatch.Visible = false;
                    DGV_Purchase.Focus();
                }
                else if (PanelPrd.Visible == true) //when the product panel is visible and invoked by ENTER
                {
                    // Enter is passed on to DGV_Prd_KeyPress with the same arguments, so picking
                    // from the product grid goes through that handler.
                    DGV_Prd_KeyPress(sender, e);
                }
            }
        }
    }

    #endregion
}
