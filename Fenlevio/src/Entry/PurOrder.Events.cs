/*
 * Incremental product and batch lookup for txt_prdName. Each typed key is collected into the gbstr
 * buffer instead of going straight into the TextBox. While PanelPrd is shown, the buffer queries
 * stockinfo (joined to stkgroup, taxmast and mfgmast, left-joined to batchinfo for GlobalAcYear)
 * into dtFilterPrd and dvPrdInfo for DGV_Prd, and the box is rewritten with the first match with
 * the untyped tail selected. While DgvBatch is shown, the same buffer filters
 * GlobalDataTable.BatchInfoDt in memory. The query chosen depends on whether the buffer holds a
 * comma or a space, on SaleTypeV and on mfgidG; the buffer and the row indexes are fields, so they
 * carry over from one key press to the next.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    partial class PurOrder
    {
        #region "TextBox Events"
        /// <summary>
        /// Runs for every key typed in the product box. When BatchFilter is false, each key other
        /// than Enter is added to gbstr and then searches products, filters batches, or both if
        /// both lists are visible; those paths mark the key handled. Enter skips that work and is
        /// dealt with in the last block, which either confirms a batch or passes the key to
        /// DGV_Prd_KeyPress.
        /// </summary>
        private void txt_prdName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // GlobalClass.LockCharacter receives every key before any of the checks below.
            GlobalClass.LockCharacter(e);
            // '[', ']' and '%' have special meaning in LIKE patterns, and the buffer feeds both
            // SQL LIKE parameters and DataView filters. Marking them handled drops them before
            // they reach gbstr or the TextBox.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
                return;
            }
            // Backspace on an empty or all-blank box returns before the buffer code, so gbstr is
            // not shortened and no query is sent.
            if (e.KeyChar == (char)(Keys.Back) && txt_prdName.Text.Trim() == "") return;
            // Enter (code 13) bypasses the search entirely. While BatchFilter is true, every other
            // key bypasses it as well.
            if (e.KeyChar != (char)(13) && !BatchFilter)
            {
                SqlDataAdapter sda = new SqlDataAdapter();
                if (PanelPrd.Visible)
                {
                    // gbstr is a field, so the search text builds up across key presses and can
                    // differ from txt_prdName.Text, which shows the completed match. The raw key
                    // is added here, including backspace.
                    gbstr = gbstr + e.KeyChar.ToString();
                    // Backspace is appended as a character first, so two characters are cut: the
                    // backspace and the one before it. For example, "PARA" plus backspace gives
                    // "PARA\b", which becomes "PAR". A lone backspace (length 1) leaves it empty.
                    if (e.KeyChar == (char)(Keys.Back)) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    // This prefix query runs for any non-empty buffer unless the key code is 14.
                    // Narrower queries further down may replace its result, and a fallback may
                    // follow, so one key press can send up to three queries.
                    if ((gbstr.Length > 0) && (e.KeyChar != (char)(14)))
                    {
                        dtFilterPrd = new DataTable();
                        // RowFilterRange is concatenated into the SQL text as the TOP count, while
                        // everything typed goes in as a parameter. This first query matches on a
                        // name prefix or a product code prefix, both limited by brnid and active.
                        sda = new SqlDataAdapter("select vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid from stockinfo where brnid = @brnid and active=0 and (prdname like @prd + '%' or unqbarcd like @prd + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vStDtl.opstk,vStDtl.clstk", GlobalClassSqlSev.Sqlcon);
                        // Branch and year are passed as strings. The typed buffer goes in as a
                        // parameter value, so quotes in it need no doubling on this path.
                        sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        sda.SelectCommand.Parameters.AddWithValue("@prd", gbstr);
                        sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        // The grid is rebound only when something matched. On an empty result
                        // DGV_Prd keeps listing its previous rows, while dtFilterPrd is already
                        // the new empty table.
                        sda.Fill(dtFilterPrd);
                        if (dtFilterPrd.Rows.Count > 0)
                        {
                            // dvPrdInfo is replaced only here and in the branches below, so after
                            // a key with no match it can still hold the view from an earlier key.
                            dvPrdInfo = new DataView(dtFilterPrd);
                            DGV_Prd.DataSource = dtFilterPrd;
                            showPrdTablePur();
                            DGV_Prd.Visible = true;
                        }
                    }
                    // A one-character buffer starts a new search, so the shared row index goes
                    // back to the first row.
                    if (gbstr.Length == 1) GlobalClass.SetRowIndex = 0;
                    string nameFragment = "";
                    // A comma splits the search into a name part (before it) and a pack part
                    // (after it). For example, "PARA 500,10" gives namePart "PARA 500" and packPart "10".
                    if (gbstr.IndexOf(",") != -1)
                    {
                        int index = 0;
                        // Only the first comma splits the buffer. packPart starts at that comma
                        // and has every comma removed, so "A,B,C" gives namePart "A" and packPart
                        // "BC".
                        index = gbstr.IndexOf(",", index);
                        string namePart = "";
                        string packPart = "";
                        namePart = gbstr.Substring(0, index);
                        packPart = gbstr.Substring(index, gbstr.Length - index).Replace(",", "");
                        if (namePart.IndexOf(" ") != -1)
                        {
                            int brkIndex = 0;
                            brkIndex = namePart.IndexOf(" ", brkIndex);
                            // nameFragment runs from the first space up to the comma and keeps the
                            // leading space. For "PARA 500,10", brkIndex is 4, the comma is at 8,
                            // and nameFragment is " 500".
                            nameFragment = gbstr.Substring(brkIndex, gbstr.IndexOf(",") - brkIndex);
                            if (SaleTypeV == 15)
                            {
                                dtFilterPrd = new DataTable();
                                // In SQL, "and" binds tighter than "or". A row therefore matches
                                // when its name starts with @prd and contains @str, or when its
                                // pack starts with @pack. Neither barcode nor active is tested
                                // here.
                                sda = new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and (prdname like @prd + '%' and prdname like '%' + @str + '%' or prdpack like @pack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk", GlobalClassSqlSev.Sqlcon);
                                sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                // @prd is namePart cut at its first space. "PARA 500,10" asks for
                                // names starting with "PARA" that also contain " 500", or packs
                                // starting with "10".
                                sda.SelectCommand.Parameters.AddWithValue("@prd", namePart.Substring(0, brkIndex));
                                sda.SelectCommand.Parameters.AddWithValue("@str", nameFragment);
                                sda.SelectCommand.Parameters.AddWithValue("@pack", packPart);
                                sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                sda.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dtFilterPrd;
                            }
                            else
                            {
                                dtFilterPrd = new DataTable();
                                // This path sends the same filter and parameters as the SaleTypeV
                                // 15 path above.
                                sda = new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and (prdname like @prd + '%' and prdname like '%' + @str + '%' or prdpack like @pack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk", GlobalClassSqlSev.Sqlcon);
                                sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                sda.SelectCommand.Parameters.AddWithValue("@prd", namePart.Substring(0, brkIndex));
                                sda.SelectCommand.Parameters.AddWithValue("@str", nameFragment);
                                sda.SelectCommand.Parameters.AddWithValue("@pack", packPart);
                                sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                sda.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dtFilterPrd;
                            }
                        }
                        else
                        {
                            // With a comma but no space, nameFragment stays empty, so '%' + @str + '%'
                            // matches any name. When SaleTypeV is 15, the rows are also limited to
                            // the manufacturer held in mfgidG.
                            if (SaleTypeV == 15)
                            {
                                dtFilterPrd = new DataTable();
                                // Here the pack test matches anywhere in prdpack. mfgid=@mfgid
                                // sits outside the parentheses, so it limits both the name match
                                // and the pack match.
                                sda = new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and (prdname like @prd + '%' and prdname like '%' + @str + '%' or prdpack like '%' + @pack + '%') and mfgid=@mfgid) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk", GlobalClassSqlSev.Sqlcon);
                                sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                // @prd is the whole text before the comma. For "PARA,10", names
                                // must start with "PARA", or packs must contain "10", always
                                // within manufacturer mfgidG.
                                sda.SelectCommand.Parameters.AddWithValue("@prd", namePart);
                                sda.SelectCommand.Parameters.AddWithValue("@str", nameFragment);
                                sda.SelectCommand.Parameters.AddWithValue("@pack", packPart);
                                sda.SelectCommand.Parameters.AddWithValue("@mfgid", Convert.ToString(mfgidG));
                                sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                sda.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dtFilterPrd;
                            }
                            else
                            {
                                dtFilterPrd = new DataTable();
                                // Same filter as the SaleTypeV 15 path, without the manufacturer
                                // limit.
                                sda = new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and (prdname like @prd + '%' and prdname like '%' + @str + '%' or prdpack like '%' + @pack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk", GlobalClassSqlSev.Sqlcon);
                                sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                sda.SelectCommand.Parameters.AddWithValue("@prd", namePart);
                                sda.SelectCommand.Parameters.AddWithValue("@str", nameFragment);
                                sda.SelectCommand.Parameters.AddWithValue("@pack", packPart);
                                sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                sda.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dtFilterPrd;
                            }
                        }
                    }
                    else
                    {
                        // Without a comma, a space makes the text after the first space an inner
                        // fragment that the name must contain.
                        if (gbstr.IndexOf(" ") != -1)
                        {
                            int brkIndex = 0;

                            brkIndex = gbstr.IndexOf(" ", brkIndex);
                            // The fragment runs from the first space to the end and keeps the
                            // space. "PARA 500" gives brkIndex 4 and nameFragment " 500".
                            nameFragment = gbstr.Substring(brkIndex, gbstr.Length - brkIndex);
                            if (SaleTypeV == 15)
                            {
                                dtFilterPrd = new DataTable();
                                // The whole buffer is the name prefix, together with the fragment
                                // test and mfgidG. This path has no pack or barcode test.
                                sda = new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and  prdname like @prd + '%' and prdname like '%' + @str + '%' and mfgid=@mfgid) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk", GlobalClassSqlSev.Sqlcon);
                                sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                sda.SelectCommand.Parameters.AddWithValue("@prd", gbstr);
                                sda.SelectCommand.Parameters.AddWithValue("@str", nameFragment);
                                sda.SelectCommand.Parameters.AddWithValue("@mfgid", Convert.ToString(mfgidG));
                                sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                sda.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dtFilterPrd;
                            }
                            else
                            {
                                // When SaleTypeV is not 15, only a buffer of exactly one space
                                // triggers a query here. It reloads the product of the order row
                                // under the cursor by its exact name and pack; any other spaced
                                // buffer keeps the result of the first prefix query.
                                if ((DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"].Value != null) && (gbstr == " "))
                                {

                                    dtFilterPrd = new DataTable();
                                    sda = new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and prdname=@prdname and prdpack=@prdpack) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk", GlobalClassSqlSev.Sqlcon);
                                    sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                    sda.SelectCommand.Parameters.AddWithValue("@prdname", DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"].Value.ToString());
                                    sda.SelectCommand.Parameters.AddWithValue("@prdpack", DGV_PurOrd.CurrentRow.Cells["ColPrdPack"].Value.ToString());
                                    sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                    sda.Fill(dtFilterPrd);
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dtFilterPrd;
                                    // The buffer becomes that row's product name with single
                                    // quotes doubled. The caret moves to the buffer's length, so
                                    // later keys are added after the reloaded name.
                                    gbstr = DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"].Value.ToString().Replace("'", "''");
                                    txt_prdName.SelectionStart = gbstr.Length;
                                }
                            }

                        }
                        else
                        {
                            // No comma and no space. With SaleTypeV 15, the first result is
                            // replaced by a name-prefix match that ignores barcode and active;
                            // otherwise the first query's result stands.
                            if (SaleTypeV == 15)
                            {
                                dtFilterPrd = new DataTable();
                                sda = new SqlDataAdapter("select  vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and prdname like @prd + '%') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk", GlobalClassSqlSev.Sqlcon);
                                sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                sda.SelectCommand.Parameters.AddWithValue("@prd", gbstr);
                                sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                sda.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dtFilterPrd;
                            }
                            // A single character leaves nothing selected.
                            if (gbstr.Length == 1)
                                txt_prdName.SelectionLength = 0;
                            else
                            {
                                // When the box shows more than the buffer (a completed name) and
                                // nothing matched, the last buffer character is dropped. gbstr
                                // then stays at the longest prefix that still matched, so "PARX"
                                // becomes "PAR".
                                if (txt_prdName.Text.Length > gbstr.Length)
                                {
                                    if ((dtFilterPrd.Rows.Count == 0) && gbstr.Length > 0)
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
                    // If nothing is left in dvPrdInfo for a non-empty buffer and DGV_Prd also
                    // lists no rows, one more name-prefix query is tried.
                    if ((dvPrdInfo.Count == 0) && (gbstr.Length > 0))
                    {
                        if (gbstr != "")
                        {
                            if ((DGV_Prd.Rows.Count == 0) && (e.KeyChar != (char)(14)))
                            {
                                dtFilterPrd = new DataTable();
                                // This fallback searches names only, with no barcode, active or
                                // manufacturer limit.
                                sda = new SqlDataAdapter("select vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid  from stockinfo where brnid = @brnid and prdname like @prd + '%') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk", GlobalClassSqlSev.Sqlcon);
                                sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                sda.SelectCommand.Parameters.AddWithValue("@prd", gbstr);
                                sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                                sda.Fill(dtFilterPrd);
                                dvPrdInfo = new DataView(dtFilterPrd);
                                DGV_Prd.DataSource = dtFilterPrd;
                            }
                        }
                    }
                    else
                    {
                        // Matches exist. The selected-row index resets, and dvPrdInfo is rebuilt
                        // over the current table and sorted by Product. DGV_Prd is bound to
                        // dtFilterPrd itself, so the name copied into the box is the first row in
                        // the grid's own order.
                        SelRowIndex = 0;
                        dvPrdInfo = new DataView(dtFilterPrd);
                        if (dtFilterPrd.Rows.Count > 0)
                        {
                            dvPrdInfo.Sort = "Product";
                            if (DGV_Prd.Rows.Count > 0)
                            {
                                // Autocompletes the box with the first listed product. The typed
                                // part stays in place and the completed rest is selected below.
                                txt_prdName.Text = DGV_Prd.Rows[0].Cells["Product"].Value.ToString();
                            }
                        }
                        // CallPrdDtsl is called after the box text is set, on each key that
                        // reached this branch.
                        CallPrdDtsl();

                        if (DGV_Prd.Rows.Count > 0)
                        {
                            // prevPrd keeps the last buffer that produced a listed result.
                            prevPrd = gbstr;
                        }
                    }
                    // The key is consumed here, so the TextBox never inserts it itself. The box
                    // text changes only through the assignments in this handler.
                    e.Handled = true;
                    // With a fragment, the selection follows the fragment's place in the completed
                    // name. For " 500" in "PARA 500MG TAB", the start is 4 + 4 = 8 and the length
                    // is 14 - 8 = 6, selecting "MG TAB".
                    if (nameFragment != "")
                    {
                        if (dtFilterPrd.Rows.Count > 0)
                        {
                            // The selection starts after the inner fragment in the completed name.
                            // The start and the length both look up the
                            // fragment in any case.
                            txt_prdName.SelectionStart = txt_prdName.Text.IndexOf(nameFragment, StringComparison.OrdinalIgnoreCase) + nameFragment.Length;
                            txt_prdName.SelectionLength = txt_prdName.Text.Length - (txt_prdName.Text.IndexOf(nameFragment, StringComparison.OrdinalIgnoreCase) + nameFragment.Length);
                        }
                    }
                    else
                    {
                        // Without a fragment, the typed prefix stays unselected and the completed
                        // tail is selected. Buffer "PAR" in "PARACETAMOL" gives start 3 and length
                        // 8.
                        txt_prdName.SelectionStart = gbstr.Length;
                        // The length is set only when the box text is at least as long as the
                        // buffer, which keeps it from going negative.
                        if (txt_prdName.Text.Length >= gbstr.Length)
                        {
                            txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
                        }
                    }
                }
                if (DgvBatch.Visible)
                {
                    // The batch buffer is spliced into a RowFilter string literal. Single quotes
                    // are doubled as they are added, because RowFilter reads two quotes inside
                    // '...' as one.
                    gbstr = gbstr + e.KeyChar.ToString().Replace("'", "''");
                    // Backspace is applied to the undoubled text and the quotes are then doubled
                    // again. "O''" plus backspace becomes "O'\b", is cut by two characters to "O",
                    // and stays "O" after doubling.
                    if (e.KeyChar == (char)(Keys.Back)) gbstr = gbstr.Replace("''", "'").Substring(0, Math.Max(gbstr.Replace("''", "'").Length - 2, 0)).Replace("'", "''");
                    DataView dv = new DataView(GlobalDataTable.BatchInfoDt);
                    // Rows must belong to the product in SysprdL and have an mrp or batch number
                    // that starts with the buffer.
                    dv.RowFilter = "sysprd=" + SysprdL + " and (mrp like '" + gbstr + "%' or batchno like '" + gbstr + "%')";
                    if (dv.Count == 0)
                    {
                        // With no match, the character just added is removed, with quotes handled
                        // as for backspace. The buffer stays at the last prefix that matched, and
                        // DgvBatch keeps its current rows.
                        gbstr = gbstr.Replace("''", "'").Substring(0, Math.Max(gbstr.Replace("''", "'").Length - 1, 0)).Replace("'", "''");
                    }
                    else
                    {
                        SelRowIndex = 0;
                        DgvBatch.DataSource = dv;
                        txt_prdName.Text = gbstr;
                    }
                    e.Handled = true;
                    txt_prdName.SelectionLength = gbstr.Length;
                    GlobalClass.SetRowIndex = 0;
                    // The filter on the same view is then replaced with a Product or PrdCode
                    // prefix test. When the view was bound to DgvBatch above, the grid lists rows
                    // by this last filter.
                    dv.RowFilter = "Product like '" + gbstr + "%' or PrdCode like '" + gbstr + "%'";
                }
            }
            if (e.KeyChar == (char)13)
            {
                // On Enter, the buffer is reset from the box's trimmed text with quotes doubled,
                // so the next step works from what is shown rather than from what was typed.
                gbstr = txt_prdName.Text.Trim().Replace("'", "''");
                // The batch path applies only while the product grid is hidden.
                // GetDataFromBatchInfo is called with batchidGlobal first; after that the order
                // grid is re-enabled, both lists are hidden and focus returns to DGV_PurOrd.
                if (!DGV_Prd.Visible && DgvBatch.Visible)
                {
                    {
                        GetDataFromBatchInfo(batchidGlobal);
                        DGV_PurOrd.Enabled = true;
                        PanelPrd.Visible = false;
                        DgvBatch.Visible = false;
                        DGV_PurOrd.Focus();
                    }
                }
                else if (PanelPrd.Visible)
                {
                    // Otherwise Enter is forwarded with the same sender and arguments to
                    // DGV_Prd_KeyPress, so the product grid's handler decides what Enter does
                    // here.
                    DGV_Prd_KeyPress(sender, e);
                }
            }
        }
        #endregion
    }
}
