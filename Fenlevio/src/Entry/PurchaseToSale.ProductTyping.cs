/*
 * Handles each key typed into the product-name box of the purchase entry form, in one of two modes
 * chosen by GlobalClass.PurchasePrdCodeSearch. In name mode, typed characters build up in the form
 * field gbstr across key presses. While PanelPrd is open, each key reruns a stock query on gbstr,
 * binds the result to DGV_Prd and rewrites the box text so the completed tail stays selected;
 * while DgvBatch is open, the same text filters the in-memory batch table instead. Enter in name
 * mode passes the choice on to GetDataFromBatchInfo or DGV_Prd_KeyPress. In code mode only Enter
 * acts: the text is looked up as a batch barcode, and a hit fills the current DGV_Purchase row
 * from stockinfo, stkgroup and batchinfo, while a miss opens the new-product path. Form fields
 * such as dtFilterPrd, dvPrdInfo, SysprdL, batchidGlobal and prevPrd carry results between this
 * handler and the other form methods.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Fenlevio;
using DevComponents.DotNetBar.Controls;
using Ionic.Zip;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Xml.Serialization;
using DevComponents.DotNetBar.SuperGrid;
using Fenlevio.Entry;
using System.Web.Script.Serialization;
using Microsoft.Win32;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {

        /// <summary>
        /// When PanelPrd or DgvBatch is open, the handler sets e.Handled so the text box never
        /// inserts the character itself, and the box Text is written here from query results or
        /// from gbstr. A backspace on an empty box, and any key other than Enter in code mode,
        /// leave without reaching those paths.
        /// </summary>
        void txt_prdName_KeyPress(object sender, KeyPressEventArgs e)
        {
            SqlDataAdapter Sda;
            String ShortStr;
            String Pro;
            String Epack;
            Int32 iSpace;
            // False selects the incremental name search. True selects the barcode lookup in the
            // else branch, where only Enter does anything.
            if (GlobalClass.PurchasePrdCodeSearch == false)
            {
                // Called before any other test, so in name mode it sees every key, including Enter
                // and backspace.
                GlobalClass.LockCharacter(e);
                // In SQL Server LIKE patterns, % and square brackets act as wildcards. gbstr is
                // passed into LIKE patterns below, so these keys are swallowed and never reach the
                // search text.
                if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
                {
                    e.Handled = true;
                }
                else
                {
                    // Key char 8 is backspace. On an empty box there is nothing to delete, so the
                    // handler returns at once and gbstr and both grids stay as they were. On a
                    // non-empty box it falls through to the normal path, which trims gbstr further
                    // down.
                    if (e.KeyChar == 8)
                    {
                        if (txt_prdName.Text.Trim() != "")
                        {

                        }
                        else
                        {
                            return;
                        }
                    }

                    // Every key other than Enter runs the incremental search unless BatchFilter is
                    // set. Enter is handled in its own block further down, so with BatchFilter
                    // true only Enter reaches any search logic.
                    if (e.KeyChar != 13 && BatchFilter == false)
                    {
                        Sda = new SqlDataAdapter();

                        if (PanelPrd.Visible == true)
                        {
                            gbstr = gbstr + e.KeyChar.ToString();

                            if (e.KeyChar == 8)
                            {
                                // Dropping two characters removes the backspace that was just
                                // appended and the character before it. For example, "abc"
                                // plus backspace is 4 long, and Substring(0, 2) leaves "ab".
                                // With only the backspace itself in gbstr (length 1) it
                                // becomes empty.
                                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                            }
                            // This is the first query on each key: an active-only prefix match on
                            // the whole of gbstr. An empty gbstr (for example after backspacing
                            // the last character) and key char 14 skip it.
                            if (gbstr.Length > 0 && e.KeyChar != 14)
                            {
                                //BindPrd
                                dtFilterPrd = new DataTable();
                                // The inner select takes at most RowFilterRange stockinfo rows for
                                // the branch that are active (active=0) and whose prdname starts
                                // with gbstr. The comma joins to stkgroup, taxmast and mfgmast are
                                // inner joins, so a product lacking any of those rows drops out.
                                // The left join to batchinfo for the year adds no columns, and
                                // grouping on every selected column folds the rows it multiplies
                                // back to one per product, ordered by name and then pack.
                                Sda = new SqlDataAdapter("select vstdtl.h1,vstdtl.HSNCode,vstdtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode,h1 from stockinfo where brnid = @brnid and active=0 and prdname like @prdname + '%') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vStDtl.opstk,vStDtl.clstk,vstdtl.HSNCode,vstdtl.h1  order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                Sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                // gbstr goes in as a parameter, and the trailing % is added inside
                                // the SQL, so typing "ab" lists names beginning with "ab".
                                Sda.SelectCommand.Parameters.AddWithValue("@prdname", gbstr);
                                Sda.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                Sda.Fill(dtFilterPrd);
                                // Only a non-empty result rebinds DGV_Prd and calls
                                // showPrdTablePur. On zero rows the grid keeps what the previous
                                // key bound, while dtFilterPrd now holds the new empty table and
                                // dvPrdInfo still holds its earlier view.
                                if (dtFilterPrd.Rows.Count > 0)
                                {
                                    dvPrdInfo = new DataView(dtFilterPrd);
                                    DGV_Prd.DataSource = dtFilterPrd;
                                    showPrdTablePur();
                                    DGV_Prd.Visible = true;
                                }
                            }
                            // A one-character gbstr starts a new search, so the shared row index
                            // goes back to zero.
                            if (gbstr.Length == 1)
                            {
                                GlobalClass.SetRowIndex = 0;
                            }
                            // Pro stays empty unless a space splits the text. It later decides
                            // where the text selection is placed.
                            Pro = "";
                            // Text with a comma is read as name words, a comma, then a pack. For
                            // "abc 12,5" the comma is at index 6, ShortStr is "abc 12", and Epack
                            // is "5", which is the part from the comma on with every comma
                            // removed.
                            if (gbstr.IndexOf(",") != -1)
                            {
                                Int32 istarti = 0;
                                istarti = gbstr.IndexOf(",", istarti);
                                ShortStr = "";
                                Epack = "";
                                ShortStr = gbstr.Substring(0, istarti);
                                Epack = gbstr.Substring(istarti, gbstr.Length - istarti).Replace(",", "");
                                // A space before the comma splits the name further. Continuing
                                // "abc 12,5": iSpace is 3, Pro is " 12" (from the space up to the
                                // comma, leading space kept), and @name gets "abc".
                                if (ShortStr.IndexOf(" ") != -1)
                                {
                                    iSpace = 0;
                                    iSpace = ShortStr.IndexOf(" ", iSpace);
                                    Pro = gbstr.Substring(iSpace, gbstr.IndexOf(",") - iSpace);
                                    // SaleTypeV 15 and the other sale types run the same filter in
                                    // this case. In its WHERE clause AND binds before OR, so a row
                                    // matches either when its name starts with @name and contains
                                    // @pro, or when its pack starts with @pack.
                                    if (SaleTypeV == 15)
                                    {
                                        //BindPrd
                                        dtFilterPrd = new DataTable();
                                        // Neither this query nor the one for other sale types
                                        // tests active, so unlike the first prefix query these can
                                        // list inactive products.
                                        Sda = new SqlDataAdapter("select  vStDtl.h1,vStDtl.HsnCode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,hsncode,h1  from stockinfo where brnid = @brnid and (prdname like @name + '%' and prdname like '%' + @pro + '%' or prdpack like @pack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.hsncode,vstdtl.h1  order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                        Sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                        Sda.SelectCommand.Parameters.AddWithValue("@name", ShortStr.Substring(0, iSpace));
                                        Sda.SelectCommand.Parameters.AddWithValue("@pro", Pro);
                                        Sda.SelectCommand.Parameters.AddWithValue("@pack", Epack);
                                        Sda.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);

                                        Sda.Fill(dtFilterPrd);
                                        // The view and grid are rebound even when this query
                                        // returns nothing, so an empty result leaves dvPrdInfo
                                        // empty and the fallback check further down is reached.
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }
                                    else
                                    {
                                        //BindPrd
                                        dtFilterPrd = new DataTable();
                                        Sda = new SqlDataAdapter("select  vStDtl.h1,vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode,h1  from stockinfo where brnid = @brnid and (prdname like @name + '%' and prdname like '%' + @pro + '%' or prdpack like @pack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.hsncode,vstdtl.h1  order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                        Sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                        Sda.SelectCommand.Parameters.AddWithValue("@name", ShortStr.Substring(0, iSpace));
                                        Sda.SelectCommand.Parameters.AddWithValue("@pro", Pro);
                                        Sda.SelectCommand.Parameters.AddWithValue("@pack", Epack);
                                        Sda.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);

                                        Sda.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }
                                }
                                else
                                {
                                    // Comma with no space before it. @name is all of ShortStr and
                                    // @pro is empty, so the pattern '%' + '' + '%' matches any
                                    // non-null name. The pack is now matched anywhere inside
                                    // prdpack, not only at its start.
                                    if (SaleTypeV == 15)
                                    {
                                        //BindPrd
                                        dtFilterPrd = new DataTable();
                                        // For SaleTypeV 15 the rows are also limited to the
                                        // manufacturer id held in mfgidG.
                                        Sda = new SqlDataAdapter("select  vStDtl.H1,vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode,h1  from stockinfo where brnid = @brnid and (prdname like @name + '%' and prdname like '%' + @pro + '%' or prdpack like '%' + @pack + '%') and mfgid=@mfgid) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk,unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode,vstdtl.h1  order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                        Sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                        Sda.SelectCommand.Parameters.AddWithValue("@name", ShortStr);
                                        Sda.SelectCommand.Parameters.AddWithValue("@pro", Pro);
                                        Sda.SelectCommand.Parameters.AddWithValue("@pack", Epack);
                                        Sda.SelectCommand.Parameters.AddWithValue("@mfgid", mfgidG);
                                        Sda.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                        Sda.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }
                                    else
                                    {
                                        //BindPrd
                                        dtFilterPrd = new DataTable();
                                        // Same comma filter for other sale types, without the
                                        // manufacturer limit.
                                        Sda = new SqlDataAdapter("select  vstdtl.h1,vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode,h1  from stockinfo where brnid = @brnid and (prdname like @name + '%' and prdname like '%' + @pro + '%' or prdpack like '%' + @pack + '%')) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode,vstdtl.h1  order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                        Sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                        Sda.SelectCommand.Parameters.AddWithValue("@name", ShortStr);
                                        Sda.SelectCommand.Parameters.AddWithValue("@pro", Pro);
                                        Sda.SelectCommand.Parameters.AddWithValue("@pack", Epack);
                                        Sda.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                        Sda.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }
                                }
                            }
                            else
                            {

                                // No comma but a space. Pro is everything from the first space to
                                // the end, so "abc 12" gives iSpace 3 and Pro " 12".
                                if (gbstr.IndexOf(" ") != -1)
                                {
                                    iSpace = 0;
                                    iSpace = gbstr.IndexOf(" ", iSpace);
                                    Pro = gbstr.Substring(iSpace, gbstr.Length - iSpace);
                                    // For SaleTypeV 15 the whole gbstr is still the name prefix,
                                    // Pro must also occur somewhere in the name, and only products
                                    // of manufacturer mfgidG are listed.
                                    if (SaleTypeV == 15)
                                    {

                                        //BindPrd
                                        dtFilterPrd = new DataTable();
                                        Sda = new SqlDataAdapter("select  vstdtl.h1,vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode,h1  from stockinfo where brnid = @brnid and  prdname like @prdname + '%' and prdname like '%' + @pro + '%' and mfgid=@mfgid) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode,vstdtl.h1  order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                        Sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                        Sda.SelectCommand.Parameters.AddWithValue("@prdname", gbstr);
                                        Sda.SelectCommand.Parameters.AddWithValue("@pro", Pro);
                                        Sda.SelectCommand.Parameters.AddWithValue("@mfgid", mfgidG);
                                        Sda.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                        Sda.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }
                                    else
                                    {
                                        // Other sale types query here only when gbstr is exactly
                                        // one space and the current purchase row already has a
                                        // product name. Pressing space on an empty search then
                                        // reloads the product whose name and pack exactly match
                                        // that line.
                                        if ((DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value != null) && (gbstr == " "))
                                        {
                                            //BindPrd
                                            dtFilterPrd = new DataTable();

                                            Sda = new SqlDataAdapter("select  vstdtl.h1,vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode,h1  from stockinfo where brnid = @brnid and prdname=@prdname and prdpack=@prdpack) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode,vstdtl.h1  order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                            Sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                            Sda.SelectCommand.Parameters.AddWithValue("@prdname", DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString());
                                            Sda.SelectCommand.Parameters.AddWithValue("@prdpack", DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString());
                                            Sda.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                            Sda.Fill(dtFilterPrd);
                                            dvPrdInfo = new DataView(dtFilterPrd);
                                            DGV_Prd.DataSource = dtFilterPrd;

                                            // gbstr then becomes the line's full product name with
                                            // single quotes doubled, and the caret moves to its
                                            // end, so later keys build on that name.
                                            gbstr = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString().Replace("'", "''");
                                            txt_prdName.SelectionStart = gbstr.Length;
                                        }
                                    }
                                }
                                else
                                {
                                    // No comma and no space. SaleTypeV 15 gets a plain prefix
                                    // query without the active test, while other sale types keep
                                    // the result of the first query above.
                                    if (SaleTypeV == 15)
                                    {
                                        //BindPrd
                                        dtFilterPrd = new DataTable();
                                        Sda = new SqlDataAdapter("select  vstdtl.h1,vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode,h1  from stockinfo where brnid = @brnid and prdname like @prdname + '%') stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode,vstdtl.h1  order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                        Sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                        Sda.SelectCommand.Parameters.AddWithValue("@prdname", gbstr);
                                        Sda.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                        Sda.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }

                                    // A one-character search keeps nothing selected. Otherwise, if
                                    // the box text is longer than gbstr and the last query found
                                    // no rows, the newest character is dropped from gbstr so a key
                                    // that matches nothing is not kept; for example "abx" with no
                                    // hits goes back to "ab". When the text is not longer,
                                    // gbstr.Length characters are selected.
                                    if (gbstr.Length == 1)
                                    {
                                        txt_prdName.SelectionLength = 0;
                                    }
                                    else
                                    {
                                        if (txt_prdName.Text.Length > gbstr.Length)
                                        {
                                            if (dtFilterPrd.Rows.Count == 0 && gbstr.Length > 0)
                                            {
                                                gbstr = gbstr.Substring(0, gbstr.Length - 1).Replace("'", "''");
                                            }
                                        }
                                        else
                                        {
                                            txt_prdName.SelectionLength = gbstr.Length;
                                        }
                                    }
                                }
                            }
                            // If the view for this key is empty, a last active-only prefix search
                            // on gbstr runs. When no branch rebuilt dvPrdInfo on this key, the
                            // view tested is the one left from an earlier key. The search runs
                            // only while DGV_Prd shows no rows and the key is not char 14.
                            if (dvPrdInfo.Count == 0 && gbstr.Length > 0)
                            {
                                if (gbstr != "")
                                {
                                    if (DGV_Prd.Rows.Count == 0 && e.KeyChar != 14)
                                    {
                                        //BindPrd
                                        dtFilterPrd = new DataTable();

                                        // This repeats the prefix search of the first query,
                                        // active products only.
                                        Sda = new SqlDataAdapter("select vstdtl.h1,vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk, unitid,LocSysprd, stkgrpid,mfgid,HsnCode,h1  from stockinfo where brnid = @brnid and prdname like @prdname + '%' and active=0) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode,vstdtl.h1  order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                        Sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                        Sda.SelectCommand.Parameters.AddWithValue("@prdname", gbstr);
                                        Sda.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);

                                        Sda.Fill(dtFilterPrd);
                                        dvPrdInfo = new DataView(dtFilterPrd);
                                        DGV_Prd.DataSource = dtFilterPrd;
                                    }
                                }
                            }
                            else
                            {
                                // A non-empty view counts as a match. SelRowIndex goes back to the
                                // first row, the box text becomes the first grid row's Product,
                                // and CallPrdDtsl runs. When the grid has rows, prevPrd remembers
                                // gbstr.
                                SelRowIndex = 0;
                                dvPrdInfo = new DataView(dtFilterPrd);
                                if (dtFilterPrd.Rows.Count > 0)
                                {
                                    // This sorts dvPrdInfo only. DGV_Prd stays bound to
                                    // dtFilterPrd, whose rows arrive from SQL ordered by prdname
                                    // and prdpack, so Rows[0] below is the first product in that
                                    // order.
                                    dvPrdInfo.Sort = "Product";

                                    if (DGV_Prd.Rows.Count > 0)
                                    {
                                        txt_prdName.Text = DGV_Prd.Rows[0].Cells["Product"].Value.ToString();
                                    }
                                }
                                CallPrdDtsl();
                                if (DGV_Prd.Rows.Count > 0)
                                {
                                    prevPrd = gbstr;
                                }
                            }
                            // Marking the key handled stops the box from inserting it; the box
                            // text is managed by this handler instead.
                            e.Handled = true;

                            // With a Pro part, the selection starts just after Pro's first
                            // case-insensitive match in the box text and runs to the end. For text
                            // "ABC 12 TAB" and Pro " 12", IndexOf gives 3, so the start is 6 and
                            // the length is 4, selecting " TAB".
                            if (Pro != "")
                            {
                                if (dtFilterPrd.Rows.Count > 0)
                                {
                                    txt_prdName.SelectionStart = txt_prdName.Text.IndexOf(Pro, StringComparison.OrdinalIgnoreCase) + Pro.Length;
                                    txt_prdName.SelectionLength = txt_prdName.Text.Length - (txt_prdName.Text.IndexOf(Pro, StringComparison.OrdinalIgnoreCase) + Pro.Length);

                                }
                            }
                            else
                            {
                                // Without Pro, the caret sits right after the typed prefix and the
                                // rest of the suggested name is highlighted. For gbstr "ab" in a
                                // box showing "abcd", the start is 2 and the length is 2. When the
                                // box is shorter than gbstr, the length is left unchanged.
                                txt_prdName.SelectionStart = gbstr.Length;
                                if (txt_prdName.Text.Length < gbstr.Length)
                                {
                                }
                                else
                                {
                                    txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
                                }
                            }
                        }

                        // Batch-list mode. The same gbstr filters the in-memory
                        // GlobalDataTable.BatchInfoDt instead of querying the database. Single
                        // quotes are doubled because gbstr is pasted into RowFilter string
                        // literals, where a doubled quote stands for one quote.
                        if (DgvBatch.Visible == true)
                        {
                            gbstr = gbstr + e.KeyChar.ToString().Replace("'", "''");

                            // Backspace undoes the doubling, removes the backspace and the
                            // character before it as in the product branch, then doubles quotes
                            // again, so a quote counts as one character. For example, stored "a''"
                            // plus backspace becomes "a'" and a backspace, three characters, which
                            // is cut to "a".
                            if (e.KeyChar == 8)
                                gbstr = gbstr.Replace("''", "'").Substring(0, Math.Max(gbstr.Replace("''", "'").Length - 2, 0)).Replace("'", "''");

                            DataView dvBatchInfo = new DataView(GlobalDataTable.BatchInfoDt);
                            // Rows must belong to the product id in SysprdL, which is inserted
                            // unquoted, and have an mrp or batch number that starts with gbstr.
                            dvBatchInfo.RowFilter = "sysprd=" + SysprdL + " and (mrp like '" + gbstr + "%' or batchno like '" + gbstr + "%')";

                            // A key that leaves no batch matches is dropped again by cutting the
                            // last character, and the grid keeps its previous rows. For example,
                            // "12" followed by "x" gives "12x", finds no rows, and goes back to
                            // "12".
                            if (dvBatchInfo.Count == 0)
                            {
                                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0)).Replace("'", "''");
                            }
                            else
                            {
                                // On a match, the filtered view is bound to DgvBatch, the batch
                                // table is shown and its columns sized, and the box echoes gbstr.
                                SelRowIndex = 0;
                                DgvBatch.DataSource = dvBatchInfo;

                                showPrdTableBatch(DGV_Prd, DgvBatch, PanelPrd);

                                SetClmWidthBatch();

                                txt_prdName.Text = gbstr;
                            }
                            e.Handled = true;


                            // All of gbstr is selected and the shared row index reset, whether or
                            // not the key matched.
                            txt_prdName.SelectionLength = gbstr.Length;
                            GlobalClass.SetRowIndex = 0;
                            dvBatchInfo.RowFilter = "Product like '" + gbstr + "%' or PrdCode like '" + gbstr + "%'";
                        }
                    }
                    // Enter is checked outside the non-Enter block above, so it runs even when
                    // BatchFilter is set.
                    if (e.KeyChar == 13)
                    {

                        // Before Enter is routed, gbstr is reloaded from the trimmed box text with
                        // quotes doubled.
                        gbstr = txt_prdName.Text.Trim().Replace("'", "''");

                        // With only the batch list open, Enter loads the batch held in
                        // batchidGlobal into the line through GetDataFromBatchInfo, closes both
                        // lists, re-enables DGV_Purchase and focuses it. With the product panel
                        // open, Enter is passed to DGV_Prd_KeyPress as if it were pressed in the
                        // product grid.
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
                            DGV_Prd_KeyPress(sender, e);
                        }
                    }
                }
            }
            else
            {
                // Code-search mode ignores every key but Enter. The box fills normally, and the
                // full text is then looked up as a code.
                if (e.KeyChar == 13)
                {

                    Sda = new SqlDataAdapter();
                    DataTable dtBarCode = new DataTable();

                    // Finds one batch of this branch and accounting year whose prdbarcd or barcode
                    // equals the trimmed text exactly. It is joined to its stockinfo row for name,
                    // pack, unit and stock group.
                    Sda = new SqlDataAdapter("select top 1 prdname,prdpack,stockinfo.unitid,batchinfo.sysprd,batchid,batchinfo.prdbarcd,stockinfo.stkgrpid  from Batchinfo,stockinfo where stockinfo.sysprd = batchinfo.sysprd and batchinfo.brnid=@brnid and acyear=@acyear and (batchinfo.prdbarcd=@code or batchinfo.barcode=@code)", GlobalClassSqlSev.Sqlcon);
                    Sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    Sda.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    Sda.SelectCommand.Parameters.AddWithValue("@code", txt_prdName.Text.Trim());


                    Sda.Fill(dtBarCode);
                    if (dtBarCode.Rows.Count > 0)
                    {
                        // The batch id and product id go into the form fields batchidGlobal and
                        // SysprdL, which other methods read, before SBatch is called with the
                        // product id.
                        batchidGlobal = dtBarCode.Rows[0]["batchid"].ToString();
                        string taxId = "1";
                        // taxId holds the stock group id at first. It is replaced by that group's
                        // ptaxid only when a stkgroup row exists, so with no row the group id
                        // itself lands in ColumnTaxid.
                        taxId = dtBarCode.Rows[0]["stkgrpid"].ToString();
                        SysprdL = dtBarCode.Rows[0]["sysprd"].ToString();
                        SBatch(SysprdL);
                        DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value = dtBarCode.Rows[0]["prdname"].ToString();
                        DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value = dtBarCode.Rows[0]["prdpack"].ToString();
                        DGV_Purchase.CurrentRow.Cells["ColUnit"].Value = dtBarCode.Rows[0]["unitid"].ToString();

                        SqlDataAdapter da = new SqlDataAdapter("Select ptaxid from stkgroup where stkgrpid=@stkgrpid", GlobalClassSqlSev.Sqlcon);
                        da.SelectCommand.Parameters.AddWithValue("@stkgrpid", taxId);

                        DataTable dtTaxId = new DataTable();
                        da.Fill(dtTaxId);

                        if (dtTaxId.Rows.Count > 0)
                        {
                            taxId = dtTaxId.Rows[0]["ptaxid"].ToString();
                        }

                        DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = taxId;

                        // Batch details for the found batch id. Stock columns are rounded to as
                        // many decimals as GlobalClass.QntyDecPp has characters, so a
                        // three-character value gives round(ClStk,3). binvdt is converted with SQL
                        // Server style 103, which is dd/mm/yyyy.
                        string ds = "select Barcode,prdbarcd,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,size,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and batchid =@batchid";

                        Sda = new SqlDataAdapter(ds, GlobalClassSqlSev.Sqlcon);
                        Sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        Sda.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        Sda.SelectCommand.Parameters.AddWithValue("@batchid", batchidGlobal);
                        DataTable dt = new DataTable();



                        Sda.Fill(dt);
                        // If the batch row is not found, the price cells keep their prior values,
                        // but the lists still close and focus still moves to the quantity cell
                        // below.
                        if (dt.Rows.Count > 0)
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = dt.Rows[0]["stkrate"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = dt.Rows[0]["transrate"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = dt.Rows[0]["prate"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = dt.Rows[0]["rate1"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = dt.Rows[0]["rate2"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = dt.Rows[0]["batchno"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = dt.Rows[0]["mrp"].ToString();
                            // Purchase discount is copied only into an empty or "0" cell, so a
                            // discount already on the line is kept.
                            if (DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value == null || DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value.ToString() == "0")
                            {
                                DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = dt.Rows[0]["purdis"].ToString();
                            }
                            DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = dt.Rows[0]["retrate"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = dt.Rows[0]["batchid"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = dt.Rows[0]["SDisc"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = dt.Rows[0]["expmnth"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = dt.Rows[0]["size"].ToString();
                            DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = dt.Rows[0]["prdbarcd"].ToString();
                            // The line type follows GlobalStypeString. "Purchase" writes 6 with a
                            // white row, "Purchase Return" writes 4 with a light red row
                            // (255,192,192), and "Replacement" writes 9 with light green. Any
                            // other value leaves ColSType and the row colour as they were.
                            if (GlobalStypeString == "Purchase" || GlobalStypeString == "Purchase Return")
                            {
                                if (GlobalStypeString == "Purchase")
                                {
                                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "6";
                                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                                }
                                else
                                {
                                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
                                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
                                }
                            }
                            else if (GlobalStypeString == "Replacement")
                            {
                                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "9";
                                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                            }
                        }
                        // Closing both lists and moving the current cell to ColumnQnty leaves the
                        // user on the quantity of the line just filled.
                        DGV_Purchase.Enabled = true;
                        PanelPrd.Visible = false;
                        DgvBatch.Visible = false;
                        DGV_Purchase.Focus();
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];

                    }

                    else
                    {
                        // No batch matches the code. It is kept in NewScanPrdcode and
                        // NewProductInfo runs; if NewScanPrdcode is still non-empty afterwards, it
                        // is placed in txtUBarcode before focus moves to txtPrd.
                        NewScanPrdcode = txt_prdName.Text.Trim();
                        NewProductInfo();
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
