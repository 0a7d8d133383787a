/*
 * Saves one row of the DGV_Purchase grid to the database by reading its cells into typed locals
 * and running SQL against the invtran and batchinfo tables on the shared connection. Every value
 * is bound once to a single SqlCommand, and each later statement in the method reuses that same
 * parameter collection. A row whose quantity plus free is zero is detached from the document.
 * Otherwise the code chooses between editing the row's own batch, reusing a matching batch found
 * by a stored procedure, or creating a new batchinfo row. New ids from scope_identity() are
 * written back into the grid cells, so the next save of that row takes an update path instead of
 * inserting again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        /// <summary>
        /// Converts any object to a string, so the session, branch, year, user and date parameters
        /// are bound as text whatever their runtime type.
        /// </summary>
        private static string AsText(object value)
        {
            return Convert.ToString(value);
        }

        /// <summary>
        /// Reads the grid row at index rowSelected and inserts or updates its invtran line,
        /// creating or updating the batchinfo row where needed. The document number in the SQL
        /// comes from sysnoGlobal, not from the Sysno argument.
        /// </summary>
        private void UpdtSingleD(int Sysno, string currDt, string ChlDt, int rowSelected)
        {
            // Replaces the form's str field with a new array of 9999 empty slots before the row is
            // processed.
            str = new string[9999];
            SqlCommand e = new SqlCommand();
            // The command runs on the shared GlobalClassSqlSev.Sqlcon connection, which must
            // already be open, because ExecuteNonQuery and ExecuteScalar do not open it
            // themselves.
            e.Connection = GlobalClassSqlSev.Sqlcon;
            // With an empty grid nothing is read or written; rowSelected must still be a valid row
            // index, or the Rows indexer throws.
            if (DGV_Purchase.Rows.Count > 0)
            {
                string BatchSiz = "";
                string ExpMthCrd = "";
                string ExpDt = "1900-01-01";
                // Size counts only when the cell is neither null nor blank; the text passes
                // through GlobalClass.ReplaceText before it is bound.
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnSize"].Value != null && DGV_Purchase.Rows[rowSelected].Cells["ColumnSize"].Value.ToString() != "")
                {
                    BatchSiz = GlobalClass.ReplaceText(DGV_Purchase.Rows[rowSelected].Cells["ColumnSize"].Value.ToString());
                }
                Decimal EduCessPer;
                EduCessPer = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnMargin"].Value != null && DGV_Purchase.Rows[rowSelected].Cells["ColumnMargin"].Value.ToString() != "")
                {
                    // The margin cell supplies the value saved as batchinfo.educes.
                    EduCessPer = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColumnMargin"].Value);
                }
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnExDt"].Value != null)
                {
                    ExpMthCrd = GlobalClass.ReplaceText(DGV_Purchase.Rows[rowSelected].Cells["ColumnExDt"].Value.ToString());
                }
                // ExpDt is always replaced by GlobalClass.ExpMonthToExpDate's result for the
                // expiry-month text, even when that text is empty, so the 1900-01-01 default never
                // reaches the database.
                ExpDt = GlobalClass.ExpMonthToExpDate(ExpMthCrd);
                string Code = "";
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnPrdCode"].Value != null)
                {
                    Code = GlobalClass.ReplaceText(DGV_Purchase.Rows[rowSelected].Cells["ColumnPrdCode"].Value.ToString());
                }
                string hsncodeText = "";
                if (DGV_Purchase.Rows[rowSelected].Cells["Columnhsncode"].Value != null)
                {
                    hsncodeText = DGV_Purchase.Rows[rowSelected].Cells["Columnhsncode"].Value.ToString();
                }
                string Stkgrpid = "0";
                if (DGV_Purchase.Rows[rowSelected].Cells["Columnstkgrpid"].Value != null)
                {
                    Stkgrpid = DGV_Purchase.Rows[rowSelected].Cells["ColumnStkgrpid"].Value.ToString();
                }
                int NoofBills = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnNB"].Value != null)
                {
                    // NoofBills is bound as @sqper, but only the invtran update statements use it;
                    // the insert statements store the literal '0' in sqper.
                    NoofBills = Convert.ToInt32(DGV_Purchase.Rows[rowSelected].Cells["ColumnNB"].Value.ToString());
                }
                string BatchMark = "";
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnMark"].Value != null)
                {
                    BatchMark = GlobalClass.ReplaceText(DGV_Purchase.Rows[rowSelected].Cells["ColumnMark"].Value.ToString());
                }

                // TaxText is spliced into the SQL as a column name and is "saltax" on every path,
                // so @taxamt always goes into the saltax column.
                string TaxText = "saltax";
                if (DGV_Purchase.Rows[rowSelected].Cells["ColIsSaleTax"].Value != null)
                {
                    if (DGV_Purchase.Rows[rowSelected].Cells["ColIsSaleTax"].Value.ToString() == "1")
                    {
                        TaxText = "saltax";
                    }
                }
                else
                {
                    // A null sale-tax flag is written back into the grid as "0", so later reads of
                    // that cell find a value.
                    DGV_Purchase.Rows[rowSelected].Cells["ColIsSaleTax"].Value = "0";
                }

                string InvNo = "";
                // The bill number from the form's text box is saved only in batchinfo.binvno.
                if (txtBillNo.Text != "")
                {
                    InvNo = txtBillNo.Text;
                }
                string Batch = "";
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnType"].Value != null)
                {
                    Batch = DGV_Purchase.Rows[rowSelected].Cells["ColumnType"].Value.ToString();
                }
                string Unit = "0";
                if (DGV_Purchase.Rows[rowSelected].Cells["ColUnit"].Value != null)
                {
                    Unit = GlobalClass.ReplaceText(DGV_Purchase.Rows[rowSelected].Cells["ColUnit"].Value.ToString());
                }
                Decimal PRate;
                PRate = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnPRate"].Value != null)
                {
                    PRate = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColumnPRate"].Value.ToString());
                }
                Decimal MRP;
                MRP = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnMRP"].Value != null)
                {
                    MRP = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColumnMRP"].Value.ToString());
                }
                Decimal SplDisAmt;
                SplDisAmt = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColSpldisamt"].Value != null)
                {
                    SplDisAmt = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColSpldisamt"].Value.ToString());
                }
                Decimal RetRate;
                // Convert.ToDecimal on a null object gives 0, so an empty retail-rate cell leaves
                // RetRate at zero, and the check below does not change that.
                RetRate = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColumnReRate"].Value);
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnReRate"].Value != null)
                {
                    RetRate = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColumnReRate"].Value.ToString());
                }

                Decimal StkRate, SStkRate;
                StkRate = 0;
                SStkRate = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnStkRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[rowSelected].Cells["ColumnStkRate"].Value) == 0)
                {
                    SStkRate = PRate;
                    StkRate = 0;
                }
                else if (Convert.ToDouble(DGV_Purchase.Rows[rowSelected].Cells["ColumnStkRate"].Value) != 0)
                {
                    SStkRate = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColumnStkRate"].Value);
                    // Only SStkRate is bound as @stkrate; StkRate is set here but never bound to
                    // the command.
                    StkRate = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColumnStkRate"].Value);
                }
                else
                {
                    SStkRate = PRate;
                    StkRate = 0;
                }

                Decimal TrnRate;
                TrnRate = 0;
                // The transfer rate uses the same rule as the stock rate: a zero or empty cell
                // takes PRate, and any other value is used as entered.
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnTrRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[rowSelected].Cells["ColumnTrRate"].Value) == 0)
                {
                    TrnRate = PRate;
                }
                else if (Convert.ToDouble(DGV_Purchase.Rows[rowSelected].Cells["ColumnTrRate"].Value) != 0)
                {
                    TrnRate = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColumnTrRate"].Value);
                }
                else
                {
                    TrnRate = PRate;
                }

                Decimal Rate1;
                Rate1 = 0;
                // Rate1 and Rate2 fall back to the retail rate, not the purchase rate, when their
                // cells are zero or empty. Rate3 below has no fallback and stays 0 when its cell
                // is null.
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnRate1"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[rowSelected].Cells["ColumnRate1"].Value) == 0)
                {
                    Rate1 = RetRate;
                }
                else if (Convert.ToDouble(DGV_Purchase.Rows[rowSelected].Cells["ColumnRate1"].Value) != 0)
                {
                    Rate1 = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColumnRate1"].Value);
                }
                else
                {
                    Rate1 = RetRate;
                }

                Decimal Rate2;
                Rate2 = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnRate2"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[rowSelected].Cells["ColumnRate2"].Value) == 0)
                {
                    Rate2 = RetRate;
                }
                else if (Convert.ToDouble(DGV_Purchase.Rows[rowSelected].Cells["ColumnRate2"].Value) != 0)
                {
                    Rate2 = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColumnRate2"].Value);
                }
                else
                {
                    Rate2 = RetRate;
                }

                Decimal Rate3;
                Rate3 = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnRate3"].Value != null)
                {
                    Rate3 = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColumnRate3"].Value);
                }

                int ProdType = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColSType"].Value != null)
                {
                    ProdType = Convert.ToInt32(DGV_Purchase.Rows[rowSelected].Cells["ColSType"].Value);
                }
                Decimal DisPer;
                DisPer = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnDiscp"].Value != null)
                {
                    DisPer = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColumnDiscp"].Value);
                }
                Decimal DisAmt;
                DisAmt = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnDiscAmt"].Value != null)
                {
                    DisAmt = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColumnDiscAmt"].Value);
                }
                Decimal Qty;
                Qty = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnQnty"].Value != null)
                {
                    Qty = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColumnQnty"].Value);
                }
                Decimal Free;
                Free = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnFree"].Value != null)
                {
                    Free = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColumnFree"].Value);
                }
                Decimal TAmount;
                TAmount = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnTotal"].Value != null)
                {
                    TAmount = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColumnTotal"].Value);
                }
                int SchQty;
                SchQty = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["colShq"].Value != null)
                {
                    SchQty = Convert.ToInt32(DGV_Purchase.Rows[rowSelected].Cells["colShq"].Value);
                }
                int SchFree;
                SchFree = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["colShF"].Value != null)
                {
                    SchFree = Convert.ToInt32(DGV_Purchase.Rows[rowSelected].Cells["colShF"].Value);
                }
                Decimal NetAmount;
                NetAmount = 0;
                // The value bound as @rq depends on the product type. Type 6 gives PRate × Qty,
                // type 4 gives the negated product, and every other type gives 0. For example,
                // PRate 12.5 and Qty 4 give 50, or −50 for type 4.
                if (ProdType == 6)
                {
                    NetAmount = PRate * Qty;
                }
                else if (ProdType == 4)
                {
                    NetAmount = PRate * -Qty;
                }

                int TaxId;
                TaxId = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnTaxid"].Value != null)
                {
                    TaxId = Convert.ToInt32(DGV_Purchase.Rows[rowSelected].Cells["ColumnTaxid"].Value);
                }
                Decimal TaxAmt;
                TaxAmt = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnTaxAmt"].Value != null)
                {
                    TaxAmt = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColumnTaxAmt"].Value);
                }
                string BatchId;
                BatchId = "";
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnBatchId"].Value != null)
                {
                    BatchId = DGV_Purchase.Rows[rowSelected].Cells["ColumnBatchId"].Value.ToString();
                }
                string GdnId;
                GdnId = "0";
                if (DGV_Purchase.Rows[rowSelected].Cells["ColGodwnId"].Value != null)
                {
                    GdnId = DGV_Purchase.Rows[rowSelected].Cells["ColGodwnId"].Value.ToString();
                }
                string RowSysno;
                RowSysno = "0";
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnSysno"].Value != null)
                {
                    // RowSysno comes from the grid row's own sysno. It is bound as @rowsysno for
                    // the updates that match invtran rows by the grid's values rather than by
                    // sysnoGlobal.
                    RowSysno = DGV_Purchase.Rows[rowSelected].Cells["ColumnSysno"].Value.ToString();
                }
                int Sysprd;
                Sysprd = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnSysprd"].Value != null)
                {
                    Sysprd = Convert.ToInt32(DGV_Purchase.Rows[rowSelected].Cells["ColumnSysprd"].Value);
                }
                int SRecAln;
                SRecAln = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnId"].Value != null)
                {
                    // SRecAln holds the grid's invtran row id. A value of 0 means the row has not
                    // been inserted yet.
                    SRecAln = Convert.ToInt32(DGV_Purchase.Rows[rowSelected].Cells["ColumnId"].Value);
                }
                int PSys;
                PSys = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColPSys"].Value != null && DGV_Purchase.Rows[rowSelected].Cells["ColPSys"].Value.ToString() != "")
                {
                    PSys = Convert.ToInt32(DGV_Purchase.Rows[rowSelected].Cells["ColPSys"].Value);
                }
                int SlNo;
                SlNo = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnSlNo"].Value != null)
                {
                    SlNo = Convert.ToInt32(DGV_Purchase.Rows[rowSelected].Cells["ColumnSlNo"].Value);
                }
                Decimal SDisc;
                SDisc = 0;
                if (DGV_Purchase.Rows[rowSelected].Cells["ColumnSDisc"].Value != null)
                {
                    SDisc = Convert.ToDecimal(DGV_Purchase.Rows[rowSelected].Cells["ColumnSDisc"].Value);
                }
                // All parameters are added before any CommandText is set, because the same
                // collection serves every statement below. Parameters that a statement does not
                // reference are sent with it and ignored.
                e.Parameters.AddWithValue("@sessnid", AsText(SessnId));
                e.Parameters.AddWithValue("@sysno", AsText(sysnoGlobal));
                e.Parameters.AddWithValue("@brnid", AsText(GlobalClass.GlobalBrID));
                e.Parameters.AddWithValue("@acyear", AsText(GlobalClass.GlobalAcYear));
                e.Parameters.AddWithValue("@usrid", AsText(GlobalClass.GlobalUserID));
                e.Parameters.AddWithValue("@macaddr", AsText(GlobalClass.MacAddrLocal));
                e.Parameters.AddWithValue("@bfn_sysid", AsText(Fn_sysid));
                e.Parameters.AddWithValue("@chldt", AsText(ChlDt));
                e.Parameters.AddWithValue("@sysrec", SRecAln);
                e.Parameters.AddWithValue("@rowsysno", RowSysno);
                e.Parameters.AddWithValue("@hsncode", hsncodeText);
                e.Parameters.AddWithValue("@stkgrpid", Stkgrpid);
                e.Parameters.AddWithValue("@batchid", BatchId);
                e.Parameters.AddWithValue("@batchno", Batch);
                e.Parameters.AddWithValue("@prdbarcd", Code);
                e.Parameters.AddWithValue("@stype", ProdType);
                e.Parameters.AddWithValue("@slno", SlNo);
                e.Parameters.AddWithValue("@qty", Qty);
                e.Parameters.AddWithValue("@free", Free);
                e.Parameters.AddWithValue("@shq", SchQty);
                e.Parameters.AddWithValue("@shf", SchFree);
                e.Parameters.AddWithValue("@retrate", RetRate);
                e.Parameters.AddWithValue("@prate", PRate);
                e.Parameters.AddWithValue("@stkrate", SStkRate);
                e.Parameters.AddWithValue("@trnrate", TrnRate);
                e.Parameters.AddWithValue("@mrp", MRP);
                e.Parameters.AddWithValue("@disper", DisPer);
                e.Parameters.AddWithValue("@rq", NetAmount);
                e.Parameters.AddWithValue("@disamnt", DisAmt);
                e.Parameters.AddWithValue("@amt", TAmount);
                e.Parameters.AddWithValue("@taxid", TaxId);
                e.Parameters.AddWithValue("@fn_sysid", PSys);
                e.Parameters.AddWithValue("@taxamt", TaxAmt);
                e.Parameters.AddWithValue("@expmnth", ExpMthCrd);
                e.Parameters.AddWithValue("@expdt", AsText(ExpDt));
                e.Parameters.AddWithValue("@size", BatchSiz);
                e.Parameters.AddWithValue("@remarks", BatchMark);
                e.Parameters.AddWithValue("@sqper", NoofBills);
                e.Parameters.AddWithValue("@rate1", Rate1);
                e.Parameters.AddWithValue("@rate2", Rate2);
                e.Parameters.AddWithValue("@rate3", Rate3);
                e.Parameters.AddWithValue("@unitid", Unit);
                e.Parameters.AddWithValue("@godwnid", GdnId);
                e.Parameters.AddWithValue("@spldisamt", SplDisAmt);
                e.Parameters.AddWithValue("@sysprd", Sysprd);
                e.Parameters.AddWithValue("@saldis", SDisc);
                e.Parameters.AddWithValue("@binvno", InvNo);
                e.Parameters.AddWithValue("@educes", EduCessPer);
                // A line whose quantity and free quantity sum to zero is not deleted. Its
                // quantities are zeroed and it is moved out of this document.
                if (Qty + Free == 0)
                {
                    // The order of the two statements matters. The first one must still find the
                    // row under its current sysno. After the second sets sysno to 0, the row no
                    // longer matches @sysno.
                    e.CommandText = "update invtran set sessnid=@sessnid, qty=0,free=0 where sysrec=@sysrec and sysno=@sysno and brnid=@brnid;" +
                                  "update invtran set sessnid=@sessnid,sysno=0 where sysrec=@sysrec and sysno=@sysno and brnid=@brnid";
                    e.ExecuteNonQuery();
                }

                else
                {
                    DataTable UnqTable = new DataTable();
                    // Counts the invtran rows in this branch that use the row's batch id. The
                    // result is one row per batch, or no rows when no invtran line uses that batch
                    // id.
                    e.CommandText = "select sum(1) slx, Invtran.batchid from Invtran where brnid=@brnid and batchid =@batchid  group by batchid";
                    SqlDataAdapter UnqAdp = new SqlDataAdapter(e);
                    UnqAdp.Fill(UnqTable);
                    // Exactly one user of the batch means the batch belongs only to this line. Its
                    // batchinfo row can then be edited without affecting other lines. A count of
                    // zero, more than one, or no result at all takes the matching path in the else
                    // branch.
                    if (UnqTable.Rows.Count > 0 && UnqTable.Rows[0]["slx"].ToString() == "1")
                    {
                        if (SRecAln != 0)
                        {
                            // Updates the existing invtran line in place, matched on its row id,
                            // the current document sysno and the branch.
                            e.CommandText = "update invtran set sessnid=@sessnid, hsncode=@hsncode, stkgrpid=@stkgrpid, batchid=@batchid,batchno=@batchno,prdbarcd=@prdbarcd,stype=@stype,slno=@slno,qty=@qty,free=@free,shq=@shq,shf=@shf,retrate=@retrate,prate=@prate,stkrate=@stkrate,trnrate=@trnrate,mrp=@mrp,disper=@disper,rq=@rq,disamnt=@disamnt,amt=@amt,taxid=@taxid,fn_sysid=@fn_sysid," + TaxText + "=@taxamt,expmnth=@expmnth,size=@size,remarks=@remarks,sqper=@sqper,rate1=@rate1,rate2=@rate2,rate3=@rate3,UnitId=@unitid,GodwnId=@godwnid,Spldisamt=@spldisamt,chldt=@chldt,usrdt=getdate() where sysrec=@sysrec and sysno=@sysno and brnid=@brnid";
                            e.ExecuteNonQuery();

                            // Copies the line's rates, barcode, expiry and bill details onto its
                            // batchinfo row. This is safe for other lines only because the count
                            // above showed that no other invtran row uses this batch.
                            e.CommandText = "update batchinfo set hsncode=@hsncode, stkgrpid=@stkgrpid, expmnth=@expmnth,expdt=@expdt,prdbarcd=@prdbarcd,BatchNo=@batchno,PRate=@prate,RetRate=@retrate,MRP=@mrp,StkRate=@stkrate,Rate1=@rate1,Rate2=@rate2,Rate3=@rate3,sysprd=@sysprd,size=@size,saldis=@saldis, usrdt = getdate(),bsysno=@sysno,binvdt=@chldt,binvno=@binvno,bfn_sysid=@bfn_sysid,schqty=@shq,schfree=@shf,educes=@educes where  batchid=@batchid and brnid=@brnid";
                            e.ExecuteNonQuery();
                        }
                        else if (SRecAln == 0)
                        {
                            object SysRecIdNew = null;
                            // Inserts a new invtran line that points at the row's current batch
                            // id. The statement ends with select scope_identity(), so
                            // ExecuteScalar returns the new row's id.
                            e.CommandText = "insert into invtran(hsncode,stkgrpid,sysno,Batchid,batchno,prdbarcd,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + TaxText + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chldt,usrdt,moddt,macaddr) values(@hsncode,@stkgrpid,@sysno,@batchid,@batchno,@prdbarcd,@size,@qty,@free,@shq,@shf,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt,@amt,@stype,@taxid,@fn_sysid,@taxamt,@usrid,@brnid,@slno,@expmnth,'','0',@rate1,@rate2,@rate3,@unitid,@godwnid,@spldisamt,@chldt,getdate(),getdate(),@macaddr);select scope_identity()";
                            // GlobalClass.GlobalQry keeps the text of the last insert statement
                            // that was run.
                            GlobalClass.GlobalQry = e.CommandText;
                            SysRecIdNew = e.ExecuteScalar();
                            DGV_Purchase.Rows[rowSelected].Cells["ColumnBatchId"].Value = BatchId.ToString();
                            DGV_Purchase.Rows[rowSelected].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                            // Writing the new id into ColumnId makes the next save of this row
                            // take the update path instead of inserting a duplicate line.
                            DGV_Purchase.Rows[rowSelected].Cells["ColumnId"].Value = Convert.ToInt32(SysRecIdNew).ToString();
                        }
                    }
                    else
                    {
                        DataTable checkExistBatch = new DataTable();
                        // When UniquePurchaseBatch is on, or when AlowFarma is off, an existing
                        // batch counts as a match only if batch number, rates, product, size,
                        // expiry, year and barcode agree. Only with UniquePurchaseBatch off and
                        // AlowFarma on is the looser ChkDuplBatchNoMrp check used.
                        if (GlobalClass.UniquePurchaseBatch == true)
                        {
                            e.CommandText = "exec ChkDuplBatchNo @brnid,@batchno,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@expmnth,@acyear,@prdbarcd";
                            SqlDataAdapter ChkBatchDupl = new SqlDataAdapter(e);
                            ChkBatchDupl.Fill(checkExistBatch);
                        }
                        else
                        {
                            if (GlobalClass.AlowFarma == false)
                            {
                                e.CommandText = "exec ChkDuplBatchNo @brnid,@batchno,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@expmnth,@acyear,@prdbarcd";
                                SqlDataAdapter ChkBatchDupl = new SqlDataAdapter(e);
                                ChkBatchDupl.Fill(checkExistBatch);
                            }
                            else
                            {
                                // This check compares only batch number, expiry month, MRP,
                                // product, year and stock group. Lines that differ only in
                                // purchase or stock rate therefore share one batch.
                                e.CommandText = "exec ChkDuplBatchNoMrp @brnid,@batchno,@expmnth,@mrp,@sysprd,@acyear,@stkgrpid";
                                SqlDataAdapter ChkBatchDupl = new SqlDataAdapter(e);
                                ChkBatchDupl.Fill(checkExistBatch);
                            }
                        }

                        object Insc = null;
                        // When the procedure returns a row, the line is attached to that existing
                        // batch, and no new batchinfo row is created.
                        if (checkExistBatch.Rows.Count > 0)
                        {
                            // Takes the batch id from the first returned row. A non-numeric value
                            // makes Convert.ToInt32 throw.
                            int ExistEmpId = Convert.ToInt32(checkExistBatch.Rows[0]["batchid"].ToString());
                            e.Parameters.AddWithValue("@existbatchid", ExistEmpId);
                            Insc = null;
                            // ColumnId is null or "0" when the line is not yet in invtran, so it
                            // is inserted against the matched batch.
                            if (DGV_Purchase.Rows[rowSelected].Cells["ColumnId"].Value == null || DGV_Purchase.Rows[rowSelected].Cells["ColumnId"].Value.ToString() == "0")
                            {
                                e.CommandText = "insert into invtran(hsncode,stkgrpid,sysno,Batchid,batchno,prdbarcd,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + TaxText + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chldt,usrdt,moddt,macaddr) values(@hsncode,@stkgrpid,@sysno,@existbatchid,@batchno,@prdbarcd,@size,@qty,@free,@shq,@shf,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt,@amt,@stype,@taxid,@fn_sysid,@taxamt,@usrid,@brnid,@slno,@expmnth,'','0',@rate1,@rate2,@rate3,@unitid,@godwnid,@spldisamt,@chldt,getdate(),getdate(),@macaddr);select scope_identity()";
                                GlobalClass.GlobalQry = e.CommandText;
                                Insc = e.ExecuteScalar();
                                DGV_Purchase.Rows[rowSelected].Cells["ColumnBatchId"].Value = ExistEmpId.ToString();
                                DGV_Purchase.Rows[rowSelected].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                DGV_Purchase.Rows[rowSelected].Cells["ColumnId"].Value = Convert.ToInt32(Insc).ToString();
                            }
                            else if (DGV_Purchase.Rows[rowSelected].Cells["ColumnId"].Value.ToString() != "0")
                            {
                                // The grid's batch id is overwritten with the matched batch before
                                // @rowbatchid is read from it, so the update below repoints the
                                // invtran line to that batch.
                                DGV_Purchase.Rows[rowSelected].Cells["ColumnBatchId"].Value = ExistEmpId.ToString();
                                e.Parameters.AddWithValue("@rowbatchid", AsText(DGV_Purchase.Rows[rowSelected].Cells["ColumnBatchId"].Value));
                                // The row id is bound as text taken from the grid, and the update
                                // matches it with the grid's own sysno through @rowsysno.
                                e.Parameters.AddWithValue("@rowsysrec", DGV_Purchase.Rows[rowSelected].Cells["ColumnId"].Value.ToString());
                                // This update sets amt, taxid and the tax column, like the other
                                // update statements.
                                e.CommandText = "update invtran set sessnid=@sessnid, hsncode=@hsncode, stkgrpid=@stkgrpid,  batchid=@rowbatchid,batchno=@batchno,prdbarcd=@prdbarcd,stype=@stype,slno=@slno,qty=@qty,free=@free,shq=@shq,shf=@shf,retrate=@retrate,prate=@prate,stkrate=@stkrate,trnrate=@trnrate,mrp=@mrp,disper=@disper,rq=@rq,disamnt=@disamnt,amt=@amt,taxid=@taxid,fn_sysid=@fn_sysid," + TaxText + "=@taxamt,expmnth=@expmnth,size=@size,remarks=@remarks,sqper=@sqper,rate1=@rate1,rate2=@rate2,rate3=@rate3,UnitId=@unitid,GodwnId=@godwnid,Spldisamt=@spldisamt,chldt=@chldt,usrdt=getdate() where sysrec=@rowsysrec and sysno=@rowsysno and brnid=@brnid";
                                e.ExecuteNonQuery();

                                // The batch's purchase rate is changed only while the current cell
                                // is the purchase-rate cell and ColumnChladjsysid holds a non-zero
                                // value. Other edits leave the shared batchinfo row untouched.
                                if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[rowSelected].Cells["ColumnPrate"] && DGV_Purchase.Rows[rowSelected].Cells["ColumnChladjsysid"].Value != null && DGV_Purchase.Rows[rowSelected].Cells["ColumnChladjsysid"].Value.ToString() != "0")
                                {
                                    e.CommandText = "update batchinfo set  prate=@prate where batchid=@rowbatchid";
                                    e.ExecuteNonQuery();
                                }

                            }
                        }
                        else
                        {
                            // With no matching batch, a new batchinfo row is created from the
                            // line's values, and scope_identity() returns its id.
                            e.CommandText = "insert into batchinfo(hsncode,stkgrpid,sysprd,brnid,acyear,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth,expdt,educes) values(@hsncode,@stkgrpid,@sysprd,@brnid,@acyear,@prdbarcd,@batchno,@prate,@stkrate,@trnrate,@mrp,@retrate,@size,@saldis,@rate1,@rate2,@rate3, getdate(),@sysno,@chldt,@binvno,@bfn_sysid,@expmnth,@expdt,@educes);select scope_identity()";
                            Object Inscx = null;
                            Inscx = e.ExecuteScalar();
                            // The new batch id is stored in the grid first, and @rowbatchid is
                            // then bound from that cell, so whichever invtran statement runs next
                            // points at the new batch.
                            DGV_Purchase.Rows[rowSelected].Cells["ColumnBatchId"].Value = Convert.ToInt32(Inscx).ToString();
                            e.Parameters.AddWithValue("@rowbatchid", AsText(DGV_Purchase.Rows[rowSelected].Cells["ColumnBatchId"].Value));

                            // An unsaved line is inserted against the new batch, and a saved line
                            // is updated to point at it.
                            if (DGV_Purchase.Rows[rowSelected].Cells["ColumnId"].Value == null || DGV_Purchase.Rows[rowSelected].Cells["ColumnId"].Value.ToString() == "0")
                            {
                                Insc = null;
                                // @newbatchid is bound from the scalar returned by the batchinfo
                                // insert; the insert below uses it as the line's batch id.
                                e.Parameters.AddWithValue("@newbatchid", Convert.ToInt32(Inscx.ToString()));
                                e.CommandText = "insert into invtran(hsncode,stkgrpid,sysno,Batchid,batchno,prdbarcd,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + TaxText + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chldt,usrdt,Moddt,MacAddr) values(@hsncode, @stkgrpid,@sysno,@newbatchid,@batchno,@prdbarcd,@size,@qty,@free,@shq,@shf,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt,@amt,@stype,@taxid,@fn_sysid,@taxamt,@usrid,@brnid,@slno,@expmnth,'','0',@rate1,@rate2,@rate3,@unitid,@godwnid,@spldisamt,@chldt,getdate(),getdate(),@macaddr);select scope_identity()";
                                GlobalClass.GlobalQry = e.CommandText;
                                Insc = e.ExecuteScalar();
                                // Stores the new invtran id in the grid so that a later save
                                // updates this line instead of inserting it again.
                                DGV_Purchase.Rows[rowSelected].Cells["ColumnId"].Value = Convert.ToInt32(Insc).ToString();
                            }
                            else if (DGV_Purchase.Rows[rowSelected].Cells["ColumnId"].Value.ToString() != "0")
                            {
                                e.Parameters.AddWithValue("@rowsysrec", DGV_Purchase.Rows[rowSelected].Cells["ColumnId"].Value.ToString());
                                // Unlike the other invtran updates, this one also refreshes moddt
                                // and macaddr. It matches the row by the grid's id and sysno.
                                e.CommandText = "update invtran set sessnid=@sessnid, hsncode=@hsncode, stkgrpid=@stkgrpid, batchid=@rowbatchid,batchno=@batchno,prdbarcd=@prdbarcd,stype=@stype,slno=@slno,qty=@qty,free=@free,shq=@shq,shf=@shf,retrate=@retrate,prate=@prate,stkrate=@stkrate,trnrate=@trnrate,mrp=@mrp,disper=@disper,rq=@rq,disamnt=@disamnt,amt=@amt,taxid=@taxid,fn_sysid=@fn_sysid," + TaxText + "=@taxamt,expmnth=@expmnth,size=@size,remarks=@remarks,sqper=@sqper,rate1=@rate1,rate2=@rate2,rate3=@rate3,UnitId=@unitid,GodwnId=@godwnid,Spldisamt=@spldisamt,chldt=@chldt,usrdt=getdate(),moddt=getdate(),macaddr=@macaddr where sysrec=@rowsysrec and sysno=@rowsysno and brnid=@brnid";
                                e.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
        }
    }
}
