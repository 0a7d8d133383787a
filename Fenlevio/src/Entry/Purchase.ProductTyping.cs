/*
 * Handles each key typed into the purchase form's product box, in one of two modes chosen by
 * GlobalClass.PurchasePrdCodeSearch. In name mode, keystrokes build a search prefix in gbstr. That
 * prefix drives SQL queries on stockinfo, joined to stkgroup, taxmast, mfgmast and the year's
 * batchinfo, and the results are bound to DGV_Prd and wrapped in dvPrdInfo. Meanwhile the box
 * shows the first match with the untyped rest selected, or, when DgvBatch is open, keys filter the
 * in-memory batch table instead. Enter passes the choice on to GetDataFromBatchInfo or
 * DGV_Prd_KeyPress. In code mode only Enter acts: the code is looked up in batchinfo and fills the
 * current DGV_Purchase row, or NewProductInfo starts when nothing matches.
 */
using System;
using System.Data;
using Ionic.Zip;
using System.Drawing;
using System.Windows.Forms;
using RtnPrice;
using System.Linq;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using System.Web.Script.Serialization;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        /// <summary>
        /// Runs before the character reaches the box. The search paths set e.Handled to true, so
        /// the box never inserts the key itself. Its Text changes only where this code assigns it,
        /// and gbstr, not Text, holds what was actually typed.
        /// </summary>
        private void txt_prdName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Name mode; the else branch at the end handles typed or scanned product codes.
            if (!GlobalClass.PurchasePrdCodeSearch)
            {
                GlobalClass.LockCharacter(e);
                // '%', '[' and ']' are pattern characters for SQL Server LIKE, which the name
                // queries below use with gbstr as the pattern. They are swallowed so the typed
                // text stays literal.
                if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%') { e.Handled = true; }
                else
                {
                    // Backspace on an empty box returns before anything is marked handled, so
                    // gbstr and both grids are left as they are.
                    if ((e.KeyChar == 8) && (txt_prdName.Text.Trim() == ""))
                    {
                        return;
                    }
                    // Enter is left for the block after this one; BatchFilter set to true skips
                    // all incremental searching.
                    if (e.KeyChar != '\r' && BatchFilter == false)
                    {
                        // str holds the contained term cut from the text after the first space. It
                        // stays empty unless a space branch sets it, and it decides where the
                        // selection goes at the end.
                        string str = "";
                        SqlDataAdapter da = new SqlDataAdapter();
                        // Product search runs only while the product popup panel is shown.
                        if (PanelPrd.Visible == true)
                        {
                            // gbstr collects raw keystrokes, including control characters such as
                            // backspace, which are trimmed just below.
                            gbstr = gbstr + e.KeyChar;
                            if (e.KeyChar == 8)
                            {
                                // Backspace removes two characters: the '\b' just appended and the
                                // character before it. For example, "ab" + '\b' has length 3 and
                                // becomes "a". When gbstr was empty, it stays empty.
                                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                            }
                            // First query: a plain prefix match on the branch's active products,
                            // capped at GlobalClass.RowFilterRange rows. The key code 14 skips it.
                            if (gbstr.Length > 0)
                            {
                                if (e.KeyChar != 14)
                                {
                                    // A fresh table for each query. The grid keeps its earlier
                                    // table unless this query finds rows.
                                    dtFilterPrd = new DataTable();
                                    // The inner select takes up to RowFilterRange active stockinfo
                                    // rows of the branch whose name starts with gbstr. These are
                                    // joined to stkgroup, taxmast and mfgmast, dropping products
                                    // whose manufacturer has a nonzero active flag, then
                                    // left-joined to this year's batchinfo. Grouping on every
                                    // output column leaves one row per product even when it has
                                    // several batches. Rows come ordered by name, then packing,
                                    // under aliases such as 'Product' and 'PrdCode' that later
                                    // code reads by name.
                                    da = new SqlDataAdapter("select vstdtl.h1,vstdtl.HSNCode,vstdtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode,h1 from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and active=0 and prdname like @prd + '%') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid and (mfgmast.active is null or mfgmast.active=0)) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vStDtl.opstk,vStDtl.clstk,vstdtl.HSNCode,vstdtl.h1  order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                    // The prefix goes in as a parameter and the '%' is added in
                                    // SQL, so a typed quote needs no escaping here.
                                    da.SelectCommand.Parameters.AddWithValue("@prd", gbstr);
                                    da.Fill(dtFilterPrd);
                                    // The grid is rebound and shown only when something matched;
                                    // on no match it keeps the previous list.
                                    if (dtFilterPrd.Rows.Count > 0)
                                    {
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                        showPrdTablePur();
                                        DGV_Prd.Visible = true;
                                    }
                                }
                            }
                            // A one-character prefix marks a fresh search, so the shared row index
                            // goes back to the top.
                            if (gbstr.Length == 1)
                            {
                                GlobalClass.SetRowIndex = 0;
                            }
                            // A comma splits the text into a name part B and a packing part M. For
                            // example, "PARA 500,TAB" gives B="PARA 500" and M="TAB". Later commas
                            // are stripped from M, so "A,B,C" gives B="A" and M="BC".
                            if (!(gbstr.IndexOf(",") == -1))
                            {
                                int p = 0;
                                p = gbstr.IndexOf(",", p);
                                string B = "";
                                string M = "";
                                B = gbstr.Substring(0, p);
                                // Substring from p still starts with the comma; Replace removes it
                                // along with any later ones.
                                M = gbstr.Substring(p, (gbstr.Length - p)).Replace(",", "");
                                // When B has a space, the first word of B is matched as a name
                                // prefix and the rest of B, from the space, as a contained term.
                                // In the example j=4, @first="PARA" and str=" 500". Because str
                                // keeps its leading space, only names containing a word that
                                // starts with 500 match.
                                if (!(B.IndexOf(" ") == -1))
                                {
                                    int j = 0;
                                    j = B.IndexOf(" ", j);
                                    // str runs from the space up to the first comma. B is exactly
                                    // the part of gbstr before that comma, so the same indexes
                                    // apply to both.
                                    str = gbstr.Substring(j, (gbstr.IndexOf(",") - j));
                                    // SaleTypeV 15 and the other values run the same filter; the
                                    // 15 query leaves stkgrpid out of its column list. Unlike the
                                    // first query, neither of these restricts stockinfo to
                                    // active=0.
                                    if (SaleTypeV == 15)
                                    {
                                        dtFilterPrd = new DataTable();
                                        da = new SqlDataAdapter("select  vStDtl.h1,vStDtl.HsnCode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,hsncode,h1  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and (prdname like @first + '%' and prdname like '%' + @str + '%' or prdpack=@pack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid and (mfgmast.active is null or mfgmast.active=0) ) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.hsncode,vstdtl.h1  order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                        // @first is the first word of B, without the space.
                                        da.SelectCommand.Parameters.AddWithValue("@first", B.Substring(0, j));
                                        da.SelectCommand.Parameters.AddWithValue("@str", str);
                                        da.SelectCommand.Parameters.AddWithValue("@pack", M);
                                        da.Fill(dtFilterPrd);

                                        // dvPrdInfo is rebuilt over the new table each time; the
                                        // empty-result check further down reads its Count.
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }
                                    else 
                                    {
                                        dtFilterPrd = new DataTable();
                                        da = new SqlDataAdapter("select  vStDtl.h1,vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode,h1  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and (prdname like @first + '%' and prdname like '%' + @str + '%' or prdpack=@pack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid and (mfgmast.active is null or mfgmast.active=0)) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode,vstdtl.h1  order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                        da.SelectCommand.Parameters.AddWithValue("@first", B.Substring(0, j));
                                        da.SelectCommand.Parameters.AddWithValue("@str", str);
                                        da.SelectCommand.Parameters.AddWithValue("@pack", M);
                                        da.Fill(dtFilterPrd);
                                        
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }
                                }
                                else
                                {
                                    // B has no space here, so str is still empty and the
                                    // contained-term condition LIKE '%%' matches any name; the
                                    // whole of B acts as the prefix. For SaleTypeV 15 the inner
                                    // query also keeps only rows whose mfgid equals mfgidG.
                                    if (SaleTypeV == 15)
                                    {
                                        dtFilterPrd = new DataTable();
                                        da = new SqlDataAdapter("select  vStDtl.H1,vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode,h1  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and (prdname like @first + '%' and prdname like '%' + @str + '%' or prdpack='%' + @pack + '%') and mfgid='" + mfgidG + "') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid and (mfgmast.active is null or mfgmast.active=0)) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk,unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode,vstdtl.h1  order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                        da.SelectCommand.Parameters.AddWithValue("@first", B);
                                        da.SelectCommand.Parameters.AddWithValue("@str", str);
                                        da.SelectCommand.Parameters.AddWithValue("@pack", M);
                                        da.Fill(dtFilterPrd);

                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }
                                    else
                                    {
                                        // Same filter as above, without the manufacturer
                                        // restriction.
                                        dtFilterPrd = new DataTable();
                                        da = new SqlDataAdapter("select  vstdtl.h1,vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode,h1  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and (prdname like @first + '%' and prdname like '%' + @str + '%' or prdpack='%' + @pack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid and (mfgmast.active is null or mfgmast.active=0)) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode,vstdtl.h1  order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                        da.SelectCommand.Parameters.AddWithValue("@first", B);
                                        da.SelectCommand.Parameters.AddWithValue("@str", str);
                                        da.SelectCommand.Parameters.AddWithValue("@pack", M);
                                        da.Fill(dtFilterPrd);
                                       
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }
                                }
                            }
                            else
                            {
                                // No comma: a space splits the text into the full prefix and the
                                // term from the first space on. For "PARA 5", j=4 and str=" 5".
                                if (!(gbstr.IndexOf(" ") == -1))
                                {
                                    int j = 0;
                                    j = gbstr.IndexOf(" ", j);
                                    str = gbstr.Substring(j, (gbstr.Length - j));
                                    // For SaleTypeV 15, @prd is the whole gbstr, which already
                                    // contains str after its start, and results are limited to
                                    // manufacturer mfgidG.
                                    if (SaleTypeV == 15)
                                    {
                                        dtFilterPrd = new DataTable();
                                        da = new SqlDataAdapter("select  vstdtl.h1,vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode,h1  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and  prdname like @prd + '%' and prdname like '%' + @str + '%' and mfgid='" + mfgidG + "') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid and (mfgmast.active is null or mfgmast.active=0)) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode,vstdtl.h1  order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                        da.SelectCommand.Parameters.AddWithValue("@prd", gbstr);
                                        da.SelectCommand.Parameters.AddWithValue("@str", str);
                                        da.Fill(dtFilterPrd);
                                        
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }
                                    else
                                    {
                                        // For other sale types, only a space typed as the first
                                        // key, with gbstr exactly " ", does anything: it lists
                                        // again the exact name and packing already on the current
                                        // purchase row. Any other text containing a space runs no
                                        // query here.
                                        if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value != null)
                                        {
                                            if (gbstr == " ")
                                            {
                                                dtFilterPrd = new DataTable();
                                                da = new SqlDataAdapter("select  vstdtl.h1,vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode,h1  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and prdname=@prdname and prdpack=@prdpack) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid and (mfgmast.active is null or mfgmast.active=0)) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode,vstdtl.h1  order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                                // The name and packing cells of the current purchase
                                                // row are matched exactly, not as LIKE patterns.
                                                da.SelectCommand.Parameters.AddWithValue("@prdname", DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString());
                                                da.SelectCommand.Parameters.AddWithValue("@prdpack", DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString());
                                                da.Fill(dtFilterPrd);
                                                
                                                dvPrdInfo = new DataView(dtFilterPrd);
                                                DGV_Prd.DataSource = dtFilterPrd;
                                                // The name is kept as it is; the queries take it
                                                // as a parameter.
                                                gbstr = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                                                // The caret goes to the end of the loaded name, and
                                                // since gbstr now holds that name, later keystrokes
                                                // extend it instead of the single space.
                                                txt_prdName.SelectionStart = gbstr.Length;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // No comma and no space. Only SaleTypeV 15 queries again here,
                                    // with a prefix match without the active filter; for other
                                    // types the first query's result stands.
                                    if (SaleTypeV == 15)
                                    {
                                        dtFilterPrd = new DataTable();
                                        da = new SqlDataAdapter("select  vstdtl.h1,vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode,h1  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and prdname like @prd + '%') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid and (mfgmast.active is null or mfgmast.active=0)) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode,vstdtl.h1  order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                        da.SelectCommand.Parameters.AddWithValue("@prd", gbstr);
                                        da.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }
                                    // Selection tidy-up for this case: a single character leaves
                                    // nothing selected.
                                    if (gbstr.Length == 1)
                                    {
                                        txt_prdName.SelectionLength = 0;
                                    }
                                    else
                                    {
                                        // When the box shows a longer name than was typed and the
                                        // last key found nothing, that key is dropped from gbstr,
                                        // so typing past the end of every match has no effect. For
                                        // example, if "PAR" matched and "PARX" finds no row, gbstr
                                        // goes back to "PAR".
                                        if (txt_prdName.Text.Length > gbstr.Length)
                                        {
                                            if (dtFilterPrd.Rows.Count == 0 && gbstr.Length > 0)
                                            {
                                                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                                            }
                                        }
                                        else
                                        {
                                            txt_prdName.SelectionLength = gbstr.Length;
                                        }
                                    }
                                }
                            }
                            // Fallback when the last view is empty: if the grid also has no rows,
                            // the search is retried as a plain prefix match on active products,
                            // like the first query.
                            if (dvPrdInfo.Count == 0 && gbstr.Length > 0)
                            {
                                if (gbstr != "")
                                {
                                    if (DGV_Prd.Rows.Count == 0)
                                    {
                                        if (e.KeyChar != 14)
                                        {
                                            dtFilterPrd = new DataTable();
                                            // Same shape as the first query: name prefix, active
                                            // products only, capped at RowFilterRange rows.
                                            da = new SqlDataAdapter("select vstdtl.h1,vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode,h1  from stockinfo where brnid = '" + GlobalClass.GlobalBrID + "' and prdname like @prd + '%' and active=0) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid and (mfgmast.active is null or mfgmast.active=0) ) vstdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode,vstdtl.h1  order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                            da.SelectCommand.Parameters.AddWithValue("@prd", gbstr);
                                            da.Fill(dtFilterPrd);

                                            dvPrdInfo = new DataView(dtFilterPrd);
                                            DGV_Prd.DataSource = dtFilterPrd;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Matches exist: the top match is shown in the box for
                                // autocompletion, and CallPrdDtsl runs with SelRowIndex reset to
                                // the first row.
                                SelRowIndex = 0;
                                dvPrdInfo = new DataView(dtFilterPrd);
                                // An empty table leaves the box text alone, but SelRowIndex is
                                // still reset and CallPrdDtsl still runs.
                                if (dtFilterPrd.Rows.Count > 0)
                                {
                                    // The sort applies to dvPrdInfo only. The grid is bound to the
                                    // table itself, so its first row follows the query's
                                    // name-then-packing order.
                                    dvPrdInfo.Sort = "Product";
                                    if (DGV_Prd.Rows.Count > 0)
                                    {
                                        // The box shows the full first match; the selection set
                                        // below marks the part not yet typed.
                                        txt_prdName.Text = DGV_Prd.Rows[0].Cells["Product"].Value.ToString();
                                    }
                                }
                                CallPrdDtsl();
                                if (DGV_Prd.Rows.Count > 0)
                                {
                                    // prevPrd keeps the last prefix that left rows in the grid.
                                    prevPrd = gbstr;
                                }
                            }
                            // The key is consumed, so the box does not insert it; the
                            // autocompleted Text is all the user sees.
                            e.Handled = true;

                            // When a contained term was used, the selection is placed after that
                            // term rather than after the prefix.
                            if (str != "")
                            {

                                if (dtFilterPrd.Rows.Count > 0)
                                {
                                    // With two terms, the caret goes just past the contained term,
                                    // so the rest of the name is selected for overtyping. For
                                    // example, with "PARACETAMOL 500 TAB" and str=" 500", the
                                    // caret goes after "500". Both look str up in any
                                    // case.
                                    txt_prdName.SelectionStart = txt_prdName.Text.IndexOf(str, StringComparison.OrdinalIgnoreCase) + str.Length;
                                    txt_prdName.SelectionLength = txt_prdName.Text.Length - (txt_prdName.Text.IndexOf(str, StringComparison.OrdinalIgnoreCase) + str.Length);
                                }
                            }
                            else
                            {
                                // No contained term: the caret goes after the typed prefix and the
                                // rest of the shown name is selected. With gbstr "PAR" and Text
                                // "PARACETAMOL", start 3 and length 8 select "ACETAMOL". When Text
                                // is shorter than gbstr, no length is set.
                                txt_prdName.SelectionStart = gbstr.Length;
                                if (!(txt_prdName.Text.Length < gbstr.Length))
                                {
                                    txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
                                }
                            }
                        }
                        // Batch popup search: filters the in-memory GlobalDataTable.BatchInfoDt
                        // rather than the database. gbstr is kept escaped here, with each single
                        // quote doubled as a DataView filter string literal requires.
                        if (DgvBatch.Visible == true)
                        {
                            gbstr = gbstr + e.KeyChar.ToString().Replace("'", "''");
                            // Backspace undoes the escaping, drops the backspace and the character
                            // before it, then escapes again, so a quote counts as one character.
                            // For example "O''" plus '\b' becomes "O'\b" unescaped, then "O".
                            if (e.KeyChar == 8) gbstr = gbstr.Replace("''", "'").Substring(0, Math.Max(gbstr.Replace("''", "'").Length - 2, 0)).Replace("'", "''");
                            DataView dv = new DataView(GlobalDataTable.BatchInfoDt);
                            // Keeps rows of product SysprdL whose mrp or batchno starts with the
                            // typed text.
                            dv.RowFilter = "sysprd=" + SysprdL + " and (mrp like '" + gbstr + "%' or batchno like '" + gbstr + "%')";
                            // When nothing matches, the last character is taken back off gbstr, so
                            // a key that matches no batch is ignored.
                            if (dv.Count == 0)
                                gbstr = gbstr.Replace("''", "'").Substring(0, gbstr.Replace("''", "'").Length - 1).Replace("'", "''");
                            else
                            {
                                // A match resets the highlighted row and shows the filtered
                                // batches in DgvBatch with its column widths set.
                                SelRowIndex = 0;
                                DgvBatch.DataSource = dv;
                                showPrdTableBatch(DGV_Prd, DgvBatch, PanelPrd);
                                SetClmWidthBatch();
                                txt_prdName.Text = gbstr;
                            }
                            // The key is consumed here too, so the box text is only what this code
                            // assigns.
                            e.Handled = true;
                            { txt_prdName.SelectionLength = gbstr.Length; }
                            GlobalClass.SetRowIndex = 0;
                            dv.RowFilter = "Product like '" + gbstr + "%' or PrdCode like '" + gbstr + "%'";
                        }
                    }
                }
                // Enter in name mode: gbstr takes the box text, trimmed and with quotes doubled,
                // before the handlers below run.
                if (e.KeyChar == '\r')
                {
                    gbstr = txt_prdName.Text.Trim().Replace("'", "''");
                    // With the batch list open and the product grid hidden, GetDataFromBatchInfo
                    // loads batch batchidGlobal into the purchase row. Then the popups close and
                    // focus returns to the purchase grid.
                    if (DGV_Prd.Visible == false && DgvBatch.Visible == true)
                    {
                        GetDataFromBatchInfo(batchidGlobal);
                        DGV_Purchase.Enabled = true;
                        PanelPrd.Visible = false;
                        DgvBatch.Visible = false;
                        DGV_Purchase.Focus();
                    }
                    else if (PanelPrd.Visible == true)
                    {
                        // With the product panel open, Enter is handled exactly as if pressed in
                        // DGV_Prd, with the same sender and event.
                        DGV_Prd_KeyPress(sender, e);
                    }
                }
            }
            else
            {
                // Code mode: every key but Enter passes through to the box unchanged; Enter looks
                // up the typed code.
                if (e.KeyChar == '\r')
                {
                    SqlDataAdapter da = new SqlDataAdapter();
                    DataTable dt1 = new DataTable();
                    // Fetches one batch whose prdbarcd or barcode equals the trimmed text, with
                    // its product name, packing, unit and stock group from stockinfo.
                    da = new SqlDataAdapter("select top 1 prdname,prdpack,stockinfo.unitid,batchinfo.sysprd,batchid,batchinfo.prdbarcd,stockinfo.stkgrpid  from Batchinfo,stockinfo where stockinfo.sysprd = batchinfo.sysprd and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "' and batchinfo.prdbarcd=@code or batchinfo.barcode=@code", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@code", txt_prdName.Text.Trim());
                    da.Fill(dt1);
                    // A match fills the current purchase row from that batch; no match starts
                    // new-product entry.
                    if (dt1.Rows.Count > 0)
                    {
                        // batchidGlobal and SysprdL are form fields that the name-mode Enter path
                        // also reads.
                        batchidGlobal = dt1.Rows[0]["batchid"].ToString();
                        // tax starts as the stock group id and becomes that group's ptaxid when
                        // stkgroup has the group. Otherwise the group id itself is written to
                        // ColumnTaxid.
                        string tax = "1";
                        tax = dt1.Rows[0]["stkgrpid"].ToString();
                        SysprdL = dt1.Rows[0]["sysprd"].ToString();
                        SBatch(SysprdL);
                        DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value = dt1.Rows[0]["prdname"].ToString();
                        DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value = dt1.Rows[0]["prdpack"].ToString();
                        DGV_Purchase.CurrentRow.Cells["ColUnit"].Value = dt1.Rows[0]["unitid"].ToString();
                        SqlDataAdapter da1 = new SqlDataAdapter("Select ptaxid from stkgroup where stkgrpid='" + tax + "'", GlobalClassSqlSev.Sqlcon);
                        DataTable dt2 = new DataTable();
                        da1.Fill(dt2);
                        if (dt2.Rows.Count > 0)
                        {
                            tax = dt2.Rows[0]["ptaxid"].ToString();
                        }
                        DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = tax;
                        // Reads the full batch row by id within this branch and year. Stock
                        // quantities are rounded to as many decimals as GlobalClass.QntyDecPp has
                        // characters, so a three-character value gives round(ClStk,3). binvdt
                        // comes back as dd/mm/yyyy text, SQL Server style 103.
                        string sQry = "select Barcode,prdbarcd,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,size,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "' and batchid =" + batchidGlobal + "";
                        da = new SqlDataAdapter(sQry, GlobalClassSqlSev.Sqlcon);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        // If the batch row is missing, the purchase row keeps only name, packing,
                        // unit and tax.
                        if (dt.Rows.Count > 0)
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = dt.Rows[0]["stkrate"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = dt.Rows[0]["transrate"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = dt.Rows[0]["prate"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = dt.Rows[0]["rate1"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = dt.Rows[0]["rate2"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = dt.Rows[0]["batchno"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = dt.Rows[0]["mrp"].ToString();
                            // A discount already entered on the row is kept; only an empty or "0"
                            // cell takes the batch's purchase discount.
                            if (DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value == null || DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value.ToString() == "0")
                            {
                                DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = dt.Rows[0]["purdis"].ToString();
                            }
                            DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = dt.Rows[0]["retrate"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = dt.Rows[0]["batchid"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = dt.Rows[0]["SDisc"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = dt.Rows[0]["expmnth"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = dt.Rows[0]["size"].ToString();
                            // ColumnPrdCode gets prdbarcd even when the scan matched on barcode.
                            DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = dt.Rows[0]["prdbarcd"].ToString();
                            // GlobalStypeString sets the row type code and colour: "Purchase"
                            // gives "6" on white, "Purchase Return" gives "4" on light salmon,
                            // "Replacement" gives "9" on light green. Any other value leaves both
                            // as they were.
                            if (GlobalStypeString == "Purchase")
                            {
                                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "6";
                                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                            }
                            else if (GlobalStypeString == "Purchase Return")
                            {
                                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
                                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightSalmon;
                            }
                            else if (GlobalStypeString == "Replacement")
                            {
                                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "9";
                                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightGreen;
                            }
                        }
                        // These steps run whether or not the batch row was found: the popups close
                        // and the cursor lands on the quantity cell of the filled row.
                        DGV_Purchase.Enabled = true;
                        PanelPrd.Visible = false;
                        DgvBatch.Visible = false;
                        DGV_Purchase.Focus();
                        // Setting CurrentCell after Focus puts the grid's current cell on the
                        // quantity column.
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];

                    }
                    else
                    {
                        // Unknown code: it is kept in NewScanPrdcode for the new-product entry
                        // started by NewProductInfo.
                        NewScanPrdcode = txt_prdName.Text.Trim();
                        NewProductInfo();
                        // The check runs after NewProductInfo, so txtUBarcode is filled only if
                        // NewScanPrdcode is still non-empty then; focus goes to txtPrd either way.
                        if (NewScanPrdcode != "")
                        {
                            txtUBarcode.Text = NewScanPrdcode;
                        }
                        txtPrd.Focus();
                    }
                }
            }           
        }
    }
}
