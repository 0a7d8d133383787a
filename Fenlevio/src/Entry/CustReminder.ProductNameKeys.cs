/*
 * Handles each key pressed in the product-name box of the CustReminder form and turns it into an
 * incremental product or batch search. Typed characters build up in the field gbstr instead of
 * being read back from the box, because the box can be overwritten with the first match and its
 * untyped tail left selected. While PanelPrd is visible, gbstr is split into a name prefix, a
 * containment term and a pack term, and these are sent as parameters to SQL Server queries over
 * stockinfo and its group, tax and manufacturer tables. The results go to dtFilterPrd, dvPrdInfo
 * and the DGV_Prd grid. While DgvBatch is visible, an in-memory view of
 * GlobalDataTable.BatchInfoDt is filtered instead. Enter passes the current choice on, either to
 * GetDataFromBatchInfo or to DGV_Prd_KeyPress.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Fenlevio.Reports;
using RtnPrice;
using MySql.Data.MySqlClient;
using System.Security.Cryptography;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using JioMoneyWinSDK;
using Ionic.Zip;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Net.Sockets;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Xml.Serialization;
using System.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio.Entry
{
    public partial class CustReminder : Form
    {
        /// <summary>
        /// Runs for every character key on txt_prdName. Ordinary keys lengthen or shorten gbstr and
        /// refresh the suggestion list. Enter is kept out of that path by the check on character 13
        /// and is handled at the end. Each search block sets e.Handled, so the keystroke itself is
        /// never inserted into the box, which changes only where this method assigns Text.
        /// </summary>
        private void txt_prdName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // '[', ']' and '%' have special meaning inside LIKE patterns, and the typed text ends
            // up in LIKE comparisons both in SQL and in DataView row filters. These keys are
            // swallowed so they never reach gbstr.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                // Backspace on a box holding nothing but blanks returns before gbstr is touched,
                // so no query runs for an empty pattern.
                if (e.KeyChar == 8)
                {
                    if (txt_prdName.Text.Trim() == "")
                        return;
                }
                // Enter (13) skips the whole search path. It is handled separately at the end, so
                // it commits a choice rather than filtering.
                if (e.KeyChar != Convert.ToChar(13))
                {
                    // When BatchFilter is set, ordinary keys do nothing here. gbstr is not
                    // extended and neither grid is refreshed, though the Enter handling below
                    // still runs.
                    if (!BatchFilter)
                    {

                        SqlDataAdapter da = new SqlDataAdapter();


                        // Product search mode. gbstr grows by one character per key, and all
                        // queries below read gbstr, not txt_prdName.Text.
                        if (PanelPrd.Visible == true)
                        {
                            // The key is appended before the backspace test, so a backspace first
                            // lands in gbstr as char 8 and is then cut away together with the
                            // character before it.
                            gbstr += e.KeyChar;
                            if (e.KeyChar == 8)
                            {
                                // Example: gbstr PARA plus backspace is PARA followed by char 8
                                // (length 5), and Substring(0, 3) leaves PAR. On an empty gbstr
                                // the length is 1 and Math.Max holds the cut at 0, giving an empty
                                // string.
                                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                            }
                            // An empty gbstr and character 14 both skip this broad first query.
                            // The query matches gbstr as a prefix of either the product name or
                            // unqbarcd, for active=0 rows of the current branch.
                            if (gbstr.Length > 0 && e.KeyChar != Convert.ToChar(14))
                            {
                                // A fresh table each time, so rows from the previous keystroke
                                // never mix into this result.
                                dtFilterPrd = new DataTable();

                               // The innermost select takes at most GlobalClass.RowFilterRange
                               // rows from stockinfo and joins group, tax and manufacturer rows by
                               // their ids. It then left-joins batchinfo for the current
                               // accounting year. No batchinfo column is selected and the group by
                               // lists every selected column, so several batches of one product
                               // collapse back into one row.
                               da = new SqlDataAdapter("select vstdtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', " +
                                    " unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate'," +
                                    "round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as " +
                                    "'Transfer Rate',staxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt," +
                                     "vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk  from " +
                                "( select stk.*, staxid, taxdesc, psysid, mfgname from " +
                                " (  select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate," +
                                " trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack, opstk,clstk, clfrstk,unitid,LocSysprd, stkgrpid,mfgid from stockinfo" +
                                " where brnid = @brnid " +
                                " and active=0 and (prdname like @prd + '%' or unqbarcd like @prd + '%') ) stk, stkgroup,taxmast,mfgmast " +

                                "where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= " +
                                "stkgroup.staxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear" +
                                " and batchinfo.sysprd = vStDtl.sysprd " +
                                "group by vstdtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, " +
                                "vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate," +
                                "vStDtl.trnrate, staxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vStDtl.opstk,vStDtl.clstk"
                                , GlobalClassSqlSev.Sqlcon);
                                // Branch and year go in as strings. gbstr goes in as @prd, and the
                                // trailing '%' is added in SQL, so the typed text is matched as a
                                // prefix.
                                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                da.SelectCommand.Parameters.AddWithValue("@prd", gbstr);
                                // @acyear only decides which batchinfo rows the left join sees. A
                                // left join keeps every product row, so the year never removes a
                                // product from the list.
                                da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));

                             
                                // Fill opens and closes the connection itself when it is closed,
                                // and it runs synchronously on each keystroke.
                                da.Fill(dtFilterPrd);

                                // Only a non-empty result replaces the grid's data. With no rows,
                                // the previous grid contents stay bound and the checks further
                                // down decide what happens.
                                if (dtFilterPrd.Rows.Count > 0)
                                {
                                    // dvPrdInfo is replaced only on a hit. A miss leaves the
                                    // previous view, and its Count, in place for the emptiness
                                    // test after the parsing branches.
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dtFilterPrd;
                                    // showPrdTablePur runs after the new data source is set, so it
                                    // sees this result's columns.
                                    showPrdTablePur();
                                    // Only this broad query makes the grid visible. The narrower
                                    // queries below rebind it without changing its visibility.
                                    DGV_Prd.Visible = true;
                                }



                            }
                            // The first character of a new search resets the shared row index to
                            // the top of the list.
                            if (gbstr.Length == 1)
                            {
                               
                                    GlobalClass.SetRowIndex = 0;
                            }

                            // p is the containment term: the text from the first space onward,
                            // with the leading space included. It stays empty when no space is
                            // found, and the selection code at the end of the block branches on
                            // that.
                            string p = "";
                            // A comma splits gbstr into a name part (strA) and a pack part (strB).
                            // Example: PARA 500,TAB gives strA PARA 500 and strB TAB.
                            if (gbstr.IndexOf(",") != -1)
                            {
                                int intComma = 0;
                                // IndexOf from 0 finds the first comma. Any later commas end up in
                                // strB.
                                intComma = gbstr.IndexOf(",", intComma);
                                string strA = "";
                                string strB = "";
                                strA = gbstr.Substring(0, intComma);
                                // The substring starts at the comma itself, and Replace removes it
                                // along with any further commas. Example: AB,C,D gives strB CD.
                                strB = gbstr.Substring(intComma, gbstr.Length - intComma).Replace(",", "");
                                // A space inside the name part adds a containment term as well as
                                // the prefix.
                                if (strA.IndexOf(" ") != -1)
                                {
                                    int intSpace = 0;
                                    intSpace = strA.IndexOf(" ", intSpace);
                                    // For PARA 500,TAB, intSpace is 4 and p runs from index 4 up
                                    // to the comma, giving " 500". Matching rows need a name that
                                    // starts with PARA, contains " 500", and a pack that starts
                                    // with TAB.
                                    p = gbstr.Substring(intSpace, gbstr.IndexOf(",") - intSpace);
                                    // In this comma-and-space case, sale type 15 and the other
                                    // values send the same SQL text and the same parameters.
                                    if (SaleTypeV == 15)
                                    {
                                        // These narrower queries overwrite dtFilterPrd from the
                                        // broad query above, so the later checks see only this
                                        // result.
                                        dtFilterPrd = new DataTable();
                                        // Unlike the broad query, this one matches names only, not
                                        // unqbarcd, and has no active=0 condition.
                                        da = new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', " +
                                          " unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate'," +
                                          "round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as " +
                                          "'Transfer Rate',staxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk "
                                           +
                                          " from " +
                                                "( select stk.*, staxid, taxdesc, psysid, mfgname from " +

                                                " (  select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate," +
                                                " trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack, clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo" +
                                                " where brnid = @brnid and (prdname like @prdA + '%' and prdname like '%' + @p + '%' and prdpack like @pack + '%') ) stk, stkgroup,taxmast,mfgmast " +

                                                "where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= " +
                                                "stkgroup.staxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear" +
                                                " and batchinfo.sysprd = vStDtl.sysprd " +


                                        "group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, " +
                                        "vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate," +
                                        "vStDtl.trnrate, staxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk"
                                        ,GlobalClassSqlSev.Sqlcon);
                                        da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                        // strA.Substring(0, intSpace) is PARA in the example. The
                                        // rest of strA, space included, is already held in p.
                                        da.SelectCommand.Parameters.AddWithValue("@prdA", strA.Substring(0, intSpace));
                                        da.SelectCommand.Parameters.AddWithValue("@p", p);
                                        // Here the pack must start with strB. The no-space branch
                                        // below matches strB anywhere in prdpack instead.
                                        da.SelectCommand.Parameters.AddWithValue("@pack", strB);
                                        da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));


                                        // This result is bound whether or not it has rows.
                                        // showPrdTablePur and DGV_Prd.Visible are not touched.
                                        da.Fill(dtFilterPrd);
                                        // dvPrdInfo is replaced even when empty, so the emptiness
                                        // check after the parsing branches reflects this narrower
                                        // search.
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }

                                    else
                                    {
                                        dtFilterPrd = new DataTable();
                                       da = new SqlDataAdapter("select " +
                                          " vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', " +
                                          " unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate'," +
                                          "round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as " +
                                          "'Transfer Rate',staxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk "
                                           +
                                          " from " +
                                                "( select stk.*, staxid, taxdesc, psysid, mfgname from " +

                                                " (  select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate," +
                                                " trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack, clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo" +
                                                " where brnid = @brnid and (prdname like @prdA + '%' and prdname like '%' + @p + '%' and prdpack like @pack + '%') ) stk, stkgroup,taxmast,mfgmast " +

                                                "where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= " +
                                                "stkgroup.staxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear" +
                                                " and batchinfo.sysprd = vStDtl.sysprd " +


                                        "group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, " +
                                        "vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate," +
                                        "vStDtl.trnrate, staxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk"
                                        ,GlobalClassSqlSev.Sqlcon);
                                        da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                        da.SelectCommand.Parameters.AddWithValue("@prdA", strA.Substring(0, intSpace));
                                        da.SelectCommand.Parameters.AddWithValue("@p", p);
                                        da.SelectCommand.Parameters.AddWithValue("@pack", strB);
                                        da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                       
                                        da.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }
                                }
                                else
                                {
                                    // No space in the name part, so p stays empty and '%' + @p +
                                    // '%' matches any non-null name. Only strA as a name prefix
                                    // and strB anywhere in the pack narrow the rows.
                                    if (SaleTypeV == 15)
                                    {
                                        dtFilterPrd = new DataTable();
                                       // For sale type 15, rows must also have mfgid equal to
                                       // mfgidG, and the pack is matched as '%' + @pack + '%'.
                                       da = new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', " +
                                          "unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate'," +
                                          "round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as " +
                                          "'Transfer Rate',staxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk  from " +
                                                "( select stk.*, staxid, taxdesc, psysid, mfgname from " +
                                            " (  select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate," +
                                                " trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack, clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo" +
                                                " where brnid = @brnid and (prdname like @prdA + '%' and prdname like '%' + @p + '%' and prdpack like '%' + @pack + '%') and mfgid=@mfgid) stk, stkgroup,taxmast,mfgmast " +

                                                "where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= " +
                                                "stkgroup.staxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear" +
                                                " and batchinfo.sysprd = vStDtl.sysprd " +

                                        "group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, " +
                                        "vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate," +
                                        "vStDtl.trnrate, staxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk"
                                        ,GlobalClassSqlSev.Sqlcon);
                                        da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                        // The whole strA is the prefix here, since it has no space
                                        // to split on.
                                        da.SelectCommand.Parameters.AddWithValue("@prdA", strA);
                                        da.SelectCommand.Parameters.AddWithValue("@p", p);
                                        da.SelectCommand.Parameters.AddWithValue("@pack", strB);
                                        // mfgidG is a form field converted to a string. It limits
                                        // this search to rows of that one mfgid.
                                        da.SelectCommand.Parameters.AddWithValue("@mfgid", Convert.ToString(mfgidG));
                                        da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                       
                                        da.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }

                                    else
                                    {
                                        // The same name and pack filter as the branch above,
                                        // without the manufacturer condition.
                                        dtFilterPrd = new DataTable();
                                        da = new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode'" +
                                            ",round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2)" +
                                            " as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',staxid,taxdesc,psysid," +
                                            "round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as" +
                                            " 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from" +
                                            " ( select stk.*, staxid, taxdesc, psysid, mfgname from" +

                                            " (  select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate," +
                                                " trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack, clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo" +
                                                " where brnid = @brnid and (prdname like @prdA + '%' and prdname like '%' + @p + '%' and prdpack like '%' + @pack + '%') ) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid" +
                                                " and taxmast.taxid= stkgroup.staxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear" +
                                                " and batchinfo.sysprd = vStDtl.sysprd " +


                                            "group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate," +
                                            "vStDtl.trnrate, staxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk", GlobalClassSqlSev.Sqlcon);
                                        da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                        da.SelectCommand.Parameters.AddWithValue("@prdA", strA);
                                        da.SelectCommand.Parameters.AddWithValue("@p", p);
                                        da.SelectCommand.Parameters.AddWithValue("@pack", strB);
                                        da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                        da.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }
                                }
                            }
                            else
                            {
                                // No comma, but a space still splits off p, from the first space
                                // to the end. Example: PARA 5 gives intSpace 4 and p " 5".
                                if (gbstr.IndexOf(" ") != -1)
                                {
                                    int intSpace = 0;
                                    intSpace = gbstr.IndexOf(" ", intSpace);
                                    // Because Substring starts at the space, p keeps it at the
                                    // front. The term '%' + p + '%' therefore needs a space before
                                    // the text typed after it, so PARA 5 does not match a name
                                    // whose only 5 follows a letter directly.
                                    p = gbstr.Substring(intSpace, gbstr.Length - intSpace);
                                    // For sale type 15, @prd is the whole gbstr with its space, so
                                    // the prefix term already covers p. The manufacturer filter is
                                    // added as in the comma case.
                                    if (SaleTypeV == 15)
                                    {
                                        dtFilterPrd = new DataTable();
                                        da = new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', " +
                                            "unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate'," +
                                            "round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as " +
                                            "'Transfer Rate',staxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk " +
                                           " from " +
                                            "( select stk.*, staxid, taxdesc, psysid, mfgname from " +
                                            " (  select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate," +
                                                " trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo" +
                                                " where brnid = @brnid and  prdname like @prd + '%' and prdname like '%' + @p + '%' and mfgid=@mfgid) stk, stkgroup,taxmast,mfgmast " +
                                                "where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= " +
                                                "stkgroup.staxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear" +
                                                " and batchinfo.sysprd = vStDtl.sysprd " +


                                                "group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,"+
                                                "vStDtl.trnrate, staxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk"

                                        ,GlobalClassSqlSev.Sqlcon);
                                        da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                        da.SelectCommand.Parameters.AddWithValue("@prd", gbstr);
                                        da.SelectCommand.Parameters.AddWithValue("@p", p);
                                        da.SelectCommand.Parameters.AddWithValue("@mfgid", Convert.ToString(mfgidG));
                                        da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                        da.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }
                                    else
                                    {
                                        // For other sale types, a space is acted on only when it
                                        // is the first key of the search (gbstr exactly " ") and
                                        // the current order row has a product name. That row's
                                        // product is then reloaded. Any other gbstr with a space
                                        // runs no query here and keeps the broad result.
                                        // CurrentRow is read directly, so this path expects the
                                        // order grid to have a current row.
                                        if (DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"].Value != null && gbstr == " ")
                                        {
                                            dtFilterPrd = new DataTable();

                                            // An exact match on the order row's name and pack, not
                                            // LIKE, so only that product's stock rows come back.
                                            da = new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', " +
                                            "unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate'," +
                                            "round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as " +
                                            "'Transfer Rate',staxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk"+
                                            " from " +
                                            "( select stk.*, staxid, taxdesc, psysid, mfgname from " +
                                            " (  select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate," +
                                                " trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo" +
                                                " where brnid = @brnid and prdname=@prdname and prdpack=@prdpack) stk, stkgroup,taxmast,mfgmast " +

                                            "where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= " +
                                            "stkgroup.staxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear" +
                                            " and batchinfo.sysprd = vStDtl.sysprd " +


                                            "group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, " +
                                            "vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate," +
                                            "vStDtl.trnrate, staxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk"
                                            ,GlobalClassSqlSev.Sqlcon);
                                            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                            // ToString cannot meet a null value here, because the
                                            // if above already checked this cell.
                                            da.SelectCommand.Parameters.AddWithValue("@prdname", DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"].Value.ToString());
                                            // Convert.ToString turns a null pack cell into an
                                            // empty string instead of throwing.
                                            da.SelectCommand.Parameters.AddWithValue("@prdpack", Convert.ToString(DGV_PurOrd.CurrentRow.Cells["ColPrdPack"].Value));
                                            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));



                                            da.Fill(dtFilterPrd);
                                            dvPrdInfo = new DataView(dtFilterPrd);
                                            DGV_Prd.DataSource = dtFilterPrd;
                                            // gbstr takes the order row's product name as it is,
                                            // since it is later sent as a query parameter. The
                                            // caret then moves to its end.
                                            gbstr = DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                                            // p is still " " here because intSpace was 0. When
                                            // rows come back, the selection code at the end
                                            // therefore places the start just after the first
                                            // space found in the box.
                                            txt_prdName.SelectionStart = gbstr.Length;
                                        }
                                    }
                                }
                                else
                                {
                                    // No comma and no space means a plain name prefix. Only sale
                                    // type 15 queries here. For other types, dtFilterPrd keeps the
                                    // broad result from above.
                                    if (SaleTypeV == 15)
                                    {
                                        dtFilterPrd = new DataTable();
                                     


                                    // Matches prdname only, not unqbarcd, and has no active=0
                                    // condition. For sale type 15 it can return different rows
                                    // from the broad query that just ran.
                                    da =  new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode'" +
                                        ",round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2)" +
                                        " as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',staxid,taxdesc,psysid," +
                                        "round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as" +
                                        " 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from" +
                                        " ( select stk.*, staxid, taxdesc, psysid, mfgname from" +
                                           " (  select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate," +
                                              " trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo" +
                                              " where brnid = @brnid and prdname like @prd + '%') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid" +
                                              " and taxmast.taxid= stkgroup.staxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear" +
                                              " and batchinfo.sysprd = vStDtl.sysprd " +


                                        "group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate," +
                                        "vStDtl.trnrate, staxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk"
                                        ,GlobalClassSqlSev.Sqlcon);
                                        da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                        da.SelectCommand.Parameters.AddWithValue("@prd", gbstr);
                                        da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                        


                                        da.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }
                                    // These selection settings apply to both sale types. After a
                                    // single character, nothing is selected yet.
                                    if (gbstr.Length == 1)
                                    {
                                        txt_prdName.SelectionLength = 0;
                                    }
                                    else
                                    {

                                        // The box holds more than gbstr when an earlier suggestion
                                        // filled it. If the new character found nothing, that
                                        // character is dropped from gbstr again, so a key matching
                                        // no product is not kept. Example: with the box showing
                                        // PARACETAMOL and no rows for PARX, gbstr goes back to
                                        // PAR.
                                        if (txt_prdName.Text.Length > gbstr.Length)
                                        {
                                            if (dtFilterPrd.Rows.Count == 0)
                                            {
                                                // The length check keeps Substring from being called
                                                // with a length of -1.
                                                if (gbstr.Length > 0)

                                                    gbstr = gbstr.Substring(0, gbstr.Length - 1);

                                            }
                                        }
                                        else
                                        {
                                            // The selection code at the end of the block sets the
                                            // start and, when the box is at least as long as
                                            // gbstr, replaces this length.
                                            txt_prdName.SelectionLength = gbstr.Length;
                                        }
                                    }
                                }
                            }


                            // dvPrdInfo refers to the view from the last search that assigned it,
                            // so Count == 0 means that view is empty. In that case a last plain
                            // name-prefix query may run.
                            if (dvPrdInfo.Count == 0 && gbstr.Length > 0)
                            {


                                    if (gbstr != "")
                                    {
                                        // The fallback runs only when the grid shows no rows
                                        // either.
                                        if (DGV_Prd.Rows.Count == 0)
                                        {

                                            // Character 14 never triggers this fallback, just as
                                            // it skips the broad query.
                                            if (e.KeyChar != Convert.ToChar(14))
                                            {
                                                dtFilterPrd = new DataTable();
                                                // The fallback matches prdname only and has no
                                                // active=0 condition, so it can find products the
                                                // broad query left out.
                                                da = new SqlDataAdapter("select vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing'" +
                                                    ", unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2)" +
                                                    " as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',staxid,taxdesc,psysid," +
                                                    "round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as" +
                                                    " 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from" +
                                                    " ( select stk.*, staxid, taxdesc, psysid, mfgname from" +
                                                        " (  select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate," +
                                                        " trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo" +
                                                        " where brnid = @brnid and prdname like @prd + '%') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid" +
                                                        " and taxmast.taxid= stkgroup.staxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear" +
                                                        " and batchinfo.sysprd = vStDtl.sysprd " +

                                                    "group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate," +
                                                    "vStDtl.trnrate, staxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk"
                                                    , GlobalClassSqlSev.Sqlcon);
                                                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                                da.SelectCommand.Parameters.AddWithValue("@prd", gbstr);
                                                da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));

                                                da.Fill(dtFilterPrd);
                                                dvPrdInfo = new DataView(dtFilterPrd);
                                                // The fallback rebinds the grid but does not change
                                                // the box text. Only the selection code below
                                                // adjusts it.
                                                DGV_Prd.DataSource = dtFilterPrd;

                                            }
                                        }
                                    }

                            }
                            else
                            {
                                // A non-empty view resets the selection index to the first row,
                                // and a new view is built over dtFilterPrd.
                                SelRowIndex = 0;
                                dvPrdInfo = new DataView(dtFilterPrd);
                                if (dtFilterPrd.Rows.Count > 0)
                                {
                                    // The sort applies to dvPrdInfo only. DGV_Prd is bound to
                                    // dtFilterPrd itself, so its first row follows the table's
                                    // order, and that row's Product becomes the box text.
                                    dvPrdInfo.Sort = "Product";
                                    if (DGV_Prd.Rows.Count > 0)
                                    {
                                        // The box gets the full product name. The selection code
                                        // below then marks the part past what was typed.
                                        txt_prdName.Text = DGV_Prd.Rows[0].Cells["Product"].Value.ToString();
                                    }
                                }

                                // CallPrdDtsl runs after the box text and SelRowIndex are set, and
                                // it runs even when the table is empty.
                                CallPrdDtsl();
                                if (DGV_Prd.Rows.Count > 0)
                                {
                                    // prevPrd keeps the last gbstr that produced rows in the grid.
                                    prevPrd = gbstr;
                                }
                            }
                            // Handled stops the control from inserting the key itself. The box
                            // text changes only through the assignments above.
                            e.Handled = true;
                            // With a containment term, the selection runs from just after p to the
                            // end of the suggestion. The start position is found using p in any
                            // case.
                            if (p != "")
                            {
                                // With no rows, the selection is left as it was.
                                if (dtFilterPrd.Rows.Count > 0)
                                {
                                    // Example: with the box showing PARACETAMOL 500 TAB and p "
                                    // 500", IndexOf returns 11. The start is 15 and the length is
                                    // 19 - 15 = 4, so " TAB" is selected.
                                    txt_prdName.SelectionStart = txt_prdName.Text.IndexOf(p, StringComparison.OrdinalIgnoreCase) + p.Length;
                                    txt_prdName.SelectionLength = txt_prdName.Text.Length - (txt_prdName.Text.IndexOf(p, StringComparison.OrdinalIgnoreCase) + p.Length);
                                }
                            }
                            else
                            {
                                // Example: with gbstr PAR and the box showing PARACETAMOL, the
                                // start is 3 and the length is 11 - 3 = 8, so ACETAMOL is
                                // selected. If the box is shorter than gbstr, only the caret
                                // moves.
                                txt_prdName.SelectionStart = gbstr.Length;
                                if (txt_prdName.Text.Length >= gbstr.Length)
                                    txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
                            }
                        }
                        // Batch search mode. This block is checked on its own, not as an else of
                        // the PanelPrd block, so when both are visible the key is appended to
                        // gbstr in each.
                        if (DgvBatch.Visible == true)
                        {
                            // Single quotes are doubled because gbstr is placed inside quoted
                            // literals of the DataView RowFilter below.
                            gbstr += e.KeyChar.ToString().Replace("'", "''");
                            // Backspace removes the appended char 8 and the last typed
                            // character, an escaped quote counting as one character.
                            if (e.KeyChar == 8)
                                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - (gbstr.EndsWith("''\b", StringComparison.Ordinal) ? 3 : 2), 0));

                            // Batch filtering works on the in-memory GlobalDataTable.BatchInfoDt,
                            // not the database. SysprdL picks the product, and gbstr must be a
                            // prefix of the batch's mrp or batchno.
                            DataView dvBatchInfo = new DataView(GlobalDataTable.BatchInfoDt);
                            dvBatchInfo.RowFilter = ("sysprd=" + SysprdL + " and (mrp like '" + gbstr + "%' or batchno like '" + gbstr + "%')");
                            // A key that matches no batch is taken back out of gbstr, and the grid
                            // and box keep their earlier contents.
                            if (dvBatchInfo.Count == 0)
                            {
                                // Example: gbstr AB'' with no match loses both quote characters
                                // and becomes AB, while ABC loses only the C.
                                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - (gbstr.EndsWith("''", StringComparison.Ordinal) ? 2 : 1), 0));
                            }
                            else
                            {
                                // With matches, the selection index returns to the first row and
                                // DgvBatch is bound to this view.
                                SelRowIndex = 0;
                                DgvBatch.DataSource = dvBatchInfo;
                                // The box shows gbstr as escaped, so a typed quote appears doubled
                                // in it.
                                txt_prdName.Text = gbstr;
                            }
                            e.Handled = true;
                            // Selects gbstr.Length characters from the current start, which is not
                            // moved here.
                            txt_prdName.SelectionLength = gbstr.Length;

                            // The shared row index is reset after every batch key, whether it
                            // matched or not.
                            GlobalClass.SetRowIndex = 0;

                            // Applies the filter again with gbstr as it stands after any trimming.
                            // When the key matched, gbstr and the filter are unchanged.
                            dvBatchInfo.RowFilter = ("sysprd=" + SysprdL + " and (mrp like '" + gbstr + "%' or batchno like '" + gbstr + "%')");
                        }
                    }
                }


                // Enter commits. gbstr is rebuilt from the box itself, trimmed and with quotes
                // doubled, and replaces whatever the key-by-key path built.
                if (e.KeyChar == Convert.ToChar(13))
                {
                    gbstr = txt_prdName.Text.Trim().Replace("'", "''");
                    // A hidden product grid with a visible batch grid means a batch is being
                    // chosen. batchidGlobal is passed to GetDataFromBatchInfo, both pickers close,
                    // and focus returns to the order grid.
                    if (DGV_Prd.Visible == false && DgvBatch.Visible == true)
                    {
                        GetDataFromBatchInfo(batchidGlobal);
                        PanelPrd.Visible = false;
                        DgvBatch.Visible = false;
                        DGV_PurOrd.Focus();
                    }
                    else if (PanelPrd.Visible == true)
                    {
                        // Otherwise, with the product panel open, Enter is passed to the product
                        // grid's own KeyPress handler with the same arguments. Picking from the
                        // box and picking from the grid therefore take one path.
                        DGV_Prd_KeyPress(sender, e);
                    }
                }
            }
        }
    }
}
