/*
 * Drives the product-name autocomplete of the sales return form. Each key typed into txt_prdName
 * is added to the gbstr field instead of being inserted by the textbox. gbstr is matched against
 * stockinfo with SQL Server queries, and the matches go through dtFilterPrd and dvPrdInfo into the
 * DGV_Prd grid, after which the box shows the first match with the untyped tail selected. Typed
 * text is read as a plain prefix, as two parts split at the first space, or as a name and a
 * packing split at the first comma, and SaleTypeV picks the query variant for each shape. gbstr,
 * dtFilterPrd, dvPrdInfo, mfgidG and prevPrd outlive one key press, so each result depends on the
 * keys typed before it.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing.Imaging;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Net.Mime;
using System.Timers;

namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {

        /// <summary>
        /// KeyPress handler for txt_prdName. It first drops three characters and lets a backspace
        /// on an empty box through. Other keys run the incremental search, but only while PanelPrd
        /// is visible and BatchFilter is false. Enter is handled last. When BatchFilter is true,
        /// keys other than Enter reach neither branch, and the method ends after the first checks.
        /// </summary>
        private void txt_prdName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // '[', ']' and '%' have meaning inside SQL Server LIKE patterns, and gbstr is placed
            // into LIKE patterns below, so these keys are swallowed and never reach gbstr or the
            // box.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                // A backspace in a box that is empty or holds only spaces returns before gbstr is
                // touched and without setting e.Handled here, so no search runs for it.
                if (e.KeyChar == 8 && txt_prdName.Text.Trim() == "")
                {
                    return;
                }
                else if (e.KeyChar != '\r' && !BatchFilter)
                {
                    // Every branch below that searches builds its own adapter over
                    // GlobalClassSqlSev.Sqlcon and replaces this one.
                    SqlDataAdapter SqlDa = new SqlDataAdapter();

                    // Unless PanelPrd is visible, nothing is searched and e.Handled is left as it
                    // is.
                    if (PanelPrd.Visible)
                    {
                        // gbstr is the text typed so far, kept apart from the box text because the
                        // box also shows a suggested tail. Every key, control characters included,
                        // is appended first, and a backspace is then undone just below.
                        gbstr = gbstr + e.KeyChar.ToString();
                        // Backspace was just appended to gbstr as a character. Cutting two
                        // characters removes both the control character and the last real
                        // character. For example "PARA" plus backspace is five characters, which
                        // becomes "PAR". With only the backspace in gbstr the length is 1, and
                        // gbstr becomes empty.
                        if (e.KeyChar == 8)
                        {
                            gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                        }
                        // The broad search is skipped when a backspace has emptied gbstr and for
                        // key character 14. In both cases the later shape-specific steps still run
                        // on gbstr.
                        if (gbstr.Length > 0 && e.KeyChar != 14)
                        {
                            // In every query here the top clause sits inside the stockinfo
                            // subquery, so the cap counts stockinfo rows before the inner joins to
                            // stkgroup, taxmast and mfgmast. A product with no matching row in any
                            // of those three is dropped after the cap. No ORDER BY is given, so
                            // which rows survive the cap when more match is left to the server.
                            // The left join to batchinfo adds no columns, and the GROUP BY over
                            // every selected column folds the copies it makes for a product with
                            // several batch rows in the year back to one row.
                            dtFilterPrd = new DataTable();
                            // Broad search: products in the user's branch whose name starts with
                            // gbstr. The query is capped at GlobalClass.RowFilterRange rows.
                            // The name and barcode prefix tests are grouped, so the brnid and
                            // active tests apply to both.
                            SqlDa = new SqlDataAdapter("select vstdtl.HSNCode,vstdtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,"
                        + "rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,"
                         + "vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( "
                        + "select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,"
                       + "rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode from stockinfo where "
                        + "brnid = @BrnId and active=0 and (prdname like @Prd + '%' or unqbarcd like @Prd + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid "
                           + "and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @AcYear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd,"
                         + "vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,"
                         + "vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vStDtl.opstk,vStDtl.clstk,vstdtl.HSNCode", GlobalClassSqlSev.Sqlcon);
                            // Branch and year are passed as .NET strings through AddWithValue,
                            // which infers the parameter type from the value, so they reach the
                            // server as nvarchar parameters.
                            SqlDa.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                            SqlDa.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
                            SqlDa.SelectCommand.Parameters.AddWithValue("@Prd", gbstr);
                            // Fill opens Sqlcon if it is closed and leaves it as it found it.
                            // Nothing in this handler catches a SqlException from the query, so it
                            // propagates out of the key press.
                            SqlDa.Fill(dtFilterPrd);
                            // With no rows, the grid keeps the view it had and dvPrdInfo still
                            // points at it, while dtFilterPrd is now the new empty table. The
                            // checks further down read that difference.
                            if (dtFilterPrd.Rows.Count > 0)
                            {
                                // The grid is bound and made visible only after rows arrive, and
                                // showPrdTablePur runs between binding and showing.
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dvPrdInfo;
                                showPrdTablePur();
                                DGV_Prd.Visible = true;
                            }
                        }
                        // The first character of an entry sets GlobalClass.SetRowIndex back to 0.
                        // Longer entries leave it as it is.
                        if (gbstr.Length == 1)
                        {
                            GlobalClass.SetRowIndex = 0;
                        }

                        // Sstr stays empty unless gbstr has a space (before the comma, if there is
                        // one). The selection step at the end of the search uses it to place the
                        // highlight.
                        string Sstr = "";//If textbox prdname contains comma then text afetr comma is stored in sstr
                        if (gbstr.IndexOf(",") != -1)
                        {
                            // j is the index of the first comma, d is the text before it, and m is
                            // the text after it with every comma removed. For "PARA 500,TAB", j is
                            // 8, d is "PARA 500" and m is "TAB". For "PARA,TAB,10", m is "TAB10".
                            int j = 0;
                            j = gbstr.IndexOf(",", j);
                            String d = "";
                            String m = "";
                            d = gbstr.Substring(0, j);
                            m = gbstr.Substring(j).Replace(",", "");//Replace comma(,) from `gbstr` variable and Store into `m` 
                            // A space inside d splits it into a name prefix and a second word. A
                            // space typed after the comma is not looked at.
                            if (d.IndexOf(" ") != -1)
                            {
                                int i = 0;
                                i = d.IndexOf(" ", i);
                                // i is the first space in d, which is also its index in gbstr, so
                                // Sstr runs from that space up to the comma and keeps the leading
                                // space. With "PARA 500,TAB", i is 4, Sstr is " 500" and the name
                                // prefix d.Substring(0, i) is "PARA".
                                Sstr = gbstr.Substring(i, gbstr.IndexOf(",") - i);
                                // SaleTypeV 15 and the other sale types run the same filter here.
                                // The two queries differ only in that the second also returns
                                // stkgrpid.
                                if (SaleTypeV == 15)
                                {
                                    dtFilterPrd = new DataTable();
                                    // SQL evaluates AND before OR, so inside the parentheses a row
                                    // matches when its name starts with the prefix and contains
                                    // Sstr, or when its packing starts with m. Unlike the broad
                                    // search, neither query here tests active or mfgid.
                                    SqlDa = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,"
                                    + "rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,"
                                     + "vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( "
                                    + "select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,"
                                        + "rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,hsncode  from stockinfo where "
                                    + "brnid = @BrnId and (prdname like @PrdFirst + '%' and prdname like '%' + @Sstr + '%' or prdpack like @Pack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid "
                                       + "and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @AcYear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd,"
                                        + "vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,"
                                        + "vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.hsncode", GlobalClassSqlSev.Sqlcon);
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
                                    // @PrdFirst is only the word before the space, so "PARA
                                    // 500,TAB" looks for names starting "PARA" that contain " 500"
                                    // somewhere, or packings starting "TAB".
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@PrdFirst", d.Substring(0, i));
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@Sstr", Sstr);
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@Pack", m);
                                    SqlDa.Fill(dtFilterPrd);
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dvPrdInfo;
                                }
                                else
                                {
                                    dtFilterPrd = new DataTable();
                                    SqlDa = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,"
                                    + "rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,"
                                     + "vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( "
                                    + "select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,"
                                        + "rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where "
                                    + "brnid = @BrnId and (prdname like @PrdFirst + '%' and prdname like '%' + @Sstr + '%' or prdpack like @Pack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid "
                                       + "and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @AcYear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd,"
                                        + "vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,"
                                        + "vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@PrdFirst", d.Substring(0, i));
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@Sstr", Sstr);
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@Pack", m);
                                    SqlDa.Fill(dtFilterPrd);
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dvPrdInfo;
                                }
                            }
                            else
                            {
                                // With no space before the comma, Sstr is empty and the contains
                                // test becomes LIKE '%%', which matches any non-null name. What
                                // remains is a name starting with all of d, or a packing
                                // containing m anywhere. For "PARA,TAB", that means names starting
                                // "PARA" or packings containing "TAB".
                                if (SaleTypeV == 15)
                                {
                                    dtFilterPrd = new DataTable();
                                    // For SaleTypeV 15 the manufacturer test sits outside the
                                    // parenthesised OR, so it limits both the name matches and the
                                    // packing matches to mfgidG.
                                    SqlDa = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,"
                                    + "rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,"
                                     + "vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( "
                                    + "select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,"
                                        + "rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where "
                                    + "brnid = @BrnId and (prdname like @PrdFirst + '%' and prdname like '%' + @Sstr + '%' or prdpack like '%' + @Pack + '%') and mfgid=@MfgId) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid "
                                          + "and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @AcYear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd,"
                                        + "vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,"
                                        + "vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk,unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
                                    // @PrdFirst here is all of d, since there is no space to split
                                    // it at.
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@PrdFirst", d);
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@Sstr", Sstr);
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@Pack", m);
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@MfgId", Convert.ToString(mfgidG));
                                    SqlDa.Fill(dtFilterPrd);
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dvPrdInfo;

                                }
                                else
                                {
                                    // Same filter as the SaleTypeV 15 case above, without the
                                    // manufacturer test.
                                    dtFilterPrd = new DataTable();
                                    SqlDa = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,"
                                    + "rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,"
                                     + "vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( "
                                    + "select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,"
                                        + "rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where "
                                    + "brnid = @BrnId and (prdname like @PrdFirst + '%' and prdname like '%' + @Sstr + '%' or prdpack like '%' + @Pack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid "
                                          + "and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @AcYear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd,"
                                        + "vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,"
                                        + "vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@PrdFirst", d);
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@Sstr", Sstr);
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@Pack", m);
                                    SqlDa.Fill(dtFilterPrd);
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dvPrdInfo;
                                }

                            }


                        }
                        else
                        {
                            // Without a comma, a space splits the text at its first occurrence,
                            // and Sstr takes everything from that space to the end.
                            if (gbstr.IndexOf(" ") != -1)
                            {
                                int i = 0;
                                i = gbstr.IndexOf(" ", i);
                                // For "PARA 500", i is 4 and Sstr is " 500". For a lone " ", i is
                                // 0 and Sstr is " ".
                                Sstr = gbstr.Substring(i, gbstr.Length - i);//on sstr store text after space
                                if (SaleTypeV == 15)
                                {
                                    dtFilterPrd = new DataTable();
                                    // @Prd is the whole gbstr, so names must start with the full
                                    // typed text, space included, and belong to manufacturer
                                    // mfgidG.
                                    SqlDa = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,"
                                     + "taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,"
                                     + "vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( "
                                    + "select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,"
                                        + "rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where "
                                    + "brnid = @BrnId and  prdname like @Prd + '%' and prdname like '%' + @Sstr + '%' and mfgid=@MfgId) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid "
                                          + "and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @AcYear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd,"
                                        + "vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,"
                                        + "vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@Prd", gbstr);
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@Sstr", Sstr);
                                    // mfgidG is sent as a string, like the branch and year.
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@MfgId", Convert.ToString(mfgidG));
                                    SqlDa.Fill(dtFilterPrd);
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dvPrdInfo;
                                }
                                else
                                {
                                    // Outside SaleTypeV 15, a space-split entry runs no query of
                                    // its own, with one exception. If the only thing typed is a
                                    // single space and the current DGV_Purchase row already names
                                    // a product, that product is looked up again by exact name and
                                    // packing.
                                    if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value != null && gbstr == " ")
                                    {
                                        dtFilterPrd = new DataTable();
                                        SqlDa = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,"
                                       + "rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,"
                                        + "vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( "
                                       + "select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,"
                                           + "rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where "
                                       + "brnid = @BrnId and prdname=@PrdName and prdpack=@PrdPack) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid "
                                              + "and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @AcYear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd,"
                                            + "vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,"
                                            + "vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
                                        SqlDa.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                                        SqlDa.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
                                        SqlDa.SelectCommand.Parameters.AddWithValue("@PrdName", DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString());
                                        SqlDa.SelectCommand.Parameters.AddWithValue("@PrdPack", DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString());
                                        SqlDa.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dvPrdInfo;
                                        // gbstr takes the full product name from the purchase row,
                                        // so the following keys extend that name rather than the
                                        // single space.
                                        gbstr = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString();

                                        txt_prdName.SelectionStart = gbstr.Length;
                                    }
                                }
                            }
                            else
                            {
                                // Plain prefix with neither space nor comma. Only SaleTypeV 15
                                // queries again here, by name prefix alone, with no barcode or
                                // active test. Other sale types keep whatever the broad search
                                // produced.
                                if (SaleTypeV == 15)
                                {

                                    dtFilterPrd = new DataTable();
                                    SqlDa = new SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,"
                                    + "rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,"
                                     + "vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( "
                                    + "select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,"
                                        + "rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where "
                                    + "brnid = @BrnId and prdname like @Prd + '%') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid "
                                       + "and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @AcYear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd,"
                                        + "vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,"
                                        + "vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@Prd", gbstr);
                                    SqlDa.Fill(dtFilterPrd);
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dvPrdInfo;
                                }
                                if (gbstr.Length == 1)
                                {
                                    txt_prdName.SelectionLength = 0;
                                }
                                else
                                {
                                    // The box is longer than gbstr while it shows a suggested
                                    // tail. If the last search found nothing but an earlier view
                                    // still has rows, this key is taken back off gbstr so the
                                    // earlier suggestion stands. With "PARA" showing
                                    // "PARACETAMOL", typing X finds no "PARAX" rows, and gbstr
                                    // goes back to "PARA".
                                    if (txt_prdName.Text.Length > gbstr.Length)
                                    {
                                        if (dtFilterPrd.Rows.Count == 0 && gbstr.Length > 0 && dvPrdInfo.Count > 0)
                                        {
                                            gbstr = gbstr.Substring(0, gbstr.Length - 1);

                                        }
                                    }
                                    else
                                    {
                                        // When the box is no longer than gbstr, a span the length
                                        // of gbstr is selected from the current selection start.
                                        txt_prdName.SelectionLength = gbstr.Length;
                                    }
                                }
                            }
                        }
                        // dvPrdInfo is whichever view was assigned last, so a path that ran no
                        // query and got no rows from the broad search leaves it unchanged. An
                        // empty view with text typed means the last key matched nothing, so that
                        // key is removed from gbstr: "PARX" becomes "PAR".
                        if (dvPrdInfo.Count == 0 && gbstr.Length > 0)
                        {
                            gbstr = gbstr.Substring(0, gbstr.Length - 1);
                            if (gbstr != "")
                            {
                                // If the grid is also empty, the shortened text is searched again
                                // as a plain name prefix with the active=0 condition. This is
                                // skipped for key character 14, as in the broad search.
                                if (DGV_Prd.Rows.Count == 0 && e.KeyChar != 14)
                                {
                                    SqlDa = new SqlDataAdapter("select vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,"
                                      + "rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,"
                                       + "vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( "
                                      + "select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,"
                                         + "rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where "
                                      + "brnid = @BrnId and prdname like @Prd + '%' and active=0) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid "
                                             + "and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @AcYear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd,"
                                           + "vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,"
                                           + "vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
                                    SqlDa.SelectCommand.Parameters.AddWithValue("@Prd", gbstr);
                                    // Rows load into the existing dtFilterPrd, which this path
                                    // does not recreate, and a fresh view over it is then bound to
                                    // the grid.
                                    SqlDa.Fill(dtFilterPrd);
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dvPrdInfo;
                                }
                            }
                        }
                        else
                        {
                            // Matches exist here. SelRowIndex restarts at 0, and dvPrdInfo is
                            // rebuilt over dtFilterPrd, the table from the last query run for this
                            // key.
                            SelRowIndex = 0;
                            dvPrdInfo = new DataView(dtFilterPrd);
                            if (dtFilterPrd.Rows.Count > 0)
                            {
                                // 'Product' is the alias every query gives prdname. The sorted
                                // view is not bound to DGV_Prd here, so the text copied next comes
                                // from the first row of whatever view the grid was last given, and
                                // it replaces the whole box text.
                                dvPrdInfo.Sort = "Product";
                                if (DGV_Prd.Rows.Count > 0)
                                {
                                    txt_prdName.Text = DGV_Prd.Rows[0].Cells["Product"].Value.ToString();


                                }
                            }
                            // CallPrdDtsl runs after the box text is updated, whether or not a
                            // suggestion was copied in.
                            CallPrdDtsl();
                            if (DGV_Prd.Rows.Count > 0)
                            {
                                // prevPrd is updated only while the grid holds rows, so it keeps
                                // the last typed text that had something to show.
                                prevPrd = gbstr;
                            }
                        }
                        // Marking the key handled stops the textbox from inserting it. The visible
                        // text changes only when a suggestion is copied in, and the selection set
                        // below marks the part beyond what was typed.
                        e.Handled = true;
                        // With Sstr set, the highlight starts just after the first
                        // case-insensitive occurrence of Sstr in the box. For example, text "PARA
                        // 500 TAB" with Sstr " 500" gives a start of 8 and a length of 4.
                        if (txt_prdName.Text.Length > 0 && Sstr != "")
                        {
                            // Everything after the typed word in the box is selected, so the next
                            // key overwrites the suggested tail. The start and the length
                            // look Sstr up in any case. For example, text
                            // "PARACETAMOL 500MG" with Sstr " 500" gives a start of 16 and a
                            // length of 1.
                            txt_prdName.SelectionStart = txt_prdName.Text.IndexOf(Sstr, StringComparison.OrdinalIgnoreCase) + Sstr.Length;
                            txt_prdName.SelectionLength = txt_prdName.Text.Length - (txt_prdName.Text.IndexOf(Sstr, StringComparison.OrdinalIgnoreCase) + Sstr.Length);
                        }
                        else
                        {
                            // Otherwise the typed prefix stays unselected and the rest is
                            // selected: gbstr "PARA" against text "PARACETAMOL" gives a start of 4
                            // and a length of 7. The length test keeps a box shorter than gbstr
                            // from getting a negative length.
                            txt_prdName.SelectionStart = gbstr.Length;
                            if (txt_prdName.Text.Length >= gbstr.Length)
                            {
                                txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
                            }
                        }
                    }
                }
                else if (e.KeyChar == '\r')
                {
                    // Enter takes the trimmed box text, suggested tail included, as gbstr.
                    gbstr = txt_prdName.Text.Trim();

                    // When the batch grid is showing instead of the product grid, Enter confirms
                    // the batch in batchidGlobal. Its data is loaded first, then the panel and the
                    // batch grid are hidden and DGV_Purchase takes over.
                    if (!DGV_Prd.Visible && DgvBatch.Visible)
                    {
                        GetDataFromBatchInfo(batchidGlobal);
                        // DGV_Purchase is enabled before Focus is called, since a disabled control
                        // cannot take focus.
                        DGV_Purchase.Enabled = true;
                        PanelPrd.Visible = false;
                        DgvBatch.Visible = false;
                        DGV_Purchase.Focus();

                    }

                    else if (PanelPrd.Visible)
                    {
                        // While the product panel is open, Enter is passed to DGV_Prd_KeyPress
                        // with the same sender and arguments, so the grid's Enter handling runs
                        // from the textbox.
                        DGV_Prd_KeyPress(sender, e);
                    }

                }
            }
        }
    }
}
