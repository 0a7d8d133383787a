/*
 * Handles the Enter key in the point-of-sale form's product entry: Enterfnc turns a scanned code
 * or a product id into rows of the sale grid DGV_Sale, or opens the batch picker when several
 * batches match. The form fields focpos and bartf choose the path: focpos 0 looks batches up, by
 * the text in txtBarcdPrd when bartf is 0 or by the sysprd argument when bartf is 1, and focpos 1
 * finishes a pick made in the batch grid. Matching batch rows are kept in DtFilterBatchs and its
 * view DvFilterBatchs, which stay on the form so the batch grid DGV_Batch and the later pick can
 * use them. GlobalClass switches for negative stock, decimal quantities, tax mode, multi-company
 * and sort order choose the SQL text and the batch order. Each added row goes through ChkBatchId
 * and GetDataFromBatchInfo, then, depending on the path and settings, TaxCalculation, Refresh1 and
 * AutoSave. Paths that do not return early end by focusing txtMrk or by clearing the scan state
 * and focusing the barcode box.
 */
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        #region Enter key
        /// <summary>
        /// sysprd is the product id used only when bartf is 1; the bartf 0 path reads txtBarcdPrd
        /// instead. Depending on the path, the method also changes the form fields DtFilterBatchs,
        /// DvFilterBatchs, x, flgTax, focpos, SrchRows, gbstr, BarSearch and RowIndex, and callers
        /// see their new values after it returns.
        /// </summary>
        private void Enterfnc(string sysprd)
        {
            // The adapter starts with no select command. Each query branch below replaces it with
            // one built from a fixed SQL text on GlobalClassSqlSev.Sqlcon. Values are bound as
            // parameters and are not written into the text.
            SqlDataAdapter adapter = new SqlDataAdapter();
            // focpos 0 means a new code or product is being looked up. The several-matches path
            // sets focpos to 1 after it shows the batch grid, so the next Enter confirms the
            // highlighted batch in the branch further down.
            if (this.focpos == 0)
            {
                // bartf 0 reads the batches of the scanned code and filters them by it.
                // bartf 1 queries the database by product id sysprd.
                if (this.bartf == 0)
                {
                    // The batches the scanned code names, read in full: the look-up as it was typed kept their codes alone.
                    this.DvFilterBatchs = new DataView(this.DtFilterBatchs = GlobalClass.ScannedBatches(this.txtBarcdPrd.Text.Trim()));
                    // Outside stypeG 8, and with negative stock off, only batches whose closing
                    // stock clstk is above zero are offered. Under stypeG 8 or with AllowNegStk,
                    // batches at zero or below are listed too.
                    if (!GlobalClass.AllowNegStk && this.stypeG != 8)
                    {
                        // RowFilter is an expression string, so each single quote in the scanned
                        // text is doubled to keep it inside the literal, and the trailing % makes
                        // the test a prefix match. Example: typing 89'0 gives barcode like
                        // '89''0%', which matches barcode or prdbarcd values starting with 89'0.
                        // The parentheses keep the or together before and clstk > 0 is applied.
                        this.DvFilterBatchs.RowFilter = string.Concat(new string[]
                        {
                            "(barcode like '",
                            this.txtBarcdPrd.Text.Trim().Replace("'", "''"),
                            "%' or prdbarcd like '",
                            this.txtBarcdPrd.Text.Trim().Replace("'", "''"),
                            "%') and clstk > 0 "
                        });
                    }
                    else
                    {
                        // The same prefix match on either code column, with no stock condition.
                        this.DvFilterBatchs.RowFilter = string.Concat(new string[]
                        {
                            "barcode like '",
                            this.txtBarcdPrd.Text.Trim().Replace("'", "''"),
                            "%' or prdbarcd like '",
                            this.txtBarcdPrd.Text.Trim().Replace("'", "''"),
                            "%'"
                        });
                    }
                    // When several batches match, the batch grid is bound to the filtered view and
                    // shown. focpos becomes 1 so the next Enter takes the confirm branch, and the
                    // method returns without touching the sale grid.
                    if (this.DvFilterBatchs.Count > 1)
                    {
                        this.DGV_Batch.DataSource = this.DvFilterBatchs;
                        this.batchshow();
                        this.focpos = 1;
                        this.txtBatch.Focus();
                        return;
                    }
                    // No batch matches the scanned text, and the result depends on stypeG. For any
                    // value other than 1 or 8, nothing is added and control falls through to the
                    // focus handling at the end.
                    if (this.DvFilterBatchs.Count == 0)
                    {
                        // stypeG 1 stops here. The search panel is hidden and the barcode box is
                        // cleared and focused for a new scan. The method returns without reaching
                        // the shared tail that resets gbstr and BarSearch.
                        if (this.stypeG == 1)
                        {
                            MessageBox.Show("Stock Not Found", "Message");
                            this.panelPrdSrch.Visible = false;
                            this.txtBarcdPrd.Text = "";
                            this.txtBarcdPrd.Focus();
                            return;
                        }
                        if (this.stypeG == 8)
                        {
                            // For stypeG 8, PrevYearReturnBarcode runs on gbstr first. The batch
                            // table is then read again for the current branch and year, by barcode
                            // exactly equal to gbstr, with no stock condition, so batches at zero
                            // stock come back too. A null gbstr is sent as an empty string.
                            PrevYearReturnBarcode(gbstr);
                            adapter = new SqlDataAdapter("select bt.remarks,stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid and acyear =@acyear and  stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.barcode=@barcode", GlobalClassSqlSev.Sqlcon);
                            adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            adapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                            adapter.SelectCommand.Parameters.AddWithValue("@barcode", gbstr ?? "");
                            // The SQL text is copied to the shared GlobalClass.GlobalQry; this
                            // method never reads it back.
                            GlobalClass.GlobalQry = adapter.SelectCommand.CommandText.ToString();
                            // A fresh table replaces the scanned batches and the view is rebuilt
                            // over it, so the earlier RowFilter no longer applies.
                            this.DtFilterBatchs = new DataTable();
                            adapter.Fill(this.DtFilterBatchs);
                            this.DvFilterBatchs = new DataView(this.DtFilterBatchs);
                            // Every row the exact-barcode query returns is offered to the sale
                            // grid, not just the first.
                            foreach (DataRowView dataRowView in this.DvFilterBatchs)
                            {
                                // With EachScanEachRow off, ChkBatchId is asked about the batch
                                // id, and a true answer skips the new row. With EachScanEachRow
                                // on, the check is skipped and each scan adds its own row.
                                // SrchRows must also be true for any row to be added.
                                bool flag = false;
                                if (!GlobalClass.EachScanEachRow)
                                {
                                    flag = ChkBatchId(dataRowView["batchid"].ToString());
                                }
                                if (!flag && this.SrchRows)
                                {
                                    // One row is appended, the current cell moves to its
                                    // serial-number column, and x holds its index, which
                                    // GetDataFromBatchInfo and TaxCalculation then use. Example:
                                    // if Rows.Count is 4 after the add, x is 3, and it becomes 4
                                    // after the increment below.
                                    this.DGV_Sale.Rows.Add(1);
                                    this.DGV_Sale.CurrentCell = this.DGV_Sale.Rows[this.DGV_Sale.Rows.Count - 1].Cells["ColSlNo"];
                                    this.x = this.DGV_Sale.Rows.Count - 1;
                                    this.GetDataFromBatchInfo(dataRowView["batchid"].ToString(), this.x);
                                    // flgTax is raised only while TaxCalculation and Refresh1 run
                                    // for the new row, and it is lowered right after.
                                    this.flgTax = 1;
                                    this.TaxCalculation(this.x);
                                    this.Refresh1();
                                    this.flgTax = 0;
                                    this.x++;
                                }
                                // focus() is called once per returned row, whether or not that row
                                // was added.
                                this.focus();
                            }
                        }
                    }
                    else
                    {
                        // Exactly one batch matched the scanned text, since zero and several are
                        // handled above. It goes to the sale grid the same way as the stypeG 8
                        // rows: skipped if ChkBatchId finds it, otherwise added, filled, taxed and
                        // refreshed while SrchRows is on.
                        foreach (DataRowView dataRowView2 in this.DvFilterBatchs)
                        {
                            bool flag2 = false;
                            if (!GlobalClass.EachScanEachRow)
                            {
                                flag2 = this.ChkBatchId(dataRowView2["batchid"].ToString());
                            }
                            if (!flag2 && this.SrchRows)
                            {
                                this.DGV_Sale.Rows.Add(1);
                                this.DGV_Sale.CurrentCell = this.DGV_Sale.Rows[this.DGV_Sale.Rows.Count - 1].Cells["ColSlNo"];
                                this.x = this.DGV_Sale.Rows.Count - 1;
                                this.GetDataFromBatchInfo(dataRowView2["batchid"].ToString(), this.x);
                                this.flgTax = 1;
                                this.TaxCalculation(this.x);
                                this.Refresh1();
                                this.flgTax = 0;
                                this.x++;
                            }
                            this.focus();
                        }
                        // HidenShortExp runs once after the loop, only when ShowHidenShortExpInPos
                        // is set, and only on this single-match path.
                        if (GlobalClass.ShowHidenShortExpInPos)
                        {
                            this.HidenShortExp();
                        }
                    }
                }
                else if (this.bartf == 1)
                {
                    // For stypeG 8, every batch of the product for the year is read, ordered by
                    // bill date binvdt, with no stock condition. With PosQntyDecial off, clstk and
                    // cldfstk pass through dbo.q2l; with it on, they come back as stored.
                    if (this.stypeG == 8)
                    {
                        if (!GlobalClass.PosQntyDecial)
                        {
                            // ActiveMultiCompany drops the bt.brnid condition, so batches from all
                            // branches come back; the other text keeps the current branch.
                            if (GlobalClass.ActiveMultiCompany)
                            {
                                adapter = new SqlDataAdapter("select stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack,bt.remarks from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                            }
                            else
                            {
                                adapter = new SqlDataAdapter("select stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack,bt.remarks from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid and acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                            }
                        }
                        else
                        {
                            if (GlobalClass.ActiveMultiCompany)
                            {
                                adapter = new SqlDataAdapter("select bt.remarks,stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                            }
                            else
                            {
                                adapter = new SqlDataAdapter("select bt.remarks,stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid and acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                            }
                        }
                        // @brnid is bound on every variant, including the multi-company texts that
                        // do not use it. A null sysprd is sent as an empty string.
                        adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        adapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        adapter.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
                        // A fresh table is filled and the view rebuilt, so no batches from an
                        // earlier call remain.
                        this.DtFilterBatchs = new DataTable();
                        adapter.Fill(this.DtFilterBatchs);
                        this.DvFilterBatchs = new DataView(this.DtFilterBatchs);
                    }
                    else
                    {
                        // Outside stypeG 8, the batch query runs only while SrchRows is true. When
                        // SrchRows is false, DtFilterBatchs and DvFilterBatchs keep the values
                        // from an earlier call, and the add loop below adds nothing because it
                        // also needs SrchRows.
                        if (this.SrchRows)
                        {
                            // With negative stock off, every text in this block keeps only batches
                            // with bt.clstk > 0 and orders them by binvdt. The text is chosen by
                            // PosQntyDecial first, then TaxesOn, then ActiveMultiCompany.
                            if (!GlobalClass.AllowNegStk)
                            {
                                if (!GlobalClass.PosQntyDecial)
                                {
                                    // TaxesOn 1 joins StkGroup through the product's stock group,
                                    // stockInfo.stkgrpid.
                                    if (GlobalClass.TaxesOn == 1)
                                    {
                                        if (GlobalClass.ActiveMultiCompany)
                                        {
                                            // The multi-company text has no branch condition; the
                                            // other text keeps bt.brnid = @brnid.
                                            adapter = new SqlDataAdapter("select stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack,bt.remarks from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.clstk > 0 order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                        else
                                        {
                                            adapter = new SqlDataAdapter("select stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack,bt.remarks from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid and acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.clstk > 0 order by bt.binvdt  ", GlobalClassSqlSev.Sqlcon);
                                        }
                                    }
                                    else if (GlobalClass.TaxesOn == 2)
                                    {
                                        // TaxesOn 2 joins StkGroup through the batch's own
                                        // bt.stkgrpid instead of the product's, so StkGrpName
                                        // comes from the batch.
                                        if (GlobalClass.ActiveMultiCompany)
                                        {
                                            if (!GlobalClass.UniquePurchaseBatch)
                                            {
                                                // Without UniquePurchaseBatch, every in-stock batch
                                                // of the product from any branch is returned.
                                                adapter = new SqlDataAdapter("select stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,bt.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack,bt.remarks from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = bt.stkgrpid and bt.clstk > 0 order by bt.binvdt  ", GlobalClassSqlSev.Sqlcon);
                                            }
                                            else if (GlobalClass.UniquePurchaseBatch)
                                            {
                                                // With UniquePurchaseBatch, batches whose bill date
                                                // binvdt is later than the server's current date are
                                                // also left out.
                                                adapter = new SqlDataAdapter("select stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,bt.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack,bt.remarks from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = bt.stkgrpid and bt.clstk > 0 and binvdt <=getdate() order by bt.binvdt  ", GlobalClassSqlSev.Sqlcon);
                                                GlobalClass.GlobalQry = adapter.SelectCommand.CommandText;
                                            }
                                        }
                                        else
                                        {
                                            // Single-company TaxesOn 2 also drops expired batches.
                                            // expdt must be later than the invoice date from
                                            // txtInvDt, formatted by GlobalClass.YYYY_MM_DD,
                                            // unless expdt is exactly 1900-01-01. Example: a batch
                                            // expiring on the invoice date itself is excluded,
                                            // because the test is strictly greater than.
                                            adapter = new SqlDataAdapter("select  stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,bt.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack,bt.remarks from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid and acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = bt.stkgrpid and (bt.expdt>@invdt or bt.expdt='1900-01-01') and bt.clstk > 0 order by bt.binvdt  ", GlobalClassSqlSev.Sqlcon);
                                            adapter.SelectCommand.Parameters.AddWithValue("@invdt", GlobalClass.YYYY_MM_DD(this.txtInvDt));
                                        }
                                    }
                                }
                                else
                                {
                                    // With decimal quantities, clstk and cldfstk come back
                                    // unconverted. stkgrpid comes back twice: once from the
                                    // product and once as bstkgrpid from the batch.
                                    if (GlobalClass.TaxesOn == 1)
                                    {
                                        if (GlobalClass.ActiveMultiCompany)
                                        {
                                            adapter = new SqlDataAdapter("select stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack,bt.remarks from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.clstk > 0 order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                        else
                                        {
                                            adapter = new SqlDataAdapter("select stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack,bt.remarks from Batchinfo as bt,stockInfo,StkGroup where bt.brnid=@brnid and acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.clstk > 0 order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                    }
                                    else if (GlobalClass.TaxesOn == 2)
                                    {
                                        // These TaxesOn 2 texts join StkGroup through
                                        // stockInfo.stkgrpid, the same as TaxesOn 1, unlike the
                                        // whole-number TaxesOn 2 texts above.
                                        if (GlobalClass.ActiveMultiCompany)
                                        {
                                            adapter = new SqlDataAdapter("select bt.remarks,stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where  BT.sysprd  = @sysprd and acyear =@acyear and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.clstk > 0 order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                        else
                                        {
                                            adapter = new SqlDataAdapter("select bt.remarks,stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where BT.sysprd  = @sysprd and acyear =@acyear  and bt.brnid=@brnid and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and bt.clstk > 0 order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                    }
                                }
                                // The parameters are bound once, after a text has been chosen.
                                // @brnid is bound even where the multi-company text omits it, and
                                // a null sysprd is sent as an empty string.
                                adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                adapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                adapter.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
                                // A fresh table and view replace any batches left from an earlier
                                // call.
                                this.DtFilterBatchs = new DataTable();
                                adapter.Fill(this.DtFilterBatchs);
                                this.DvFilterBatchs = new DataView(this.DtFilterBatchs);
                            }
                            else if (GlobalClass.AllowNegStk)
                            {
                                // With negative stock allowed there is no clstk condition, so
                                // batches at zero or negative stock are returned too.
                                if (!GlobalClass.PosQntyDecial)
                                {
                                    if (GlobalClass.TaxesOn == 1)
                                    {
                                        if (GlobalClass.ActiveMultiCompany)
                                        {
                                            adapter = new SqlDataAdapter("select stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack,bt.remarks from Batchinfo as bt,stockInfo,StkGroup where BT.sysprd  = @sysprd and acyear =@acyear and  stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                        else
                                        {
                                            adapter = new SqlDataAdapter("select stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack,bt.remarks from Batchinfo as bt,stockInfo,StkGroup where BT.sysprd  = @sysprd and acyear =@acyear and bt.brnid=@brnid and   stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                    }
                                    else if (GlobalClass.TaxesOn == 2)
                                    {
                                        // As in the stock-limited branch, TaxesOn 2 joins StkGroup
                                        // on the batch's stkgrpid.
                                        if (GlobalClass.ActiveMultiCompany)
                                        {
                                            adapter = new SqlDataAdapter("select stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,bt.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack,bt.remarks from Batchinfo as bt,stockInfo,StkGroup where BT.sysprd  = @sysprd and acyear =@acyear and  stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = bt.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                        else
                                        {
                                            adapter = new SqlDataAdapter("select stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,dbo.q2l(bt.clstk,unitid,3) clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,dbo.q2l(bt.cldfstk,1,3) cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,bt.stkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack,bt.remarks from Batchinfo as bt,stockInfo,StkGroup where BT.sysprd  = @sysprd  and  acyear =@acyear and bt.brnid=@brnid and  stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = bt.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                        }
                                    }
                                }
                                else
                                {
                                    // With decimal quantities and negative stock allowed, TaxesOn
                                    // is not consulted, and only ActiveMultiCompany picks the
                                    // text. The multi-company text has no order by, so its rows
                                    // arrive in server order until the view is sorted below.
                                    if (GlobalClass.ActiveMultiCompany)
                                    {
                                        adapter = new SqlDataAdapter("select stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack,bt.remarks from Batchinfo as bt,stockInfo,StkGroup where  BT.sysprd  = @sysprd and acyear =@acyear and  stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid", GlobalClassSqlSev.Sqlcon);
                                    }
                                    else
                                    {
                                        adapter = new SqlDataAdapter("select stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack,bt.remarks from Batchinfo as bt,stockInfo,StkGroup where BT.sysprd  = @sysprd and  acyear =@acyear and bt.brnid=@brnid and  stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid order by bt.binvdt ", GlobalClassSqlSev.Sqlcon);
                                    }
                                }
                                // Here the SQL text is saved to GlobalClass.GlobalQry before the
                                // parameters are bound. Only the text is saved, not the values.
                                GlobalClass.GlobalQry = adapter.SelectCommand.CommandText.ToString();
                                adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                adapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                adapter.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
                                this.DtFilterBatchs = new DataTable();
                                adapter.Fill(this.DtFilterBatchs);
                                this.DvFilterBatchs = new DataView(this.DtFilterBatchs);
                            }
                        }
                    }
                    // The sort is set when the loop reaches the column named clstk, using this
                    // priority: SaleOrderByClstk gives clstk descending; otherwise
                    // SaleOrderByMrpAsc gives Mrp ascending; otherwise, without
                    // SaleOrderByExpDateAsc, barcode order; otherwise expdt ascending. Example:
                    // with MrpAsc and ExpDateAsc set and Clstk not, the view is sorted by Mrp.
                    if (this.DtFilterBatchs.Rows.Count > 0)
                    {
                        // Rebuilding the view clears any earlier filter or sort before the new
                        // sort is set.
                        this.DvFilterBatchs = new DataView(this.DtFilterBatchs);
                        foreach (DataColumn dataColumn in this.DtFilterBatchs.Columns)
                        {
                            if (dataColumn.ColumnName == "clstk" && GlobalClass.SaleOrderByClstk)
                            {
                                this.DvFilterBatchs.Sort = "clstk desc";
                                break;
                            }
                            if (dataColumn.ColumnName == "clstk" && GlobalClass.SaleOrderByMrpAsc)
                            {
                                this.DvFilterBatchs.Sort = "Mrp";
                                break;
                            }
                            if (dataColumn.ColumnName == "clstk" && !GlobalClass.SaleOrderByClstk && !GlobalClass.SaleOrderByExpDateAsc)
                            {
                                this.DvFilterBatchs.Sort = "barcode";
                                break;
                            }
                            if (dataColumn.ColumnName == "clstk" && GlobalClass.SaleOrderByExpDateAsc)
                            {
                                this.DvFilterBatchs.Sort = "expdt asc";
                                break;
                            }
                        }
                    }
                    // No batch was found for the product id, and the result depends on stypeG.
                    if (this.DvFilterBatchs.Count == 0)
                    {
                        // For stypeG 1, SrchRows is set false and the user is told. The barcode
                        // box is cleared and focused, expandablePanel1 is opened, gbstr and
                        // BarSearch are reset, and the method returns.
                        if (this.stypeG == 1)
                        {
                            this.SrchRows = false;
                            MessageBox.Show("Not found", "Message");
                            this.txtBarcdPrd.Text = "";
                            this.txtBarcdPrd.Focus();
                            this.expandablePanel1.Expanded = true;
                            this.gbstr = "";
                            this.BarSearch = 0;
                            return;
                        }
                        // For stypeG 8, PrevYearReturnBarcode runs on gbstr first. The batch table
                        // is then read for this product and barcode exactly gbstr, in the current
                        // branch and year, with no stock condition, and its rows go through the
                        // count check and loop below.
                        if (this.stypeG == 8)
                        {
                            PrevYearReturnBarcode(gbstr);
                            adapter = new SqlDataAdapter("select bt.remarks,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where BT.sysprd  = @sysprd and bt.barcode=@barcode and acyear =@acyear and  bt.brnid=@brnid and   stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid ", GlobalClassSqlSev.Sqlcon);
                            adapter.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
                            adapter.SelectCommand.Parameters.AddWithValue("@barcode", gbstr ?? "");
                            adapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                            adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            GlobalClass.GlobalQry = adapter.SelectCommand.CommandText.ToString();
                            this.DtFilterBatchs = new DataTable();
                            adapter.Fill(this.DtFilterBatchs);
                            this.DvFilterBatchs = new DataView(this.DtFilterBatchs);
                        }
                    }
                    // When several batches remain, the batch grid is unbound, the view re-sorted
                    // and bound again, and batchshow displays it. The method returns with focus in
                    // txtBatch so the user can pick a batch.
                    if (this.DvFilterBatchs.Count > 1)
                    {
                        this.DGV_Batch.DataSource = null;
                        // Here SaleOrderByExpDateAsc is checked first and wins over the other
                        // settings, unlike the sort above, where SaleOrderByClstk and
                        // SaleOrderByMrpAsc come first. Example: with Clstk and ExpDateAsc both
                        // set, the sort above is clstk descending, but this one is expdt.
                        if (GlobalClass.SaleOrderByExpDateAsc)
                        {
                            this.DvFilterBatchs.Sort = "expdt";
                        }
                        else
                        {
                            foreach (DataColumn dataColumn2 in this.DtFilterBatchs.Columns)
                            {
                                if (dataColumn2.ColumnName == "clstk" && GlobalClass.SaleOrderByClstk)
                                {
                                    this.DvFilterBatchs.Sort = "clstk desc";
                                    break;
                                }
                                if (dataColumn2.ColumnName == "clstk" && GlobalClass.SaleOrderByMrpAsc)
                                {
                                    this.DvFilterBatchs.Sort = "Mrp";
                                    break;
                                }
                                if (dataColumn2.ColumnName == "clstk" && !GlobalClass.SaleOrderByClstk && !GlobalClass.SaleOrderByExpDateAsc)
                                {
                                    this.DvFilterBatchs.Sort = "barcode";
                                    break;
                                }
                                if (dataColumn2.ColumnName == "clstk" && GlobalClass.SaleOrderByExpDateAsc)
                                {
                                    this.DvFilterBatchs.Sort = "expdt";
                                    break;
                                }
                            }
                        }
                        // Rebinding after the sort is set makes the grid show the batches in the
                        // new order.
                        this.DGV_Batch.DataSource = this.DvFilterBatchs;
                        this.batchshow();
                        this.txtBatch.Focus();
                        return;
                    }
                    // Zero or one batch is left. It goes to the sale grid unless ChkBatchId finds
                    // it; ChkBatchId is asked only when EachScanEachRow is off and SrchRows is on.
                    foreach (DataRowView dataRowView3 in this.DvFilterBatchs)
                    {
                        bool flag3 = false;
                        if (!GlobalClass.EachScanEachRow && this.SrchRows)
                        {
                            flag3 = this.ChkBatchId(dataRowView3["batchid"].ToString());
                        }
                        if (!flag3 && this.SrchRows)
                        {
                            // The new row is appended and x set to its index, as in the
                            // scanned-text path, before GetDataFromBatchInfo fills it.
                            // TaxCalculation is not called on this path.
                            this.DGV_Sale.Rows.Add(1);
                            this.DGV_Sale.CurrentCell = this.DGV_Sale.Rows[this.DGV_Sale.Rows.Count - 1].Cells["ColSlNo"];
                            this.x = this.DGV_Sale.Rows.Count - 1;
                            this.GetDataFromBatchInfo(dataRowView3["batchid"].ToString(), this.x);
                            // Without QuickBarcodeScan, the quantity cell is unlocked and opened
                            // for editing, and the method returns at once. This skips Refresh1,
                            // AutoSave, focus() and the reset of the barcode box in the tail.
                            if (!GlobalClass.QuickBarcodeScan)
                            {
                                this.DGV_Sale.CurrentCell = this.DGV_Sale.CurrentRow.Cells["ColQnty"];
                                this.DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                                this.DGV_Sale.BeginEdit(true);
                                return;
                            }
                            // With QuickBarcodeScan, the row is kept as filled. Refresh1 runs with
                            // flgTax raised, x moves past the new row, and AutoSave runs when
                            // AutoSavePos is set.
                            this.flgTax = 1;
                            this.Refresh1();
                            this.flgTax = 0;
                            this.x++;
                            if (GlobalClass.AutoSavePos)
                            {
                                this.AutoSave();
                            }
                        }
                        // focus() runs for each row of the view, whether or not it was added.
                        this.focus();
                    }
                }
            }
            else if (this.focpos == 1)
            {
                // The user has confirmed a batch from the picker. The batch panel is hidden,
                // Fillgrd runs, and focus moves to the sale grid.
                this.panelBat.Visible = false;
                this.Fillgrd();
                this.focus();
                this.DGV_Sale.Focus();
                // When the sale grid has any row, every path in this block returns. focpos is
                // reset to 0 only when the grid is empty, and the shared tail then runs.
                if (this.DGV_Sale.Rows.Count > 0)
                {
                    // When CheckExpiry returns false for the current row, its quantity is set to
                    // "0" and the barcode box is cleared and focused for the next scan.
                    if (!this.CheckExpiry(this.DGV_Sale.CurrentRow.Index))
                    {
                        this.DGV_Sale.CurrentRow.Cells["ColQnty"].Value = "0";
                        this.txtBarcdPrd.Text = "";
                        this.txtBarcdPrd.Focus();
                        return;
                    }
                    this.txtBarcdPrd.Text = "";
                    // After a good batch, the cursor goes to the rate cell when AllowMultiRate is
                    // on and ColRate is visible. Otherwise it goes to the quantity cell unless
                    // QuickBarcodeScan is on, and otherwise back to the barcode box. Example:
                    // AllowMultiRate on, ColRate hidden and QuickBarcodeScan off give the quantity
                    // cell.
                    if (GlobalClass.AllowMultiRate && this.DGV_Sale.Columns["ColRate"].Visible)
                    {
                        this.DGV_Sale.CurrentCell = this.DGV_Sale.CurrentRow.Cells["ColRate"];
                        this.DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                        this.DGV_Sale.BeginEdit(true);
                    }
                    else if (!GlobalClass.QuickBarcodeScan)
                    {
                        this.DGV_Sale.CurrentCell = this.DGV_Sale.CurrentRow.Cells["ColQnty"];
                        this.DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                        this.DGV_Sale.BeginEdit(true);
                    }
                    else
                    {
                        this.txtBarcdPrd.Focus();
                    }
                    return;
                }
                this.focpos = 0;
            }
            // This shared tail runs only for paths that did not return. txtMrk takes focus when it
            // is visible. Otherwise gbstr, BarSearch and the barcode box are reset, and the
            // barcode box takes focus.
            if (this.txtMrk.Visible)
            {
                this.txtMrk.Focus();
            }
            if (!this.txtMrk.Visible)
            {
                this.gbstr = "";
                this.BarSearch = 0;
                this.txtBarcdPrd.Text = "";
                this.txtBarcdPrd.Focus();
            }
            // RowIndex is reset to 0 on every path that reaches the end.
            this.RowIndex = 0;
        }
        #endregion
    }
}
