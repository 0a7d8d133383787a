/*
 * Saves the rows of the DGV_Purchase grid into the invtran and batchinfo tables for the document
 * held in sysnoGlobal. UpdatePurchase reads each row's cells into typed locals with defaults,
 * fills empty rates from the purchase or retail rate, and numbers the rows that carry quantity or
 * free quantity. When sysnoGlobal is nonzero, each row is detached, renumbered, rewritten in place
 * with its batch, or inserted as a new line against a matched or newly created batch, and the new
 * ids are written back into the grid. Renumbering statements collect in updateSql and run after
 * the loop, sometimes with a statement that detaches stype 4 lines whose ids are no longer among
 * the active rows. Every command runs on the shared GlobalClassSqlSev.Sqlcon connection, which
 * must be open before the call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {
        /// <summary>
        /// Saves the grid with one row at a time, in grid order, and writes nothing to the database
        /// when sysnoGlobal is 0. In that case the loop still reads the cells, but no statement is
        /// built or run. The only change it makes then is to ColIsSaleTax cells that were null,
        /// which it sets to "0".
        /// </summary>
        private void UpdatePurchase()
        {
            // Numbers only the rows whose qty + free is above zero, so the saved slno values have
            // no gaps for empty rows. For example, with quantities 3, 0 and 2 the first and third
            // rows get slno 1 and 2.
            int slNo = 0;
            // The same date text is written to invtran.chldt and batchinfo.binvdt for every row.
            string billDate = GlobalClass.YYYY_MM_DD(this.txtBillDt);
            // Collects statements across all rows as one SQL batch. Slno renumbering runs only
            // when this batch is executed after the loop.
            string updateSql = "";
            // Comma-separated sysrec list of the rows that have quantity, used in the final "not
            // in (...)" statement. It starts as "0" so that the list is still valid SQL when no
            // row has quantity.
            string activeIds = "0";
            // Built once and executed only after the loop, for the accumulated updateSql batch.
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = GlobalClassSqlSev.Sqlcon;
            for (int i = 0; i < this.DGV_Purchase.Rows.Count; i++)
            {
                string size = "";
                // Unlike the other text cells, size also treats an empty string as missing, though
                // the default is an empty string either way.
                if (this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null && this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString() != "")
                {
                    size = this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString();
                }
                string hsncode = "";
                if (this.DGV_Purchase.Rows[i].Cells["ColumnHSNCode"].Value != null)
                {
                    hsncode = this.DGV_Purchase.Rows[i].Cells["ColumnHSNCode"].Value.ToString();
                }
                string stkgrpid = "";
                if (this.DGV_Purchase.Rows[i].Cells["ColumnStkgrpid"].Value != null)
                {
                    stkgrpid = this.DGV_Purchase.Rows[i].Cells["ColumnStkgrpid"].Value.ToString();
                }
                string expMonth = "";
                if (this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
                {
                    expMonth = this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString();
                }
                string prdCode = "";
                if (this.DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
                {
                    prdCode = this.DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString();
                }
                int sqPer = 0;
                if (this.DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                {
                    // A value that is not null must be integer text. Empty or non-numeric text
                    // makes Convert.ToInt32 throw and stops the save part-way through.
                    sqPer = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                }
                string remarks = "";
                if (this.DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                {
                    remarks = this.DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString();
                }
                // Names the invtran column that receives taxAmt in the in-place update; the insert
                // statements always write saltax.
                string taxColumn = "saltax";
                if (this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
                {
                    if (this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
                    {
                        taxColumn = "saltax";
                    }
                }
                else
                {
                    // A null flag cell is set to "0" in the grid itself, so the row reads as a
                    // non-sale-tax row after this call.
                    this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();
                }
                // Taken from the form rather than the row, so every row gets the same bill number.
                // It is written only to batchinfo.binvno.
                string bilno = "";
                if (this.txtBillNo.Text != "")
                {
                    bilno = this.txtBillNo.Text;
                }
                string batchNo = "";
                if (this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                {
                    batchNo = this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
                }
                string unitId = "0";
                if (this.DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                {
                    unitId = this.DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString();
                }
                decimal pRate = new decimal(0);
                if (this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value != null)
                {
                    pRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value.ToString());
                }
                decimal mrp = new decimal(0);
                if (this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null)
                {
                    mrp = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value.ToString());
                }
                decimal splDisAmt = new decimal(0);
                if (this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
                {
                    splDisAmt = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value.ToString());
                }
                // Convert.ToDecimal on a null object gives 0, so an empty cell gives a retail rate
                // of 0. A value that is set is parsed again from its text below.
                decimal retRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
                if (this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value != null)
                {
                    retRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value.ToString());
                }
                decimal stkRateInput = new decimal(0);
                decimal stkRate = new decimal(0);
                if (!this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0.0)
                {
                    stkRate = pRate;
                    stkRateInput = new decimal(0);
                }
                else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0.0)
                {
                    stkRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                    stkRateInput = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                }
                else
                {
                    stkRate = pRate;
                    stkRateInput = new decimal(0);
                }
                decimal trnRate = new decimal(0);
                // Same fallback as the stock rate: a zero or empty transfer rate takes pRate.
                if (!this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0.0)
                {
                    trnRate = pRate;
                }
                else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0.0)
                {
                    trnRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                }
                else
                {
                    trnRate = pRate;
                }
                decimal rate1 = new decimal(0);
                // A zero or empty Rate1 takes the retail rate instead of the purchase rate. For
                // example, retRate 20 with an empty cell saves rate1 20.
                if (!this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0.0)
                {
                    rate1 = retRate;
                }
                else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0.0)
                {
                    rate1 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                }
                else
                {
                    rate1 = retRate;
                }
                decimal rate2 = new decimal(0);
                // Same retail-rate fallback as Rate1.
                if (!this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0.0)
                {
                    rate2 = retRate;
                }
                else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0.0)
                {
                    rate2 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                }
                else
                {
                    rate2 = retRate;
                }
                decimal rate3 = new decimal(0);
                // Rate3 has no fallback: an empty cell saves 0.
                if (this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value != null)
                {
                    rate3 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
                }
                int sType = 0;
                if (this.DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                {
                    sType = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                }
                decimal discPer = new decimal(0);
                if (this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                {
                    discPer = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                }
                decimal discAmt = new decimal(0);
                if (this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                {
                    discAmt = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                }
                decimal qty = new decimal(0);
                if (this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                {
                    qty = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                }
                decimal free = new decimal(0);
                if (this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                {
                    free = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                }
                decimal total = new decimal(0);
                if (this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                {
                    total = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                }
                int shq = 0;
                if (this.DGV_Purchase.Rows[i].Cells["colShq"].Value != null)
                {
                    shq = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["colShq"].Value);
                }
                int shf = 0;
                if (this.DGV_Purchase.Rows[i].Cells["colShF"].Value != null)
                {
                    shf = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["colShF"].Value);
                }
                decimal rq = new decimal(0);
                // Gross value before discount, purchase rate times quantity with free units
                // excluded. For example, 12.50 × 4 = 50.00.
                rq = pRate * qty;
                int taxId = 0;
                if (this.DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                {
                    taxId = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                }
                decimal taxAmt = new decimal(0);
                if (this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                {
                    taxAmt = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                }
                // A null cell leaves this as an empty string, which is not "0" and so takes the
                // existing-batch path below.
                string batchId = "";
                if (this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                {
                    batchId = this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                }
                string godwnId = "0";
                if (this.DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value != null)
                {
                    godwnId = this.DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value.ToString();
                }
                string sysNo = "0";
                if (this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
                {
                    sysNo = this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString();
                }
                int sysPrd = 0;
                if (this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                {
                    sysPrd = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                }
                int sysRec = 0;
                // sysrec of the invtran line, used as the key in every update of this row.
                if (this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                {
                    sysRec = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value);
                }
                int fnSysId = 0;
                if (this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                {
                    fnSysId = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                }
                decimal salDis = new decimal(0);
                if (this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                {
                    salDis = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                }
                // Counts the row as active only when it carries stock. Its grid id goes into
                // activeIds, where a first id replaces the "0" placeholder, so ids 15 and 16
                // become "15,16".
                if (qty + free > new decimal(0))
                {
                    slNo++;
                    if (activeIds == "0")
                    {
                        // Reads ColumnId before any insert below writes a new id into the cell, so
                        // a new row adds its current cell value.
                        activeIds = this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString();
                    }
                    else
                    {
                        activeIds = activeIds + "," + this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString();
                    }
                }
                SqlCommand rowCommand = new SqlCommand();
                rowCommand.Connection = GlobalClassSqlSev.Sqlcon;
                // A nonzero sysnoGlobal means the document already has a number; only then are
                // lines written.
                if (this.sysnoGlobal != 0)
                {
                    // A row with no quantity and no free units is detached by setting its sysno to
                    // 0, so it no longer matches this document's sysno.
                    if (qty + free == new decimal(0))
                    {
                        // The check reads the ColumnChladjsysid cell of the row at RIndex, not of
                        // the current row.
                        if (this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnChladjsysid"].Value.ToString() == "0")
                        {
                            // The statement is added to updateSql, and the whole batch collected
                            // so far is run at once on rowCommand.
                            updateSql = updateSql + "update invtran set sysno=0 where sysrec='" + sysRec + "';";
                            rowCommand = new SqlCommand(updateSql, GlobalClassSqlSev.Sqlcon);
                            rowCommand.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        // Renumbers the line within this document and branch. It is only queued
                        // here and runs after the loop.
                        updateSql = updateSql + "update invtran set slno ='" + slNo + "' where sysrec='" + sysRec + "' and sysno='" + this.sysnoGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "';";
                        if (batchId != "0")
                        {
                            DataTable batchTable = new DataTable();
                            // sum(1) counts the invtran lines in this branch that use the batch. A
                            // count of exactly 1 means only this line uses it, so the line and its
                            // batch record can both be rewritten.
                            SqlDataAdapter batchAdapter = new SqlDataAdapter("select sum(1) slx, Invtran.batchid from Invtran where brnid='" + GlobalClass.GlobalBrID + "' and batchid =@batchid  group by batchid", GlobalClassSqlSev.Sqlcon);
                            batchAdapter.SelectCommand.Parameters.AddWithValue("@batchid", batchId);
                            batchAdapter.Fill(batchTable);
                            // If the batch is used by other lines, or no line is found, nothing is
                            // written here beyond the queued slno update, and the shared batch
                            // rates stay as they are.
                            if (batchTable.Rows.Count > 0 && Convert.ToInt32(batchTable.Rows[0]["slx"].ToString()) == 1)
                            {
                                rowCommand.Parameters.AddWithValue("@hsncode", hsncode);
                                rowCommand.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                                rowCommand.Parameters.AddWithValue("@batchid", batchId);
                                rowCommand.Parameters.AddWithValue("@batchno", batchNo);
                                rowCommand.Parameters.AddWithValue("@godwnid", godwnId);
                                rowCommand.Parameters.AddWithValue("@sysno", sysNo);
                                rowCommand.Parameters.AddWithValue("@binvno", bilno);
                                rowCommand.Parameters.AddWithValue("@prdbarcd", prdCode);
                                rowCommand.Parameters.AddWithValue("@size", size);
                                rowCommand.Parameters.AddWithValue("@expmnth", expMonth);
                                rowCommand.Parameters.AddWithValue("@remarks", remarks);
                                rowCommand.Parameters.AddWithValue("@unitid", unitId);
                                // Rewrites every column of the line from the grid. The tax amount
                                // goes into the column named by taxColumn. The match is on sysrec,
                                // the row's own ColumnSysno value and the branch.
                                rowCommand.CommandText = "update invtran set hsncode=@hsncode, stkgrpid=@stkgrpid, batchid=@batchid,batchno=@batchno,prdbarcd=@prdbarcd,stype='" + sType + "',slno='" + slNo + "',qty='" + qty + "',free='" + free + "',shq='" + shq + "',shf='" + shf + "',retrate='" + retRate + "',prate='" + pRate + "',stkrate='" + stkRate + "',trnrate='" + trnRate + "',mrp='" + mrp + "',disper='" + discPer + "',rq='" + rq + "',disamnt='" + discAmt + "',amt='" + total + "',taxid='" + taxId + "',fn_sysid='" + fnSysId + "'," + taxColumn + "='" + taxAmt + "',expmnth=@expmnth,size=@size,remarks=@remarks,sqper='" + sqPer + "',rate1='" + rate1 + "',rate2='" + rate2 + "',rate3='" + rate3 + "',UnitId=@unitid,GodwnId=@godwnid,Spldisamt='" + splDisAmt + "',chldt='" + billDate + "',usrdt=getdate() where sysrec='" + sysRec + "' and sysno=@sysno and brnid='" + GlobalClass.GlobalBrID + "'";
                                rowCommand.ExecuteNonQuery();
                                // Updates the batch record with the row's rates and descriptors.
                                // It also sets the batch's document fields (bsysno, binvdt,
                                // binvno, bfn_sysid) to this document.
                                rowCommand.CommandText = "update batchinfo set hsncode=@hsncode, stkgrpid=@stkgrpid, expmnth=@expmnth,size=@size,prdbarcd=@prdbarcd,BatchNo=@batchno,PRate='" + pRate + "',RetRate='" + retRate + "',MRP='" + mrp + "',StkRate='" + stkRate + "',Rate1='" + rate1 + "',Rate2='" + rate2 + "',Rate3='" + rate3 + "',sysprd='" + sysPrd + "',saldis='" + salDis + "', usrdt = getdate(),bsysno='" + this.sysnoGlobal + "',binvdt='" + billDate + "',binvno=@binvno,bfn_sysid='" + this.Fn_sysid + "' where  batchid=@batchid and brnid='" + GlobalClass.GlobalBrID + "'";
                                rowCommand.ExecuteNonQuery();
                            }
                        }
                        else if (batchId == "0")
                        {
                            // A new command, so the parameters below are the only ones present.
                            // They are shared by the batchinfo and invtran inserts that follow.
                            rowCommand = new SqlCommand();
                            rowCommand.Connection = GlobalClassSqlSev.Sqlcon;
                            rowCommand.Parameters.AddWithValue("@hsncode", hsncode);
                            rowCommand.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                            rowCommand.Parameters.AddWithValue("@batchno", batchNo);
                            rowCommand.Parameters.AddWithValue("@binvno", bilno);
                            rowCommand.Parameters.AddWithValue("@prdbarcd", prdCode);
                            rowCommand.Parameters.AddWithValue("@size", size);
                            rowCommand.Parameters.AddWithValue("@expmnth", expMonth);
                            rowCommand.Parameters.AddWithValue("@unitid", unitId);
                            DataTable dupTable = new DataTable();
                            // Chooses how an existing batch is matched. Without AlowFarma the
                            // procedure is given batch number, rates, product, size, expiry, year
                            // and barcode. With AlowFarma it is given batch number, expiry, MRP,
                            // product, year and stock group.
                            if (!GlobalClass.AlowFarma)
                            {
                                SqlDataAdapter dupAdapter = new SqlDataAdapter("exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",@batchno,'" + pRate + "','" + retRate + "','" + mrp + "','" + stkRate + "','" + sysPrd + "',@size,@expmnth,'" + GlobalClass.GlobalAcYear + "',@prdbarcd", GlobalClassSqlSev.Sqlcon);
                                dupAdapter.SelectCommand.Parameters.AddWithValue("@batchno", batchNo);
                                dupAdapter.SelectCommand.Parameters.AddWithValue("@size", size);
                                dupAdapter.SelectCommand.Parameters.AddWithValue("@expmnth", expMonth);
                                dupAdapter.SelectCommand.Parameters.AddWithValue("@prdbarcd", prdCode);
                                dupAdapter.Fill(dupTable);
                            }
                            else
                            {
                                SqlDataAdapter dupAdapter = new SqlDataAdapter("exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",@batchno,@expmnth,'" + mrp + "','" + sysPrd + "','" + GlobalClass.GlobalAcYear + "',@stkgrpid", GlobalClassSqlSev.Sqlcon);
                                dupAdapter.SelectCommand.Parameters.AddWithValue("@batchno", batchNo);
                                dupAdapter.SelectCommand.Parameters.AddWithValue("@expmnth", expMonth);
                                dupAdapter.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                                dupAdapter.Fill(dupTable);
                            }
                            int existingBatchId = 0;
                            // A returned row means a matching batch already exists. Its batchid is
                            // reused, and no new batchinfo record is created.
                            if (dupTable.Rows.Count > 0)
                            {
                                existingBatchId = Convert.ToInt32(dupTable.Rows[0]["batchid"].ToString());
                                object newId = null;
                                // Inserts the line with the reused batch id. Remarks are written
                                // as '' and sqper as '0', not taken from the row. scope_identity
                                // returns the new sysrec.
                                rowCommand.CommandText = "insert into invtran(HSNCode,stkgrpid,sysno,Batchid,prdbarcd,batchno,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt) values(@hsncode,@stkgrpid," + this.sysnoGlobal + "," + existingBatchId + ",@prdbarcd,@batchno,@size,'" + qty + "','" + free + "','" + shq + "','" + shf + "','" + retRate + "','" + pRate + "','" + stkRate + "','" + trnRate + "','" + mrp + "','" + discPer + "','" + rq + "','" + discAmt + "','" + total + "','" + sType + "','" + taxId + "','" + fnSysId + "','" + taxAmt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + slNo + "',@expmnth,'','0','" + rate1 + "','" + rate2 + "','" + rate3 + "',@unitid,'" + splDisAmt + "','" + billDate + "',getdate());select scope_identity()";
                                newId = rowCommand.ExecuteScalar();
                                // Writes the batch id, document number and new sysrec back into
                                // the grid. The next save then sees a nonzero batch id and updates
                                // this line instead of inserting it again.
                                this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = existingBatchId.ToString();
                                this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = this.sysnoGlobal.ToString();
                                this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value = Convert.ToInt32(newId).ToString();
                            }
                            else
                            {
                                // No matching batch was found, so a batch record is created first
                                // from the row's rates. Its scope_identity becomes the Batchid of
                                // the invtran line inserted next.
                                rowCommand.CommandText = "insert into batchinfo(sysprd,brnid,acyear,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(" + sysPrd + "," + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalAcYear + ",@prdbarcd,@batchno,'" + pRate + "','" + stkRate + "','" + trnRate + "','" + mrp + "','" + retRate + "',@size,'" + salDis + "','" + rate1 + "','" + rate2 + "','" + rate3 + "', getdate(),'" + this.sysnoGlobal + "','" + billDate + "',@binvno,'" + this.Fn_sysid + "',@expmnth);select scope_identity()";
                                object newBatchId = rowCommand.ExecuteScalar();
                                this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = Convert.ToInt32(newBatchId.ToString()).ToString();
                                object newId = null;
                                // Same insert as for a matched batch, but with the newly created
                                // batch id.
                                rowCommand.CommandText = "insert into invtran(HSNCode,stkgrpid,prdbarcd,sysno,Batchid,batchno,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt) values(@hsncode,@stkgrpid,@prdbarcd," + this.sysnoGlobal + "," + Convert.ToInt32(newBatchId.ToString()) + ",@batchno,@size,'" + qty + "','" + free + "','" + shq + "','" + shf + "','" + retRate + "','" + pRate + "','" + stkRate + "','" + trnRate + "','" + mrp + "','" + discPer + "','" + rq + "','" + discAmt + "','" + total + "','" + sType + "','" + taxId + "','" + fnSysId + "','" + taxAmt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + slNo + "',@expmnth,'','0','" + rate1 + "','" + rate2 + "','" + rate3 + "',@unitid,'" + splDisAmt + "','" + billDate + "',getdate());select scope_identity()";
                                newId = rowCommand.ExecuteScalar();
                                // As with a matched batch, writing the ids back makes later saves
                                // treat this row as an existing line.
                                this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = this.sysnoGlobal.ToString();
                                this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value = Convert.ToInt32(newId).ToString();
                            }
                        }
                    }
                }
            }
            // updateSql is empty when sysnoGlobal is 0 or when there are no rows, and then nothing
            // runs.
            if (updateSql != "")
            {
                // When the row at RIndex has a nonzero ColumnChladjsysid, or ColumnSort is set,
                // the batch also detaches this document's stype 4 lines in the branch whose sysrec
                // is not in activeIds. With no active rows the list is just "0".
                if ((this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnChladjsysid"].Value != null && this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnChladjsysid"].Value.ToString() != "0") || this.ColumnSort)
                {
                    // finalCommand is the same object as sqlCommand, so setting its text is what
                    // the next line executes.
                    SqlCommand finalCommand = sqlCommand;
                    finalCommand.CommandText = updateSql + "update invtran set sysno=0 where sysrec not in (" + activeIds + ") and sysno='" + this.sysnoGlobal + "' and stype=4 and brnid='" + GlobalClass.GlobalBrID + "';";
                    sqlCommand.ExecuteNonQuery();
                }
                else
                {
                    // Otherwise only the queued renumbering and detach statements run.
                    sqlCommand.CommandText = updateSql;
                    sqlCommand.ExecuteNonQuery();
                }
            }
            // Clears the RowInsert flag at the end of every save that gets this far.
            if (this.RowInsert)
            {
                this.RowInsert = false;
            }
        }
    }
}
