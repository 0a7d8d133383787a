/*
 * Turns the code in txtBarcdPrd, or the product id in sysprd, into stock batch rows, then either
 * adds them to DGV_Sale or lists them in DGV_Batch so the user can pick one. Enterfnc is called
 * again for each Enter, and form fields carry the state between calls. focpos 0 runs a search and
 * focpos 1 commits a pick through Fillgrd. bartf chooses between a text match on batches already
 * loaded and a SQL query by product, and stypeG 1 or 8 decides what happens when nothing matches.
 * Each query branch builds its own adapter, calls AddBatchParams, then fills the DtFilterBatchs
 * and DvFilterBatchs fields, which later steps sort, bind or walk.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Excel = Microsoft.Office.Interop.Excel;
using EXCEL = Microsoft.Office.Interop.Excel;




namespace Fenlevio.Entry
{
    public partial class PhPosBarcode : Form
    {
        private void AddBatchParams(SqlDataAdapter adapter, string sysprd)
        {
            // Enterfnc starts from a parameterless SqlDataAdapter whose SelectCommand is null;
            // when no branch replaced it there is nothing to add to, so the method returns without
            // binding anything.
            if (adapter.SelectCommand == null)
            {
                return;
            }
            SqlParameterCollection prms = adapter.SelectCommand.Parameters;
            prms.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            prms.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
            prms.AddWithValue("@sysprd", "" + sysprd);
            // @barcode takes the gbstr field, not the text in txtBarcdPrd; only the two return
            // fallback queries compare against it.
            prms.AddWithValue("@barcode", "" + gbstr);
        }

        /// <summary>
        /// On the focpos 0 path with bartf 1, sysprd filters BT.sysprd in every query; with bartf 0
        /// the match comes from the typed text, and sysprd is bound but only the second return
        /// fallback query names it.
        /// </summary>
        private void Enterfnc(string sysprd)
        {

            DataTable Dtexp = new DataTable();
            // The default adapter has no SelectCommand; each query branch below replaces it before
            // AddBatchParams and Fill are called on it.
            SqlDataAdapter cmd = new SqlDataAdapter();
            DataColumn col;
            // focpos 0 means a scan is being resolved; focpos 1 means the batch grid was shown and
            // this Enter confirms the highlighted batch. The multi-match case of the bartf 0 path
            // sets it to 1, and the focpos 1 branch puts it back to 0 only when the sale grid has
            // no rows.
            if (focpos == 0)
            {
                // bartf 0 matches the typed code against batches with a DataView RowFilter; bartf
                // 1 queries Batchinfo by product id. Any other bartf value skips both and goes
                // straight to the tail.
                if (bartf == 0)
                {
                    // The batches the scanned code names, read in full: the look-up as it was typed kept their codes alone.
                    DvFilterBatchs = new DataView(DtFilterBatchs = GlobalClass.ScannedBatches(txtBarcdPrd.Text.Trim()));
                    // Quotes are doubled and wildcards bracketed because the text is placed inside
                    // a quoted RowFilter LIKE literal.
                    string filterText = GlobalClass.EscapeFilterValue(txtBarcdPrd.Text.Trim());
                    // Return sales (stypeG 8) and the AllowNegStk setting see every matching
                    // batch; otherwise batches whose clstk is zero or less are filtered out.
                    if (GlobalClass.AllowNegStk == true || stypeG == 8)
                    {
                        // The trailing % makes this a prefix match on either code column: for
                        // typed text 8901 the filter reads barcode like '8901%' or prdbarcd like
                        // '8901%', so a batch whose barcode starts with 8901 matches.
                        DvFilterBatchs.RowFilter = "barcode like '" + filterText + "%' or prdbarcd like '" + filterText + "%'";
                    }
                    else
                    {
                        // The parentheses keep the OR together so the stock test applies to both
                        // code matches; without them, AND binds tighter and a prdbarcd match would
                        // pass with no stock.
                        DvFilterBatchs.RowFilter = "(barcode like '" + filterText + "%' or prdbarcd like '" + filterText + "%') and clstk > 0 ";
                    }
                    // When several batches match, the user picks one in DGV_Batch, and focpos 1
                    // makes the next Enter take the confirm branch instead of searching again.
                    if (DvFilterBatchs.Count > 1)
                    {
                        // The grid is bound to the filtered view itself, so it shows only the rows
                        // the RowFilter kept.
                        DGV_Batch.DataSource = DvFilterBatchs;
                        batchshow();
                        focpos = 1;
                        txtBatch.Focus();
                        return;
                    }
                    else if (DvFilterBatchs.Count == 0)
                    {
                        // For a normal sale with no match the search panel closes and the box is
                        // cleared; the return skips the tail, so gbstr and BarSearch keep their
                        // values.
                        if (stypeG == 1)
                        {
                            MessageBox.Show("Stock Not Found", "Message");
                            panelPrdSrch.Visible = false;
                            txtBarcdPrd.Text = "";
                            txtBarcdPrd.Focus();
                            return;
                        }
                        else if (stypeG == 8)
                        {
                            // For a return with no match among the loaded batches,
                            // PrevYearReturnBarcode gets the scan first, then Batchinfo for the
                            // current branch and year is searched for an exact barcode with no
                            // stock filter and no product test.
                            PrevYearReturnBarcode(gbstr);
                            // bt.barcode is compared with @barcode, which AddBatchParams fills
                            // from gbstr, not from the trimmed box text used in the filter above.
                            cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid"
                                + " and acyear =@acyear"
                                + " and  stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.barcode=@barcode", GlobalClassSqlSev.Sqlcon);

                            // The text is stored in GlobalClass.GlobalQry before parameters are
                            // bound, so it holds the @ names and not their values.
                            GlobalClass.GlobalQry = cmd.SelectCommand.CommandText.ToString();
                            AddBatchParams(cmd, sysprd);
                            DtFilterBatchs = new DataTable();
                            cmd.Fill(DtFilterBatchs);
                            DvFilterBatchs = new DataView(DtFilterBatchs);
                            // Each batch found becomes its own sale row; if the query finds none,
                            // the loop body never runs and the method moves on to the tail.
                            foreach (DataRowView drv in DvFilterBatchs)
                            {
                                bool rstr = false;
                                // With EachScanEachRow off, ChkBatchId is asked about the batch
                                // first, and a true answer stops a new row being added for it;
                                // with it on, rstr stays false and every scan gets a fresh row.
                                if (GlobalClass.EachScanEachRow == false)
                                {
                                    rstr = ChkBatchId(drv["batchid"].ToString());
                                }
                                // SrchRows must also be true; the bartf 1 not-found path sets it
                                // false.
                                if (rstr == false && SrchRows)
                                {
                                    DGV_Sale.Rows.Add(1);
                                    // The new last row is made current before
                                    // GetDataFromBatchInfo, and x keeps its index for the fill and
                                    // tax calls on that row.
                                    DGV_Sale.CurrentCell = DGV_Sale.Rows[DGV_Sale.Rows.Count - 1].Cells["ColSlNo"];
                                    x = DGV_Sale.Rows.Count - 1;
                                    GetDataFromBatchInfo(drv["batchid"].ToString(), x);
                                    // flgTax is 1 only while TaxCalculation and Refresh1 run for
                                    // this row and is put back to 0 straight after them.
                                    flgTax = 1;
                                    TaxCalculation(x);
                                    Refresh1();
                                    flgTax = 0;
                                    // x moves past the row just added; the next pass recomputes x
                                    // from the row count anyway.
                                    x++;
                                }

                                // focus() runs for every batch in the view, whether or not a row
                                // was added for it.
                                focus();
                            }
                        }
                    }
                    else
                    {
                        // Exactly one batch matched, so it is added at once, by the same steps as
                        // the return fallback, without opening the batch grid.
                        foreach (DataRowView drv in DvFilterBatchs)
                        {
                            bool rstr = false;
                            if (GlobalClass.EachScanEachRow == false)
                            {
                                rstr = ChkBatchId(drv["batchid"].ToString());
                            }
                            if (rstr == false && SrchRows)
                            {
                                DGV_Sale.Rows.Add(1);
                                DGV_Sale.CurrentCell = DGV_Sale.Rows[DGV_Sale.Rows.Count - 1].Cells["ColSlNo"];
                                x = DGV_Sale.Rows.Count - 1;
                                GetDataFromBatchInfo(drv["batchid"].ToString(), x);
                                flgTax = 1;
                                TaxCalculation(x);
                                Refresh1();
                                flgTax = 0;
                                x++;
                            }

                            focus();
                        }
                        // HidenShortExp runs after the single-match row only when
                        // ShowHidenShortExpInPos is set; the return fallback and the multi-match
                        // path here don't call it.
                        if (GlobalClass.ShowHidenShortExpInPos)
                        {
                            HidenShortExp();
                        }
                    }

                }
                else if (bartf == 1)
                {
                    // Returns query every batch of the product whatever its stock: none of these
                    // four queries tests clstk, and all are ordered by bt.binvdt.
                    if (stypeG == 8)
                    {
                        // With PosQntyDecial false, clstk goes through dbo.q2l with the product's
                        // unitid and cldfstk with 1; with it true, both columns come back as
                        // stored. The result columns keep the names clstk and cldfstk either way,
                        // so the code below reads them by the same names.
                        if (GlobalClass.PosQntyDecial == false)
                        {
                            // ActiveMultiCompany true drops the bt.brnid test, so batches from
                            // every branch for the year and product come back; @brnid is still
                            // bound but not used.
                            if (GlobalClass.ActiveMultiCompany == true)
                            {
                                cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear"
                                    + " and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                            }
                            else
                            {
                                cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid"
                                    + " and acyear =@acyear and BT.sysprd  = @sysprd"
                                    + " and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                            }
                        }
                        else
                        {
                            if (GlobalClass.ActiveMultiCompany == true)
                            {
                                cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear"
                                    + " and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                            }
                            else
                            {
                                cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid"
                                    + " and acyear =@acyear"
                                    + " and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                            }
                        }
                        // The return query's rows replace DtFilterBatchs and DvFilterBatchs before
                        // the shared sorting and selection steps below.
                        AddBatchParams(cmd, sysprd);
                        DtFilterBatchs = new DataTable();
                        cmd.Fill(DtFilterBatchs);
                        DvFilterBatchs = new DataView(DtFilterBatchs);

                    }
                    else
                    {
                        // For other sale types the product is queried only while SrchRows is true;
                        // when it is false no query runs, and the steps below see whatever
                        // DtFilterBatchs held from an earlier call.
                        if (SrchRows)
                        {
                            // With AllowNegStk false, every query in this branch adds bt.clstk >
                            // 0, so only batches with stock are offered.
                            if (GlobalClass.AllowNegStk == false)
                            {
                                string str1 = gbstr;
                                if (GlobalClass.PosQntyDecial == false)
                                {
                                    // TaxesOn picks how StkGroup is joined: 1 goes through
                                    // stockInfo.stkgrpid, and 2 goes through the batch's own
                                    // bt.stkgrpid and returns that id as stkgrpid.
                                    if (GlobalClass.TaxesOn == 1)
                                    {
                                        if (GlobalClass.ActiveMultiCompany == true)
                                        {
                                            // The multi-company form has no bt.brnid test, so
                                            // stock held in any branch qualifies.
                                            cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear"
                                                + " and BT.sysprd  = @sysprd" +
                                                " and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.clstk > 0 order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                        else
                                        {
                                            cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid"
                                                + " and acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.clstk > 0 order by bt.binvdt  ", GlobalClassSqlSev.Sqlcon);
                                        }
                                    }
                                    else if (GlobalClass.TaxesOn == 2)
                                    {
                                        if (GlobalClass.ActiveMultiCompany == true)
                                        {
                                            // In the TaxesOn 2 multi-company case,
                                            // UniquePurchaseBatch true adds binvdt <=getdate(), so
                                            // a batch whose bill date is later than the server's
                                            // current time is left out; false has no such test.
                                            if (GlobalClass.UniquePurchaseBatch == false)
                                            {
                                                cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,bt.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear"
                                                    + " and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = bt.stkgrpid and bt.clstk > 0 order by bt.binvdt  ", GlobalClassSqlSev.Sqlcon);
                                            }
                                            else if (GlobalClass.UniquePurchaseBatch == true)
                                            {
                                                cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,bt.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear"
                                                    + " and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = bt.stkgrpid and bt.clstk > 0 and binvdt <=getdate() order by bt.binvdt  ", GlobalClassSqlSev.Sqlcon);

                                                // Of the TaxesOn 2 queries with stock required, only
                                                // this one records its text in
                                                // GlobalClass.GlobalQry.
                                                GlobalClass.GlobalQry = cmd.SelectCommand.CommandText;
                                            }
                                        }
                                        else
                                        {
                                            // The single-branch TaxesOn 2 query also tests expiry:
                                            // a batch passes when its expdt is after @invdt or
                                            // equals the fixed date written in the SQL.
                                            cmd = new SqlDataAdapter("select  bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,bt.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid"
                                                + " and acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = bt.stkgrpid and (bt.expdt>@invdt"
                                                + " or bt.expdt='1900-01-01') and bt.clstk > 0 order by bt.binvdt  ", GlobalClassSqlSev.Sqlcon);
                                            // @invdt is the date in txtInvDt, formatted by
                                            // GlobalClass.YYYY_MM_DD and bound as a string; it is
                                            // the only parameter added outside AddBatchParams.
                                            cmd.SelectCommand.Parameters.AddWithValue("@invdt", "" + GlobalClass.YYYY_MM_DD(txtInvDt));
                                        }
                                    }
                                }
                                else
                                {
                                    // With PosQntyDecial true, the stock columns come back as
                                    // stored, and TaxesOn 1 and 2 run the same SQL here. Both join
                                    // StkGroup through stockInfo and also return bt.stkgrpid as
                                    // bstkgrpid.
                                    if (GlobalClass.TaxesOn == 1)
                                    {
                                        if (GlobalClass.ActiveMultiCompany == true)
                                        {
                                            cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear"
                                                + " and BT.sysprd  = " +
                                                "@sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.clstk > 0 order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                        else
                                        {
                                            cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid"
                                                + " and acyear =@acyear"
                                                + " and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.clstk > 0 order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                    }
                                    else if (GlobalClass.TaxesOn == 2)
                                    {
                                        if (GlobalClass.ActiveMultiCompany == true)
                                        {
                                            cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear"
                                                + " and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.clstk > 0 order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                        else
                                        {
                                            cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid"
                                                + " and acyear =@acyear"
                                                + " and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.clstk > 0 order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                    }
                                }
                                // Parameters are bound once after the branch, so each SQL text
                                // above can use any of the four names.
                                AddBatchParams(cmd, sysprd);
                                DtFilterBatchs = new DataTable();
                                cmd.Fill(DtFilterBatchs);
                                DvFilterBatchs = new DataView(DtFilterBatchs);
                            }
                            else if (GlobalClass.AllowNegStk == true)
                            {
                                // AllowNegStk true uses the same query shapes as above without
                                // bt.clstk > 0, so batches with zero or negative stock are offered
                                // too.
                                if (GlobalClass.PosQntyDecial == false)
                                {
                                    if (GlobalClass.TaxesOn == 1)
                                    {
                                        if (GlobalClass.ActiveMultiCompany == true)
                                        {
                                            cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear"
                                                + " and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                        else
                                        {
                                            cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid"
                                                + " and acyear =@acyear"
                                                + " and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                    }
                                    else if (GlobalClass.TaxesOn == 2)
                                    {
                                        // As in the stock-only branch, TaxesOn 2 joins StkGroup on
                                        // the batch's own bt.stkgrpid rather than the product's.
                                        if (GlobalClass.ActiveMultiCompany == true)
                                        {
                                            cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,bt.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear"
                                                + " and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = bt.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                        else
                                        {
                                            cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,bt.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid"
                                                + " and acyear =@acyear"
                                                + " and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = bt.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                    }
                                }
                                else
                                {
                                    // With PosQntyDecial true, the multi-company query has no
                                    // order by while the single-branch one orders by bt.binvdt;
                                    // the view sort below sets the order whenever rows come back.
                                    if (GlobalClass.ActiveMultiCompany == true)
                                    {
                                        cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear"
                                            + " and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid", GlobalClassSqlSev.Sqlcon);
                                    }
                                    else
                                    {
                                        cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid"
                                            + " and acyear =@acyear"
                                            + " and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                    }

                                }
                                // Only the AllowNegStk true forms record their text in
                                // GlobalClass.GlobalQry at this point.
                                GlobalClass.GlobalQry = cmd.SelectCommand.CommandText.ToString();
                                AddBatchParams(cmd, sysprd);
                                DtFilterBatchs = new DataTable();
                                cmd.Fill(DtFilterBatchs);
                                DvFilterBatchs = new DataView(DtFilterBatchs);
                            }

                        }

                    }
                    // Sorts the fetched batches in the view. The column loop only checks that a
                    // clstk column exists, and every query above returns one. One of the four
                    // cases always applies, because with SaleOrderByClstk false the third test
                    // reduces to SaleOrderByExpDateAsc being false. With Clstk false, MrpAsc false
                    // and ExpDateAsc true the sort is expdt asc; with Clstk true it is clstk desc
                    // whatever the other flags say.
                    if (DtFilterBatchs.Rows.Count > 0)
                    {


                        // A new view drops any RowFilter or Sort that was set on the previous one.
                        DvFilterBatchs = new DataView(DtFilterBatchs);
                        foreach (DataColumn dr in DtFilterBatchs.Columns)
                        {
                            col = dr;
                            if (col.ColumnName == "clstk")
                            {
                                if (GlobalClass.SaleOrderByClstk)
                                {
                                    DvFilterBatchs.Sort = "clstk desc";
                                    break;
                                }
                                else if (GlobalClass.SaleOrderByMrpAsc)
                                {
                                    DvFilterBatchs.Sort = "Mrp";
                                    break;
                                }
                                else if ((GlobalClass.SaleOrderByClstk == false) && (GlobalClass.SaleOrderByExpDateAsc == false))
                                {
                                    DvFilterBatchs.Sort = "barcode";
                                    break;
                                }
                                else if (GlobalClass.SaleOrderByExpDateAsc)
                                {
                                    DvFilterBatchs.Sort = "expdt asc";
                                    break;
                                }
                            }
                        }

                    }
                    // Nothing came back from the query. For a normal sale the scan state is reset
                    // and SrchRows is set false; while it stays false, later calls with bartf 1
                    // and stypeG other than 8 run no query and add no row.
                    if (DvFilterBatchs.Count == 0)
                    {
                        if (stypeG == 1)
                        {
                            SrchRows = false;
                            MessageBox.Show("Not found", "Message");
                            txtBarcdPrd.Text = "";
                            txtBarcdPrd.Focus();
                            gbstr = "";
                            BarSearch = 0;
                            return;
                        }
                        else if (stypeG == 8)
                        {
                            // Return fallback: PrevYearReturnBarcode gets the scan, then the
                            // current branch and year are searched for this product with
                            // bt.barcode equal to gbstr and no stock filter. The result goes on to
                            // the steps below without passing through the sort above.
                            PrevYearReturnBarcode(gbstr);
                            cmd = new SqlDataAdapter("select bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid"
                            + " and acyear =@acyear"
                            + " and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.barcode=@barcode", GlobalClassSqlSev.Sqlcon);

                            GlobalClass.GlobalQry = cmd.SelectCommand.CommandText.ToString();
                            AddBatchParams(cmd, sysprd);
                            DtFilterBatchs = new DataTable();
                            cmd.Fill(DtFilterBatchs);
                            DvFilterBatchs = new DataView(DtFilterBatchs);
                        }
                    }
                    // Here the expiry flag is checked first, so SaleOrderByExpDateAsc wins over
                    // SaleOrderByClstk and SaleOrderByMrpAsc, unlike the earlier sort where it
                    // came last.
                    if (DvFilterBatchs.Count > 1)
                    {
                        // The grid is unbound before the view's Sort changes, and it is bound
                        // again after the sort is set.
                        DGV_Batch.DataSource = null;
                        if (GlobalClass.SaleOrderByExpDateAsc)
                        {
                            // A bare column name sorts ascending, the same as "expdt asc" above.
                            DvFilterBatchs.Sort = "expdt";
                        }
                        else
                        {
                            // With the expiry flag known false, this loop ends in clstk desc, Mrp
                            // or barcode, in the same order of precedence as the earlier sort.
                            foreach (DataColumn dr in DtFilterBatchs.Columns)
                            {
                                col = dr;
                                if (col.ColumnName == "clstk")
                                {
                                    if (GlobalClass.SaleOrderByClstk)
                                    {
                                        DvFilterBatchs.Sort = "clstk desc";
                                        break;
                                    }
                                    else if (GlobalClass.SaleOrderByMrpAsc)
                                    {
                                        DvFilterBatchs.Sort = "Mrp";
                                        break;
                                    }
                                    else if ((GlobalClass.SaleOrderByClstk == false) && (GlobalClass.SaleOrderByExpDateAsc == false))
                                    {
                                        DvFilterBatchs.Sort = "barcode";
                                        break;
                                    }
                                    else if (GlobalClass.SaleOrderByExpDateAsc)
                                    {
                                        DvFilterBatchs.Sort = "expdt";
                                        break;
                                    }
                                }
                            }
                        }
                        // Binding the sorted view and returning leaves txtBarcdPrd and gbstr as
                        // they are while the user picks.
                        DGV_Batch.DataSource = DvFilterBatchs;
                        batchshow();
                        txtBatch.Focus();
                        return;
                    }
                    else
                    {
                        // Zero or one batch remains: with zero the loop doesn't run and the tail
                        // resets the barcode box.
                        foreach (DataRowView drv in DvFilterBatchs)
                        {
                            bool rstr = false;
                            // ChkBatchId is consulted only when EachScanEachRow is off and
                            // SrchRows is true.
                            if (GlobalClass.EachScanEachRow == false)
                            {
                                if (SrchRows)
                                {
                                    rstr = ChkBatchId(drv["batchid"].ToString());
                                }
                            }
                            if (rstr == false && SrchRows)
                            {
                                DGV_Sale.Rows.Add(1);
                                DGV_Sale.CurrentCell = DGV_Sale.Rows[DGV_Sale.Rows.Count - 1].Cells["ColSlNo"];
                                x = DGV_Sale.Rows.Count - 1;
                                GetDataFromBatchInfo(drv["batchid"].ToString(), x);
                                // Without QuickBarcodeScan, the quantity cell of the new row is
                                // opened for editing and the method returns at once. That skips
                                // focus() and the tail, so the barcode box and gbstr keep the
                                // scan.
                                if (!GlobalClass.QuickBarcodeScan)
                                {
                                    // ColQnty is made writable before BeginEdit, because
                                    // DataGridView won't start an edit on a read-only cell.
                                    DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColQnty"];
                                    DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                                    // BeginEdit(true) selects the cell's existing text, so typing
                                    // replaces it.
                                    DGV_Sale.BeginEdit(true);
                                    return;
                                }
                                else
                                {
                                    // With QuickBarcodeScan the row is finished on the spot.
                                    // Refresh1 runs with flgTax at 1, but TaxCalculation is not
                                    // called on this path.
                                    flgTax = 1;
                                    Refresh1();
                                    flgTax = 0;
                                    x++;
                                }
                            }
                            // focus() runs for each batch in the view, including one ChkBatchId
                            // chose not to add.
                            focus();
                        }
                    }
                }
            }
            else if (focpos == 1)
            {
                // A second Enter after a pick hides the batch panel and calls Fillgrd; the checks
                // below act on DGV_Sale's current row.
                panelBat.Visible = false;
                Fillgrd();
                focus();
                DGV_Sale.Focus();
                // While the sale grid has rows, focpos stays 1 on every exit from this branch;
                // only an empty grid sets it back to 0 and falls through to the tail.
                if (DGV_Sale.Rows.Count > 0)
                {
                    // When CheckExpiry returns false for the current row, its quantity is set to
                    // "0" and focus returns to the barcode box; the return skips the tail, so
                    // gbstr and BarSearch are not reset.
                    bool s1 = CheckExpiry(DGV_Sale.CurrentRow.Index);
                    if (s1 == false)
                    {
                        DGV_Sale.CurrentRow.Cells["ColQnty"].Value = "0";
                        txtBarcdPrd.Text = "";
                        txtBarcdPrd.Focus();
                        return;
                    }
                    txtBarcdPrd.Text = "";
                    // AllowMultiRate opens the rate cell for editing; otherwise the quantity cell
                    // is opened.
                    if (GlobalClass.AllowMultiRate)
                    {
                        DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColRate"];
                        DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                        DGV_Sale.BeginEdit(true);
                    }
                    else
                    {
                        DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColQnty"];
                        DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                        DGV_Sale.BeginEdit(true);
                    }
                    // Returns with a cell in edit mode, skipping the tail; txtBarcdPrd was already
                    // cleared above.
                    return;
                }
                else

                    focpos = 0;
            }

            // The tail is reached from, for example, the single-match paths, the QuickBarcodeScan
            // path and an empty sale grid under focpos 1. If txtMrk is shown it takes focus and
            // the scan state is kept. The two tests are exact opposites, so exactly one of them
            // runs.
            if (txtMrk.Visible)
            {
                txtMrk.Focus();
            }

            if (!txtMrk.Visible)
            {
                // gbstr, BarSearch and the box text are cleared together so the next scan starts
                // from an empty code.
                gbstr = "";
                BarSearch = 0;
                txtBarcdPrd.Text = "";
                txtBarcdPrd.Focus();
            }
            // RowIndex is reset on every call that reaches the tail, whichever branch ran.
            RowIndex = 0;
        }

    }
}
