/*
 * Saves one line of a purchase return from the DGV_Purchase grid to the database, choosing between
 * changing stored rows and inserting new ones. It reads every cell of the given row into local
 * values, filling in defaults for empty cells and fallback rates for zero ones. A line whose
 * ColumnSysno is set and not "0" already exists in invtran. Such a line is either zeroed and
 * detached when its quantity and free are both zero, or rewritten together with its batchinfo
 * record. A line whose ColumnSysno is "0" is new. For it, a duplicate-batch stored procedure
 * decides whether an existing batch id is reused or a new batchinfo row is created first, and the
 * new invtran identity is written back into ColumnId. All statements share one SqlCommand on
 * GlobalClassSqlSev.Sqlcon and take the bill number, date and ids from form fields such as
 * sysnoGlobal, Fn_sysid, txtBillNo and txtBillDt.
 */
using System; 
using System.Data; 
using System.Windows.Forms; 
using System.Data.SqlClient; 
using DevComponents.DotNetBar; 
using DevComponents.DotNetBar.Controls; 

namespace Fenlevio.Entry 
{ 
    public partial class PurchaseReturn : Form 
    { 
        /// <summary>
        /// Writes grid row `row` to invtran and, where needed, to batchinfo. `invdt` is stored only
        /// as binvdt when a new batchinfo row is inserted. When the row's ColumnSysno cell is
        /// blank, neither the update branch nor the insert branch matches, and nothing is written.
        /// </summary>
        private void UpdtSingleD(int Sysno, String currDt, String invdt, int row) 
        {
            int SlNo = 0;
            // One command object is reused for every statement below, so each new CommandText
            // replaces the previous one before it runs.
            SqlCommand com = new SqlCommand();
            com.Connection = GlobalClassSqlSev.Sqlcon;
            // With an empty grid the method does nothing. Otherwise `row` must be a valid index,
            // because every cell read below goes through Rows[row].
            if (DGV_Purchase.Rows.Count > 0)
            {
                int VStkGroup = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnStkgrpid"].Value != null)
                {
                    VStkGroup = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnStkgrpid"].Value);
                }
                String VSize = "";
                String Expirydt = "";
                // A non-empty size takes the place of the expiry date, so Expirydt equals VSize in
                // that case. When size is blank, Expirydt comes from ColumnExDt and VSize stays
                // "". This difference is what the AllowExpiry switch below picks between.
                if (DGV_Purchase.Rows[row].Cells["ColumnSize"].Value != null && DGV_Purchase.Rows[row].Cells["ColumnSize"].Value.ToString() != "")
                {
                    VSize = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColumnSize"].Value.ToString());
                    Expirydt = VSize;
                }
                else
                {
                    if (DGV_Purchase.Rows[row].Cells["ColumnExDt"].Value != null)
                    {
                        Expirydt = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColumnExDt"].Value.ToString());
                    }
                }
                String productCode = "";
                if (DGV_Purchase.Rows[row].Cells["ColumnPrdCode"].Value != null)
                {
                    productCode = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColumnPrdCode"].Value.ToString());
                }
                int Folder1Id = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnNB"].Value != null)
                {
                    Folder1Id = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnNB"].Value.ToString());
                }
                String remarks1 = "";
                if (DGV_Purchase.Rows[row].Cells["ColumnMark"].Value != null)
                {
                    remarks1 = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColumnMark"].Value.ToString());
                }
                // Holds a column name rather than a value. It is spliced unquoted into the invtran
                // update, so the tax amount goes to saltax when ColIsSaleTax is "1" and to othtax
                // otherwise.
                String otherTax = "othtax";
                if (DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value != null)
                {
                    if (DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
                    {
                        otherTax = "saltax";
                    }
                }
                else
                {
                    // A null sale-tax flag is written back to the grid as "0", so later reads of
                    // this cell find a value.
                    DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value = 0.ToString();
                }
                String invno = "";
                if (txtBillNo.Text != "")
                {
                    // Single quotes are doubled so the bill number can sit inside a quoted SQL
                    // literal. The same is done for the challan number, batch number, batch id,
                    // store and sysno below.
                    invno = txtBillNo.Text.Replace("'", "''");
                }
                String chlno = "";
                if (DGV_Purchase.Rows[row].Cells["ColBillNo"].Value != null)
                {
                    chlno = DGV_Purchase.Rows[row].Cells["ColBillNo"].Value.ToString().Replace("'", "''");
                }
                // Used as the challan date when ColBillDate is null. Otherwise the cell text is
                // passed through GlobalClass.DDMMYYYY2YYYYMMDD.
                String chldt = "01/01/1900";
                if (DGV_Purchase.Rows[row].Cells["ColBillDate"].Value != null)
                {
                    chldt = GlobalClass.DDMMYYYY2YYYYMMDD(DGV_Purchase.Rows[row].Cells["ColBillDate"].Value.ToString());
                }
                String VBatch = "";
                if (DGV_Purchase.Rows[row].Cells["ColumnType"].Value != null)
                {
                    VBatch = DGV_Purchase.Rows[row].Cells["ColumnType"].Value.ToString().Replace("'", "''");
                }
                // Defaults to "0" because it is written as UnitId. VStore and VInvsysno below also
                // default to "0", and VInvsysno == "0" is what marks the line as new.
                String VUnit = "0";
                if (DGV_Purchase.Rows[row].Cells["ColUnit"].Value != null)
                {
                    VUnit = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColUnit"].Value.ToString());
                }
                Decimal VPRate = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnPRate"].Value != null)
                {
                    VPRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnPRate"].Value.ToString());
                }
                Decimal VMRP = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnMRP"].Value != null)
                {
                    VMRP = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnMRP"].Value.ToString());
                }
                Decimal VSpDisAmt = 0;
                if (DGV_Purchase.Rows[row].Cells["ColSpldisamt"].Value != null)
                {
                    VSpDisAmt = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColSpldisamt"].Value.ToString());
                }
                Decimal VRetRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRetRate"].Value);
                if (DGV_Purchase.Rows[row].Cells["ColumnRetRate"].Value != null)
                {
                    VRetRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRetRate"].Value.ToString());
                }
                Decimal VStkRate = 0;
                if ((!DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Visible) && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value) == 0)
                {
                    VStkRate = VPRate;
                }
                else
                {
                    if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value) != 0)
                    {
                        VStkRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value);
                    }
                    else
                    {
                        VStkRate = VPRate;
                    }
                }
                // Same fallback as the stock rate: a zero or null transfer-rate cell takes VPRate.
                Decimal VTransRate = 0;
                if ((!DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Visible) && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value) == 0)
                {
                    VTransRate = VPRate;
                }
                else
                {
                    if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value) != 0)
                    {
                        VTransRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value);
                    }
                    else
                    {
                        VTransRate = VPRate;
                    }
                }
                // Rate1 and Rate2 fall back to the return rate (VRetRate), not the purchase rate,
                // when their cells are zero or null.
                Decimal VRate1 = 0;
                if ((!DGV_Purchase.Rows[row].Cells["ColumnRate1"].Visible) && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value) == 0)
                {
                    VRate1 = VRetRate;
                }
                else
                {
                    if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value) != 0)
                    {
                        VRate1 = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value);
                    }
                    else
                    {
                        VRate1 = VRetRate;
                    }
                }
                Decimal VRate2 = 0;
                if ((!DGV_Purchase.Rows[row].Cells["ColumnRate2"].Visible) && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value) == 0)
                {
                    VRate2 = VRetRate;
                }
                else
                {
                    if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value) != 0)
                    {
                        VRate2 = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value);
                    }
                    else
                    {
                        VRate2 = VRetRate;
                    }
                }
                // Rate3 has no fallback and stays 0 when its cell is null.
                Decimal VRate3 = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnRate3"].Value != null)
                {
                    VRate3 = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRate3"].Value);
                }
                int VSType = 0;
                if (DGV_Purchase.Rows[row].Cells["ColSType"].Value != null)
                {
                    VSType = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColSType"].Value);
                }
                Decimal VDiscount = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnDiscp"].Value != null)
                {
                    VDiscount = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnDiscp"].Value);
                }
                Decimal VDisAmt = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnDiscAmt"].Value != null)
                {
                    VDisAmt = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnDiscAmt"].Value);
                }
                Decimal VSquare = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnSqPer"].Value != null)
                {
                    VSquare = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnSqPer"].Value);
                }
                Decimal VSquareAmt = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnSqAmt"].Value != null)
                {
                    VSquareAmt = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnSqAmt"].Value);
                }
                Decimal VQuantity = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnQnty"].Value != null)
                {
                    VQuantity = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnQnty"].Value);
                }
                Decimal VFree = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnFree"].Value != null)
                {
                    VFree = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnFree"].Value);
                }
                Decimal VTotal = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnTotal"].Value != null)
                {
                    VTotal = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTotal"].Value);
                }
                // Quantity times purchase rate, ignoring free units and discounts. Example: PRate
                // 12.50 and Qty 4 give 50.00, stored in the rq column.
                Decimal VRq = 0;
                VRq = VPRate * VQuantity;
                int VTaxid = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnTaxid"].Value != null)
                {
                    VTaxid = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnTaxid"].Value);
                }
                Decimal VTaxAmt = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnTaxAmt"].Value != null)
                {
                    VTaxAmt = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTaxAmt"].Value);
                }
                String VBatchId = "";
                if (DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value != null)
                {
                    VBatchId = DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value.ToString().Replace("'", "''");
                }
                String VStore = "0";
                if (DGV_Purchase.Rows[row].Cells["ColGodwnId"].Value != null)
                {
                    VStore = DGV_Purchase.Rows[row].Cells["ColGodwnId"].Value.ToString().Replace("'", "''");
                }
                String VInvsysno = "0";
                if (DGV_Purchase.Rows[row].Cells["ColumnSysno"].Value != null)
                {
                    VInvsysno = DGV_Purchase.Rows[row].Cells["ColumnSysno"].Value.ToString().Replace("'", "''");
                }
                int SysPrd = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnSysprd"].Value != null)
                {
                    SysPrd = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnSysprd"].Value);
                }
                int VId = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnId"].Value != null)
                {
                    VId = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnId"].Value);
                }
                int pSys = 0;
                if (DGV_Purchase.Rows[row].Cells["ColPSys"].Value != null)
                {
                    pSys = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColPSys"].Value);
                }
                // Both VSlNo and SlNo are read from ColumnSlNo. SlNo stays 0 for a blank string.
                // The new-batch insert uses SlNo through `bat`, and the reused-batch inserts use
                // VSlNo.
                int VSlNo = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value != null)
                {
                    VSlNo = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value);
                }
                Decimal VSpDisc = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnSDisc"].Value != null)
                {
                    VSpDisc = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnSDisc"].Value);
                }
                if (DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value != null && DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value.ToString() != "")
                {
                    SlNo = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value);
                }
                // The filtered view has rows only when the AllowExpiry setting is active in the
                // project settings table. Its Count then picks whether expmnth gets Expirydt or
                // VSize in the inserts.
                DataView srtExp = new DataView(GlobalDataTable.PrjSetDt);
                srtExp.RowFilter = "sname ='AllowExpiry' and active='1'";
                // Existing line: the row is found by sysrec = ColumnId within the branch.
                if (VInvsysno != "" && VInvsysno != "0")
                {
                    // When quantity and free add to zero, the line is zeroed and then moved to
                    // sysno 0, which takes it off this bill. The first statement leaves sysno
                    // unchanged, so the second still matches the same row. Both statements filter
                    // on sysnoGlobal, the current bill, rather than VInvsysno.
                    if (VQuantity + VFree == 0)
                    {
                        com.CommandText = "update invtran set qty=0,free=0 where sysrec='" + VId + "' and sysno='" + sysnoGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "';update invtran set sysno=0 where sysrec='" + VId + "' and sysno='" + sysnoGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                        com.ExecuteNonQuery();
                    }
                    else
                    {
                        DataTable dtBatchMer = new DataTable();
                        // Counts invtran rows for this batch id in the branch, grouped by batchid.
                        SqlDataAdapter adapBatch = new SqlDataAdapter("select sum(1) slx, Invtran.batchid from Invtran where brnid='" + GlobalClass.GlobalBrID + "' and batchid ='" + VBatchId + "'  group by batchid", GlobalClassSqlSev.Sqlcon);
                        adapBatch.Fill(dtBatchMer);
                        if (dtBatchMer.Rows.Count >= 0)
                        {
                            // Rewrites every editable field of the stored line and stamps usrdt
                            // with the server time. The tax column is whichever one otherTax
                            // named.
                            com.CommandText = "update invtran set batchid='" + VBatchId + "',batchno='" + VBatch + "',stype='" + VSType + "',slno='" + SlNo + "',qty='" + VQuantity + "',free='" + VFree + "',retrate='" + VRetRate + "',prate='" + VPRate + "',stkrate='" + VStkRate + "',trnrate='" + VTransRate + "',mrp='" + VMRP + "',disper='" + VDiscount + "',rq='" + VRq + "',disamnt='" + VDisAmt + "',sqper='" + VSquare + "',sqamt='" + VSquareAmt + "',amt='" + VTotal + "',taxid='" + VTaxid + "',fn_sysid='" + pSys + "'," + otherTax + "='" + VTaxAmt + "',expmnth='" + Expirydt + "',remarks='" + remarks1 + "',rate1='" + VRate1 + "',rate2='" + VRate2 + "',rate3='" + VRate3 + "',UnitId='" + VUnit + "',GodwnId='" + VStore + "',Spldisamt='" + VSpDisAmt + "',chlno='" + chlno + "',chldt='" + chldt + "',usrdt=getdate() where sysrec='" + VId + "' and sysno='" + VInvsysno + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                            com.ExecuteNonQuery();
                            // Updates every branch row of the batch with the line's current rates,
                            // size, expiry and product code. It also restamps the batch with this
                            // bill's sysno, date (from txtBillDt), number and Fn_sysid.
                            com.CommandText = "update batchinfo set expmnth='" + Expirydt + "',prdbarcd='" + productCode + "',BatchNo='" + VBatch + "',PRate='" + VPRate + "',RetRate='" + VRetRate + "',MRP='" + VMRP + "',StkRate='" + VStkRate + "',Rate1='" + VRate1 + "',Rate2='" + VRate2 + "',Rate3='" + VRate3 + "',sysprd='" + SysPrd + "',size='" + VSize + "',saldis='" + VSpDisc + "', usrdt = getdate(),bsysno='" + sysnoGlobal + "',binvdt='" + GlobalClass.YYYY_MM_DD(txtBillDt) + "',binvno='" + invno + "',bfn_sysid='" + Fn_sysid + "' where  batchid='" + VBatchId + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                            com.ExecuteNonQuery();
                        }
                    }
                }
                // New line: none of the database writes above ran for it.
                if (VInvsysno == "0")
                {
                    // Value list for the invtran insert, from batchno through Spldisamt, in the
                    // column order of the insert at the end. It is used only when no existing
                    // batch matches.
                    String bat = "";
                    if (srtExp.Count > 0)
                    {
                        // With AllowExpiry on, expmnth gets Expirydt, which may be an expiry date
                        // when size is blank.
                        bat = "'" + VBatch + "','" + VQuantity + "','" + VFree + "','" + VRetRate + "','" + VPRate + "','" + VStkRate + "','" + VTransRate + "','" + VMRP + "','" + VDiscount + "','" + VRq + "','" + VDisAmt + "','" + VTotal + "','" + VSType + "','" + VTaxid + "','" + pSys + "','" + VTaxAmt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + SlNo + "','" + Expirydt + "','" + remarks1 + "','" + Folder1Id + "','" + VRate1 + "','" + VRate2 + "','" + VRate3 + "','" + VUnit + "','" + VStore + "','" + VSpDisAmt + "'";
                    }
                    else
                    {
                        // With AllowExpiry off, expmnth gets VSize, so a blank size stores "" even
                        // if an expiry date was entered.
                        bat = "'" + VBatch + "','" + VQuantity + "','" + VFree + "','" + VRetRate + "','" + VPRate + "','" + VStkRate + "','" + VTransRate + "','" + VMRP + "','" + VDiscount + "','" + VRq + "','" + VDisAmt + "','" + VTotal + "','" + VSType + "','" + VTaxid + "','" + pSys + "','" + VTaxAmt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + SlNo + "','" + VSize + "','" + remarks1 + "','" + Folder1Id + "','" + VRate1 + "','" + VRate2 + "','" + VRate3 + "','" + VUnit + "','" + VStore + "','" + VSpDisAmt + "'";
                    }
                    DataTable dtDuLcount = new DataTable();
                    // The duplicate check depends on AlowFarma. When it is false, ChkDuplBatchNo
                    // matches on batch number, all rates, product, size, expiry, year, product
                    // code and the bill's ids. When it is true, ChkDuplBatchNoMrp matches on batch
                    // number, expiry, MRP, product, year and stock group. The first column of the
                    // first returned row is then used as the batch id.
                    if (GlobalClass.AlowFarma == false)
                    {
                        SqlDataAdapter adapduBatch = new SqlDataAdapter("exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",'" + VBatch + "','" + VPRate + "','" + VRetRate + "','" + VMRP + "','" + VStkRate + "','" + SysPrd + "','" + VSize + "','" + Expirydt + "','" + GlobalClass.GlobalAcYear + "','" + productCode + "','" + Fn_sysid + "','" + sysnoGlobal + "'", GlobalClassSqlSev.Sqlcon);
                        adapduBatch.Fill(dtDuLcount);
                    }
                    else
                    {
                        SqlDataAdapter adapduBatch = new SqlDataAdapter("exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",'" + VBatch + "','" + Expirydt + "','" + VMRP + "','" + SysPrd + "','" + GlobalClass.GlobalAcYear + "','" + VStkGroup + "'", GlobalClassSqlSev.Sqlcon);
                        adapduBatch.Fill(dtDuLcount);
                    }
                    object MaxBatch = null;
                    // This tests ColumnId of the grid's current row, not of `row`. Once ColumnId
                    // holds an identity from an earlier save, no second invtran insert is made for
                    // that line.
                    if (DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value == null || DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value.ToString() == "")
                    {
                        // A matching batch exists, so its id is taken from the procedure's first
                        // cell and no batchinfo row is created.
                        if (dtDuLcount.Rows.Count > 0)
                        {
                            int MaxBatchCount = Convert.ToInt32(dtDuLcount.Rows[0].ItemArray[0].ToString());
                            object identity = null;
                            if (srtExp.Count > 0)
                            {
                                // Inserts the line under the existing batch id. The trailing
                                // scope_identity() makes ExecuteScalar return the new invtran key.
                                // stkdis, shq, shf, rtntx and rtntype are written as '0' and
                                // hsncode as ''.
                                com.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chlno,chldt,usrdt,stkdis,shq,shf,rtntx,rtntype,hsncode) values(" + sysnoGlobal + "," + MaxBatchCount + ",'" + VBatch + "','" + VQuantity + "','" + VFree + "','" + VRetRate + "','" + VPRate + "','" + VStkRate + "','" + VTransRate + "','" + VMRP + "','" + VDiscount + "','" + VRq + "','" + VDisAmt + "','" + VTotal + "','" + VSType + "','" + VTaxid + "','" + pSys + "','" + VTaxAmt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + VSlNo + "','" + Expirydt + "','" + remarks1 + "','" + Folder1Id + "','" + VRate1 + "','" + VRate2 + "','" + VRate3 + "','" + VUnit + "','" + VStore + "','" + VSpDisAmt + "','" + chlno + "','" + chldt + "',getdate(),'0','0','0','0','0','');select scope_identity()";
                                identity = com.ExecuteScalar();
                            }
                            else
                            {
                                // Same insert as the AllowExpiry branch, except that expmnth
                                // receives VSize.
                                com.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chlno,chldt,usrdt,stkdis,shq,shf,rtntx,rtntype,hsncode) values(" + sysnoGlobal + "," + MaxBatchCount + ",'" + VBatch + "','" + VQuantity + "','" + VFree + "','" + VRetRate + "','" + VPRate + "','" + VStkRate + "','" + VTransRate + "','" + VMRP + "','" + VDiscount + "','" + VRq + "','" + VDisAmt + "','" + VTotal + "','" + VSType + "','" + VTaxid + "','" + pSys + "','" + VTaxAmt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + VSlNo + "','" + VSize + "','" + remarks1 + "','" + Folder1Id + "','" + VRate1 + "','" + VRate2 + "','" + VRate3 + "','" + VUnit + "','" + VStore + "','" + VSpDisAmt + "','" + chlno + "','" + chldt + "',getdate(),'0','0','0','0','0','');select scope_identity()";
                                identity = com.ExecuteScalar();
                            }
                            // The identity comes back as a numeric object. It is converted to int
                            // and stored as text in ColumnId, which marks the line as saved for
                            // the check above.
                            DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(identity).ToString();
                        }
                        else
                        {
                            // No batch matched, so a batchinfo row is created first with this
                            // bill's sysno, the invdt parameter, the bill number and Fn_sysid.
                            // scope_identity() returns its key, which becomes MaxBatch.
                            com.CommandText = "insert into batchinfo(sysprd,brnid,acyear,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(" + SysPrd + "," + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalAcYear + ",'" + productCode + "','" + VBatch + "','" + VPRate + "','" + VStkRate + "','" + VTransRate + "','" + VMRP + "','" + VRetRate + "','" + VSize + "','" + VSpDisc + "','" + VRate1 + "','" + VRate2 + "','" + VRate3 + "', getdate(),'" + sysnoGlobal + "','" + invdt + "','" + invno + "','" + Fn_sysid + "','" + Expirydt + "');select scope_identity()";
                            MaxBatch = com.ExecuteScalar();
                            object identity = null;
                            // The new batch key goes into Batchid, followed by the prepared `bat`
                            // list and then the challan fields. The order matters: batchinfo must
                            // exist before invtran can reference its id.
                            com.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chlno,chldt,usrdt,stkdis,shq,shf,rtntx,rtntype,hsncode) values(" + sysnoGlobal + "," + Convert.ToInt32(MaxBatch.ToString()) + "," + bat + ",'" + chlno + "','" + chldt + "',getdate(),'0','0','0','0','0','');select scope_identity()";
                            identity = com.ExecuteScalar();
                            // As in the reused-batch path, the new invtran key is written back
                            // into ColumnId of the current row.
                            DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(identity).ToString();
                        }
                    }
                }
            }
        }
    } 
}
