/*
 * Handles the Enter key on the challan entry form as a small state machine driven by focpos and
 * bartf. With focpos 0 it looks up stock batches, either from the typed barcode (bartf 0) or from
 * the product id passed in (bartf 1), using SQL text chosen by the stock, decimal-quantity, tax
 * and company settings in GlobalClass. A single match is added to DGV_Sale at once, while several
 * matches are bound to DGV_Batch for the user to pick. With focpos 1, Fillgrd runs, the current
 * sale row is checked for expiry and a cell is opened for editing. Paths that do not return end by
 * moving focus and resetting RowIndex, and the method shares x, SrchRows, flgTax, DtFilterBatchs
 * and DvFilterBatchs with the handlers it calls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Web.Script.Serialization;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using DevComponents.Editors;
using System.Security.Cryptography;
using System.Security;

namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        #region Functions

        private void Enterfnc(string sysprd)
        {
            DataTable dtBchSearch = new DataTable();
            // The adapter built here has no select command; each query branch below replaces it
            // with one that carries the chosen SQL text and the shared connection
            // GlobalClassSqlSev.Sqlcon.
            System.Data.SqlClient.SqlDataAdapter dtAdp = new System.Data.SqlClient.SqlDataAdapter();

            // focpos 0 is the search stage; the barcode path sets it to 1 when it shows the batch
            // list, so the next Enter takes the picking branch further down.
            if (focpos == 0)
            {
                // bartf 0 searches by the text in the barcode box, and bartf 1 by the product in
                // sysprd; any other value skips the search and goes straight to the focus handling
                // at the end.
                if (bartf == 0)//bartf=0--sysprd
                {
                    // The batches the scanned code names, read in full: the look-up as it was typed kept their codes alone.
                    DvFilterBatchs = new DataView(DtFilterBatchs = GlobalClass.ScannedBatches(txtBarcdPrd.Text.Trim()));
                    // Prefix match against either barcode column.
                    DvFilterBatchs.RowFilter = "barcode like '" + txtBarcdPrd.Text.Trim().Replace("'", "''") + "%' or prdbarcd like '" + txtBarcdPrd.Text.Trim().Replace("'", "''") + "%'";
                    // More than one batch matches the prefix, so the user chooses: the filtered
                    // view is bound to the batch grid and focpos moves to 1, so the next Enter
                    // runs the picking branch. Returning here skips the focus reset at the end of
                    // the method.
                    if (DvFilterBatchs.Count > 1)
                    {
                        DGV_Batch.DataSource = DvFilterBatchs;
                        batchshow();
                        focpos = 1;
                        txtBatch.Focus();
                        return;
                    }
                    else
                    {
                        // Only zero or one row reaches this loop. With zero rows the body never
                        // runs and control falls to the focus handling at the end, with no message
                        // shown.
                        foreach (DataRowView oldRows in DvFilterBatchs)
                        {
                            Boolean flg = false;
                            // When EachScanEachRow is set, ChkBatchId is not called and flg stays
                            // false, so a row is added for every scan as long as SrchRows is true.
                            if (!GlobalClass.EachScanEachRow)
                            {
                                flg = ChkBatchId(oldRows["batchid"].ToString());
                            }
                            
                            // A true result from ChkBatchId stops a new row from being added for
                            // this batch, but focus() below still runs.
                            if (!flg)
                            {
                                if (SrchRows)
                                {
                                    // Adds one empty row and makes its first cell current, so the
                                    // new row becomes CurrentRow for the calls that follow.
                                    // Example: with 3 rows the add gives 4, the current cell moves
                                    // to row index 3 and x becomes 3.
                                    DGV_Sale.Rows.Add(1);
                                    DGV_Sale.CurrentCell = DGV_Sale.Rows[((DGV_Sale.Rows.Count - 1)) - 0].Cells["ColSlNo"];
                                    x = (DGV_Sale.Rows.Count) - 1;
                                    // GetDataFromBatchInfo fills row x from the batch id, so x
                                    // must already hold the new row's index before the call.
                                    GetDataFromBatchInfo(oldRows["batchid"].ToString(), x);
                                    // flgTax is 1 only while TaxCalculation and Refresh1 run for
                                    // the new row and is set back to 0 straight after, so code
                                    // reading it at any other time sees 0.
                                    flgTax = 1;
                                    TaxCalculation(x);
                                    Refresh1();
                                    flgTax = 0;
                                    // x now points one past the new row; in the example above it
                                    // moves from 3 to 4.
                                    x = x + 1;
                                }
                            }
                            // focus() runs once for each row looped, whether or not a row was
                            // added.
                            focus();

                        }
                    }
                }
                else if (bartf == 1)
                {
                    // For stypeG 8 every batch of the product in the year is loaded, with no clstk
                    // > 0 test and no SrchRows check, and these texts do not return bt.size.
                    if (stypeG == 8)
                    {
                        // Without decimal quantities, clstk goes through dbo.q2l with the product
                        // unit and cldfstk through dbo.q2l with 1, both with 3 as the last
                        // argument; with decimal quantities the raw columns come back under the
                        // same names, so later code reads clstk and cldfstk either way.
                        if (!GlobalClass.PosQntyDecial)
                        {
                            // With several companies active the text has no bt.brnid test, so
                            // batches from every branch for the year are listed; otherwise only
                            // batches of GlobalBrID are read.
                            if (GlobalClass.ActiveMultiCompany)
                            {
                                // CONVERT style 103 turns the bill date into dd/mm/yyyy text named
                                // BillDate, and rows arrive in bill date order, oldest first,
                                // unless they are re-sorted by stock below.
                                dtAdp = new System.Data.SqlClient.SqlDataAdapter("select CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                            }
                            else
                            {
                                dtAdp = new System.Data.SqlClient.SqlDataAdapter("select CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid and acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                            }
                        }
                        else
                        {
                            // With decimal quantities on, clstk and cldfstk are read straight from
                            // the batch table without conversion.
                            if (GlobalClass.ActiveMultiCompany)
                            {
                                dtAdp = new System.Data.SqlClient.SqlDataAdapter("select CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                            }
                            else
                            {
                                dtAdp = new System.Data.SqlClient.SqlDataAdapter("select CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid and acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                            }
                        }
                        // All three parameters are added whichever text was chosen, including
                        // texts that have no @brnid. The empty-string prefix turns the year and
                        // branch into strings, and ?? keeps a null sysprd from reaching
                        // AddWithValue as a null value.
                        dtAdp.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                        dtAdp.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                        dtAdp.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
                        // A fresh table replaces the shared one before Fill, so rows from an
                        // earlier search never mix with this result.
                        DtFilterBatchs = new DataTable();
                        // Fill opens the shared connection itself when it is closed and closes it
                        // again afterwards.
                        dtAdp.Fill(DtFilterBatchs);
                        DvFilterBatchs = new DataView(DtFilterBatchs);
                        
                    }
                    else
                    {
                        // For sale types other than 8 a query runs only while SrchRows is true;
                        // when it is false, the checks below work on whatever DtFilterBatchs an
                        // earlier call left.
                        if (SrchRows)
                        {
                            // When negative stock is not allowed, every text in this branch adds
                            // bt.clstk > 0, so batches at zero or below never reach the list.
                            if (!GlobalClass.AllowNegStk)
                            {
                                if (!GlobalClass.PosQntyDecial)
                                {

                                    // TaxesOn decides how StkGroup is joined: with 1 the group
                                    // comes from stockInfo.stkgrpid, with 2 from the batch's own
                                    // bt.stkgrpid.
                                    if (GlobalClass.TaxesOn == 1)
                                    {
                                        if (GlobalClass.ActiveMultiCompany)
                                        {
                                            dtAdp = new System.Data.SqlClient.SqlDataAdapter("select CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.clstk > 0 order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                        else
                                        {
                                            dtAdp = new System.Data.SqlClient.SqlDataAdapter("select CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid and acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.clstk > 0 order by bt.binvdt  ", GlobalClassSqlSev.Sqlcon);
                                        }

                                    }
                                    else if (GlobalClass.TaxesOn == 2)
                                    {
                                        if (GlobalClass.ActiveMultiCompany)
                                        {
                                            // This text joins StkGroup on bt.stkgrpid and returns
                                            // that column as stkgrpid, with no separate bstkgrpid
                                            // column.
                                            dtAdp = new System.Data.SqlClient.SqlDataAdapter("select CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,bt.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = bt.stkgrpid and bt.clstk > 0 order by bt.binvdt  ", GlobalClassSqlSev.Sqlcon);
                                        }
                                        else
                                        {
                                            dtAdp = new System.Data.SqlClient.SqlDataAdapter("select CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,bt.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid and acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = bt.stkgrpid and bt.clstk > 0 order by bt.binvdt  ", GlobalClassSqlSev.Sqlcon);
                                        }
                                    }
                                }
                                else
                                {

                                    // With decimal quantities both TaxesOn texts are the same:
                                    // they join through stockInfo.stkgrpid and also return
                                    // bt.stkgrpid as bstkgrpid.
                                    if (GlobalClass.TaxesOn == 1)
                                    {
                                        if (GlobalClass.ActiveMultiCompany)
                                        {
                                            dtAdp = new System.Data.SqlClient.SqlDataAdapter("select CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.clstk > 0 order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                        else
                                        {
                                            dtAdp = new System.Data.SqlClient.SqlDataAdapter("select CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid and acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.clstk > 0 order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                    }
                                    else if (GlobalClass.TaxesOn == 2)
                                    {
                                        if (GlobalClass.ActiveMultiCompany)
                                        {
                                            dtAdp = new System.Data.SqlClient.SqlDataAdapter("select CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.clstk > 0 order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                        else
                                        {
                                            dtAdp = new System.Data.SqlClient.SqlDataAdapter("select CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid and acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.clstk > 0 order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                    }
                                }
                                dtAdp.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                                dtAdp.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                                dtAdp.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
                                DtFilterBatchs = new DataTable();
                                dtAdp.Fill(DtFilterBatchs);
                                DvFilterBatchs = new DataView(DtFilterBatchs);
                            }
                            else if (GlobalClass.AllowNegStk)
                            {
                                if (!GlobalClass.PosQntyDecial)
                                {
                                    if (GlobalClass.TaxesOn == 1)
                                    {
                                        if (GlobalClass.ActiveMultiCompany)
                                        {
                                            dtAdp = new System.Data.SqlClient.SqlDataAdapter("select CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                        else
                                        {
                                            dtAdp = new System.Data.SqlClient.SqlDataAdapter("select CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid and acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }

                                    }
                                    else if (GlobalClass.TaxesOn == 2)
                                    {
                                        if (GlobalClass.ActiveMultiCompany)
                                        {
                                            dtAdp = new System.Data.SqlClient.SqlDataAdapter("select CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,bt.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = bt.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                        else
                                        {
                                            dtAdp = new System.Data.SqlClient.SqlDataAdapter("select CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,bt.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid and acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = bt.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                    }
                                }
                                else
                                {
                                    // With decimal quantities and negative stock allowed, TaxesOn
                                    // is not read: the group always comes through
                                    // stockInfo.stkgrpid.
                                    if (GlobalClass.ActiveMultiCompany)
                                    {
                                        dtAdp = new System.Data.SqlClient.SqlDataAdapter("select CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                    }
                                    else
                                    {
                                        dtAdp = new System.Data.SqlClient.SqlDataAdapter("select CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid and acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                    }
                                }
                                dtAdp.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                                dtAdp.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                                dtAdp.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
                                // Only this path stores the final SQL text in
                                // GlobalClass.GlobalQry; the parameter values are bound separately
                                // and are not part of that text.
                                GlobalClass.GlobalQry = dtAdp.SelectCommand.CommandText.ToString();
                                DtFilterBatchs = new DataTable();
                                dtAdp.Fill(DtFilterBatchs);
                                DvFilterBatchs = new DataView(DtFilterBatchs);
                            }
                        }
                    }
                    // The view is rebuilt on the current table, which drops any RowFilter or Sort
                    // set on the earlier view.
                    if (DtFilterBatchs.Rows.Count > 0)
                    {
                        DvFilterBatchs = new DataView(DtFilterBatchs);
                        // The loop only checks that a clstk column exists before sorting on it,
                        // because DataView.Sort throws on an unknown column; with SaleOrderByClstk
                        // set the view then lists the largest closing stock first.
                        foreach (DataColumn dt in DtFilterBatchs.Columns)
                        {
                            if (dt.ColumnName == "clstk")
                                if (GlobalClass.SaleOrderByClstk)
                                {
                                    DvFilterBatchs.Sort = "clstk desc";
                                    break;
                                }
                        }
                    }
                    // An empty result is reported only for stypeG 1. For other types with no rows,
                    // the loop below does nothing and the method ends at the focus handling.
                    if (DvFilterBatchs.Count == 0)
                    {
                        if (stypeG == 1)
                        {
                            // SrchRows stays false after this return, which on a later Enter for a
                            // type other than 8 skips both the query and the row adding in this
                            // method.
                            SrchRows = false;
                            MessageBox.Show("Not found", "Message");
                            txtBarcdPrd.Text = "";
                            txtBarcdPrd.Focus();
                            // The search panel is reopened and gbstr and BarSearch reset, so the
                            // next scan starts from an empty search.
                            expandablePanel1.Expanded = true;
                            gbstr = "";
                            BarSearch = 0;
                            return;
                        }
                    }
                    // Several batches: the grid is unbound first, the sort is set on the view and
                    // the view is bound again. focpos is left as it is on this path.
                    if (DvFilterBatchs.Count > 1)
                    {
                        DGV_Batch.DataSource = null;
                        foreach (DataColumn dt in DtFilterBatchs.Columns)
                        {
                            if (dt.ColumnName == "clstk")
                                if (GlobalClass.SaleOrderByClstk)
                                {
                                    DvFilterBatchs.Sort = "clstk desc";
                                    break;
                                }
                        }
                        // batchshow runs after the view is bound, and the batch box then takes
                        // focus for the pick.
                        DGV_Batch.DataSource = DvFilterBatchs;
                        batchshow();
                        txtBatch.Focus();
                        return;
                    }
                    // At most one row reaches this loop, since larger results have already
                    // returned above.
                    foreach (DataRowView oldRows in DvFilterBatchs)
                    {
                        Boolean flg = false;
                        // Here ChkBatchId runs only when each scan does not need its own row and
                        // SrchRows is true; otherwise flg stays false.
                        if (!GlobalClass.EachScanEachRow)
                        {
                            if (SrchRows)
                            {
                                flg = ChkBatchId(oldRows["batchid"].ToString());
                            }
                        }
                        if (!flg)
                        {
                            if (SrchRows)
                            {
                                // Same add-row steps as the barcode path; setting the cell on the
                                // new row makes it CurrentRow, which the quantity lines below rely
                                // on.
                                DGV_Sale.Rows.Add(1);
                                DGV_Sale.CurrentCell = DGV_Sale.Rows[((DGV_Sale.Rows.Count - 1)) - 0].Cells["ColSlNo"];
                                x = (DGV_Sale.Rows.Count) - 1;
                                GetDataFromBatchInfo(oldRows["batchid"].ToString(), x);
                                // Without quick scan, the new row's quantity cell is opened for
                                // typing and the method returns at once, so Refresh1 does not run
                                // and focus stays in the grid.
                                if (!GlobalClass.QuickBarcodeScan)
                                {
                                    DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColQnty"];
                                    // The cell is made writable first because BeginEdit returns
                                    // false on a read-only cell.
                                    DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                                    DGV_Sale.BeginEdit(true);
                                    return;
                                    
                                }
                                else
                                {
                                    // On the quick scan path only Refresh1 runs between the flgTax
                                    // changes; TaxCalculation is not called here, unlike on the
                                    // barcode path.
                                    flgTax = 1;
                                    Refresh1();
                                    flgTax = 0;
                                    x = x + 1;
                                }
                            }
                        }
                        // focus() runs for each looped row, also when flg kept the row from being
                        // added.
                        focus();
                    }
                }
            }
            else if (focpos == 1)
            {
                // The batch panel is hidden and Fillgrd runs before any sale row is read, so the
                // checks below see the grid as Fillgrd leaves it.
                panelBat.Visible = false;
                Fillgrd();
                focus();
                DGV_Sale.Focus();
                if (DGV_Sale.Rows.Count > 0)
                {
                    // CheckExpiry gets the current sale row's index; a false result zeroes that
                    // row's quantity as the text "0" and sends the user back to scanning without
                    // opening any cell.
                    bool expvalid = CheckExpiry(DGV_Sale.CurrentRow.Index);
                    if (!expvalid)
                    {
                        DGV_Sale.CurrentRow.Cells["ColQnty"].Value = "0";
                        txtBarcdPrd.Text = "";
                        txtBarcdPrd.Focus();
                        return;
                    }

                    txtBarcdPrd.Text = "";
                    // With multi-rate on, editing starts at the rate cell, otherwise at the
                    // quantity cell; in both cases the cell is made writable before BeginEdit.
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
                    // Returning keeps focus in the grid; the reset at the end would otherwise move
                    // it to the barcode box.
                    return;
                }
                else
                {
                    // With an empty sale grid the search panel is reopened and focpos goes back to
                    // 0, so the next Enter searches again.
                    expandablePanel1.Expanded = true;
                    focpos = 0;
                }
            }
            // Every path that did not return ends here: focus goes to txtMrk when it is shown,
            // otherwise the barcode search state is cleared and the box refocused.
            if (txtMrk.Visible)
            {
                txtMrk.Focus();
            }
            if (txtMrk.Visible == false)
            {
                // gbstr and BarSearch are reset together with the barcode text, in the same way as
                // the not-found path above.
                gbstr = "";
                BarSearch = 0;
                txtBarcdPrd.Text = "";
                txtBarcdPrd.Focus();
            }
            // RowIndex is reset on every path that reaches the end of the method, and left
            // unchanged by the early returns.
            RowIndex = 0;


        }
        #endregion
    }
}
