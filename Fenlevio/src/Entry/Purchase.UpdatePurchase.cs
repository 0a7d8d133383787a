/*
 * Saves edits to an existing purchase voucher. It walks every row of DGV_Purchase, reads each cell
 * into typed locals, and writes to the invtran and batchinfo tables through
 * GlobalClassSqlSev.Sqlcon. Per-row database work happens only when sysnoGlobal is non-zero. Rows
 * with zero quantity plus free can be blanked and detached, rows with a known batch are rewritten
 * in place when that batch is used by a single invtran row, and rows with batch id "0" are
 * inserted after finding or creating their batchinfo record. Serial-number updates build up in
 * Updateqry and run together after the loop, sometimes with a sweep over stype 4 lines. New ids
 * are written back into the grid cells.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        /// <summary>
        /// Relies on form state set elsewhere: sysnoGlobal (the voucher being edited), SessnId,
        /// Fn_sysid, RIndex, ColumnSort and RowInsert. The connection must already be open, because
        /// ExecuteNonQuery and ExecuteScalar are called on it directly. No transaction wraps the
        /// statements, so an exception partway through leaves the writes for earlier rows in place.
        /// </summary>
        private void UpdatePurchase()
        {
            // Counts the rows kept so far. After each increment it becomes that row's slno, so
            // kept rows are numbered 1, 2, 3 in grid order and zero-quantity rows use no number.
            int PQty = 0;
            // The bill date, formatted once by GlobalClass.YYYY_MM_DD, is sent as chldt and binvdt
            // for every row.
            string invdt = GlobalClass.YYYY_MM_DD(txtBillDt);
            // Collects statements from each row and is executed as a single batch after the loop.
            // The zero-quantity branch also executes it early.
            string Updateqry = "";
            // "0" marks an empty list. The first kept row replaces it rather than appending to it.
            string sysidString = "0";

            // This command is used only after the loop, for the combined Updateqry batch.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;

            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                string size = "";
                string expmonth = ""; string expmonth1 = "";
                // Size is stored only when the cell holds non-empty text, and it passes through
                // GlobalClass.ReplaceText like the other free-text fields.
                if (DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString() != "")
                {
                    size = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                }
                string hsncode = "";
                if (DGV_Purchase.Rows[i].Cells["ColumnHSNCode"].Value != null)
                {
                    hsncode = DGV_Purchase.Rows[i].Cells["ColumnHSNCode"].Value.ToString();
                }
                string stkgrpid = "";
                if (DGV_Purchase.Rows[i].Cells["ColumnStkgrpid"].Value != null)
                {
                    stkgrpid = DGV_Purchase.Rows[i].Cells["ColumnStkgrpid"].Value.ToString();
                }
                if (DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
                {

                    expmonth = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());

                }
                // Runs even when no expiry month was read, so it also receives an empty string;
                // its result is bound as @expdt for batchinfo.
                expmonth1 = GlobalClass.ExpMonthToExpDate(expmonth);

                string prdbcode = "";
                if (DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
                {
                    prdbcode = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
                }
                int bmrp = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                {
                    // The null checks do not cover blank text. Convert.ToInt32 and
                    // Convert.ToDecimal on an empty or non-numeric string throw FormatException
                    // and stop the save at this row.
                    bmrp = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                }
                string remarks = "";
                if (DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                {
                    remarks = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
                }

                // ColSatax is spliced into the SQL as the column that receives the tax amount.
                // Both paths here leave it as "saltax".
                string ColSatax = "saltax";
                if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
                {
                    if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
                    {
                        ColSatax = "saltax";
                    }
                }
                else
                {
                    // A missing tax-flag cell is set to "0" in the grid, so later reads of this
                    // row find a value.
                    DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();
                }
                string ColInvNo = "";
                // The bill number comes from the form, not the row, so every batch inserted or
                // updated in this save gets the same binvno.
                if (txtBillNo.Text != "")
                {
                    ColInvNo = txtBillNo.Text;
                }
                string ColBatchNo = "";
                if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                {
                    ColBatchNo = DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
                }
                string Unitid = "0";
                if (DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                {
                    Unitid = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString());
                }
                decimal ColPrate = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value != null)
                {
                    ColPrate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value.ToString());
                }
                decimal BatchMRP = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null)
                {
                    BatchMRP = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value.ToString());
                }
                decimal educessp = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnMargin"].Value != null)
                {
                    educessp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMargin"].Value.ToString());
                }
                decimal spldisp = 0;
                if (DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
                {
                    spldisp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value.ToString());
                }
                // Convert.ToDecimal(object) gives 0 for a null cell. The guarded re-read below
                // converts through the string form when a value exists.
                decimal ColRetRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
                if (DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value != null)
                {
                    ColRetRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value.ToString());
                }
                decimal TRPCalc = 0;
                // Falls back to the purchase rate whenever the transfer-rate cell converts to 0,
                // whether the column is visible or not. For example, TrRate 0 with PRate 12.50
                // gives TRPCalc 12.50, and TrRate 11 gives 11.
                if (DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0)
                {
                    TRPCalc = ColPrate;
                }
                else
                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0)
                {
                    TRPCalc = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                }
                else
                {
                    TRPCalc = ColPrate;
                }
                decimal Rate1 = 0;
                // Same fallback as the transfer rate, but to the retail rate: Rate1 0 with ReRate
                // 20 gives 20.
                if (DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0)
                {
                    Rate1 = ColRetRate;
                }
                else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0)
                {
                    Rate1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                }
                else
                {
                    Rate1 = ColRetRate;
                }
                decimal Rate2 = 0;
                // Rate2 follows the same rule as Rate1 and falls back to ColRetRate when it is
                // zero.
                if (DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0)
                {
                    Rate2 = ColRetRate;
                }
                else
                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0)
                {
                    Rate2 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                }
                else
                {
                    Rate2 = ColRetRate;
                }
                decimal Rate3 = 0;
                // Rate3 has no fallback, so an empty cell is stored as 0.
                if (DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value != null)
                {
                    Rate3 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
                }
                int stype = 0;
                if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                {
                    stype = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                }
                decimal Discp = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                {
                    Discp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                }
                decimal Stkdis = 0;
                if (DGV_Purchase.Rows[i].Cells["ColStkDis"].Value != null)
                {
                    Stkdis = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColStkDis"].Value);
                }
                decimal Discamt = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                {
                    Discamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                }
                decimal qty = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                {
                    qty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                }
                decimal free = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                {
                    free = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                }
                decimal amt = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                {
                    amt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                }
                int shq = 0;
                if (DGV_Purchase.Rows[i].Cells["colShq"].Value != null)
                {
                    shq = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["colShq"].Value);
                }
                int shf = 0;
                if (DGV_Purchase.Rows[i].Cells["colShF"].Value != null)
                {
                    shf = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["colShF"].Value);
                }
                decimal basicamt = 0;
                // The basic amount excludes free quantity, for example 4 units at 12.50 gives
                // 50.00. It is stored in the rq column.
                basicamt = ColPrate * qty;
                int taxid = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                {
                    taxid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                }
                decimal tax = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                {
                    tax = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                }
                string batchid = "";
                if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                {
                    batchid = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                }
                string sGodId = "0";
                if (DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value != null)
                {
                    sGodId = DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value.ToString();
                }
                string sysno = "0";
                if (DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
                {
                    sysno = DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString();
                }
                int sysprd = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                {
                    sysprd = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                }
                int row = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                {
                    row = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnId"].Value);
                }
                int psys = 0;
                if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                {
                    psys = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                }
                decimal saldis = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                {
                    saldis = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                }
                // Called before ColumnStkRate is read, so the stock rate saved reflects whatever
                // CalcStkRate leaves in that cell for row i.
                CalcStkRate(i);
                decimal stkrate = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value != null)
                {
                    stkrate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                }
                // Only rows with some quantity or free count are numbered and listed. For example,
                // ids 15, 22 and 30 with the middle row at zero quantity give PQty 2 and
                // sysidString "15,30". A new row has id 0 at this point, so "0" can enter the
                // list.
                if (qty + free > 0)
                {
                    PQty++;
                    if (sysidString == "0")
                    {
                        sysidString = row.ToString();
                    }
                    else
                    {
                        sysidString = sysidString + "," + row.ToString();
                    }
                }
                // A fresh command per row keeps each row's parameters separate, since the SQL
                // below reuses names such as @batchid for every row.
                SqlCommand command = new SqlCommand();
                command.Connection = GlobalClassSqlSev.Sqlcon;
                // With sysnoGlobal at 0 no voucher is being edited, so rows are only read and
                // nothing is written.
                if (sysnoGlobal != 0)
                {
                    if (qty + free == 0)
                    {
                        // This check reads the row at RIndex, not the current row i, so the same
                        // condition applies to every zero-quantity row in the loop.
                        if (DGV_Purchase.Rows[RIndex].Cells["ColumnChladjsysid"].Value == null || DGV_Purchase.Rows[RIndex].Cells["ColumnChladjsysid"].Value.ToString() == "0")
                        {
                            // Zeroes the line and then sets its sysno to 0, which detaches it from
                            // the voucher without deleting it.
                            Updateqry = Updateqry + "update invtran set sessnid='" + SessnId + "', qty=0,free=0 where sysrec='" + row + "';" +
                                 "update  invtran set sysno=0 where sysrec='" + row + "';";
                            // Executes the whole of Updateqry built so far, including earlier
                            // rows' slno statements. Because Updateqry is not cleared, those
                            // statements run again after the loop.
                            command = new SqlCommand(Updateqry, GlobalClassSqlSev.Sqlcon);
                            command.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        // Every kept row gets its slno renumbered through the batch run after the
                        // loop, whether or not the full update below runs.
                        Updateqry = Updateqry + "update invtran set sessnid='" + SessnId + "', slno ='" + PQty + "' where sysrec='" + row + "' and sysno='" + sysnoGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "';";
                        
                        // Existing batches arrive here, and so does an empty string from a null
                        // cell; only the literal "0" counts as a new row.
                        if (batchid != "0")
                        {
                            DataTable dtBCount = new DataTable();
                            // sum(1) counts the invtran rows in this branch that reference the
                            // batch.
                            SqlDataAdapter sadaBCount = new SqlDataAdapter("select sum(1) slx, Invtran.batchid from Invtran where brnid='" + GlobalClass.GlobalBrID + "' and batchid =@batchid  group by batchid", GlobalClassSqlSev.Sqlcon);
                            sadaBCount.SelectCommand.Parameters.AddWithValue("@batchid", batchid);
                            sadaBCount.Fill(dtBCount);
                            // The line and its batch are rewritten only when this line is the
                            // batch's sole user. If no row comes back, or other lines share the
                            // batch, only the slno update from Updateqry applies.
                            if (dtBCount.Rows.Count > 0 && Convert.ToInt32(dtBCount.Rows[0]["slx"].ToString()) == 1)
                            {
                                command.Parameters.AddWithValue("@hsncode", hsncode);
                                command.Parameters.AddWithValue("@batchno", ColBatchNo);
                                command.Parameters.AddWithValue("@binvno", ColInvNo);
                                command.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                                command.Parameters.AddWithValue("@batchid", batchid);
                                command.Parameters.AddWithValue("@prdbarcd", prdbcode);
                                command.Parameters.AddWithValue("@expmnth", expmonth);
                                command.Parameters.AddWithValue("@expdt", expmonth1);
                                command.Parameters.AddWithValue("@size", size);
                                command.Parameters.AddWithValue("@remarks", remarks);
                                command.Parameters.AddWithValue("@unitid", Unitid);
                                command.Parameters.AddWithValue("@godwnid", sGodId);
                                command.Parameters.AddWithValue("@chldt", invdt);
                                // @sysno comes from the row's own ColumnSysno cell, while the slno
                                // statement above matches on sysnoGlobal.
                                command.Parameters.AddWithValue("@sysno", sysno);

                                // Rewrites every editable field of the invtran line, matched by
                                // sysrec, the row's sysno and branch.
                                command.CommandText = "update invtran set  sessnid='" + SessnId + "',hsncode=@hsncode, stkgrpid=@stkgrpid, batchid=@batchid,batchno=@batchno,prdbarcd=@prdbarcd" +
                                    ",stype='" + stype + "',slno='" + PQty + "',qty='" + qty + "',free='" + free + "',shq='" + shq + "',shf='" + shf + "',retrate='" + ColRetRate + "',prate='" + ColPrate +
                                    "',stkrate='" + stkrate + "',trnrate='" + TRPCalc + "',mrp='" + BatchMRP + "',disper='" + Discp + "',rq='" + basicamt + "',disamnt='" + Discamt + "',amt='" + amt + "',taxid='" + taxid +
                                    "',fn_sysid='" + psys + "'," + ColSatax + "='" + tax + "',expmnth=@expmnth,size=@size,remarks=@remarks,sqper='" + bmrp + "',rate1='" + Rate1 + "',rate2='" + Rate2 +
                                    "',rate3='" + Rate3 + "',UnitId=@unitid,GodwnId=@godwnid,Spldisamt='" + spldisp + "',chldt=@chldt,usrdt=getdate() where sysrec='" + row + "' and sysno=@sysno and brnid='" + GlobalClass.GlobalBrID + "'";

                                command.ExecuteNonQuery();

                                // Reuses the parameters bound for the invtran update, so the batch
                                // record gets the same HSN code, barcode, expiry and batch number.
                                // It also re-points bsysno, binvdt and binvno to this voucher.
                                command.CommandText = "update batchinfo set hsncode=@hsncode, stkgrpid=@stkgrpid, expmnth=@expmnth,expdt=@expdt,size=@size,prdbarcd=@prdbarcd,BatchNo=@batchno,PRate='" + ColPrate + "',RetRate='" + ColRetRate + "',MRP='" + BatchMRP + "',StkRate='" +
                                    stkrate + "',Rate1='" + Rate1 + "',Rate2='" + Rate2 + "',Rate3='" + Rate3 + "',sysprd='" + sysprd + "',saldis='" + saldis + "', usrdt = getdate(),bsysno='" + sysnoGlobal + "',binvdt=@chldt,binvno=@binvno,bfn_sysid='" + Fn_sysid + "',educes='" + educessp + "' where  batchid=@batchid and brnid='" + GlobalClass.GlobalBrID + "'";

                                command.ExecuteNonQuery();

                            }
                        }
                        else
                        if (batchid == "0")
                        {
                            // A new command for a new line, so no parameters are left over from
                            // earlier work on this row.
                            command = new SqlCommand();
                            command.Connection = GlobalClassSqlSev.Sqlcon;
                            command.Parameters.AddWithValue("@hsncode", hsncode);
                            command.Parameters.AddWithValue("@batchno", ColBatchNo);
                            command.Parameters.AddWithValue("@binvno", ColInvNo);
                            command.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                            command.Parameters.AddWithValue("@prdbarcd", prdbcode);
                            command.Parameters.AddWithValue("@size", size);
                            command.Parameters.AddWithValue("@expmnth", expmonth);
                            command.Parameters.AddWithValue("@expdt", expmonth1);
                            command.Parameters.AddWithValue("@unitid", Unitid);
                            command.Parameters.AddWithValue("@chldt", invdt);
                            command.Parameters.AddWithValue("@remarks", remarks);
                            DataTable dtchbatch = new DataTable();
                            // Chooses how to look for an existing batch to reuse. Both
                            // ChkDuplBatchNo calls take the same arguments; ChkDuplBatchNoMrp is
                            // used only when UniquePurchaseBatch is false and AlowFarma is true.
                            if (GlobalClass.UniquePurchaseBatch)
                            {
                                SqlDataAdapter sadc = new SqlDataAdapter("exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",@batchno,'" + ColPrate + "','" +
                                    ColRetRate + "','" + BatchMRP + "','" + stkrate + "','" + sysprd + "',@size,@expmnth,'" + GlobalClass.GlobalAcYear + "',@prdbarcd,'" + Fn_sysid + "','"+ sysnoGlobal + "'", GlobalClassSqlSev.Sqlcon);
                                sadc.SelectCommand.Parameters.AddWithValue("@batchno", ColBatchNo);
                                sadc.SelectCommand.Parameters.AddWithValue("@size", size);
                                sadc.SelectCommand.Parameters.AddWithValue("@expmnth", expmonth);
                                sadc.SelectCommand.Parameters.AddWithValue("@prdbarcd", prdbcode);

                                sadc.Fill(dtchbatch);
                            }
                            else
                            if (GlobalClass.AlowFarma == false)
                            {
                                SqlDataAdapter sadc = new SqlDataAdapter("exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",@batchno,'" + ColPrate + "','" +
                                    ColRetRate + "','" + BatchMRP + "','" + stkrate + "','" + sysprd + "',@size,@expmnth,'" + GlobalClass.GlobalAcYear + "',@prdbarcd,'" + Fn_sysid + "','" + sysnoGlobal + "'", GlobalClassSqlSev.Sqlcon);
                                sadc.SelectCommand.Parameters.AddWithValue("@batchno", ColBatchNo);
                                sadc.SelectCommand.Parameters.AddWithValue("@size", size);
                                sadc.SelectCommand.Parameters.AddWithValue("@expmnth", expmonth);
                                sadc.SelectCommand.Parameters.AddWithValue("@prdbarcd", prdbcode);

                                sadc.Fill(dtchbatch);
                            }
                            else
                            {
                                // This lookup passes batch number, expiry month, MRP, product,
                                // accounting year and stock group, without the rates.
                                SqlDataAdapter sadc = new SqlDataAdapter("exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",@batchno,@expmnth,'" +
                                    BatchMRP + "','" + sysprd + "','" + GlobalClass.GlobalAcYear + "',@stkgrpid", GlobalClassSqlSev.Sqlcon);
                                sadc.SelectCommand.Parameters.AddWithValue("@batchno", ColBatchNo);
                                sadc.SelectCommand.Parameters.AddWithValue("@expmnth", expmonth);
                                sadc.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkgrpid);

                                sadc.Fill(dtchbatch);
                            }
                            // nid holds the scope_identity of a newly inserted batch.
                            object nid = null;
                            if (dtchbatch.Rows.Count > 0)
                            {
                                // Any returned row means a matching batch exists. Its first
                                // batchid is reused, so no new batchinfo row is created.
                                int batch = Convert.ToInt32(dtchbatch.Rows[0]["batchid"].ToString());
                                object idn = null;

                                // Inserts the line against the reused batch. The trailing select
                                // scope_identity() makes ExecuteScalar return the new sysrec.
                                command.CommandText = "insert into invtran(HSNCode,stkgrpid,sysno,Batchid,prdbarcd,batchno,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + ColSatax + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt,moddt,macaddr,stkdis) values(@hsncode,@stkgrpid," + sysnoGlobal + "," + batch + ",@prdbarcd,@batchno,@size,'" + qty + "','" + free + "','" + shq + "','" + shf + "','" + ColRetRate + "','" + ColPrate + "','" + stkrate +
                                    "','" + TRPCalc + "','" + BatchMRP + "','" + Discp + "','" + basicamt + "','" + Discamt + "','" + amt + "','" + stype + "','" + taxid + "','" + psys + "','" + tax + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + PQty + "',@expmnth,@remarks,'" + bmrp + "','" + Rate1 + "','" + Rate2 +
                                    "','" + Rate3 +"',@unitid,'"+ spldisp + "',@chldt,getdate(),getdate(),'"+ GlobalClass.MacAddrLocal+"','"+ Stkdis + "');select scope_identity()";

                                // Keeps the text of the insert just built in GlobalClass.GlobalQry
                                // before it runs.
                                GlobalClass.GlobalQry = command.CommandText;
                                idn = command.ExecuteScalar();

                                // Writes the batch id, voucher number and new sysrec back into the
                                // grid. A later save then takes the existing-batch path for this
                                // row instead of inserting again.
                                DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = batch.ToString();
                                DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                DGV_Purchase.Rows[i].Cells["ColumnId"].Value = Convert.ToInt32(idn).ToString();
                            }
                            else
                            {
                                // No matching batch was found, so a batchinfo row is created
                                // first, tagged with this voucher, bill date, bill number and
                                // Fn_sysid.
                                command.CommandText = "insert into batchinfo(sysprd,brnid,acyear,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth,expdt) values("
                                    + sysprd +"," + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalAcYear + ",@prdbarcd,@batchno,'" + ColPrate + "','" + stkrate + "','" + TRPCalc + "','" + BatchMRP + "','" + ColRetRate + "',@size,'" +
                                    saldis + "','" + Rate1 + "','" + Rate2 + "','" + Rate3 + "', getdate(),'" + sysnoGlobal + "',@chldt,@binvno,'" + Fn_sysid +"',@expmnth,@expdt);select scope_identity()";

                                nid = command.ExecuteScalar();

                                // scope_identity returns a numeric value, which is converted
                                // through its string form to an int before it is stored as the
                                // row's batch id.
                                DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = Convert.ToInt32(nid.ToString()).ToString();

                                object idn = null;
                                // Same insert as the reuse path, with the new batch id in place of
                                // the reused one.
                                command.CommandText = "insert into invtran(HSNCode,stkgrpid,prdbarcd,sysno,Batchid,batchno,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + ColSatax + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt,moddt,macaddr,stkdis) values(@hsncode,@stkgrpid,@prdbarcd," + sysnoGlobal + "," + Convert.ToInt32(nid.ToString()) + ",@batchno,@size,'" + qty + "','" + free + "','" + shq + "','" + shf + "','" + ColRetRate + "','" + ColPrate + "','" + stkrate +
                                    "','" + TRPCalc + "','" + BatchMRP + "','" + Discp + "','" + basicamt + "','" + Discamt + "','" + amt + "','" + stype + "','" + taxid + "','" + psys + "','" + tax + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + PQty + "',@expmnth,@remarks,'" + bmrp + "','" + Rate1 + "','" + Rate2 +
                                    "','" + Rate3 + "',@unitid,'"+ spldisp + "',@chldt,getdate(),getdate(),'"+ GlobalClass.MacAddrLocal +"','"+ Stkdis+"');select scope_identity()";
                                GlobalClass.GlobalQry = command.CommandText;
                                idn = command.ExecuteScalar();
                                // Sets ColumnSysno and ColumnId the same way as the reuse path, so
                                // a later save updates this row instead of inserting it again.
                                DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                DGV_Purchase.Rows[i].Cells["ColumnId"].Value = Convert.ToInt32(idn).ToString();
                            }
                        }
                    }
                }
            }
            // Updateqry is empty when sysnoGlobal is 0 or when no row needed an update.
            if (Updateqry != "")
            {
                // && binds tighter than ||, so the sweep runs when the RIndex adjustment cell is
                // set to something other than "0", or whenever ColumnSort is true.
                if (DGV_Purchase.Rows[RIndex].Cells["ColumnChladjsysid"].Value != null && DGV_Purchase.Rows[RIndex].Cells["ColumnChladjsysid"].Value.ToString() != "0" || ColumnSort)
                {
                    // After the row statements, blanks and detaches every stype 4 line of this
                    // voucher in this branch whose sysrec is not in sysidString. These are lines
                    // that are no longer kept in the grid.
                    cmd.CommandText = Updateqry + "update invtran set  sessnid='" + SessnId + "',qty=0,free=0 where sysrec not in (" + sysidString + ") and sysno='" + sysnoGlobal + "' and stype=4 and brnid='" + GlobalClass.GlobalBrID + "';" +
                         "update  invtran set sysno=0 where sysrec not in (" + sysidString + ") and sysno='" + sysnoGlobal + "' and stype=4 and brnid='" + GlobalClass.GlobalBrID + "';";
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // Runs only the accumulated slno and zero-quantity statements, with no sweep.
                    cmd.CommandText = Updateqry;
                    cmd.ExecuteNonQuery();
                }
            }
            // Resets RowInsert once the save completes, so the flag only lasts until the next
            // call.
            if (RowInsert == true)
            {
                RowInsert = false;
            }
        }
    }
}
